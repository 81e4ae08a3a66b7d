/*
 * Links the number currently chosen in comboNumbers to one of the numbered slot buttons, records
 * that link, and logs user actions on the window. Each SetAss method fills the first empty row of
 * SetAssociates with the 1-based Zadanie rows of the chosen number and of its slot, writes the
 * number onto the slot's _1 button and shows its _3 button, then redraws, recalculates and calls
 * Zap in a fixed order. The _1 click handlers only forward to these methods, and the slot 50 _3
 * handler undoes a link through cancel50. The shared fields Dey/DeyP, whatwhere and the sv_ fields
 * are assigned before each Zap call, while AutoView and buttonChange gate
 * comboNumbers_SelectionChanged, which only records a change when both are false. viewNumb paints
 * green the picture marker whose position equals the chosen number's row in Zadanie, and the file
 * also holds the sign-in check and the closing of filePishem.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WpfApplication1
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        //устанавливаем связь слева
        private void SetAss_41()
        {
            // Runs only while the slot button shows empty text, so a click on a slot that already
            // holds a number changes nothing; Content must not be null, since ToString is called
            // on it.
            if (borderText41_1.Content.ToString() == "")
            {
                // The previous action code is kept in DeyP before Dey becomes 1, the code used for
                // a new link; the cancel handler below uses 2 and a combo change uses 34.
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                // A row whose column 0 is 0 counts as free, which is why the values stored below
                // are 1-based and never 0; the loop stops only at a free row, so one must exist.
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                // Column 0 gets the 1-based row of Zadanie whose column 0 equals SelectedNumber; a
                // match at index 2 stores 3.
                SetAssociates[i, 0] = j + 1;

                j = 0;
                // j is reset first because this is a separate scan: column 1 of Zadanie is
                // searched for this slot's value 41, and a match at index 6 stores 7.
                while (Zadanie[j, 1] != 41) { j++; }
                SetAssociates[i, 1] = j + 1;

                // With the pair traced above, 3 and 7, the text becomes "3_7".
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                // Writing the number makes the button non-empty, which is what makes the check at
                // the top refuse a second link to this slot.
                borderText41_1.Content = SelectedNumber.ToString();
                borderText41_3.Visibility = Visibility.Visible;
                // SelectedNumber is used as 1-based here: number 5 clears Schet[4].
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                // AutoView stays true across these three calls, so if any of them changes the
                // comboNumbers selection, comboNumbers_SelectionChanged skips its logging for that
                // change.
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                // Prover, Svyaz_Fee and Svyaz run only after SetAssociates and the slot button are
                // updated, so they run with the new link already in place.
                Svyaz_Fee();
                Svyaz();

                // A link writes "_" into sv_Likv while the cancel handler writes "0", so this
                // field is what differs between the two kinds of record Zap is called for.
                sv_Likv = "_";
                Zap();

                // The counter grows only on the path that filled a row; a click on an occupied
                // slot leaves it as it was.
                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_42()
        {
            // Same steps as SetAss_41, differing only in the buttons borderText42_1 and
            // borderText42_3 and in the value 42 searched for in Zadanie column 1.
            if (borderText42_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                // Some row of Zadanie must hold 42 in column 1, because this scan stops only on a
                // match.
                while (Zadanie[j, 1] != 42) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText42_1.Content = SelectedNumber.ToString();
                borderText42_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_43()
        {
            // Same steps as SetAss_41 for slot 43, using borderText43_1, borderText43_3 and the
            // value 43.
            if (borderText43_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                // The free row is searched afresh on each call rather than taken from
                // CountOfSetAssociates, so the first row whose column 0 is 0 is used even if later
                // rows are filled.
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 43) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText43_1.Content = SelectedNumber.ToString();
                borderText43_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_44()
        {
            // Same steps as SetAss_41 for slot 44, using borderText44_1, borderText44_3 and the
            // value 44.
            if (borderText44_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                // The two stored rows come from different columns, one matched against the chosen
                // number and one against 44, so they can differ or coincide.
                while (Zadanie[j, 1] != 44) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText44_1.Content = SelectedNumber.ToString();
                borderText44_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_45()
        {
            // Same steps as SetAss_41 for slot 45, using borderText45_1, borderText45_3 and the
            // value 45.
            if (borderText45_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 45) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                // The button shows the number itself, while SetAssociates holds its row position:
                // number 12 at Zadanie index 0 shows "12" but stores 1.
                borderText45_1.Content = SelectedNumber.ToString();
                borderText45_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_46()
        {
            // Same steps as SetAss_41 for slot 46, using borderText46_1, borderText46_3 and the
            // value 46.
            if (borderText46_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 46) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText46_1.Content = SelectedNumber.ToString();
                borderText46_3.Visibility = Visibility.Visible;
                // Only the entry of the chosen number is cleared; the entries of other numbers in
                // Schet are left untouched.
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_47()
        {
            // Same steps as SetAss_41 for slot 47, using borderText47_1, borderText47_3 and the
            // value 47.
            if (borderText47_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 47) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText47_1.Content = SelectedNumber.ToString();
                borderText47_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                // AutoView is set back to false before the calculations, so selection changes
                // after this point are handled normally again.
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_48()
        {
            // Same steps as SetAss_41 for slot 48, using borderText48_1, borderText48_3 and the
            // value 48.
            if (borderText48_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 48) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText48_1.Content = SelectedNumber.ToString();
                borderText48_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                // The sv_Likv value is assigned right before Zap, so the previous action's value
                // is replaced before recording.
                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_49()
        {
            // Same steps as SetAss_41 for slot 49, using borderText49_1, borderText49_3 and the
            // value 49.
            if (borderText49_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 49) { j++; }
                SetAssociates[i, 1] = j + 1;

                // For a number at Zadanie index 0 placed in the slot whose 49 sits at index 9, the
                // text is "1_10".
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText49_1.Content = SelectedNumber.ToString();
                borderText49_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                CountOfSetAssociates++;
            }
        }


        //устанавливаем связь слева
        private void SetAss_50()
        {
            // Same steps as SetAss_41 for slot 50, using borderText50_1, borderText50_3 and the
            // value 50; borderText50_3 is the button whose click handler below undoes this link.
            if (borderText50_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                //проверка свободного места в массиве SetAssociates
                int i = 0;
                int j = 0;
                while (SetAssociates[i, 0] != 0) { i++; }

                //выясняем что, зачем соединяем
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                SetAssociates[i, 0] = j + 1;

                j = 0;
                while (Zadanie[j, 1] != 50) { j++; }
                SetAssociates[i, 1] = j + 1;

                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();

                borderText50_1.Content = SelectedNumber.ToString();
                borderText50_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;

                //рисуем на картинке
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                //делаем вычисления
                Prover();
                Svyaz_Fee();
                Svyaz();

                sv_Likv = "_";
                Zap();

                // A link reached through this method counts the same as one made through any other
                // slot.
                CountOfSetAssociates++;
            }
        }

        /// <summary>
        /// Each _1 click handler below only calls the SetAss method with the same two-digit number,
        /// so all checks and recording happen in that method.
        /// </summary>
        private void borderText01_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_01();
        }
        private void borderText02_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_02();
        }
        private void borderText03_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_03();
        }
        private void borderText04_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_04();
        }
        private void borderText05_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_05();
        }
        private void borderText06_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_06();
        }
        private void borderText07_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_07();
        }
        private void borderText08_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_08();
        }
        private void borderText09_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_09();
        }
        private void borderText10_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_10();
        }
        private void borderText11_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_11();
        }
        private void borderText12_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_12();
        }
        private void borderText13_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_13();
        }
        private void borderText14_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_14();
        }
        private void borderText15_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_15();
        }
        private void borderText16_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_16();
        }
        private void borderText17_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_17();
        }
        private void borderText18_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_18();
        }
        private void borderText19_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_19();
        }
        private void borderText20_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_20();
        }
        private void borderText21_1_Click(object sender, RoutedEventArgs e)
        { 
            SetAss_21();
        }
        private void borderText22_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_22();
        }
        private void borderText23_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_23();
        }
        private void borderText24_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_24();
        }
        private void borderText25_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_25();
        }
        private void borderText26_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_26();
        }
        private void borderText27_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_27();
        }
        private void borderText28_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_28();
        }
        private void borderText29_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_29();
        }
        private void borderText30_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_30();
        }
        private void borderText31_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_31();
        }
        private void borderText32_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_32();
        }
        private void borderText33_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_33();
        }
        private void borderText34_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_34();
        }
        private void borderText35_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_35();
        }
        private void borderText36_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_36();
        }
        private void borderText37_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_37();
        }
        private void borderText38_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_38();
        }
        private void borderText39_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_39();
        }
        private void borderText40_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_40();
        }
        private void borderText41_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_41();
        }
        private void borderText42_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_42();
        }
        private void borderText43_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_43();
        }
        private void borderText44_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_44();
        }
        private void borderText45_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_45();
        }
        private void borderText46_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_46();
        }
        private void borderText47_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_47();
        }
        private void borderText48_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_48();
        }
        private void borderText49_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_49();


        }
        /// <summary>
        /// The _1 button of slot 50 forwards to SetAss_50; the handler after it belongs to the _3
        /// button of the same slot.
        /// </summary>
        private void borderText50_1_Click(object sender, RoutedEventArgs e)
        {
            SetAss_50();


        }



        /// <summary>
        /// Undoes slot 50: cancel50 runs first, then Dey becomes 2 with the old code kept in DeyP,
        /// the same three calculations as a link are repeated, and the markers are repainted before
        /// recording.
        /// </summary>
        private void borderText50_3_Click(object sender, RoutedEventArgs e)
        {
            cancel50();

            DeyP = Dey;
            Dey = 2;

            // The calculations come after cancel50 so they run on the state it leaves.
            Prover();
            Svyaz_Fee();
            Svyaz();

            // Unlike in SetAss, viewNumb is not wrapped in AutoView here, and NumVpered and
            // AddNumbers are not called.
            viewNumb();

            //запись sv_ 0 - удалить из списка
            sv_Likv = "0";
            Zap();
        }



        //подкрашивание выбранного номера (для себя)
        private void viewNumb()
        {
            // All fifty markers are reset to white first, so at most one is green once the switch
            // below has run.
            NumbOnPic01.Background = Brushes.White;
            NumbOnPic02.Background = Brushes.White;
            NumbOnPic03.Background = Brushes.White;
            NumbOnPic04.Background = Brushes.White;
            NumbOnPic05.Background = Brushes.White;
            NumbOnPic06.Background = Brushes.White;
            NumbOnPic07.Background = Brushes.White;
            NumbOnPic08.Background = Brushes.White;
            NumbOnPic09.Background = Brushes.White;
            NumbOnPic10.Background = Brushes.White;
            NumbOnPic11.Background = Brushes.White;
            NumbOnPic12.Background = Brushes.White;
            NumbOnPic13.Background = Brushes.White;
            NumbOnPic14.Background = Brushes.White;
            NumbOnPic15.Background = Brushes.White;
            NumbOnPic16.Background = Brushes.White;
            NumbOnPic17.Background = Brushes.White;
            NumbOnPic18.Background = Brushes.White;
            NumbOnPic19.Background = Brushes.White;
            NumbOnPic20.Background = Brushes.White;

            NumbOnPic21.Background = Brushes.White;
            NumbOnPic22.Background = Brushes.White;
            NumbOnPic23.Background = Brushes.White;
            NumbOnPic24.Background = Brushes.White;
            NumbOnPic25.Background = Brushes.White;
            NumbOnPic26.Background = Brushes.White;
            NumbOnPic27.Background = Brushes.White;
            NumbOnPic28.Background = Brushes.White;
            NumbOnPic29.Background = Brushes.White;
            NumbOnPic30.Background = Brushes.White;

            NumbOnPic31.Background = Brushes.White;
            NumbOnPic32.Background = Brushes.White;
            NumbOnPic33.Background = Brushes.White;
            NumbOnPic34.Background = Brushes.White;
            NumbOnPic35.Background = Brushes.White;
            NumbOnPic36.Background = Brushes.White;
            NumbOnPic37.Background = Brushes.White;
            NumbOnPic38.Background = Brushes.White;
            NumbOnPic39.Background = Brushes.White;
            NumbOnPic40.Background = Brushes.White;

            NumbOnPic41.Background = Brushes.White;
            NumbOnPic42.Background = Brushes.White;
            NumbOnPic43.Background = Brushes.White;
            NumbOnPic44.Background = Brushes.White;
            NumbOnPic45.Background = Brushes.White;
            NumbOnPic46.Background = Brushes.White;
            NumbOnPic47.Background = Brushes.White;
            NumbOnPic48.Background = Brushes.White;
            NumbOnPic49.Background = Brushes.White;
            NumbOnPic50.Background = Brushes.White;


            int z = 0;
            Boolean found = false;

            // This loop only decides whether SelectedNumber occurs in the first CountOfAssociates
            // rows of Zadanie; it keeps going after a match.
            for (z = 0; z < CountOfAssociates; z++) {
                if (Zadanie[z, 0] == SelectedNumber) {
                    found = true;
                }
            }
            z++; z++;
            // On a match, z is rescanned from 0 to the first matching row, which replaces whatever
            // the loop and the two increments left in it.
            if (found){
                z = 0;
                while (Zadanie[z, 0] != SelectedNumber){z++;}

            }
            // The 0-based row becomes a 1-based marker position: a match at index 4 gives z = 5
            // and paints NumbOnPic05; the marker follows the row in Zadanie, not the number's own
            // value.
            z++;

            // Only values 1 to 50 have a case; any other z leaves every marker white.
            switch (z) {
                case 1: NumbOnPic01.Background = Brushes.LightGreen;
                    break;
                case 2: NumbOnPic02.Background = Brushes.LightGreen;
                    break;
                case 3: NumbOnPic03.Background = Brushes.LightGreen;
                    break;
                case 4: NumbOnPic04.Background = Brushes.LightGreen;
                    break;
                case 5: NumbOnPic05.Background = Brushes.LightGreen;
                    break;
                case 6: NumbOnPic06.Background = Brushes.LightGreen;
                    break;
                case 7: NumbOnPic07.Background = Brushes.LightGreen;
                    break;
                case 8: NumbOnPic08.Background = Brushes.LightGreen;
                    break;
                case 9: NumbOnPic09.Background = Brushes.LightGreen;
                    break;
                case 10: NumbOnPic10.Background = Brushes.LightGreen;
                    break;
                case 11: NumbOnPic11.Background = Brushes.LightGreen;
                    break;
                case 12: NumbOnPic12.Background = Brushes.LightGreen;
                    break;
                case 13: NumbOnPic13.Background = Brushes.LightGreen;
                    break;
                case 14: NumbOnPic14.Background = Brushes.LightGreen;
                    break;
                case 15: NumbOnPic15.Background = Brushes.LightGreen;
                    break;
                case 16: NumbOnPic16.Background = Brushes.LightGreen;
                    break;
                case 17: NumbOnPic17.Background = Brushes.LightGreen;
                    break;
                case 18: NumbOnPic18.Background = Brushes.LightGreen;
                    break;
                case 19: NumbOnPic19.Background = Brushes.LightGreen;
                    break;
                case 20: NumbOnPic20.Background = Brushes.LightGreen;
                    break;

                case 21: NumbOnPic21.Background = Brushes.LightGreen;
                    break;
                case 22: NumbOnPic22.Background = Brushes.LightGreen;
                    break;
                case 23: NumbOnPic23.Background = Brushes.LightGreen;
                    break;
                case 24: NumbOnPic24.Background = Brushes.LightGreen;
                    break;
                case 25: NumbOnPic25.Background = Brushes.LightGreen;
                    break;
                case 26: NumbOnPic26.Background = Brushes.LightGreen;
                    break;
                case 27: NumbOnPic27.Background = Brushes.LightGreen;
                    break;
                case 28: NumbOnPic28.Background = Brushes.LightGreen;
                    break;
                case 29: NumbOnPic29.Background = Brushes.LightGreen;
                    break;
                case 30: NumbOnPic30.Background = Brushes.LightGreen;
                    break;

                case 31: NumbOnPic31.Background = Brushes.LightGreen;
                    break;
                case 32: NumbOnPic32.Background = Brushes.LightGreen;
                    break;
                case 33: NumbOnPic33.Background = Brushes.LightGreen;
                    break;
                case 34: NumbOnPic34.Background = Brushes.LightGreen;
                    break;
                case 35: NumbOnPic35.Background = Brushes.LightGreen;
                    break;
                case 36: NumbOnPic36.Background = Brushes.LightGreen;
                    break;
                case 37: NumbOnPic37.Background = Brushes.LightGreen;
                    break;
                case 38: NumbOnPic38.Background = Brushes.LightGreen;
                    break;
                case 39: NumbOnPic39.Background = Brushes.LightGreen;
                    break;
                case 40: NumbOnPic40.Background = Brushes.LightGreen;
                    break;

                case 41: NumbOnPic41.Background = Brushes.LightGreen;
                    break;
                case 42: NumbOnPic42.Background = Brushes.LightGreen;
                    break;
                case 43: NumbOnPic43.Background = Brushes.LightGreen;
                    break;
                case 44: NumbOnPic44.Background = Brushes.LightGreen;
                    break;
                case 45: NumbOnPic45.Background = Brushes.LightGreen;
                    break;
                case 46: NumbOnPic46.Background = Brushes.LightGreen;
                    break;
                case 47: NumbOnPic47.Background = Brushes.LightGreen;
                    break;
                case 48: NumbOnPic48.Background = Brushes.LightGreen;
                    break;
                case 49: NumbOnPic49.Background = Brushes.LightGreen;
                    break;
                case 50: NumbOnPic50.Background = Brushes.LightGreen;
                    break;
              }
        }

        /// <summary>
        /// Handles a change of the chosen number in comboNumbers: records the move from the old to
        /// the new number and moves the green marker.
        /// </summary>
        private void comboNumbers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The branch runs only when neither flag is set; & on two booleans gives the same
            // result as &&. A skipped event clears buttonChange, so a true buttonChange lets
            // exactly one event pass unrecorded.
            if (!buttonChange & !AutoView)
            {
                // The old number is kept in SelectedNumberP before the new one is read;
                // Convert.ToInt16 needs the selected item to convert to a 16-bit integer, or it
                // throws.
                SelectedNumberP = SelectedNumber;
                SelectedNumber = Convert.ToInt16(comboNumbers.SelectedItem); //выбираем номер ассоциата

                int i = 0;
                int j = 0;

                //определение позиции в списке Zadanie
                while (Zadanie[i, 0] != SelectedNumberP) { i++; }
                // Both the previous and the new number must appear in column 0 of Zadanie, since
                // neither scan stops without a match.
                while (Zadanie[j, 0] != SelectedNumber) { j++; }
                // Both positions become 1-based, the same form SetAssociates uses.
                i++; j++;

                // A move from the number at index 2 to the one at index 5 gives "3--->6".
                whatwhere = i.ToString() + "--->" + j.ToString();

                DeyP = Dey;
                // Code 34 marks a selection change in the same Dey field where a link uses 1 and a
                // cancel uses 2.
                Dey = 34;

                // These fields are set to placeholder values before Zap, so values left by an
                // earlier link or cancel are not kept for this change.
                prav = "_  ";
                new_fee = 0;
                sv_Fee = "_";
                sv_Likv = "_";
                sv_Kolob = "_";
                sv_Light = "_";
                sv_Other = "_";
                Zap();

                // viewNumb runs last, moving the green marker to the new number's row in Zadanie.
                viewNumb();
            }
            else { buttonChange = false; }
        }

        void AutorizationClick()
        {
            // Input is accepted only when name and password are both non-empty and contain no
            // space; any failing test leads to the message box instead.
            if (!(textBoxName.Text == "" | textBoxName.Text.Contains(" ") | textBoxPassword.Text == "" | textBoxPassword.Text.Contains(" ")) ){
                // selectedItem gets this fixed value before Click_NewZad runs, and the panel is
                // collapsed only after that call returns, so if it throws the panel stays visible.
                selectedItem = "s0483";
                    Click_NewZad();
                        stackpanelAutorization.Visibility = Visibility.Collapsed;
            }
            else
            {
                MessageBox.Show("Введите имя и пароль");
            }
        }

        private void buttonAutorization_Click(object sender, RoutedEventArgs e)
        {
            // The button only forwards to AutorizationClick, which holds the check.
            AutorizationClick();
        }

        private void borderSelectPartition1_01_Click(object sender, RoutedEventArgs e)
        {

        }

       
        private void borderSelectPartition2_01_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            // Nothing is written when filePishem is null; otherwise the text "close" is written,
            // then Flush is called before Close.
            if (filePishem != null)
            {
                filePishem.Write("close");
                filePishem.Flush();
                filePishem.Close();
            }
        }
      
    }
}
