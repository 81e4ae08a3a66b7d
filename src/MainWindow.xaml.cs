/*
 * Defines the main window, which keeps counters and fixed-size arrays as its state and rebuilds a
 * combo box of numbers from them. AddNumbers reads CountOfAssociates, Schet and SelectedNumber. It
 * fills comboNumbers with the 1-based positions whose Schet entry is nonzero, then reselects
 * SelectedNumber, raising buttonChange before these changes.
 */
namespace WpfApplication1
{
    #region Usings

    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    
    #endregion

    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Fields

        private bool AutoView;

        private int Err;

        private int ErrP;

        private int Dey;

        private int DeyP;

        private int Lev;

        private int LevP;

        private int Fee;

        private int MaxFee;

        private int TekFee;

        private int new_fee;

        private int NumZad;

        /// <summary>
        /// Upper bound for the Schet slots that AddNumbers scans; it must stay at most 50, the
        /// length of Schet.
        /// </summary>
        private int CountOfAssociates;

        /// <summary>
        /// 1-based number that AddNumbers reselects in comboNumbers after rebuilding the list.
        /// </summary>
        private int SelectedNumber;

        private int SelectedNumberP;

        private StreamWriter filePishem;

        #endregion

        #region Constructors and Destructors
        
        public MainWindow()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Properties

        public int CountOfSetAssociates { get; set; }

        public string selectedItem { get; set; }
        
        #endregion  

        #region Properties

        private bool Lekvida = false;

        private bool buttonChange = false;

        /// <summary>
        /// Indexed from 0, but AddNumbers shows slot i as number i + 1 and lists it only when its
        /// value is nonzero.
        /// </summary>
        private int[] Schet = new int[50];

        private string[] IdentitiesInView = new string[50];

        private int[,] NumberXY = new int[50, 2];

        private string[] Identities = new string[50];

        private int[,] SchetPerehodov = new int[51, 51];

        private int[,] TimePerehodov = new int[51, 51];
        
        private Stopwatch stopWatch = new Stopwatch();

        private int[,] Zadanie = new int[50, 2];

        private int[,] SetAssociates = new int[50, 2];

        private string pathName { get; set; }

        private string pathNameRez { get; set; }

        private string nameSred { get; set; }

        private string whatwhere { get; set; }

        private string prav { get; set; }

        private string sv_Fee { get; set; }

        private string sv_Likv { get; set; }

        private string sv_Kolob { get; set; }

        private string sv_Light { get; set; }

        private string sv_Other { get; set; }
        #endregion

        #region Methods
        
        private void AddNumbers()
        {
            this.buttonChange = true;
            this.comboNumbers.Items.Clear();

            // Example: CountOfAssociates 4 and Schet starting {3, 0, 1, 0} give the items "1" and
            // "3"; zero slots are skipped, so item positions no longer match slot indexes.
            for (int i = 0; i < this.CountOfAssociates; i++)
            {
                if (this.Schet[i] != 0)
                {
                    this.buttonChange = true;
                    this.comboNumbers.Items.Add((i + 1).ToString());
                }
            }

            // u ends as the position of the item whose parsed text equals SelectedNumber; with
            // items "1","3" and SelectedNumber 3, u becomes 1.
            int u = 0;
            if (this.comboNumbers.Items.Count > 0)
            {
                while (Convert.ToInt16(this.comboNumbers.Items[u]) != this.SelectedNumber)
                {
                    u++;
                }

                this.buttonChange = true;
                this.comboNumbers.SelectedIndex = u;
            }
            else
            {
                // With no nonzero slots the list is empty, so the selection is cleared instead of
                // searched.
                this.comboNumbers.SelectedIndex = -1;
            }
            
        }
        #endregion
    }
}
