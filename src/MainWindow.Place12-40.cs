/*
 * Places the currently selected number into one of the numbered slots 12 through 40 and records
 * that pairing in shared tables. Each of the twenty-nine methods handles one slot N and acts only
 * while that slot's borderTextN_1 label is empty. It appends a row to SetAssociates holding the
 * 1-based Zadanie row of SelectedNumber and the 1-based Zadanie row whose second column equals N.
 * It then shows the number, reveals borderTextN_3, clears the number's Schet entry and runs the
 * same fixed chain of class methods, with AutoView raised only around NumVpered, AddNumbers and
 * viewNumb. CountOfSetAssociates is incremented last, and the methods differ only in N.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Pairs SelectedNumber with slot 12. Every later SetAss_ method repeats this body with its
        /// own slot number, so a change to the sequence here has to be copied into all of them.
        /// </summary>
        private void SetAss_12()
            {
                // An empty label marks a free slot. While borderText12_1 keeps a written number,
                // the method does nothing on later calls, so the slot can't be filled twice and no
                // second SetAssociates row is added.
                if (borderText12_1.Content.ToString() == "")
                {
                    // The old Dey value is kept in DeyP before Dey is overwritten with 1, so later
                    // code can still read what Dey held before this placement.
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    // Finds the first SetAssociates row whose column 0 is still 0, which is how a
                    // free row is recognised. The loop has no upper bound, so when every row is
                    // filled the index passes the last row and the access throws
                    // IndexOutOfRangeException.
                    while (SetAssociates[a, 0] != 0) { a++; }
                    // Scans Zadanie column 0 for SelectedNumber. Like the loop above it has no
                    // bound, so it throws IndexOutOfRangeException if the number is absent.
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    // The row index is stored as b + 1 so it is at least 1, because a stored 0
                    // would read as a free row in the search above. Example: SelectedNumber found
                    // at Zadanie[2, 0] gives b = 2 and stores 3.
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // b is reset before this second scan, which looks for the Zadanie row whose
                    // column 1 holds the slot number 12. That row is also stored 1-based, in
                    // column 1.
                    while (Zadanie[b, 1] != 12) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    // Joins the two stored indices with an underscore; with 3 and 7 in the row
                    // this gives "3_7".
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText12_1.Content = SelectedNumber.ToString();
                    borderText12_3.Visibility = Visibility.Visible;
                    // SelectedNumber is 1-based here: number 5 clears Schet[4], and a
                    // SelectedNumber of 0 would index -1 and throw.
                    Schet[SelectedNumber - 1] = 0;
                    // AutoView is true only while NumVpered, AddNumbers and viewNumb run. It is
                    // put back to false before Prover, so Prover and the calls after it start with
                    // the flag lowered.
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    AutoView = false;
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        // sv_Likv is set to "_" after Svyaz and before Zap, so Zap starts with
                        // that value whatever the earlier calls left in it.
                        sv_Likv = "_";
                        Zap();
                    // The counter is raised only at the end, so every call above still sees the
                    // count without this new pairing.
                    CountOfSetAssociates++;
                }
            }
        /// <summary>
        /// Slot 13 version of the placement. It differs from SetAss_12 only in the two labels it
        /// touches and in the value 13 searched for in Zadanie column 1.
        /// </summary>
        private void SetAss_13()
            {
                if (borderText13_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 13) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText13_1.Content = SelectedNumber.ToString();
                    borderText13_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    AutoView = false;
                    // Prover runs with AutoView already lowered and after the display update for
                    // slot 13. Svyaz_Fee, Svyaz and Zap then follow it in that fixed order.
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        sv_Likv = "_";
                        Zap();
                    CountOfSetAssociates++;
                }
            }
        /// <summary>
        /// Worked case for slot 14: SelectedNumber 4 sits in Zadanie[0, 0] and 14 sits in
        /// Zadanie[5, 1]. The first free SetAssociates row receives 1 and 6, whatwhere becomes
        /// "1_6", borderText14_1 shows "4" and Schet[3] is set to 0.
        /// </summary>
        private void SetAss_14()
            {
                if (borderText14_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    // The search always starts from row 0. Any row whose column 0 is 0, even one
                    // lying before filled rows, is taken ahead of later empty rows.
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 14) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText14_1.Content = SelectedNumber.ToString();
                    borderText14_3.Visibility = Visibility.Visible;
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
        private void SetAss_15()
            {
                if (borderText15_1.Content.ToString() == "")
                {
                    // Two placements in a row show the effect of this pair. After the first, Dey
                    // is 1, so the second stores 1 in DeyP whatever Dey held originally.
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 15) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText15_1.Content = SelectedNumber.ToString();
                    borderText15_3.Visibility = Visibility.Visible;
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
        private void SetAss_16()
            {
                // The number written below comes from int.ToString, which is never empty text. A
                // filled slot 16 therefore fails this test until something else blanks the label.
                if (borderText16_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    // Resetting b matters: without it, the search for 16 would start at the row
                    // where SelectedNumber was found and skip every Zadanie row above it.
                    b = 0;
                    while (Zadanie[b, 1] != 16) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText16_1.Content = SelectedNumber.ToString();
                    borderText16_3.Visibility = Visibility.Visible;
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
        private void SetAss_17()
            {
                if (borderText17_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // The search takes the first Zadanie row whose column 1 equals 17; any later
                    // row with the same value is never used.
                    while (Zadanie[b, 1] != 17) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText17_1.Content = SelectedNumber.ToString();
                    borderText17_3.Visibility = Visibility.Visible;
                    // Schet is cleared before NumVpered and the rest of the chain run, so they
                    // already see 0 for this number.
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
        private void SetAss_18()
            {
                if (borderText18_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    // The row position comes from this scan for a zero, not from
                    // CountOfSetAssociates. The counter plays no part in choosing where the pair
                    // is stored.
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 18) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText18_1.Content = SelectedNumber.ToString();
                    // borderText18_3 is only made visible here; nothing in this method hides it
                    // again.
                    borderText18_3.Visibility = Visibility.Visible;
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
        private void SetAss_19()
            {
                if (borderText19_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    // The SetAssociates row is complete before the labels change and before the
                    // call chain starts. Every call below can already read the new pair and
                    // whatwhere.
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 19) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    // whatwhere is overwritten on every successful placement, so it holds only the
                    // latest pair, for example "2_19" if the stored indices are 2 and 19.
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText19_1.Content = SelectedNumber.ToString();
                    borderText19_3.Visibility = Visibility.Visible;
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
        private void SetAss_20()
            {
                // When the label is not empty, the method returns without touching Dey, DeyP, the
                // tables, the labels or the counter. A repeated call on slot 20 leaves the state
                // exactly as it was.
                if (borderText20_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 20) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText20_1.Content = SelectedNumber.ToString();
                    borderText20_3.Visibility = Visibility.Visible;
                    // The Schet index depends only on SelectedNumber, not on slot 20. Placing the
                    // same number in any slot clears the same entry; number 1 clears Schet[0].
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
        private void SetAss_21()
            {
                if (borderText21_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    // Column 0 depends only on SelectedNumber, so two placements of the same
                    // number store the same value there even when their slots differ.
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 21) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText21_1.Content = SelectedNumber.ToString();
                    borderText21_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    // AutoView is set back to false rather than to the value it had on entry. If
                    // it was already true before this call, it ends up false afterwards.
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
        private void SetAss_22()
            {
                if (borderText22_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    // When Zadanie holds SelectedNumber in more than one row of column 0, the
                    // first such row wins. With matches at rows 2 and 6, b stops at 2 and 3 is
                    // stored.
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 22) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText22_1.Content = SelectedNumber.ToString();
                    borderText22_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    AutoView = false;
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        // sv_Likv is assigned "_" on every placement, with no check of its
                        // previous value.
                        sv_Likv = "_";
                        Zap();
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_23()
            {
                if (borderText23_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // Column 1 depends only on the slot. Every placement into slot 23 stores the
                    // same value here as long as Zadanie is unchanged.
                    while (Zadanie[b, 1] != 23) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    // The label gets the number itself as decimal text: SelectedNumber 23 shows
                    // "23", and a later read of borderText23_1 returns that string.
                    borderText23_1.Content = SelectedNumber.ToString();
                    borderText23_3.Visibility = Visibility.Visible;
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
        private void SetAss_24()
            {
                if (borderText24_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    // Dey and DeyP have already changed when this scan runs. If it throws, they
                    // keep their new values while no SetAssociates entry, label text or count has
                    // changed.
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 24) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText24_1.Content = SelectedNumber.ToString();
                    borderText24_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    // NumVpered runs first of the three flagged calls, after the label already
                    // shows the number and Schet is cleared.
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
        private void SetAss_25()
            {
                if (borderText25_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // If no Zadanie row holds 25 in column 1, this scan throws after column 0 of
                    // the new row has been written. That row is left with a nonzero column 0 and a
                    // zero column 1, and the next free-row search skips it.
                    while (Zadanie[b, 1] != 25) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText25_1.Content = SelectedNumber.ToString();
                    borderText25_3.Visibility = Visibility.Visible;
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
        private void SetAss_26()
            {
                if (borderText26_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    // Rows are filled in search order. With rows 0 and 1 taken and row 2 free, a =
                    // 2 and the pair goes into SetAssociates[2, 0] and [2, 1].
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 26) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText26_1.Content = SelectedNumber.ToString();
                    borderText26_3.Visibility = Visibility.Visible;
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
                    // The counter goes up by exactly one per placement, after Zap, and only on the
                    // path where the slot was empty.
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_27()
            {
                if (borderText27_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // Worked case: if Zadanie[9, 1] holds 27 and no earlier row does, b stops at 9
                    // and column 1 receives 10.
                    while (Zadanie[b, 1] != 27) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText27_1.Content = SelectedNumber.ToString();
                    // borderText27_3 becomes visible together with the number appearing in
                    // borderText27_1. A visible _3 label therefore goes with a filled slot 27
                    // unless other code changes either label.
                    borderText27_3.Visibility = Visibility.Visible;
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
        private void SetAss_28()
            {
                if (borderText28_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 28) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText28_1.Content = SelectedNumber.ToString();
                    borderText28_3.Visibility = Visibility.Visible;
                    // SelectedNumber must be at least 1 and no larger than the length of Schet, or
                    // this index throws. By that point the pair, whatwhere and both labels have
                    // already been updated.
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    AutoView = false;
                    // Prover is the first call of the chain that runs with AutoView false.
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        sv_Likv = "_";
                        Zap();
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_29()
            {
                if (borderText29_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 29) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    // The indices read back from the array are the same numbers as b + 1 at the
                    // two assignments, so whatwhere always matches the row just written.
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText29_1.Content = SelectedNumber.ToString();
                    borderText29_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    AutoView = false;
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        // Svyaz runs before this assignment and Zap after it; moving the line
                        // changes which of them starts with "_".
                        sv_Likv = "_";
                        Zap();
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_30()
            {
                // The comparison is on the label's displayed text, so the slot counts as free only
                // when that text is exactly empty; a single space would count as filled.
                if (borderText30_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 30) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText30_1.Content = SelectedNumber.ToString();
                    borderText30_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    // These three calls run in one block under AutoView = true, after slot 30's
                    // label and Schet entry have been updated.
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
        private void SetAss_31()
            {
                if (borderText31_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    // The free-row scan needs a zero in column 0 somewhere beyond the used rows. A
                    // completely filled table makes it throw before anything is written to the
                    // table.
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 31) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText31_1.Content = SelectedNumber.ToString();
                    borderText31_3.Visibility = Visibility.Visible;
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
        private void SetAss_32()
            {
                if (borderText32_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    // Dey is always 1 after a successful placement, whatever it held, and DeyP is
                    // the only place its earlier value survives.
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 32) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    // The label text is written only after both Zadanie scans have succeeded, so a
                    // thrown search leaves slot 32 looking empty.
                    borderText32_1.Content = SelectedNumber.ToString();
                    borderText32_3.Visibility = Visibility.Visible;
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
        private void SetAss_33()
            {
                if (borderText33_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 33) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText33_1.Content = SelectedNumber.ToString();
                    borderText33_3.Visibility = Visibility.Visible;
                    // Schet is written with 0 rather than decremented, so the result is the same
                    // however many times the number has been placed before.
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
                    // The new row's position was found by search, so this counter tallies
                    // placements rather than pointing at a row.
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_34()
            {
                if (borderText34_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // For slot 34 the value searched for is the literal 34, matching the method
                    // and label number. Changing the label pair without changing this literal
                    // would record a different Zadanie row.
                    while (Zadanie[b, 1] != 34) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText34_1.Content = SelectedNumber.ToString();
                    borderText34_3.Visibility = Visibility.Visible;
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
        private void SetAss_35()
            {
                if (borderText35_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 35) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    // Example for slot 35: with the new row holding 4 and 12, whatwhere is "4_12".
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText35_1.Content = SelectedNumber.ToString();
                    borderText35_3.Visibility = Visibility.Visible;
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
        private void SetAss_36()
            {
                // A slot already showing a number, such as "7" in borderText36_1, stops the method
                // before any state is changed.
                if (borderText36_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 36) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText36_1.Content = SelectedNumber.ToString();
                    borderText36_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    // Lowering AutoView here, before Prover, separates the flagged display calls
                    // from the rest of the chain.
                    AutoView = false;
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        sv_Likv = "_";
                        Zap();
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_37()
            {
                if (borderText37_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // Each slot method searches Zadanie column 1 for its own number, here 37. With
                    // 37 at Zadanie[0, 1], b stays 0 and 1 is stored.
                    while (Zadanie[b, 1] != 37) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText37_1.Content = SelectedNumber.ToString();
                    borderText37_3.Visibility = Visibility.Visible;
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
        private void SetAss_38()
            {
                if (borderText38_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 38) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText38_1.Content = SelectedNumber.ToString();
                    borderText38_3.Visibility = Visibility.Visible;
                    Schet[SelectedNumber - 1] = 0;
                    AutoView = true;
                    NumVpered();
                    AddNumbers();
                    viewNumb();
                    AutoView = false;
                    // By the time Prover runs, the new SetAssociates row, whatwhere, both slot 38
                    // labels and the cleared Schet entry are all in place.
                    Prover();
                        Svyaz_Fee();
                        Svyaz();
                        sv_Likv = "_";
                        Zap();
                    CountOfSetAssociates++;
                }
            }
        private void SetAss_39()
            {
                // Only the text of borderText39_1 decides whether the slot is free; neither
                // borderText39_3 nor the SetAssociates table is checked.
                if (borderText39_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    while (Zadanie[b, 1] != 39) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText39_1.Content = SelectedNumber.ToString();
                    borderText39_3.Visibility = Visibility.Visible;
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
                    // Incrementing after Zap means an exception in any call of the chain leaves
                    // CountOfSetAssociates unchanged, although the row and labels were already
                    // updated.
                    CountOfSetAssociates++;
                }
            }
        /// <summary>
        /// Takes no parameters and reads the current SelectedNumber, so it must be called after
        /// SelectedNumber holds the number to place in slot 40.
        /// </summary>
        private void SetAss_40()
            {
                if (borderText40_1.Content.ToString() == "")
                {
                    DeyP = Dey;
                    Dey = 1;
                    int a = 0;
                    int b = 0;
                    while (SetAssociates[a, 0] != 0) { a++; }
                    while (Zadanie[b, 0] != SelectedNumber) { b++; }
                    SetAssociates[a, 0] = b + 1;
                    b = 0;
                    // With 40 at Zadanie[3, 1] the scan stops at b = 3 and column 1 of the row
                    // gets 4, so whatwhere ends in "_4".
                    while (Zadanie[b, 1] != 40) { b++; }
                    SetAssociates[a, 1] = b + 1;
                    whatwhere = SetAssociates[a, 0].ToString() + "_" + SetAssociates[a, 1].ToString();
                    borderText40_1.Content = SelectedNumber.ToString();
                    borderText40_3.Visibility = Visibility.Visible;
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
    }
}
