/*
 * Places a number into slots 01–11 and withdraws numbers from slots 31–50 by keeping
 * SetAssociates, Schet and the slot labels in step. SetAss_NN records a pair in SetAssociates: the
 * 1-based Zadanie row whose column 0 holds SelectedNumber, and the 1-based row whose column 1
 * holds NN. It then shows the number in borderTextNN_1, reveals borderTextNN_3 and zeroes the
 * number's Schet entry. Each cancelNN reverses this: it reads the number back from the label,
 * restores Schet, zeroes the matching SetAssociates row and hides borderTextNN_3. Both paths then
 * run the same chain, Prover, Svyaz_Fee, Svyaz and Zap, with whatwhere holding a text form of the
 * pair; placing sets Dey to 1 and withdrawing sets it to 2.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace WpfApplication1
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// cancel31 runs first, so Schet, SetAssociates, whatwhere and SelectedNumber already
        /// reflect the removal when Prover through Zap read them.
        /// </summary>
        private void borderText31_3_Click(object sender, RoutedEventArgs e)
        {
            cancel31();
            // DeyP keeps the value Dey had before this click, and Dey becomes 2. Each withdraw
            // handler shown here uses 2, while the SetAss_NN methods use 1.
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            // sv_Likv is set to "0" just before Zap, after Svyaz and viewNumb. At the same point
            // the SetAss_NN methods write "_", so Zap sees which kind of step just happened.
            sv_Likv = "0";
            Zap();
        }
        





        private void cancel32()
        {
            // l will end as the Zadanie row whose column 0 holds the withdrawn number, and k as
            // the SetAssociates row that refers to that row.
            int l = 0;
            int k = 0;
            // The slot label is the record of which number sits here. Convert.ToInt16 parses its
            // text, so an empty label throws before any state changes.
            int i = Convert.ToInt16(borderText32_1.Content);
            borderText32_1.Content = "";
            // Schet is indexed from zero by number, so number 7 goes back into Schet[6]. SetAss_NN
            // wrote 0 there when the number was placed; this puts the number back.
            Schet[i - 1] = i;
            // SelectedNumber is left holding the withdrawn number, so a SetAss_NN call made
            // afterwards would place this same number unless something else changes SelectedNumber
            // first.
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // SetAssociates column 0 stores 1-based Zadanie rows, hence the comparison with l + 1.
            // Example: label "7" and Zadanie[2,0] = 7 give l = 2. The first SetAssociates row with
            // 3 in column 0 is then k = 1, and if SetAssociates[1,1] = 5, whatwhere becomes
            // "3_5--->Исход". Only the first matching row is taken; if none matches, the scan runs
            // past the array and throws.
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            // Zeroing column 0 frees the row for reuse, because SetAss_NN stores a new pair in the
            // first row whose column 0 is 0.
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            // Hiding borderText32_3 takes away the control that leads back into this method for an
            // empty slot.
            borderText32_3.Visibility = Visibility.Hidden;
            // AddNumbers runs after Schet is restored, so it sees the number as available again.
            // The counter is decremented last, still before the caller reaches Zap.
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText32_3_Click(object sender, RoutedEventArgs e)
        {
            // The withdraw runs before the shared chain, following the same order as the slot 31
            // handler.
            cancel32();
            DeyP = Dey;
            Dey = 2;
            // Prover, Svyaz_Fee, Svyaz, viewNumb and Zap run in the same fixed order in every
            // handler in this file, and SetAss_NN repeats the first three and Zap.
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel33()
        {
            int l = 0;
            int k = 0;
            // Same steps as cancel32, applied to slot 33: the label gives the number, and that
            // number drives both the Schet index and the Zadanie search.
            int i = Convert.ToInt16(borderText33_1.Content);
            borderText33_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // whatwhere is built before the row is zeroed; taking it afterwards would give
            // "0_0--->Исход".
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText33_3.Visibility = Visibility.Hidden;
            // CountOfSetAssociates drops by one for each successful cancel, matching the increment
            // at the end of each SetAss_NN.
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText33_3_Click(object sender, RoutedEventArgs e)
        {
            cancel33();
            // The old Dey is saved in DeyP before Dey is overwritten. Swapping these two lines
            // would make DeyP equal 2 after every withdraw.
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel34()
        {
            int l = 0;
            int k = 0;
            int i = Convert.ToInt16(borderText34_1.Content);
            borderText34_1.Content = "";
            // Schet[i - 1] = i only works for labels from 1 up to the length of Schet. A label of
            // 0 would index -1 and throw.
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            // Both columns are cleared, so the freed row holds no stale target row when SetAss_NN
            // next reuses it.
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText34_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText34_3_Click(object sender, RoutedEventArgs e)
        {
            cancel34();
            // Dey moves to 2 on each withdraw click, whatever it held, and DeyP keeps exactly one
            // step of history.
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel35()
        {
            int l = 0;
            int k = 0;
            // Reads slot 35's label. Any number shown here was written there by a SetAss-style
            // method as SelectedNumber.ToString().
            int i = Convert.ToInt16(borderText35_1.Content);
            borderText35_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // whatwhere gets the placed pair with the suffix appended, while SetAss_NN leaves the
            // pair without a suffix; this is how the text tells a removal from a placement.
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText35_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText35_3_Click(object sender, RoutedEventArgs e)
        {
            cancel35();
            // Same sequence as the other withdraw handlers. cancel35 has already left
            // SelectedNumber set to the removed number when Prover runs.
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel36()
        {
            int l = 0;
            int k = 0;
            // For slot 36 the parse, restore, search and clear steps are the same as in cancel32;
            // only the controls named borderText36 differ.
            int i = Convert.ToInt16(borderText36_1.Content);
            borderText36_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // Example: if SetAssociates[k] holds 12 and 4, whatwhere becomes "12_4--->Исход", and
            // the row then becomes 0, 0.
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText36_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText36_3_Click(object sender, RoutedEventArgs e)
        {
            cancel36();
            // cancel36 must finish before Prover; every step after it reads the state that
            // cancel36 has already changed.
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel37()
        {
            int l = 0;
            int k = 0;
            // The number is parsed once into i, and the label is cleared right after, so the
            // label's emptiness now marks the slot as free.
            int i = Convert.ToInt16(borderText37_1.Content);
            borderText37_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            // borderText37_3 is hidden only after the pair is cleared, so it stays visible exactly
            // while a pair for this slot is recorded.
            borderText37_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText37_3_Click(object sender, RoutedEventArgs e)
        {
            cancel37();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            // Zap runs last, after sv_Likv is set to "0"; the order of the handler's statements
            // decides which values it sees.
            Zap();
        }

        private void cancel38()
        {
            int l = 0;
            int k = 0;
            // From here on, the behaviour matches cancel32 for slot 38.
            int i = Convert.ToInt16(borderText38_1.Content);
            borderText38_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // Column 0 of the found row equals l + 1 by construction, so the first half of
            // whatwhere is the withdrawn number's 1-based Zadanie row.
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText38_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText38_3_Click(object sender, RoutedEventArgs e)
        {
            // Runs cancel38 and then the withdraw chain with Dey 2 and sv_Likv "0".
            cancel38();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel39()
        {
            int l = 0;
            int k = 0;
            int i = Convert.ToInt16(borderText39_1.Content);
            borderText39_1.Content = "";
            // Putting i back into Schet[i - 1] reverses the SetAss_NN step that zeroed
            // Schet[SelectedNumber - 1] for the same number.
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText39_3.Visibility = Visibility.Hidden;
            // AddNumbers is called with the restored Schet. In SetAss_NN it runs with AutoView
            // true, but here AutoView is left as it is.
            AddNumbers();
            CountOfSetAssociates--;
        }

        private void borderText39_3_Click(object sender, RoutedEventArgs e)
        {
            // The slot 39 handler keeps the same withdraw-then-chain order.
            cancel39();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel40()
        {
            int l = 0;
            int k = 0;
            // Slot 40 label, parsed as a 16-bit integer; the cast to Int16 limits labels to 32767.
            int i = Convert.ToInt16(borderText40_1.Content);
            borderText40_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText40_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText40_3_Click(object sender, RoutedEventArgs e)
        {
            // Withdraw for slot 40, then the shared chain.
            cancel40();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel41()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps as cancel32, for slot 41.
            int i = Convert.ToInt16(borderText41_1.Content);
            borderText41_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText41_3.Visibility = Visibility.Hidden;
            AddNumbers();
            // The decrement assumes a pair was counted when this slot was filled, which SetAss_NN
            // does with its final increment.
            CountOfSetAssociates--;
        }
        private void borderText41_3_Click(object sender, RoutedEventArgs e)
        {
            // Runs cancel41 and then the withdraw chain in the usual order.
            cancel41();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel42()
        {
            int l = 0;
            int k = 0;
            // Slot 42's number is read, and its label is emptied at once.
            int i = Convert.ToInt16(borderText42_1.Content);
            borderText42_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // The string is taken from the row before it is zeroed, so it names the pair that is
            // being removed.
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText42_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }
        private void borderText42_3_Click(object sender, RoutedEventArgs e)
        {
            // cancel42 then the shared chain, with Dey 2 and sv_Likv "0".
            cancel42();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel43()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 43.
            int i = Convert.ToInt16(borderText43_1.Content);
            borderText43_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            // Hiding borderText43_3 leaves slot 43 with an empty label and no visible control.
            borderText43_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }

        private void borderText43_3_Click(object sender, RoutedEventArgs e)
        {
            // Runs cancel43 and then the withdraw chain.
            cancel43();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel44()
        {
            int l = 0;
            int k = 0;
            // For slot 44, the number comes from the label text, not from SelectedNumber;
            // SelectedNumber is overwritten with it two lines below.
            int i = Convert.ToInt16(borderText44_1.Content);
            borderText44_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            // borderText44_3 is hidden once its pair is gone.
            borderText44_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }

        private void borderText44_3_Click(object sender, RoutedEventArgs e)
        {
            // cancel44 then the shared chain.
            cancel44();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel45()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 45.
            int i = Convert.ToInt16(borderText45_1.Content);
            borderText45_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText45_3.Visibility = Visibility.Hidden;
            AddNumbers();
            // The count falls back by one for slot 45.
            CountOfSetAssociates--;
        }

        private void borderText45_3_Click(object sender, RoutedEventArgs e)
        {
            // Withdraw for slot 45, then the chain with Dey 2.
            cancel45();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }
        private void cancel46()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 46; the label must hold a parsable number.
            int i = Convert.ToInt16(borderText46_1.Content);
            borderText46_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            // Hiding borderText46_3 mirrors SetAss_NN making its slot's _3 control visible.
            borderText46_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }

        private void borderText46_3_Click(object sender, RoutedEventArgs e)
        {
            // cancel46 then the shared chain.
            cancel46();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel47()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 47.
            int i = Convert.ToInt16(borderText47_1.Content);
            borderText47_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            // Clearing the row leaves it free for the next placement's first-free-row scan.
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText47_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }

        private void borderText47_3_Click(object sender, RoutedEventArgs e)
        {
            // Runs cancel47 and then the chain in the usual order.
            cancel47();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel48()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 48.
            int i = Convert.ToInt16(borderText48_1.Content);
            borderText48_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText48_3.Visibility = Visibility.Hidden;
            AddNumbers();
            // The decrement pairs with one increment made in a SetAss-style method.
            CountOfSetAssociates--;
        }

        private void borderText48_3_Click(object sender, RoutedEventArgs e)
        {
            // Withdraw for slot 48, then the chain.
            cancel48();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel49()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 49.
            int i = Convert.ToInt16(borderText49_1.Content);
            borderText49_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText49_3.Visibility = Visibility.Hidden;
            AddNumbers();
            // The count goes down once per withdrawn pair.
            CountOfSetAssociates--;
        }
        private void borderText49_3_Click(object sender, RoutedEventArgs e)
        {
            // cancel49 then the shared chain with Dey 2 and sv_Likv "0".
            cancel49();
            DeyP = Dey;
            Dey = 2;
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            sv_Likv = "0";
            Zap();
        }

        private void cancel50()
        {
            int l = 0;
            int k = 0;
            // Same withdraw steps for slot 50: parse the label, restore Schet, find the pair,
            // clear it and hide the control.
            int i = Convert.ToInt16(borderText50_1.Content);
            borderText50_1.Content = "";
            Schet[i - 1] = i;
            SelectedNumber = i;
            while (Zadanie[l, 0] != i) l++;
            while (SetAssociates[k, 0] != l + 1) k++;
            // The suffix again marks the pair text as a removal rather than a placement.
            whatwhere = SetAssociates[k, 0].ToString() + "_" + SetAssociates[k, 1].ToString() + "--->Исход";
            SetAssociates[k, 0] = 0;
            SetAssociates[k, 1] = 0;
            borderText50_3.Visibility = Visibility.Hidden;
            AddNumbers();
            CountOfSetAssociates--;
        }

        //Задания

        private void SetAss_01()
        {
            // The method acts only when the slot label is empty, so a call on an occupied slot
            // changes nothing. The label text is what marks the slot as taken.
            if (borderText01_1.Content.ToString() == "")
            {
                // Placing sets Dey to 1, and the previous value is kept in DeyP, as the withdraw
                // handlers also do.
                DeyP = Dey;
                Dey = 1;

                // i will be the first free SetAssociates row, where column 0 is 0. k is reused for
                // two separate Zadanie scans and is reset to 0 between them.
                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                // Rows are stored 1-based. Example: if SetAssociates rows 0 and 1 are taken, i =
                // 2; if Zadanie[4,0] equals SelectedNumber 7, then SetAssociates[2,0] = 5. If
                // every row is in use, or no Zadanie row holds the number, the scan runs past the
                // array and throws.
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 1) k++;
                // Zadanie column 1 is searched for this slot's own number, 1 here, and the
                // matching row + 1 is stored. If Zadanie[0,1] = 1, the pair becomes 5 and 1.
                SetAssociates[i, 1] = k + 1;
                // whatwhere gets the pair without a suffix, for example "5_1", unlike the
                // "--->Исход" form written by the cancel methods.
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText01_1.Content = SelectedNumber.ToString();
                borderText01_3.Visibility = Visibility.Visible;
                // Zeroing Schet[SelectedNumber - 1] marks the number as used. A cancel method
                // writes the number back at the same index.
                Schet[SelectedNumber - 1] = 0;
                // AutoView is true only around NumVpered, AddNumbers and viewNumb, and is set back
                // to false straight after, so only those three calls see it set.
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                // Prover, Svyaz_Fee, Svyaz and Zap run in the same order as in the withdraw
                // handlers, but here sv_Likv is "_" rather than "0".
                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                // The counter goes up after Zap, so Zap runs before this pair is counted. On the
                // withdraw path the decrement happens inside cancelNN, before Zap.
                CountOfSetAssociates++;

            }
        }

        private void SetAss_02()
        {
            // Same as SetAss_01, but for slot 02 with column-1 search key 2.
            if (borderText02_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                // The new pair goes into the first SetAssociates row whose column 0 is 0,
                // including a row freed by an earlier cancel.
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 2) k++;
                // Column 1 gets the 1-based Zadanie row whose column 1 equals 2.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText02_1.Content = SelectedNumber.ToString();
                borderText02_3.Visibility = Visibility.Visible;
                // The placed number's Schet entry is zeroed so that AddNumbers, called below, no
                // longer treats it as available.
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                // The increment comes after Zap, in the same order as in SetAss_01.
                CountOfSetAssociates++;

            }
        }

        private void SetAss_03()
        {
            // Slot 03 is filled only while its label is empty.
            if (borderText03_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;


                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 3) k++;
                // Column 1 gets the 1-based row of the first Zadanie entry whose column 1 equals
                // 3.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                // The label takes SelectedNumber as text; a cancel method later parses this text
                // back into the number.
                borderText03_1.Content = SelectedNumber.ToString();
                borderText03_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                // One more recorded pair.
                CountOfSetAssociates++;

            }
        }

        private void SetAss_04()
        {
            // Slot 04 is filled only while its label is empty.
            if (borderText04_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 4) k++;
                // The target row is the first Zadanie row whose column 1 equals 4, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText04_1.Content = SelectedNumber.ToString();
                borderText04_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                // The three view calls run with AutoView true, and it is reset afterwards.
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                CountOfSetAssociates++;

            }
        }

        private void SetAss_05()
        {
            // Slot 05 is filled only while its label is empty.
            if (borderText05_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 5) k++;
                // The target row is the first Zadanie row whose column 1 equals 5, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText05_1.Content = SelectedNumber.ToString();
                // Showing borderText05_3 makes the withdraw control for this slot available once
                // the pair is stored.
                borderText05_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                CountOfSetAssociates++;

            }
        }

        private void SetAss_06()
        {
            // Slot 06 is filled only while its label is empty.
            if (borderText06_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 6) k++;
                // The target row is the first Zadanie row whose column 1 equals 6, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText06_1.Content = SelectedNumber.ToString();
                borderText06_3.Visibility = Visibility.Visible;
                // Schet entry zeroed for the placed number, which a withdraw later restores.
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                CountOfSetAssociates++;

            }
        }

        private void SetAss_07()
        {
            // Slot 07 is filled only while its label is empty.
            if (borderText07_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;


                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 7) k++;
                // The target row is the first Zadanie row whose column 1 equals 7, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText07_1.Content = SelectedNumber.ToString();
                borderText07_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                // "_" marks this Zap call as a placement, in contrast to "0" on the withdraw path.
                sv_Likv = "_";
                Zap();
                CountOfSetAssociates++;

            }
        }

        private void SetAss_08()
        {
            // Slot 08 is filled only while its label is empty.
            if (borderText08_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 8) k++;
                // The target row is the first Zadanie row whose column 1 equals 8, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText08_1.Content = SelectedNumber.ToString();
                borderText08_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                // The count includes this pair only after Zap.
                CountOfSetAssociates++;

            }
        }

        private void SetAss_09()
        {
            // Slot 09 is filled only while its label is empty.
            if (borderText09_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 9) k++;
                // The target row is the first Zadanie row whose column 1 equals 9, plus one.
                SetAssociates[i, 1] = k + 1;
                // For example, "5_9" if the source row is 5 and Zadanie[8,1] is the first entry
                // equal to 9.
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText09_1.Content = SelectedNumber.ToString();
                borderText09_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                CountOfSetAssociates++;

            }
        }

        private void SetAss_10()
        {
            // Slot 10 is filled only while its label is empty.
            if (borderText10_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 10) k++;
                // The target row is the first Zadanie row whose column 1 equals 10, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText10_1.Content = SelectedNumber.ToString();
                borderText10_3.Visibility = Visibility.Visible;
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                // NumVpered runs before AddNumbers and viewNumb, in the same order as in the other
                // SetAss methods.
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                CountOfSetAssociates++;

            }
        }

        private void SetAss_11()
        {
            // Slot 11 is filled only while its label is empty.
            if (borderText11_1.Content.ToString() == "")
            {
                DeyP = Dey;
                Dey = 1;

                int i = 0;
                int k = 0;

                while (SetAssociates[i, 0] != 0) i++;
                while (Zadanie[k, 0] != SelectedNumber) k++;
                SetAssociates[i, 0] = k + 1;
                k = 0;
                while (Zadanie[k, 1] != 11) k++;
                // The target row is the first Zadanie row whose column 1 equals 11, plus one.
                SetAssociates[i, 1] = k + 1;
                whatwhere = SetAssociates[i, 0].ToString() + "_" + SetAssociates[i, 1].ToString();
                borderText11_1.Content = SelectedNumber.ToString();
                borderText11_3.Visibility = Visibility.Visible;
                // The placed number is marked as used in Schet before the view refresh.
                Schet[SelectedNumber - 1] = 0;
                AutoView = true;
                NumVpered();
                AddNumbers();
                viewNumb();
                AutoView = false;

                Prover();
                Svyaz_Fee();
                Svyaz();
                sv_Likv = "_";
                Zap();
                // The final increment keeps CountOfSetAssociates in step with the number of
                // non-zero SetAssociates rows.
                CountOfSetAssociates++;

            }
        }

    }
}
