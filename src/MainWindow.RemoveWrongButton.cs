/*
 * A click handler saves the previous Dey, sets Dey to 6 and resets shared fields before calling
 * the window's other methods in a fixed order.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private void button_Click(object sender, RoutedEventArgs e)
        {
           
            // Copied first, because the next line overwrites Dey.
            DeyP = Dey;
            Dey = 6;
            prav = "0  ";
            // new_fee, sv_Likv and whatwhere are each set just before the call that follows them.
            new_fee = 0;
            Svyaz_Fee();
            sv_Likv = "_";
            Svyaz();
            whatwhere = "___";
            Zap();
            Lekvidator();
            viewNumb();

        }
    }
}
