/*
 * Checks up to fifty on-screen slots, borderText01_1 to borderText50_1, and cancels each one whose
 * pairing in SetAssociates has two differing columns. For a filled slot, the number it shows is
 * searched for in column 0 of Zadanie, and the 1-based position of the row found is then searched
 * for in column 0 of SetAssociates. A mismatch there leads to that slot's own cancelNN call. It
 * also saves Dey into DeyP, sets Dey to 2, and runs Prover, Svyaz_Fee, Svyaz and Zap. Slots run
 * strictly in order while Lekvida and sv_Likv stay raised, and a message box then reports the
 * count.
 */
using System;
using System.Windows;
using System.Windows.Controls;



namespace WpfApplication1
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Takes no arguments and returns nothing. Its outcome is the cancelled slots, the changed
        /// Dey and DeyP, and the count in the closing message. The fifty slot blocks differ only in
        /// the borderTextNN_1 control they read and the cancelNN method they call, so any change to
        /// the per-slot steps has to be made in all fifty. Nothing is wrapped in try/finally. An
        /// exception in any block leaves Lekvida true and sv_Likv at "1", and the message is never
        /// shown.
        /// </summary>
        private void Lekvidator()
        {

            // Counts only slots whose SetAssociates columns differed. Empty slots and equal pairs
            // add nothing, so the value ends between 0 and 50.
            int removedCount = 0;
            // Set to "1" before any slot is touched and back to "0" at the end. Every call made in
            // between, from cancel01 to the last Zap, runs while it holds "1".
            sv_Likv = "1";
            // Raised right after sv_Likv, so both are in place before the first slot is read.
            Lekvida = true;

            // A slot whose content text is empty is skipped without any lookup. Content.ToString()
            // is called directly, so a slot whose Content is null throws NullReferenceException
            // here instead of being skipped.
            if (borderText01_1.Content.ToString() != "")
            {
                // taskRow walks Zadanie rows and pairRow walks SetAssociates rows; both restart at 0
                // for every slot.
                int pairRow = 0, taskRow = 0;
                // Linear scan from row 0 that stops at the first row whose column 0 equals the
                // slot's number, so a repeated number further down is never reached. The content
                // is converted with Convert.ToInt16 on every pass of the loop. Text that is not an
                // integer throws FormatException, and a value outside -32768..32767 throws
                // OverflowException.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText01_1.Content))
                {
                    // No bound is checked. If no row holds the number, taskRow walks past the last
                    // row and the array access throws IndexOutOfRangeException.
                    taskRow = taskRow + 1;
                }
                // SetAssociates column 0 holds Zadanie positions counted from 1, so the 0-based
                // row found above is shifted by one. Example: the number sits in Zadanie[3,0], the
                // scan leaves taskRow at 3, and the row sought next is the one whose column 0 is 4.
                taskRow = taskRow + 1;
                // Also a first-match scan. It needs a SetAssociates row keyed by the shifted
                // position, and it throws IndexOutOfRangeException once pairRow passes the last
                // row without finding one.
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    // When the loop ends, pairRow rests on the matching row, and that row is the
                    // only one whose columns are compared below.
                    pairRow = pairRow + 1;
                }
                // Only the pair found above is compared. Example: if that row holds 4 and 4, the
                // slot is left as it is; if it holds 4 and 7, the slot is counted and cancelled.
                // The closing message calls these wrongly set matches.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // One increment per cancelled slot; nothing else in the method changes the
                    // count.
                    removedCount = removedCount + 1;
                    // Each block calls the cancel method whose two digits match its borderText
                    // control. Slot 01 goes to cancel01, slot 02 to cancel02, and so on up to
                    // cancel50.
                    cancel01();

                    // The current Dey is copied into DeyP before being overwritten. Example: with
                    // Dey at 5, DeyP becomes 5 and Dey becomes 2. On a second cancellation in the
                    // same sweep, DeyP receives whatever Dey holds then, which is 2 unless one of
                    // the calls in between changed it.
                    DeyP = Dey;
                    // Dey is 2 when Prover, Svyaz_Fee, Svyaz and Zap run.
                    Dey = 2;
                    // The four calls run once per cancelled slot, not once per sweep. Three
                    // cancelled slots run Prover three times, each time right after that slot's
                    // cancel call.
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    // Zap is the last step for this slot; the next slot's lookup starts only after
                    // it returns.
                    Zap();
                }
            }
            // Same steps as slot 01, reading borderText02_1 and calling cancel02.
            if (borderText02_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: if borderText02_1 shows 17 and rows 0 to 2 of column 0 hold 3, 9 and
                // 17, the scan stops with taskRow at 2.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText02_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Continuing that example, taskRow becomes 3, and the SetAssociates row sought is
                // the one whose column 0 holds 3.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // This comparison reads SetAssociates after slot 01's calls, if any ran, have
                // returned.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // By the end of this block removedCount is at most 2.
                    removedCount = removedCount + 1;
                    cancel02();

                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            // Slot 03 reads borderText03_1 and calls cancel03.
            if (borderText03_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // The number is parsed from the displayed text, so a slot showing 08 matches a
                // column 0 value of 8.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText03_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair row holding 6 and 6 leaves slot 03 untouched and removedCount
                // unchanged.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel03();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            // Slot 04 runs whether or not slot 03 was cancelled. The earlier outcome affects only
            // the array and field values this block reads.
            if (borderText04_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText04_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: a number found at row 0 gives position 1, so the pair row sought has 1
                // in column 0.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel04 runs before DeyP and Dey are updated, so it still sees Dey as it
                    // was before this slot.
                    cancel04();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText05_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Only column 0 of Zadanie is examined when searching; its other columns play no
                // part in finding the row.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText05_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                // If two pair rows share the same column 0 value, only the upper one is ever
                // compared.
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel05 is reached only after both scans succeeded and the pair differed.
                    cancel05();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            // When slot 06 is empty, removedCount, Dey and DeyP stay exactly as the earlier blocks
            // left them.
            if (borderText06_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText06_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: the last row of a ten-row Zadanie is row 9, which maps to position 10.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 10 and 2 differs, so slot 06 is counted.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel06();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText07_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // A negative number such as -3 parses and is searched for like any other value.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText07_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // If slots 01, 03 and 06 were the only earlier cancellations, removedCount
                    // becomes 4 here.
                    removedCount = removedCount + 1;
                    cancel07();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText08_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: borderText08_1 showing 25, with 25 first seen at row 6, gives taskRow
                // 6, which is later shifted to 7.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText08_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel08 runs after any earlier slot's Zap has returned, never in parallel
                    // with it.
                    cancel08();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            // A slot holding only spaces passes this test, because its text is not empty, and then
            // fails to parse with FormatException in the scan below.
            if (borderText09_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText09_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a row with 9 in column 0 and 9 in column 1 is left alone.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel09();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText10_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Every slot searches column 0 from the top, so two slots showing the same number
                // find the same Zadanie row.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText10_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Those two slots then reach the same pair row. The later slot reads it after the
                // earlier slot's cancel call and the four calls have run.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel10();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText11_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText11_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: 0-based row 10 becomes position 11.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel11 is the only call specific to this slot; Prover, Svyaz_Fee, Svyaz
                    // and Zap are the same four methods in every block.
                    cancel11();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText12_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // If borderText12_1 shows 40000, Convert.ToInt16 throws OverflowException before
                // any row is checked, and slots 12 to 50 are never processed.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText12_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 12 and 21 differs, so slot 12 is counted.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel12();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            // Nothing in earlier blocks skips or shortens the later ones; slot 13 is always
            // examined.
            if (borderText13_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText13_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a row with 13 in both columns leaves slot 13 and removedCount
                // unchanged.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel13();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText14_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText14_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // If the number was found in Zadanie row 0, taskRow becomes 1 here, and
                // SetAssociates row 0 is matched only if its column 0 holds 1.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel14();
                    // Example trace: with Dey at 7 before the sweep and slot 14 the first slot
                    // cancelled, DeyP becomes 7 and Dey becomes 2.
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText15_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText15_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // When slot 14 was cancelled just before, cancel15 runs only after slot 14's
                    // Zap has returned.
                    cancel15();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText16_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: with Zadanie column 0 holding 2, 4, 6 and 8 and the slot showing 6,
                // taskRow stops at 2. After the shift, the pair row sought has 3 in column 0.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText16_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // removedCount only grows, and its final value is the one reported.
                    removedCount = removedCount + 1;
                    cancel16();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText17_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText17_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 17 and 0 differs, so the slot is counted and cancel17
                // runs.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel17();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText18_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // The value searched for comes from the control, not from the pair table. A slot
                // showing a number Zadanie lacks stops the sweep with IndexOutOfRangeException
                // before slots 19 to 50 are reached.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText18_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // A slot counted here stays counted even if a later slot's scan throws, but
                    // the message reporting the count is then never shown.
                    removedCount = removedCount + 1;
                    cancel18();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText19_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText19_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: found at row 18, taskRow becomes 19.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel19();
                    // If Dey was already 2 before the sweep and no call changed it, DeyP ends as 2
                    // however many slots are cancelled.
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText20_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: a number held in row 0 ends the scan at once with taskRow 0.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText20_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // After this line removedCount is at most 20, one per slot examined so far.
                    removedCount = removedCount + 1;
                    cancel20();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            // Slots 21 to 50 continue in ascending order, and this order fixes the order in which
            // the cancel methods run.
            if (borderText21_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText21_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel21 runs before the Dey update below, as in every other block.
                    cancel21();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText22_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: borderText22_1 showing 7, with 7 first seen at row 2, gives taskRow 2,
                // and the pair row sought has 3 in column 0.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText22_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 3 and 8 leads to slot 22 being counted and cancelled.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel22();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText23_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText23_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // The shift is applied every time, so the smallest key ever sought is 1. A
                // SetAssociates row with 0 in column 0 is never matched.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel23();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText24_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // A slot showing +5 parses to 5 and is looked up as 5.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText24_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel24();
                    // DeyP holds the Dey value from just before this slot's update. After the
                    // sweep, DeyP reflects only the last cancellation.
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText25_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText25_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 25 and 26 differs by one, and that still counts as a
                // mismatch.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel25();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText26_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText26_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: found at row 25, taskRow becomes 26, so the key sought is 26.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel26();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText27_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText27_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // On any later call of this method, slot 27 is counted again only if its pair row
                // still has differing columns.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel27();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText28_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: borderText28_1 showing 0 looks for 0 in column 0 like any other number.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText28_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel28();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText29_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText29_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 29 and 30 differs, so slot 29 is cancelled.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel29();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText30_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText30_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // After this line removedCount is at most 30.
                    removedCount = removedCount + 1;
                    cancel30();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText31_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: slot 31 showing 31, with Zadanie column 0 holding 31 at rows 5 and 12,
                // stops at row 5, so position 6 is used.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText31_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel31();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText32_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText32_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                // Example: with SetAssociates column 0 holding 3, 1 and 2 and the key sought being
                // 2, pairRow stops at 2.
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel32();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText33_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText33_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a row holding 14 and 14 leaves slot 33 alone.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel33();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText34_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText34_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: found at row 33, taskRow becomes 34.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel34();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText35_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText35_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel35 runs while Dey still holds the value the previous cancelled slot's
                    // calls left in it.
                    cancel35();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText36_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // The scan reads column 0 from row 0 again, even when slot 35 matched a row
                // further down.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText36_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel36();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    // Svyaz_Fee always runs before Svyaz within a block.
                    Svyaz();
                    Zap();
                }
            }
            if (borderText37_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText37_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                // Example: content 12, with 12 in row 11, gives position 12 after the shift.
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel37();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText38_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText38_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // If slot 38's pair holds 38 and 40, the slot is counted and cancel38 runs.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel38();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText39_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText39_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: found at row 38, taskRow becomes 39.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel39();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText40_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText40_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // After this line removedCount is at most 40.
                    removedCount = removedCount + 1;
                    cancel40();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText41_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // A number that appears only in a later column of Zadanie, and never in column 0,
                // is not found.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText41_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 41 and 41 keeps slot 41 and leaves the count unchanged.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel41();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText42_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText42_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: found at row 41, taskRow becomes 42.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel42();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText43_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText43_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    // cancel43 receives no arguments; whatever it needs must come from fields and
                    // controls.
                    cancel43();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText44_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Example: borderText44_1 showing 44, with 44 in row 0, gives taskRow 0, shifted
                // to 1.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText44_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel44();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText45_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText45_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // Example: a pair holding 45 and 2 differs, so slot 45 is counted.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel45();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText46_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText46_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                // Example: found at row 45, taskRow becomes 46.
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel46();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText47_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText47_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel47();
                    // When slot 46 was also cancelled, DeyP is overwritten here and its earlier
                    // saved value is lost.
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }
            if (borderText48_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText48_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                // A pair row matched here is compared in its state after slots 01 to 47 have
                // finished.
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel48();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }

            if (borderText49_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                // Slot 49 follows the same lookups; an empty borderText49_1 skips straight to slot
                // 50.
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText49_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    removedCount = removedCount + 1;
                    cancel49();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    // Zap for slot 49 returns before slot 50's content is read.
                    Zap();
                }
            }

            // Slot 50 is the last block. After it, the flags are cleared and the count is shown.
            if (borderText50_1.Content.ToString() != "")
            {
                int pairRow = 0, taskRow = 0;
                while (Zadanie[taskRow, 0] != Convert.ToInt16(borderText50_1.Content))
                {
                    taskRow = taskRow + 1;
                }
                taskRow = taskRow + 1;
                while (SetAssociates[pairRow, 0] != taskRow)
                {
                    pairRow = pairRow + 1;
                }
                if (SetAssociates[pairRow, 0] != SetAssociates[pairRow, 1])
                {
                    // removedCount reaches at most 50 here, one per block.
                    removedCount = removedCount + 1;
                    cancel50();
                    DeyP = Dey;
                    Dey = 2;
                    Prover();
                    Svyaz_Fee();
                    Svyaz();
                    Zap();
                }
            }

            // Lowered only after slot 50's block, so it stays true through every cancel call and
            // every Prover, Svyaz_Fee, Svyaz and Zap in this sweep. Its earlier value is not
            // saved, so it ends false whatever it held before the call.
            Lekvida = false;
            // Likewise not restored to any earlier value; it ends as "0" after every sweep that
            // completes.
            sv_Likv = "0";

            // Shown even when removedCount is 0. The text reports how many wrongly set matches
            // were removed and warns, in capitals, that pressing this button lowers the rating.
            // Example: three cancelled slots put 3 after the first word.
            MessageBox.Show("Удалено " + Convert.ToString(removedCount) + " ошибочно установленных соответствий. НАЖАТИЕ ЭТОЙ КНОПКИ СНИЖАЕТ РЕЙТИНГ!");
        }
    }
}
