/*
 * Shows or hides two kinds of feedback on the main window, each gated by its own random draw
 * against the threshold Lev. The first draw decides whether the picture ImageKolobok and the Err
 * readout in textDistance are shown; when they are, the values of Dey, Err and ErrP choose one of
 * three images from the Data folder and the text color. The second draw decides whether fifty
 * numbered groups of borders are colored. For each group, the number in its slot is looked up in
 * column 0 of Zadanie, and the matching Identities entry is compared with the group's text to
 * paint it green or red. The string flags sv_Kolob, sv_Light and sv_Other record the outcome.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace WpfApplication1
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Обратная связь ...
        /// <summary>
        /// Takes no arguments and returns nothing. All input comes from fields and controls of the
        /// window (Lev, Dey, Err, ErrP, Zadanie, Identities and the numbered borderText and
        /// textBlock controls), and all output goes back into control properties and the three sv_
        /// strings. Every branch assigns its colors outright rather than adjusting them, so a
        /// second call simply replaces what the first one drew. Because it reads and writes WPF
        /// elements, it has to run on the window's UI thread.
        /// </summary>
        private void Svyaz()
        {
            // Holds the current draw. The same variable is reused for the second draw further
            // down, so the two decisions are separate values from one generator.
            int rr;
            // A new generator is created on each call, and both draws of this call come from it.
            Random rand = new Random();
            // Next(1, 10) excludes its upper bound, so rr is one of 1 to 9 with equal chance. With
            // Lev = 4, the values 4 to 9 pass, six of nine, so the feedback appears about two
            // times in three. A Lev of 1 or below lets every draw pass, and a Lev above 9 lets
            // none pass.
            rr = rand.Next(1, 10);
            // Shown branch of the first draw. The readout and picture become visible, and Dey and
            // Err decide which picture and which text color.
            if (rr >= Lev)
            {
                // Stores the string "1" to record that the picture and readout were shown on this
                // call; the hidden branch stores "0" instead.
                sv_Kolob = "1";
                // The readout shows the raw value of Err whenever this branch runs, whatever Dey
                // is; only its color and the picture depend on Dey.
                textDistance.Text = Err.ToString();
                // The operators | and & on bool evaluate both sides but give the same truth value
                // as || and && here, since each side only reads fields. Example: Dey = 6 passes
                // with any Err, Dey = 4 with Err = 2 passes, and Dey = 4 with Err = 0 fails.
                if (Dey == 6 | (Dey==4 & Err>0))
                {
                    // The file path is built from the process's current working directory, so the
                    // Data folder holding the pictures has to be found under that directory at the
                    // moment of the call.
                    System.Windows.Media.Imaging.BitmapImage logo = new System.Windows.Media.Imaging.BitmapImage(new Uri(Environment.CurrentDirectory + "\\Data\\bad.png"));
                    ImageKolobok.Source = logo;
                    // Black text goes with the bad picture in this case, unlike the red used with
                    // the same picture in the Dey 1 or 2 branch below.
                    textDistance.Foreground =Brushes.Black;
                }
                // Dey values 1 and 2 share one rule. If Err is above ErrP, the bad picture shows
                // in red; otherwise, the good picture shows in green. For example, Err = 3 with
                // ErrP = 2 gives red, while Err = 2 with ErrP = 2 gives green.
                if (Dey == 1 | Dey == 2)
                {
                    // The comparison is strict, so an Err equal to ErrP still counts as within the
                    // limit and takes the good branch.
                    if (Err > ErrP)
                    {
                        // The image is built the same way as in the Dey 6 case; only the text
                        // color set two lines later differs.
                        System.Windows.Media.Imaging.BitmapImage logo = new System.Windows.Media.Imaging.BitmapImage(new Uri(Environment.CurrentDirectory + "\\Data\\bad.png"));
                        ImageKolobok.Source = logo;
                        // Red marks an Err above ErrP.
                        textDistance.Foreground = Brushes.Red;
                    }
                    else
                    {
                        // Reached when Err is at most ErrP. The good picture replaces whatever
                        // image the control held before.
                        System.Windows.Media.Imaging.BitmapImage logo = new System.Windows.Media.Imaging.BitmapImage(new Uri(Environment.CurrentDirectory + "\\Data\\good.png"));
                        ImageKolobok.Source = logo;
                        // Green goes with the good picture. The check that follows can still
                        // replace the picture, though it keeps this color.
                        textDistance.Foreground = Brushes.Green;
                    }
                }
                // Runs after the Dey 1 or 2 block and so takes precedence over it. With Dey = 1
                // and Err = 0, the picture just chosen is replaced by the final one. With Dey = 2
                // and Err = 0, this test fails and the good picture stays.
                if (Dey == 1 & Err == 0)
                {
                    // The last assignment to Source is the one displayed, so the final picture
                    // wins for this case.
                    System.Windows.Media.Imaging.BitmapImage logo = new System.Windows.Media.Imaging.BitmapImage(new Uri(Environment.CurrentDirectory + "\\Data\\final.png"));
                    ImageKolobok.Source = logo;
                    // Green is set again here. This also covers an ErrP below zero, where the step
                    // above chose red even though Err is 0.
                    textDistance.Foreground = Brushes.Green;
                }
                // Made visible for every Dey value. For values that none of the tests above match,
                // such as Dey = 3 or Dey = 4 with Err at 0 or below, the picture keeps whatever
                // Source an earlier call left, and the text keeps its earlier color.
                ImageKolobok.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden branch of the first draw: stores "0" and puts the readout into a neutral
                // state.
                sv_Kolob = "0";
                // Black is restored so that a red or green left by an earlier shown call does not
                // color the placeholder text.
                textDistance.Foreground = Brushes.Black;
                // The placeholder replaces the Err value, so the number cannot be read while the
                // feedback is hidden.
                textDistance.Text = "скрыто";
                // Hidden keeps the picture's layout space, unlike Collapsed, so neighbouring
                // controls do not shift when it disappears.
                ImageKolobok.Visibility = Visibility.Hidden;
            }
            //===свет=========================================
            rr = rand.Next(1, 10);
            // The second draw comes from the same generator and is tested against the same
            // threshold. Because it is independent of the first, the picture can be shown while
            // the colors are hidden, and the other way round. With Lev = 4, both appear together
            // in about 6/9 × 6/9 ≈ 44% of calls.
            if (rr >= Lev)
            {
                // Stores "1" for the colored state. Each of the fifty blocks that follow handles
                // one numbered group: slot border borderTextNN_1, main border borderTextNN, third
                // border borderTextNN_3 and text block textBlockNN.
                sv_Light = "1";
                #region Задание 01 ...  
                // A non-empty Content means a number has been placed in the slot of group 01.
                // ToString is called on Content directly, so Content must not be null here. An
                // empty string skips to the neutral colors at the end of the block.
                if (borderText01_1.Content.ToString() != "")//Занимаем 1
                {
                    // Convert.ToInt16 reads the content as an integer in the current culture. It
                    // accepts a sign and surrounding spaces, in the range −32768 to 32767. "7"
                    // gives 7, "abc" throws FormatException and "40000" throws OverflowException.
                    // The short result is widened into the int b.
                    int k = 0; int b = Convert.ToInt16(borderText01_1.Content);
                    // Searches down column 0 of Zadanie for b. k stops at the first row holding
                    // it, so with duplicates the earliest row wins. Example: if rows 0 to 2 hold
                    // 5, 12 and 12 and b is 12, k stops at 1. If no row holds b, k runs past the
                    // last row and the index throws IndexOutOfRangeException.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities is indexed with the same k, so its entries must line up row for
                    // row with Zadanie. String equality here is ordinal and case-sensitive, so
                    // "Cat" and "cat" do not match.
                    if (textBlock01.Text == Identities[k])
                    {
                        // Match case: the slot border turns light green with a green edge.
                        borderText01_1.Background = Brushes.LightGreen;
                        borderText01_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText01.Background = Brushes.LightGreen;
                        // The main border gets the same green pair as the slot, so the two read as
                        // one correct unit.
                        borderText01.BorderBrush = Brushes.Green;

                        // In the match case, the third border takes the opposite color, light red;
                        // the mismatch branch below swaps these two colors.
                        borderText01_3.Background = Brushes.MistyRose;
                        borderText01_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch case: the slot border turns light red with a red edge.
                        borderText01_1.Background = Brushes.MistyRose;
                        borderText01_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText01.Background = Brushes.MistyRose;
                        // The main border follows the slot and shows red as well.
                        borderText01.BorderBrush = Brushes.Red;

                        // The third border turns green in the mismatch case, mirroring the match
                        // case exactly.
                        borderText01_3.Background = Brushes.LightGreen;
                        borderText01_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty slot: the slot border becomes gray with a black edge.
                    borderText01_1.Background = Brushes.LightGray;
                    borderText01_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText01.Background = Brushes.LightBlue;
                    // The main border becomes light blue, the only neutral color that differs from
                    // the two gray borders.
                    borderText01.BorderBrush = Brushes.Black;

                    // These values equal those the hidden branch assigns, so an empty group looks
                    // the same whether colors are on or off.
                    borderText01_3.Background = Brushes.LightGray;
                    borderText01_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 02 ...  
                // Group 02 follows the same steps as group 01. Its slot counts as filled only when
                // its content text is not exactly empty.
                if (borderText02_1.Content.ToString() != "")//Занимаем 1
                {
                    // Leading zeros and an explicit plus sign parse normally, so "07" and "+7"
                    // both give b = 7.
                    int k = 0; int b = Convert.ToInt16(borderText02_1.Content);
                    // k and b are declared inside this block, so reusing the names in every block
                    // is legal and no value carries over from group 01.
                    while (b != Zadanie[k, 0]) { k++; }
                    // The whole text is compared, so a trailing space makes "dog " differ from
                    // "dog" and leads to the red branch.
                    if (textBlock02.Text == Identities[k])
                    {
                        borderText02_1.Background = Brushes.LightGreen;
                        borderText02_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText02.Background = Brushes.LightGreen;
                        borderText02.BorderBrush = Brushes.Green;

                        borderText02_3.Background = Brushes.MistyRose;
                        borderText02_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Red on slot and main border, green on the third border. All six color
                        // properties are assigned, so nothing from an earlier call remains.
                        borderText02_1.Background = Brushes.MistyRose;
                        borderText02_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText02.Background = Brushes.MistyRose;
                        borderText02.BorderBrush = Brushes.Red;

                        borderText02_3.Background = Brushes.LightGreen;
                        borderText02_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 02 gets the neutral palette, overwriting any red or green
                    // from an earlier call.
                    borderText02_1.Background = Brushes.LightGray;
                    borderText02_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText02.Background = Brushes.LightBlue;
                    borderText02.BorderBrush = Brushes.Black;

                    borderText02_3.Background = Brushes.LightGray;
                    borderText02_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 03 ...  
                // Group 03. A content of only spaces is not the empty string, so it enters this
                // branch, and the parse below then throws FormatException.
                if (borderText03_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText03_1.Content);
                    // Only column 0 of Zadanie is read here. The row index found is the sole link
                    // to Identities.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Example: b = 4 found at row 2 compares textBlock03.Text with Identities[2].
                    // Equal strings take the green branch.
                    if (textBlock03.Text == Identities[k])
                    {
                        borderText03_1.Background = Brushes.LightGreen;
                        borderText03_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText03.Background = Brushes.LightGreen;
                        borderText03.BorderBrush = Brushes.Green;

                        borderText03_3.Background = Brushes.MistyRose;
                        borderText03_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // The mismatch colors for group 03 are the exact mirror of its match
                        // colors.
                        borderText03_1.Background = Brushes.MistyRose;
                        borderText03_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText03.Background = Brushes.MistyRose;
                        borderText03.BorderBrush = Brushes.Red;

                        borderText03_3.Background = Brushes.LightGreen;
                        borderText03_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty slot for group 03: gray, light blue and gray, each edged in black.
                    borderText03_1.Background = Brushes.LightGray;
                    borderText03_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText03.Background = Brushes.LightBlue;
                    borderText03.BorderBrush = Brushes.Black;

                    borderText03_3.Background = Brushes.LightGray;
                    borderText03_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 04 ...  
                // Group 04 is evaluated on its own. Its colors depend only on its own slot, text
                // and the shared tables.
                if (borderText04_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText04_1.Content);
                    // The search cost grows with the row position: a b stored at row 9 takes nine
                    // increments of k before the loop stops.
                    while (b != Zadanie[k, 0]) { k++; }
                    // An Identities entry that is null never equals a non-null text, so such a row
                    // always yields the mismatch colors.
                    if (textBlock04.Text == Identities[k])
                    {
                        borderText04_1.Background = Brushes.LightGreen;
                        borderText04_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText04.Background = Brushes.LightGreen;
                        borderText04.BorderBrush = Brushes.Green;

                        borderText04_3.Background = Brushes.MistyRose;
                        borderText04_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 04: light red slot and main border with red edges,
                        // and a green third border.
                        borderText04_1.Background = Brushes.MistyRose;
                        borderText04_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText04.Background = Brushes.MistyRose;
                        borderText04.BorderBrush = Brushes.Red;

                        borderText04_3.Background = Brushes.LightGreen;
                        borderText04_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // The neutral state of group 04, matching its reset in the hidden branch.
                    borderText04_1.Background = Brushes.LightGray;
                    borderText04_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText04.Background = Brushes.LightBlue;
                    borderText04.BorderBrush = Brushes.Black;

                    borderText04_3.Background = Brushes.LightGray;
                    borderText04_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 05 ...  
                // Group 05. If any earlier block threw, execution never reaches this point, and
                // sv_Other at the end of the method is not set on that call.
                if (borderText05_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText05_1.Content);
                    // Example: if b is 0 and Zadanie[0,0] is 0, the loop body never runs and k
                    // stays 0.
                    while (b != Zadanie[k, 0]) { k++; }
                    // The text block's current Text is read at call time, so edits made since the
                    // previous call are reflected immediately.
                    if (textBlock05.Text == Identities[k])
                    {
                        borderText05_1.Background = Brushes.LightGreen;
                        borderText05_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText05.Background = Brushes.LightGreen;
                        borderText05.BorderBrush = Brushes.Green;

                        borderText05_3.Background = Brushes.MistyRose;
                        borderText05_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Red on slot and main border, green on third border, as in every mismatch
                        // case.
                        borderText05_1.Background = Brushes.MistyRose;
                        borderText05_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText05.Background = Brushes.MistyRose;
                        borderText05.BorderBrush = Brushes.Red;

                        borderText05_3.Background = Brushes.LightGreen;
                        borderText05_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 05 is reset to gray, light blue and gray with black edges.
                    borderText05_1.Background = Brushes.LightGray;
                    borderText05_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText05.Background = Brushes.LightBlue;
                    borderText05.BorderBrush = Brushes.Black;

                    borderText05_3.Background = Brushes.LightGray;
                    borderText05_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 06 ...  
                // Group 06 repeats the pattern. A filled slot is parsed, looked up, and compared.
                if (borderText06_1.Content.ToString() != "")//Занимаем 1
                {
                    // A negative number such as "-3" parses to −3 and is searched for like any
                    // other value.
                    int k = 0; int b = Convert.ToInt16(borderText06_1.Content);
                    // The row found is the first match from the top; later duplicate rows in
                    // column 0 are never reached.
                    while (b != Zadanie[k, 0]) { k++; }
                    // The outcome is decided by string equality alone; no trimming or case folding
                    // is applied to either side.
                    if (textBlock06.Text == Identities[k])
                    {
                        borderText06_1.Background = Brushes.LightGreen;
                        borderText06_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText06.Background = Brushes.LightGreen;
                        borderText06.BorderBrush = Brushes.Green;

                        borderText06_3.Background = Brushes.MistyRose;
                        borderText06_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 06 mismatch: red pair on slot and main border, green pair on the
                        // third border.
                        borderText06_1.Background = Brushes.MistyRose;
                        borderText06_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText06.Background = Brushes.MistyRose;
                        borderText06.BorderBrush = Brushes.Red;

                        borderText06_3.Background = Brushes.LightGreen;
                        borderText06_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral colors for an unfilled group 06.
                    borderText06_1.Background = Brushes.LightGray;
                    borderText06_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText06.Background = Brushes.LightBlue;
                    borderText06.BorderBrush = Brushes.Black;

                    borderText06_3.Background = Brushes.LightGray;
                    borderText06_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 07 ...  
                // Group 07. Content that is a number object rather than text still passes, since
                // its ToString is non-empty, and Convert.ToInt16 accepts it directly.
                if (borderText07_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText07_1.Content);
                    // k restarts at 0 for this group, so each group searches the whole of column 0
                    // from the top.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match compares Identities[k] with textBlock07.Text. The slot, main and
                    // third borders then take green, green and light red.
                    if (textBlock07.Text == Identities[k])
                    {
                        borderText07_1.Background = Brushes.LightGreen;
                        borderText07_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText07.Background = Brushes.LightGreen;
                        borderText07.BorderBrush = Brushes.Green;

                        borderText07_3.Background = Brushes.MistyRose;
                        borderText07_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // The mismatch branch assigns the same six properties as the match branch,
                        // only with red and green swapped.
                        borderText07_1.Background = Brushes.MistyRose;
                        borderText07_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText07.Background = Brushes.MistyRose;
                        borderText07.BorderBrush = Brushes.Red;

                        borderText07_3.Background = Brushes.LightGreen;
                        borderText07_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // An empty slot in group 07 gives the neutral palette.
                    borderText07_1.Background = Brushes.LightGray;
                    borderText07_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText07.Background = Brushes.LightBlue;
                    borderText07.BorderBrush = Brushes.Black;

                    borderText07_3.Background = Brushes.LightGray;
                    borderText07_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 08 ...  
                // Group 08. Its slot must hold an integer in short range for the parse below to
                // succeed.
                if (borderText08_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText08_1.Content);
                    // If b is missing from column 0, k grows past the last row, and reading
                    // Zadanie[k, 0] throws before any color is set for this group.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Equal text and identity turn the group green; any difference, even in case,
                    // turns it red.
                    if (textBlock08.Text == Identities[k])
                    {
                        borderText08_1.Background = Brushes.LightGreen;
                        borderText08_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText08.Background = Brushes.LightGreen;
                        borderText08.BorderBrush = Brushes.Green;

                        borderText08_3.Background = Brushes.MistyRose;
                        borderText08_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 08 mismatch: light red slot and main border, green third border.
                        borderText08_1.Background = Brushes.MistyRose;
                        borderText08_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText08.Background = Brushes.MistyRose;
                        borderText08.BorderBrush = Brushes.Red;

                        borderText08_3.Background = Brushes.LightGreen;
                        borderText08_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 08 returns to gray and light blue with black edges.
                    borderText08_1.Background = Brushes.LightGray;
                    borderText08_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText08.Background = Brushes.LightBlue;
                    borderText08.BorderBrush = Brushes.Black;

                    borderText08_3.Background = Brushes.LightGray;
                    borderText08_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 09 ...  
                // Group 09 uses the same three-way choice: match, mismatch or empty.
                if (borderText09_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText09_1.Content);
                    // Example: with column 0 holding 9, 3, 7 and b = 7, k runs 0, 1, 2 and stops
                    // at 2.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Using that k = 2, the check compares textBlock09.Text with Identities[2].
                    if (textBlock09.Text == Identities[k])
                    {
                        borderText09_1.Background = Brushes.LightGreen;
                        borderText09_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText09.Background = Brushes.LightGreen;
                        borderText09.BorderBrush = Brushes.Green;

                        borderText09_3.Background = Brushes.MistyRose;
                        borderText09_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Red on the slot and main border, green on the third border, for a wrong
                        // text in group 09.
                        borderText09_1.Background = Brushes.MistyRose;
                        borderText09_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText09.Background = Brushes.MistyRose;
                        borderText09.BorderBrush = Brushes.Red;

                        borderText09_3.Background = Brushes.LightGreen;
                        borderText09_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 09: same values as its reset when colors are hidden.
                    borderText09_1.Background = Brushes.LightGray;
                    borderText09_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText09.Background = Brushes.LightBlue;
                    borderText09.BorderBrush = Brushes.Black;

                    borderText09_3.Background = Brushes.LightGray;
                    borderText09_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 10 ...  
                // Group 10. Only an exactly empty content string counts as unfilled here.
                if (borderText10_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText10_1.Content);
                    // The lookup reads column 0 only; the array must have at least as many rows as
                    // the last index searched.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match sets green on the slot and main border and light red on the third
                    // border.
                    if (textBlock10.Text == Identities[k])
                    {
                        borderText10_1.Background = Brushes.LightGreen;
                        borderText10_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText10.Background = Brushes.LightGreen;
                        borderText10.BorderBrush = Brushes.Green;

                        borderText10_3.Background = Brushes.MistyRose;
                        borderText10_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 10 swaps those colors: red on slot and main border,
                        // green on the third.
                        borderText10_1.Background = Brushes.MistyRose;
                        borderText10_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText10.Background = Brushes.MistyRose;
                        borderText10.BorderBrush = Brushes.Red;

                        borderText10_3.Background = Brushes.LightGreen;
                        borderText10_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 10 shows the neutral palette.
                    borderText10_1.Background = Brushes.LightGray;
                    borderText10_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText10.Background = Brushes.LightBlue;
                    borderText10.BorderBrush = Brushes.Black;

                    borderText10_3.Background = Brushes.LightGray;
                    borderText10_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 11 ...  
                // Group 11 is handled independently of the groups around it.
                if (borderText11_1.Content.ToString() != "")//Занимаем 1
                {
                    // Int16 limits the slot number to −32768..32767; "32768" already throws
                    // OverflowException.
                    int k = 0; int b = Convert.ToInt16(borderText11_1.Content);
                    // The loop has no upper bound check of its own, so it relies on b being
                    // present in column 0.
                    while (b != Zadanie[k, 0]) { k++; }
                    // The ordinal string comparison treats "ё" and "е" as different characters,
                    // like any two distinct code points.
                    if (textBlock11.Text == Identities[k])
                    {
                        borderText11_1.Background = Brushes.LightGreen;
                        borderText11_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText11.Background = Brushes.LightGreen;
                        borderText11.BorderBrush = Brushes.Green;

                        borderText11_3.Background = Brushes.MistyRose;
                        borderText11_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 11 mismatch colors: light red with red edges, and a green third
                        // border.
                        borderText11_1.Background = Brushes.MistyRose;
                        borderText11_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText11.Background = Brushes.MistyRose;
                        borderText11.BorderBrush = Brushes.Red;

                        borderText11_3.Background = Brushes.LightGreen;
                        borderText11_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral state for an empty group 11.
                    borderText11_1.Background = Brushes.LightGray;
                    borderText11_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText11.Background = Brushes.LightBlue;
                    borderText11.BorderBrush = Brushes.Black;

                    borderText11_3.Background = Brushes.LightGray;
                    borderText11_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 12 ...  
                // Group 12. The slot content is read fresh on each call, so clearing a slot
                // returns its group to neutral on the next shown draw.
                if (borderText12_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText12_1.Content);
                    // The first row whose column 0 equals b decides which Identities entry is
                    // used.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Example: b = 15 found at row 4 compares textBlock12.Text with Identities[4].
                    if (textBlock12.Text == Identities[k])
                    {
                        borderText12_1.Background = Brushes.LightGreen;
                        borderText12_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText12.Background = Brushes.LightGreen;
                        borderText12.BorderBrush = Brushes.Green;

                        borderText12_3.Background = Brushes.MistyRose;
                        borderText12_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Red on slot and main border, green on the third border, when group 12's
                        // text is wrong.
                        borderText12_1.Background = Brushes.MistyRose;
                        borderText12_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText12.Background = Brushes.MistyRose;
                        borderText12.BorderBrush = Brushes.Red;

                        borderText12_3.Background = Brushes.LightGreen;
                        borderText12_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 12 gets gray, light blue and gray with black edges.
                    borderText12_1.Background = Brushes.LightGray;
                    borderText12_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText12.Background = Brushes.LightBlue;
                    borderText12.BorderBrush = Brushes.Black;

                    borderText12_3.Background = Brushes.LightGray;
                    borderText12_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 13 ...  
                // Group 13 follows the same match, mismatch or empty choice as the others.
                if (borderText13_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText13_1.Content);
                    // Each step of k reads one more row; the loop ends as soon as Zadanie[k, 0]
                    // equals b.
                    while (b != Zadanie[k, 0]) { k++; }
                    // An empty Text matches only an empty Identities entry.
                    if (textBlock13.Text == Identities[k])
                    {
                        borderText13_1.Background = Brushes.LightGreen;
                        borderText13_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText13.Background = Brushes.LightGreen;
                        borderText13.BorderBrush = Brushes.Green;

                        borderText13_3.Background = Brushes.MistyRose;
                        borderText13_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch colors for group 13 mirror its match colors.
                        borderText13_1.Background = Brushes.MistyRose;
                        borderText13_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText13.Background = Brushes.MistyRose;
                        borderText13.BorderBrush = Brushes.Red;

                        borderText13_3.Background = Brushes.LightGreen;
                        borderText13_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 13 resets to the neutral palette.
                    borderText13_1.Background = Brushes.LightGray;
                    borderText13_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText13.Background = Brushes.LightBlue;
                    borderText13.BorderBrush = Brushes.Black;

                    borderText13_3.Background = Brushes.LightGray;
                    borderText13_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 14 ...  
                // Group 14. Its slot must be a non-null content holding an integer in short range.
                if (borderText14_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText14_1.Content);
                    // With duplicates in column 0, later rows holding the same number are never
                    // used for this group.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Equal strings set green on slot and main border, and light red on the third.
                    if (textBlock14.Text == Identities[k])
                    {
                        borderText14_1.Background = Brushes.LightGreen;
                        borderText14_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText14.Background = Brushes.LightGreen;
                        borderText14.BorderBrush = Brushes.Green;

                        borderText14_3.Background = Brushes.MistyRose;
                        borderText14_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 14 mismatch: red pair on slot and main border, green pair on the
                        // third border.
                        borderText14_1.Background = Brushes.MistyRose;
                        borderText14_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText14.Background = Brushes.MistyRose;
                        borderText14.BorderBrush = Brushes.Red;

                        borderText14_3.Background = Brushes.LightGreen;
                        borderText14_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral colors for an empty group 14.
                    borderText14_1.Background = Brushes.LightGray;
                    borderText14_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText14.Background = Brushes.LightBlue;
                    borderText14.BorderBrush = Brushes.Black;

                    borderText14_3.Background = Brushes.LightGray;
                    borderText14_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 15 ...  
                // Group 15. An exception in an earlier block leaves this group with the colors of
                // the previous call.
                if (borderText15_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText15_1.Content);
                    // Example: b = 1 with Zadanie[0,0] = 1 leaves k at 0 without entering the loop
                    // body.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities[0] is then compared with textBlock15.Text.
                    if (textBlock15.Text == Identities[k])
                    {
                        borderText15_1.Background = Brushes.LightGreen;
                        borderText15_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText15.Background = Brushes.LightGreen;
                        borderText15.BorderBrush = Brushes.Green;

                        borderText15_3.Background = Brushes.MistyRose;
                        borderText15_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 15 turns slot and main border red and the third
                        // border green.
                        borderText15_1.Background = Brushes.MistyRose;
                        borderText15_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText15.Background = Brushes.MistyRose;
                        borderText15.BorderBrush = Brushes.Red;

                        borderText15_3.Background = Brushes.LightGreen;
                        borderText15_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 15 returns to gray, light blue and gray.
                    borderText15_1.Background = Brushes.LightGray;
                    borderText15_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText15.Background = Brushes.LightBlue;
                    borderText15.BorderBrush = Brushes.Black;

                    borderText15_3.Background = Brushes.LightGray;
                    borderText15_3.BorderBrush = Brushes.Black;
                }
                #endregion

                #region Задание 16 ...  
                // Group 16 uses the same pattern, with its own slot, text block and three borders.
                if (borderText16_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText16_1.Content);
                    // The search restarts at row 0 for this group, independent of where group 15's
                    // search stopped.
                    while (b != Zadanie[k, 0]) { k++; }
                    // The match test compares whole strings, ordinal and case-sensitive.
                    if (textBlock16.Text == Identities[k])
                    {
                        borderText16_1.Background = Brushes.LightGreen;
                        borderText16_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText16.Background = Brushes.LightGreen;
                        borderText16.BorderBrush = Brushes.Green;

                        borderText16_3.Background = Brushes.MistyRose;
                        borderText16_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 16: light red slot and main border, green third
                        // border.
                        borderText16_1.Background = Brushes.MistyRose;
                        borderText16_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText16.Background = Brushes.MistyRose;
                        borderText16.BorderBrush = Brushes.Red;

                        borderText16_3.Background = Brushes.LightGreen;
                        borderText16_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 16 gets the neutral palette.
                    borderText16_1.Background = Brushes.LightGray;
                    borderText16_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText16.Background = Brushes.LightBlue;
                    borderText16.BorderBrush = Brushes.Black;

                    borderText16_3.Background = Brushes.LightGray;
                    borderText16_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 17 ...  
                // Group 17. Its slot content decides whether coloring is attempted at all.
                if (borderText17_1.Content.ToString() != "")//Занимаем 1
                {
                    // Spaces around the number are accepted by the parse, so " 12 " gives b = 12.
                    int k = 0; int b = Convert.ToInt16(borderText17_1.Content);
                    // If b appears nowhere in column 0, the array read throws, and no later group
                    // is colored on this call.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match paints green on slot and main border and light red on the third
                    // border.
                    if (textBlock17.Text == Identities[k])
                    {
                        borderText17_1.Background = Brushes.LightGreen;
                        borderText17_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText17.Background = Brushes.LightGreen;
                        borderText17.BorderBrush = Brushes.Green;

                        borderText17_3.Background = Brushes.MistyRose;
                        borderText17_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 17 mismatch swaps red and green relative to the match case.
                        borderText17_1.Background = Brushes.MistyRose;
                        borderText17_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText17.Background = Brushes.MistyRose;
                        borderText17.BorderBrush = Brushes.Red;

                        borderText17_3.Background = Brushes.LightGreen;
                        borderText17_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 17: gray slot, light blue main border, gray third border.
                    borderText17_1.Background = Brushes.LightGray;
                    borderText17_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText17.Background = Brushes.LightBlue;
                    borderText17.BorderBrush = Brushes.Black;

                    borderText17_3.Background = Brushes.LightGray;
                    borderText17_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 18 ...  
                // Group 18 is evaluated like the others, independently of them.
                if (borderText18_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText18_1.Content);
                    // k ends at the row index of b, and that index is then used in the Identities
                    // array.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Example: b = 22 at row 6 compares textBlock18.Text with Identities[6].
                    if (textBlock18.Text == Identities[k])
                    {
                        borderText18_1.Background = Brushes.LightGreen;
                        borderText18_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText18.Background = Brushes.LightGreen;
                        borderText18.BorderBrush = Brushes.Green;

                        borderText18_3.Background = Brushes.MistyRose;
                        borderText18_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Red slot and main border, green third border, for a wrong text in group
                        // 18.
                        borderText18_1.Background = Brushes.MistyRose;
                        borderText18_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText18.Background = Brushes.MistyRose;
                        borderText18.BorderBrush = Brushes.Red;

                        borderText18_3.Background = Brushes.LightGreen;
                        borderText18_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral state for an unfilled group 18.
                    borderText18_1.Background = Brushes.LightGray;
                    borderText18_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText18.Background = Brushes.LightBlue;
                    borderText18.BorderBrush = Brushes.Black;

                    borderText18_3.Background = Brushes.LightGray;
                    borderText18_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 19 ...  
                // Group 19. Only the exact empty string marks its slot as unfilled.
                if (borderText19_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText19_1.Content);
                    // The earliest row holding b wins, even if another row with the same number
                    // appears further down.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A trailing or leading space on either string causes a mismatch.
                    if (textBlock19.Text == Identities[k])
                    {
                        borderText19_1.Background = Brushes.LightGreen;
                        borderText19_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText19.Background = Brushes.LightGreen;
                        borderText19.BorderBrush = Brushes.Green;

                        borderText19_3.Background = Brushes.MistyRose;
                        borderText19_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch colors for group 19: light red pair and a green third border.
                        borderText19_1.Background = Brushes.MistyRose;
                        borderText19_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText19.Background = Brushes.MistyRose;
                        borderText19.BorderBrush = Brushes.Red;

                        borderText19_3.Background = Brushes.LightGreen;
                        borderText19_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 19 resets to gray, light blue and gray with black edges.
                    borderText19_1.Background = Brushes.LightGray;
                    borderText19_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText19.Background = Brushes.LightBlue;
                    borderText19.BorderBrush = Brushes.Black;

                    borderText19_3.Background = Brushes.LightGray;
                    borderText19_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 20 ...  
                // Group 20 follows the shared pattern.
                if (borderText20_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText20_1.Content);
                    // Each increment of k reads one more row; reaching row 12 takes twelve steps.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Equal text and identity give the green slot and main border and the light
                    // red third border.
                    if (textBlock20.Text == Identities[k])
                    {
                        borderText20_1.Background = Brushes.LightGreen;
                        borderText20_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText20.Background = Brushes.LightGreen;
                        borderText20.BorderBrush = Brushes.Green;

                        borderText20_3.Background = Brushes.MistyRose;
                        borderText20_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 20 mismatch: red slot and main border, green third border.
                        borderText20_1.Background = Brushes.MistyRose;
                        borderText20_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText20.Background = Brushes.MistyRose;
                        borderText20.BorderBrush = Brushes.Red;

                        borderText20_3.Background = Brushes.LightGreen;
                        borderText20_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 20 returns to the neutral palette.
                    borderText20_1.Background = Brushes.LightGray;
                    borderText20_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText20.Background = Brushes.LightBlue;
                    borderText20.BorderBrush = Brushes.Black;

                    borderText20_3.Background = Brushes.LightGray;
                    borderText20_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 21 ...  
                // Group 21. The slot must be filled with an integer for the parse below to
                // succeed.
                if (borderText21_1.Content.ToString() != "")//Занимаем 1
                {
                    // "3.5" is not an integer string and throws FormatException rather than being
                    // rounded.
                    int k = 0; int b = Convert.ToInt16(borderText21_1.Content);
                    // The lookup reads column 0 only; other columns of Zadanie do not affect the
                    // colors.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Example: b = 8 at row 3 compares textBlock21.Text with Identities[3].
                    if (textBlock21.Text == Identities[k])
                    {
                        borderText21_1.Background = Brushes.LightGreen;
                        borderText21_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText21.Background = Brushes.LightGreen;
                        borderText21.BorderBrush = Brushes.Green;

                        borderText21_3.Background = Brushes.MistyRose;
                        borderText21_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 21 mirrors its match colors.
                        borderText21_1.Background = Brushes.MistyRose;
                        borderText21_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText21.Background = Brushes.MistyRose;
                        borderText21.BorderBrush = Brushes.Red;

                        borderText21_3.Background = Brushes.LightGreen;
                        borderText21_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 21 gets gray, light blue and gray.
                    borderText21_1.Background = Brushes.LightGray;
                    borderText21_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText21.Background = Brushes.LightBlue;
                    borderText21.BorderBrush = Brushes.Black;

                    borderText21_3.Background = Brushes.LightGray;
                    borderText21_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 22 ...  
                // Group 22 is handled on its own, like every other group.
                if (borderText22_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText22_1.Content);
                    // b must be present in column 0; otherwise k runs past the last row and the
                    // read throws.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Ordinal comparison: "A" and "a" differ, so case differences produce red.
                    if (textBlock22.Text == Identities[k])
                    {
                        borderText22_1.Background = Brushes.LightGreen;
                        borderText22_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText22.Background = Brushes.LightGreen;
                        borderText22.BorderBrush = Brushes.Green;

                        borderText22_3.Background = Brushes.MistyRose;
                        borderText22_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 22 turns slot and main border light red and the
                        // third border green.
                        borderText22_1.Background = Brushes.MistyRose;
                        borderText22_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText22.Background = Brushes.MistyRose;
                        borderText22.BorderBrush = Brushes.Red;

                        borderText22_3.Background = Brushes.LightGreen;
                        borderText22_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral colors for an unfilled group 22.
                    borderText22_1.Background = Brushes.LightGray;
                    borderText22_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText22.Background = Brushes.LightBlue;
                    borderText22.BorderBrush = Brushes.Black;

                    borderText22_3.Background = Brushes.LightGray;
                    borderText22_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 23 ...  
                // Group 23. The slot's Content is converted with ToString before the empty check.
                if (borderText23_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText23_1.Content);
                    // With column 0 holding 2, 2, 4 and b = 2, k stays 0 and the second 2 is never
                    // used.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities[0] is then compared with textBlock23.Text.
                    if (textBlock23.Text == Identities[k])
                    {
                        borderText23_1.Background = Brushes.LightGreen;
                        borderText23_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText23.Background = Brushes.LightGreen;
                        borderText23.BorderBrush = Brushes.Green;

                        borderText23_3.Background = Brushes.MistyRose;
                        borderText23_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 23: red on slot and main border, green on the third
                        // border.
                        borderText23_1.Background = Brushes.MistyRose;
                        borderText23_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText23.Background = Brushes.MistyRose;
                        borderText23.BorderBrush = Brushes.Red;

                        borderText23_3.Background = Brushes.LightGreen;
                        borderText23_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 23 shows the neutral palette.
                    borderText23_1.Background = Brushes.LightGray;
                    borderText23_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText23.Background = Brushes.LightBlue;
                    borderText23.BorderBrush = Brushes.Black;

                    borderText23_3.Background = Brushes.LightGray;
                    borderText23_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 24 ...  
                // Group 24 follows the same three-way choice.
                if (borderText24_1.Content.ToString() != "")//Занимаем 1
                {
                    // The parse result fits an int without loss, since every short value is a
                    // valid int.
                    int k = 0; int b = Convert.ToInt16(borderText24_1.Content);
                    // The search stops at the first equal entry; k is never reset within this
                    // block.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match sets green, green and light red on slot, main and third border.
                    if (textBlock24.Text == Identities[k])
                    {
                        borderText24_1.Background = Brushes.LightGreen;
                        borderText24_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText24.Background = Brushes.LightGreen;
                        borderText24.BorderBrush = Brushes.Green;

                        borderText24_3.Background = Brushes.MistyRose;
                        borderText24_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 24 mismatch swaps those colors.
                        borderText24_1.Background = Brushes.MistyRose;
                        borderText24_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText24.Background = Brushes.MistyRose;
                        borderText24.BorderBrush = Brushes.Red;

                        borderText24_3.Background = Brushes.LightGreen;
                        borderText24_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 24 returns to gray and light blue with black edges.
                    borderText24_1.Background = Brushes.LightGray;
                    borderText24_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText24.Background = Brushes.LightBlue;
                    borderText24.BorderBrush = Brushes.Black;

                    borderText24_3.Background = Brushes.LightGray;
                    borderText24_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 25 ...  
                // Group 25 is colored independently of its neighbours.
                if (borderText25_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText25_1.Content);
                    // Example: b = 30 found at row 10 takes ten increments of k.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities[10] is then compared with textBlock25.Text.
                    if (textBlock25.Text == Identities[k])
                    {
                        borderText25_1.Background = Brushes.LightGreen;
                        borderText25_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText25.Background = Brushes.LightGreen;
                        borderText25.BorderBrush = Brushes.Green;

                        borderText25_3.Background = Brushes.MistyRose;
                        borderText25_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 25: red slot and main border, green third border.
                        borderText25_1.Background = Brushes.MistyRose;
                        borderText25_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText25.Background = Brushes.MistyRose;
                        borderText25.BorderBrush = Brushes.Red;

                        borderText25_3.Background = Brushes.LightGreen;
                        borderText25_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 25 gets the neutral palette.
                    borderText25_1.Background = Brushes.LightGray;
                    borderText25_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText25.Background = Brushes.LightBlue;
                    borderText25.BorderBrush = Brushes.Black;

                    borderText25_3.Background = Brushes.LightGray;
                    borderText25_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 26 ...  
                // Group 26. An exactly empty content string sends it to the neutral colors.
                if (borderText26_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText26_1.Content);
                    // Only the first matching row is used, so duplicate numbers in column 0 all
                    // map to that row's identity.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Equal strings give the match colors; any other text gives the mismatch
                    // colors.
                    if (textBlock26.Text == Identities[k])
                    {
                        borderText26_1.Background = Brushes.LightGreen;
                        borderText26_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText26.Background = Brushes.LightGreen;
                        borderText26.BorderBrush = Brushes.Green;

                        borderText26_3.Background = Brushes.MistyRose;
                        borderText26_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 26 mismatch: light red pair on slot and main border, green pair on
                        // the third.
                        borderText26_1.Background = Brushes.MistyRose;
                        borderText26_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText26.Background = Brushes.MistyRose;
                        borderText26.BorderBrush = Brushes.Red;

                        borderText26_3.Background = Brushes.LightGreen;
                        borderText26_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 26 resets to gray, light blue and gray.
                    borderText26_1.Background = Brushes.LightGray;
                    borderText26_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText26.Background = Brushes.LightBlue;
                    borderText26.BorderBrush = Brushes.Black;

                    borderText26_3.Background = Brushes.LightGray;
                    borderText26_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 27 ...  
                // Group 27 uses the same steps as every group above.
                if (borderText27_1.Content.ToString() != "")//Занимаем 1
                {
                    // A content of only spaces throws FormatException here, since it passed the
                    // empty check but holds no digits.
                    int k = 0; int b = Convert.ToInt16(borderText27_1.Content);
                    // If b is absent from column 0, the loop indexes past the end and throws
                    // IndexOutOfRangeException.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match gives a green slot and main border and a light red third border.
                    if (textBlock27.Text == Identities[k])
                    {
                        borderText27_1.Background = Brushes.LightGreen;
                        borderText27_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText27.Background = Brushes.LightGreen;
                        borderText27.BorderBrush = Brushes.Green;

                        borderText27_3.Background = Brushes.MistyRose;
                        borderText27_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 27 mirrors its match colors.
                        borderText27_1.Background = Brushes.MistyRose;
                        borderText27_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText27.Background = Brushes.MistyRose;
                        borderText27.BorderBrush = Brushes.Red;

                        borderText27_3.Background = Brushes.LightGreen;
                        borderText27_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral state for an empty group 27.
                    borderText27_1.Background = Brushes.LightGray;
                    borderText27_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText27.Background = Brushes.LightBlue;
                    borderText27.BorderBrush = Brushes.Black;

                    borderText27_3.Background = Brushes.LightGray;
                    borderText27_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 28 ...  
                // Group 28 is handled separately from the rest.
                if (borderText28_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText28_1.Content);
                    // Example: column 0 holding 6, 1, 6 with b = 6 leaves k at 0; row 2 is never
                    // reached.
                    while (b != Zadanie[k, 0]) { k++; }
                    // textBlock28.Text is then compared with Identities[0].
                    if (textBlock28.Text == Identities[k])
                    {
                        borderText28_1.Background = Brushes.LightGreen;
                        borderText28_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText28.Background = Brushes.LightGreen;
                        borderText28.BorderBrush = Brushes.Green;

                        borderText28_3.Background = Brushes.MistyRose;
                        borderText28_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 28: light red on slot and main border, green on the
                        // third.
                        borderText28_1.Background = Brushes.MistyRose;
                        borderText28_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText28.Background = Brushes.MistyRose;
                        borderText28.BorderBrush = Brushes.Red;

                        borderText28_3.Background = Brushes.LightGreen;
                        borderText28_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 28 gets gray, light blue and gray with black edges.
                    borderText28_1.Background = Brushes.LightGray;
                    borderText28_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText28.Background = Brushes.LightBlue;
                    borderText28.BorderBrush = Brushes.Black;

                    borderText28_3.Background = Brushes.LightGray;
                    borderText28_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 29 ...  
                // Group 29. Its colors are reassigned on every shown draw, whatever they were
                // before.
                if (borderText29_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText29_1.Content);
                    // k counts rows from 0, so it equals the zero-based row index of b.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Both strings must match character for character for the green branch.
                    if (textBlock29.Text == Identities[k])
                    {
                        borderText29_1.Background = Brushes.LightGreen;
                        borderText29_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText29.Background = Brushes.LightGreen;
                        borderText29.BorderBrush = Brushes.Green;

                        borderText29_3.Background = Brushes.MistyRose;
                        borderText29_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 29 mismatch: red slot and main border, green third border.
                        borderText29_1.Background = Brushes.MistyRose;
                        borderText29_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText29.Background = Brushes.MistyRose;
                        borderText29.BorderBrush = Brushes.Red;

                        borderText29_3.Background = Brushes.LightGreen;
                        borderText29_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 29 returns to the neutral palette.
                    borderText29_1.Background = Brushes.LightGray;
                    borderText29_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText29.Background = Brushes.LightBlue;
                    borderText29.BorderBrush = Brushes.Black;

                    borderText29_3.Background = Brushes.LightGray;
                    borderText29_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 30 ...  
                // Group 30 follows the same pattern.
                if (borderText30_1.Content.ToString() != "")//Занимаем 1
                {
                    // "030" parses to 30, because leading zeros are allowed.
                    int k = 0; int b = Convert.ToInt16(borderText30_1.Content);
                    // The search reads only column 0 and stops at the first row equal to b.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Example: b = 30 at row 5 compares textBlock30.Text with Identities[5].
                    if (textBlock30.Text == Identities[k])
                    {
                        borderText30_1.Background = Brushes.LightGreen;
                        borderText30_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText30.Background = Brushes.LightGreen;
                        borderText30.BorderBrush = Brushes.Green;

                        borderText30_3.Background = Brushes.MistyRose;
                        borderText30_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 30: light red pair and a green third border.
                        borderText30_1.Background = Brushes.MistyRose;
                        borderText30_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText30.Background = Brushes.MistyRose;
                        borderText30.BorderBrush = Brushes.Red;

                        borderText30_3.Background = Brushes.LightGreen;
                        borderText30_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 30 shows gray, light blue and gray.
                    borderText30_1.Background = Brushes.LightGray;
                    borderText30_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText30.Background = Brushes.LightBlue;
                    borderText30.BorderBrush = Brushes.Black;

                    borderText30_3.Background = Brushes.LightGray;
                    borderText30_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 31 ...  
                // Group 31. A filled slot leads to parsing, lookup and comparison.
                if (borderText31_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText31_1.Content);
                    // A b missing from column 0 makes the read throw, leaving this and all later
                    // groups with their earlier colors.
                    while (b != Zadanie[k, 0]) { k++; }
                    // An identity and text that are equal turn the slot and main border green.
                    if (textBlock31.Text == Identities[k])
                    {
                        borderText31_1.Background = Brushes.LightGreen;
                        borderText31_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText31.Background = Brushes.LightGreen;
                        borderText31.BorderBrush = Brushes.Green;

                        borderText31_3.Background = Brushes.MistyRose;
                        borderText31_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 31 mismatch: red on slot and main border, green on the third
                        // border.
                        borderText31_1.Background = Brushes.MistyRose;
                        borderText31_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText31.Background = Brushes.MistyRose;
                        borderText31.BorderBrush = Brushes.Red;

                        borderText31_3.Background = Brushes.LightGreen;
                        borderText31_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral colors for an empty group 31.
                    borderText31_1.Background = Brushes.LightGray;
                    borderText31_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText31.Background = Brushes.LightBlue;
                    borderText31.BorderBrush = Brushes.Black;

                    borderText31_3.Background = Brushes.LightGray;
                    borderText31_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 32 ...  
                // Group 32 is colored independently of the others.
                if (borderText32_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText32_1.Content);
                    // Example: b = 44 stored at row 14 takes fourteen increments of k before the
                    // loop stops.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities[14] is then compared with textBlock32.Text.
                    if (textBlock32.Text == Identities[k])
                    {
                        borderText32_1.Background = Brushes.LightGreen;
                        borderText32_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText32.Background = Brushes.LightGreen;
                        borderText32.BorderBrush = Brushes.Green;

                        borderText32_3.Background = Brushes.MistyRose;
                        borderText32_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch colors for group 32 mirror its match colors.
                        borderText32_1.Background = Brushes.MistyRose;
                        borderText32_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText32.Background = Brushes.MistyRose;
                        borderText32.BorderBrush = Brushes.Red;

                        borderText32_3.Background = Brushes.LightGreen;
                        borderText32_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 32 resets to gray, light blue and gray.
                    borderText32_1.Background = Brushes.LightGray;
                    borderText32_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText32.Background = Brushes.LightBlue;
                    borderText32.BorderBrush = Brushes.Black;

                    borderText32_3.Background = Brushes.LightGray;
                    borderText32_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 33 ...  
                // Group 33. Only an exactly empty content string counts as unfilled.
                if (borderText33_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText33_1.Content);
                    // The first row holding b fixes k; duplicates further down are never used.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Ordinal, case-sensitive equality decides between green and red.
                    if (textBlock33.Text == Identities[k])
                    {
                        borderText33_1.Background = Brushes.LightGreen;
                        borderText33_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText33.Background = Brushes.LightGreen;
                        borderText33.BorderBrush = Brushes.Green;

                        borderText33_3.Background = Brushes.MistyRose;
                        borderText33_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 33: light red slot and main border, green third
                        // border.
                        borderText33_1.Background = Brushes.MistyRose;
                        borderText33_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText33.Background = Brushes.MistyRose;
                        borderText33.BorderBrush = Brushes.Red;

                        borderText33_3.Background = Brushes.LightGreen;
                        borderText33_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 33 gets the neutral palette.
                    borderText33_1.Background = Brushes.LightGray;
                    borderText33_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText33.Background = Brushes.LightBlue;
                    borderText33.BorderBrush = Brushes.Black;

                    borderText33_3.Background = Brushes.LightGray;
                    borderText33_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 34 ...  
                // Group 34 follows the shared three-way choice.
                if (borderText34_1.Content.ToString() != "")//Занимаем 1
                {
                    // The parse uses the current culture's sign symbols, so an ordinary "-5" gives
                    // −5.
                    int k = 0; int b = Convert.ToInt16(borderText34_1.Content);
                    // The loop ends on the first equal entry in column 0.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match gives green, green and light red on slot, main and third border.
                    if (textBlock34.Text == Identities[k])
                    {
                        borderText34_1.Background = Brushes.LightGreen;
                        borderText34_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText34.Background = Brushes.LightGreen;
                        borderText34.BorderBrush = Brushes.Green;

                        borderText34_3.Background = Brushes.MistyRose;
                        borderText34_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 34 mismatch swaps red and green relative to the match case.
                        borderText34_1.Background = Brushes.MistyRose;
                        borderText34_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText34.Background = Brushes.MistyRose;
                        borderText34.BorderBrush = Brushes.Red;

                        borderText34_3.Background = Brushes.LightGreen;
                        borderText34_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 34 returns to gray and light blue with black edges.
                    borderText34_1.Background = Brushes.LightGray;
                    borderText34_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText34.Background = Brushes.LightBlue;
                    borderText34.BorderBrush = Brushes.Black;

                    borderText34_3.Background = Brushes.LightGray;
                    borderText34_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 35 ...  
                // Group 35 is handled on its own.
                if (borderText35_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText35_1.Content);
                    // Example: b = 2 with column 0 holding 7, 2 stops at k = 1 after one step.
                    while (b != Zadanie[k, 0]) { k++; }
                    // textBlock35.Text is then compared with Identities[1].
                    if (textBlock35.Text == Identities[k])
                    {
                        borderText35_1.Background = Brushes.LightGreen;
                        borderText35_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText35.Background = Brushes.LightGreen;
                        borderText35.BorderBrush = Brushes.Green;

                        borderText35_3.Background = Brushes.MistyRose;
                        borderText35_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 35: red slot and main border, green third border.
                        borderText35_1.Background = Brushes.MistyRose;
                        borderText35_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText35.Background = Brushes.MistyRose;
                        borderText35.BorderBrush = Brushes.Red;

                        borderText35_3.Background = Brushes.LightGreen;
                        borderText35_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral state for an unfilled group 35.
                    borderText35_1.Background = Brushes.LightGray;
                    borderText35_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText35.Background = Brushes.LightBlue;
                    borderText35.BorderBrush = Brushes.Black;

                    borderText35_3.Background = Brushes.LightGray;
                    borderText35_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 36 ...  
                // Group 36. The slot content must be non-null for ToString to succeed.
                if (borderText36_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText36_1.Content);
                    // If the number is missing from column 0, the read past the last row throws.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Equal strings set the match colors; any difference sets the mismatch colors.
                    if (textBlock36.Text == Identities[k])
                    {
                        borderText36_1.Background = Brushes.LightGreen;
                        borderText36_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText36.Background = Brushes.LightGreen;
                        borderText36.BorderBrush = Brushes.Green;

                        borderText36_3.Background = Brushes.MistyRose;
                        borderText36_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 36 mismatch: light red pair on slot and main border, green on the
                        // third border.
                        borderText36_1.Background = Brushes.MistyRose;
                        borderText36_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText36.Background = Brushes.MistyRose;
                        borderText36.BorderBrush = Brushes.Red;

                        borderText36_3.Background = Brushes.LightGreen;
                        borderText36_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 36 gets gray, light blue and gray.
                    borderText36_1.Background = Brushes.LightGray;
                    borderText36_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText36.Background = Brushes.LightBlue;
                    borderText36.BorderBrush = Brushes.Black;

                    borderText36_3.Background = Brushes.LightGray;
                    borderText36_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 37 ...  
                // Group 37 uses the same steps.
                if (borderText37_1.Content.ToString() != "")//Занимаем 1
                {
                    // Numbers above 32767, such as "50000", throw OverflowException from the
                    // conversion to short.
                    int k = 0; int b = Convert.ToInt16(borderText37_1.Content);
                    // k and b belong to this block alone; the next block declares its own.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match paints the slot and main border green and the third border light
                    // red.
                    if (textBlock37.Text == Identities[k])
                    {
                        borderText37_1.Background = Brushes.LightGreen;
                        borderText37_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText37.Background = Brushes.LightGreen;
                        borderText37.BorderBrush = Brushes.Green;

                        borderText37_3.Background = Brushes.MistyRose;
                        borderText37_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 37 mirrors its match colors.
                        borderText37_1.Background = Brushes.MistyRose;
                        borderText37_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText37.Background = Brushes.MistyRose;
                        borderText37.BorderBrush = Brushes.Red;

                        borderText37_3.Background = Brushes.LightGreen;
                        borderText37_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 37 shows the neutral palette.
                    borderText37_1.Background = Brushes.LightGray;
                    borderText37_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText37.Background = Brushes.LightBlue;
                    borderText37.BorderBrush = Brushes.Black;

                    borderText37_3.Background = Brushes.LightGray;
                    borderText37_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 38 ...  
                // Group 38 is evaluated independently.
                if (borderText38_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText38_1.Content);
                    // Example: column 0 holding 10, 20, 30 with b = 30 gives k = 2.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities[2] is then compared with textBlock38.Text.
                    if (textBlock38.Text == Identities[k])
                    {
                        borderText38_1.Background = Brushes.LightGreen;
                        borderText38_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText38.Background = Brushes.LightGreen;
                        borderText38.BorderBrush = Brushes.Green;

                        borderText38_3.Background = Brushes.MistyRose;
                        borderText38_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 38: red slot and main border, green third border.
                        borderText38_1.Background = Brushes.MistyRose;
                        borderText38_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText38.Background = Brushes.MistyRose;
                        borderText38.BorderBrush = Brushes.Red;

                        borderText38_3.Background = Brushes.LightGreen;
                        borderText38_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 38 resets to gray, light blue and gray.
                    borderText38_1.Background = Brushes.LightGray;
                    borderText38_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText38.Background = Brushes.LightBlue;
                    borderText38.BorderBrush = Brushes.Black;

                    borderText38_3.Background = Brushes.LightGray;
                    borderText38_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 39 ...  
                // Group 39. An exactly empty content string sends it to the neutral colors.
                if (borderText39_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText39_1.Content);
                    // The earliest matching row wins, so duplicate numbers share one identity.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Any difference in case or spacing between the strings leads to the mismatch
                    // branch.
                    if (textBlock39.Text == Identities[k])
                    {
                        borderText39_1.Background = Brushes.LightGreen;
                        borderText39_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText39.Background = Brushes.LightGreen;
                        borderText39.BorderBrush = Brushes.Green;

                        borderText39_3.Background = Brushes.MistyRose;
                        borderText39_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 39 mismatch: light red slot and main border, green third border.
                        borderText39_1.Background = Brushes.MistyRose;
                        borderText39_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText39.Background = Brushes.MistyRose;
                        borderText39.BorderBrush = Brushes.Red;

                        borderText39_3.Background = Brushes.LightGreen;
                        borderText39_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral colors for an empty group 39.
                    borderText39_1.Background = Brushes.LightGray;
                    borderText39_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText39.Background = Brushes.LightBlue;
                    borderText39.BorderBrush = Brushes.Black;

                    borderText39_3.Background = Brushes.LightGray;
                    borderText39_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 40 ...  
                // Group 40 follows the shared pattern.
                if (borderText40_1.Content.ToString() != "")//Занимаем 1
                {
                    // A signed value such as "+40" parses to 40 and is searched for like "40".
                    int k = 0; int b = Convert.ToInt16(borderText40_1.Content);
                    // The search stops on the first row equal to b; there is no separate
                    // upper-bound check.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match gives a green slot and main border and a light red third border.
                    if (textBlock40.Text == Identities[k])
                    {
                        borderText40_1.Background = Brushes.LightGreen;
                        borderText40_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText40.Background = Brushes.LightGreen;
                        borderText40.BorderBrush = Brushes.Green;

                        borderText40_3.Background = Brushes.MistyRose;
                        borderText40_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 40 mismatch swaps those colors.
                        borderText40_1.Background = Brushes.MistyRose;
                        borderText40_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText40.Background = Brushes.MistyRose;
                        borderText40.BorderBrush = Brushes.Red;

                        borderText40_3.Background = Brushes.LightGreen;
                        borderText40_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 40 returns to the neutral palette.
                    borderText40_1.Background = Brushes.LightGray;
                    borderText40_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText40.Background = Brushes.LightBlue;
                    borderText40.BorderBrush = Brushes.Black;

                    borderText40_3.Background = Brushes.LightGray;
                    borderText40_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 41 ...  
                // Group 41 is colored independently of the other groups.
                if (borderText41_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText41_1.Content);
                    // Example: b = 99 at row 0 stops the loop immediately with k = 0.
                    while (b != Zadanie[k, 0]) { k++; }
                    // textBlock41.Text is then compared with Identities[0].
                    if (textBlock41.Text == Identities[k])
                    {
                        borderText41_1.Background = Brushes.LightGreen;
                        borderText41_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText41.Background = Brushes.LightGreen;
                        borderText41.BorderBrush = Brushes.Green;

                        borderText41_3.Background = Brushes.MistyRose;
                        borderText41_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 41: red on slot and main border, green on the third
                        // border.
                        borderText41_1.Background = Brushes.MistyRose;
                        borderText41_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText41.Background = Brushes.MistyRose;
                        borderText41.BorderBrush = Brushes.Red;

                        borderText41_3.Background = Brushes.LightGreen;
                        borderText41_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 41 gets gray, light blue and gray with black edges.
                    borderText41_1.Background = Brushes.LightGray;
                    borderText41_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText41.Background = Brushes.LightBlue;
                    borderText41.BorderBrush = Brushes.Black;

                    borderText41_3.Background = Brushes.LightGray;
                    borderText41_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 42 ...  
                // Group 42. Its slot counts as filled for any non-empty content text.
                if (borderText42_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText42_1.Content);
                    // A number absent from column 0 makes the array read throw before this group
                    // is colored.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Equal strings set green on slot and main border and light red on the third.
                    if (textBlock42.Text == Identities[k])
                    {
                        borderText42_1.Background = Brushes.LightGreen;
                        borderText42_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText42.Background = Brushes.LightGreen;
                        borderText42.BorderBrush = Brushes.Green;

                        borderText42_3.Background = Brushes.MistyRose;
                        borderText42_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch colors for group 42 mirror its match colors.
                        borderText42_1.Background = Brushes.MistyRose;
                        borderText42_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText42.Background = Brushes.MistyRose;
                        borderText42.BorderBrush = Brushes.Red;

                        borderText42_3.Background = Brushes.LightGreen;
                        borderText42_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 42 shows the neutral palette.
                    borderText42_1.Background = Brushes.LightGray;
                    borderText42_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText42.Background = Brushes.LightBlue;
                    borderText42.BorderBrush = Brushes.Black;

                    borderText42_3.Background = Brushes.LightGray;
                    borderText42_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 43 ...  
                // Group 43 uses the same match, mismatch or empty choice.
                if (borderText43_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText43_1.Content);
                    // Example: b = 13 found at row 8 compares against Identities[8] after eight
                    // steps.
                    while (b != Zadanie[k, 0]) { k++; }
                    // The comparison uses textBlock43's current Text, ordinal and case-sensitive.
                    if (textBlock43.Text == Identities[k])
                    {
                        borderText43_1.Background = Brushes.LightGreen;
                        borderText43_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText43.Background = Brushes.LightGreen;
                        borderText43.BorderBrush = Brushes.Green;

                        borderText43_3.Background = Brushes.MistyRose;
                        borderText43_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 43: light red pair on slot and main border, green on
                        // the third.
                        borderText43_1.Background = Brushes.MistyRose;
                        borderText43_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText43.Background = Brushes.MistyRose;
                        borderText43.BorderBrush = Brushes.Red;

                        borderText43_3.Background = Brushes.LightGreen;
                        borderText43_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral state for an empty group 43.
                    borderText43_1.Background = Brushes.LightGray;
                    borderText43_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText43.Background = Brushes.LightBlue;
                    borderText43.BorderBrush = Brushes.Black;

                    borderText43_3.Background = Brushes.LightGray;
                    borderText43_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 44 ...  
                // Group 44 is handled on its own.
                if (borderText44_1.Content.ToString() != "")//Занимаем 1
                {
                    // Content such as "1e3" is not an integer string and throws FormatException.
                    int k = 0; int b = Convert.ToInt16(borderText44_1.Content);
                    // The loop relies on b being present in column 0 to stop.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match turns slot and main border green and the third border light red.
                    if (textBlock44.Text == Identities[k])
                    {
                        borderText44_1.Background = Brushes.LightGreen;
                        borderText44_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText44.Background = Brushes.LightGreen;
                        borderText44.BorderBrush = Brushes.Green;

                        borderText44_3.Background = Brushes.MistyRose;
                        borderText44_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 44 mismatch swaps red and green relative to the match case.
                        borderText44_1.Background = Brushes.MistyRose;
                        borderText44_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText44.Background = Brushes.MistyRose;
                        borderText44.BorderBrush = Brushes.Red;

                        borderText44_3.Background = Brushes.LightGreen;
                        borderText44_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 44 resets to gray, light blue and gray.
                    borderText44_1.Background = Brushes.LightGray;
                    borderText44_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText44.Background = Brushes.LightBlue;
                    borderText44.BorderBrush = Brushes.Black;

                    borderText44_3.Background = Brushes.LightGray;
                    borderText44_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 45 ...  
                // Group 45 follows the shared steps.
                if (borderText45_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText45_1.Content);
                    // With duplicates in column 0, only the topmost row is ever chosen.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Example: b = 5 at row 1 compares textBlock45.Text with Identities[1].
                    if (textBlock45.Text == Identities[k])
                    {
                        borderText45_1.Background = Brushes.LightGreen;
                        borderText45_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText45.Background = Brushes.LightGreen;
                        borderText45.BorderBrush = Brushes.Green;

                        borderText45_3.Background = Brushes.MistyRose;
                        borderText45_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 45: red slot and main border, green third border.
                        borderText45_1.Background = Brushes.MistyRose;
                        borderText45_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText45.Background = Brushes.MistyRose;
                        borderText45.BorderBrush = Brushes.Red;

                        borderText45_3.Background = Brushes.LightGreen;
                        borderText45_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 45 gets the neutral palette.
                    borderText45_1.Background = Brushes.LightGray;
                    borderText45_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText45.Background = Brushes.LightBlue;
                    borderText45.BorderBrush = Brushes.Black;

                    borderText45_3.Background = Brushes.LightGray;
                    borderText45_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 46 ...  
                // Group 46. An empty content string skips straight to the neutral colors.
                if (borderText46_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText46_1.Content);
                    // k starts at 0 and rises one row at a time until column 0 equals b.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Only an exact ordinal match selects the green branch.
                    if (textBlock46.Text == Identities[k])
                    {
                        borderText46_1.Background = Brushes.LightGreen;
                        borderText46_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText46.Background = Brushes.LightGreen;
                        borderText46.BorderBrush = Brushes.Green;

                        borderText46_3.Background = Brushes.MistyRose;
                        borderText46_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 46 mismatch: light red slot and main border, green third border.
                        borderText46_1.Background = Brushes.MistyRose;
                        borderText46_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText46.Background = Brushes.MistyRose;
                        borderText46.BorderBrush = Brushes.Red;

                        borderText46_3.Background = Brushes.LightGreen;
                        borderText46_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 46 returns to gray and light blue with black edges.
                    borderText46_1.Background = Brushes.LightGray;
                    borderText46_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText46.Background = Brushes.LightBlue;
                    borderText46.BorderBrush = Brushes.Black;

                    borderText46_3.Background = Brushes.LightGray;
                    borderText46_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 47 ...  
                // Group 47 is evaluated independently.
                if (borderText47_1.Content.ToString() != "")//Занимаем 1
                {
                    // A short-range integer is required; "-40000" throws OverflowException.
                    int k = 0; int b = Convert.ToInt16(borderText47_1.Content);
                    // If b is missing from column 0, the read beyond the last row throws.
                    while (b != Zadanie[k, 0]) { k++; }
                    // A match gives green, green and light red on slot, main and third border.
                    if (textBlock47.Text == Identities[k])
                    {
                        borderText47_1.Background = Brushes.LightGreen;
                        borderText47_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText47.Background = Brushes.LightGreen;
                        borderText47.BorderBrush = Brushes.Green;

                        borderText47_3.Background = Brushes.MistyRose;
                        borderText47_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch colors for group 47 mirror its match colors.
                        borderText47_1.Background = Brushes.MistyRose;
                        borderText47_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText47.Background = Brushes.MistyRose;
                        borderText47.BorderBrush = Brushes.Red;

                        borderText47_3.Background = Brushes.LightGreen;
                        borderText47_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Neutral state for an empty group 47.
                    borderText47_1.Background = Brushes.LightGray;
                    borderText47_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText47.Background = Brushes.LightBlue;
                    borderText47.BorderBrush = Brushes.Black;

                    borderText47_3.Background = Brushes.LightGray;
                    borderText47_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 48 ...  
                // Group 48 uses the same three-way choice.
                if (borderText48_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText48_1.Content);
                    // Example: column 0 holding 3, 8, 8, 1 with b = 8 gives k = 1; row 2 is never
                    // reached.
                    while (b != Zadanie[k, 0]) { k++; }
                    // textBlock48.Text is then compared with Identities[1].
                    if (textBlock48.Text == Identities[k])
                    {
                        borderText48_1.Background = Brushes.LightGreen;
                        borderText48_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText48.Background = Brushes.LightGreen;
                        borderText48.BorderBrush = Brushes.Green;

                        borderText48_3.Background = Brushes.MistyRose;
                        borderText48_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Wrong text in group 48: red slot and main border, green third border.
                        borderText48_1.Background = Brushes.MistyRose;
                        borderText48_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText48.Background = Brushes.MistyRose;
                        borderText48.BorderBrush = Brushes.Red;

                        borderText48_3.Background = Brushes.LightGreen;
                        borderText48_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 48 gets gray, light blue and gray.
                    borderText48_1.Background = Brushes.LightGray;
                    borderText48_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText48.Background = Brushes.LightBlue;
                    borderText48.BorderBrush = Brushes.Black;

                    borderText48_3.Background = Brushes.LightGray;
                    borderText48_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 49 ...  
                // Group 49 is handled on its own.
                if (borderText49_1.Content.ToString() != "")//Занимаем 1
                {
                    int k = 0; int b = Convert.ToInt16(borderText49_1.Content);
                    // k ends at the zero-based row of the first entry equal to b.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Text and identity must be equal character for character to turn the group
                    // green.
                    if (textBlock49.Text == Identities[k])
                    {
                        borderText49_1.Background = Brushes.LightGreen;
                        borderText49_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText49.Background = Brushes.LightGreen;
                        borderText49.BorderBrush = Brushes.Green;

                        borderText49_3.Background = Brushes.MistyRose;
                        borderText49_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Group 49 mismatch: light red pair on slot and main border, green on the
                        // third border.
                        borderText49_1.Background = Brushes.MistyRose;
                        borderText49_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText49.Background = Brushes.MistyRose;
                        borderText49.BorderBrush = Brushes.Red;

                        borderText49_3.Background = Brushes.LightGreen;
                        borderText49_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Unfilled group 49 resets to the neutral palette.
                    borderText49_1.Background = Brushes.LightGray;
                    borderText49_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText49.Background = Brushes.LightBlue;
                    borderText49.BorderBrush = Brushes.Black;

                    borderText49_3.Background = Brushes.LightGray;
                    borderText49_3.BorderBrush = Brushes.Black;
                }
                #endregion
                #region Задание 50 ...  
                // Group 50 is the last group; after it, only sv_Other remains to be set.
                if (borderText50_1.Content.ToString() != "")//Занимаем 1
                {
                    // The slot content is parsed as a short in the current culture, as in every
                    // group above.
                    int k = 0; int b = Convert.ToInt16(borderText50_1.Content);
                    // Example: b = 50 found at row 49 takes forty-nine increments of k.
                    while (b != Zadanie[k, 0]) { k++; }
                    // Identities[49] would then be compared with textBlock50.Text.
                    if (textBlock50.Text == Identities[k])
                    {
                        borderText50_1.Background = Brushes.LightGreen;
                        borderText50_1.BorderBrush = Brushes.Green;
                        //Заполняем
                        borderText50.Background = Brushes.LightGreen;
                        borderText50.BorderBrush = Brushes.Green;

                        borderText50_3.Background = Brushes.MistyRose;
                        borderText50_3.BorderBrush = Brushes.Red;
                    }
                    else
                    {
                        // Mismatch for group 50: red slot and main border, green third border.
                        borderText50_1.Background = Brushes.MistyRose;
                        borderText50_1.BorderBrush = Brushes.Red;
                        //Заполняем
                        borderText50.Background = Brushes.MistyRose;
                        borderText50.BorderBrush = Brushes.Red;

                        borderText50_3.Background = Brushes.LightGreen;
                        borderText50_3.BorderBrush = Brushes.Green;
                    }
                }
                else
                {
                    // Empty group 50 returns to gray, light blue and gray with black edges.
                    borderText50_1.Background = Brushes.LightGray;
                    borderText50_1.BorderBrush = Brushes.Black;
                    //Заполняем
                    borderText50.Background = Brushes.LightBlue;
                    borderText50.BorderBrush = Brushes.Black;

                    borderText50_3.Background = Brushes.LightGray;
                    borderText50_3.BorderBrush = Brushes.Black;
                }
                #endregion
            }
            else
            {
                // Hidden branch of the second draw: stores "0" and puts all fifty groups into the
                // neutral palette, wiping any green or red from an earlier shown call. No slot
                // content is read here, so nothing in this branch can throw from parsing or
                // lookup.
                sv_Light = "0";
                #region Обнуляем Задание 01 ...  
                // Group 01 goes back to the same gray, light blue and gray values as its
                // empty-slot case.
                borderText01_1.Background = Brushes.LightGray;
                borderText01_1.BorderBrush = Brushes.Black;

                borderText01.Background = Brushes.LightBlue;
                borderText01.BorderBrush = Brushes.Black;

                borderText01_3.Background = Brushes.LightGray;
                borderText01_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 02 ...  
                // Group 02 is reset to neutral whether or not its slot is filled.
                borderText02_1.Background = Brushes.LightGray;
                borderText02_1.BorderBrush = Brushes.Black;

                borderText02.Background = Brushes.LightBlue;
                borderText02.BorderBrush = Brushes.Black;

                borderText02_3.Background = Brushes.LightGray;
                borderText02_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 03 ...  
                // Group 03 returns to its neutral palette, so its slot's correctness stays hidden.
                borderText03_1.Background = Brushes.LightGray;
                borderText03_1.BorderBrush = Brushes.Black;

                borderText03.Background = Brushes.LightBlue;
                borderText03.BorderBrush = Brushes.Black;

                borderText03_3.Background = Brushes.LightGray;
                borderText03_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 04 ...  
                // Group 04 resets to gray slot, light blue main border and gray third border.
                borderText04_1.Background = Brushes.LightGray;
                borderText04_1.BorderBrush = Brushes.Black;

                borderText04.Background = Brushes.LightBlue;
                borderText04.BorderBrush = Brushes.Black;

                borderText04_3.Background = Brushes.LightGray;
                borderText04_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 05 ...  
                // Group 05 loses any match or mismatch colors from an earlier call.
                borderText05_1.Background = Brushes.LightGray;
                borderText05_1.BorderBrush = Brushes.Black;

                borderText05.Background = Brushes.LightBlue;
                borderText05.BorderBrush = Brushes.Black;

                borderText05_3.Background = Brushes.LightGray;
                borderText05_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 06 ...  
                // Group 06 goes back to neutral; its slot content is not parsed here.
                borderText06_1.Background = Brushes.LightGray;
                borderText06_1.BorderBrush = Brushes.Black;

                borderText06.Background = Brushes.LightBlue;
                borderText06.BorderBrush = Brushes.Black;

                borderText06_3.Background = Brushes.LightGray;
                borderText06_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 07 ...  
                // Group 07 resets to the same values as its empty case.
                borderText07_1.Background = Brushes.LightGray;
                borderText07_1.BorderBrush = Brushes.Black;

                borderText07.Background = Brushes.LightBlue;
                borderText07.BorderBrush = Brushes.Black;

                borderText07_3.Background = Brushes.LightGray;
                borderText07_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 08 ...  
                // Group 08 returns to gray and light blue with black edges.
                borderText08_1.Background = Brushes.LightGray;
                borderText08_1.BorderBrush = Brushes.Black;

                borderText08.Background = Brushes.LightBlue;
                borderText08.BorderBrush = Brushes.Black;

                borderText08_3.Background = Brushes.LightGray;
                borderText08_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 09 ...  
                // Group 09 is set to neutral regardless of its text block.
                borderText09_1.Background = Brushes.LightGray;
                borderText09_1.BorderBrush = Brushes.Black;

                borderText09.Background = Brushes.LightBlue;
                borderText09.BorderBrush = Brushes.Black;

                borderText09_3.Background = Brushes.LightGray;
                borderText09_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 10 ...  
                // Group 10 loses its green or red and shows the neutral palette.
                borderText10_1.Background = Brushes.LightGray;
                borderText10_1.BorderBrush = Brushes.Black;

                borderText10.Background = Brushes.LightBlue;
                borderText10.BorderBrush = Brushes.Black;

                borderText10_3.Background = Brushes.LightGray;
                borderText10_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 11 ...  
                // Group 11 resets to gray, light blue and gray.
                borderText11_1.Background = Brushes.LightGray;
                borderText11_1.BorderBrush = Brushes.Black;

                borderText11.Background = Brushes.LightBlue;
                borderText11.BorderBrush = Brushes.Black;

                borderText11_3.Background = Brushes.LightGray;
                borderText11_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 12 ...  
                // Group 12 returns to neutral; no lookup in Zadanie happens here.
                borderText12_1.Background = Brushes.LightGray;
                borderText12_1.BorderBrush = Brushes.Black;

                borderText12.Background = Brushes.LightBlue;
                borderText12.BorderBrush = Brushes.Black;

                borderText12_3.Background = Brushes.LightGray;
                borderText12_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 13 ...  
                // Group 13 goes back to its empty-slot colors.
                borderText13_1.Background = Brushes.LightGray;
                borderText13_1.BorderBrush = Brushes.Black;

                borderText13.Background = Brushes.LightBlue;
                borderText13.BorderBrush = Brushes.Black;

                borderText13_3.Background = Brushes.LightGray;
                borderText13_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 14 ...  
                // Group 14 is reset to neutral whether or not its slot is filled.
                borderText14_1.Background = Brushes.LightGray;
                borderText14_1.BorderBrush = Brushes.Black;

                borderText14.Background = Brushes.LightBlue;
                borderText14.BorderBrush = Brushes.Black;

                borderText14_3.Background = Brushes.LightGray;
                borderText14_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 15 ...  
                // Group 15 returns to gray slot, light blue main border and gray third border.
                borderText15_1.Background = Brushes.LightGray;
                borderText15_1.BorderBrush = Brushes.Black;

                borderText15.Background = Brushes.LightBlue;
                borderText15.BorderBrush = Brushes.Black;

                borderText15_3.Background = Brushes.LightGray;
                borderText15_3.BorderBrush = Brushes.Black;
                #endregion

                #region Обнуляем Задание 16 ...  
                // Group 16 resets to neutral, matching its empty case in the shown branch.
                borderText16_1.Background = Brushes.LightGray;
                borderText16_1.BorderBrush = Brushes.Black;

                borderText16.Background = Brushes.LightBlue;
                borderText16.BorderBrush = Brushes.Black;

                borderText16_3.Background = Brushes.LightGray;
                borderText16_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 17 ...  
                // Group 17 loses any earlier coloring.
                borderText17_1.Background = Brushes.LightGray;
                borderText17_1.BorderBrush = Brushes.Black;

                borderText17.Background = Brushes.LightBlue;
                borderText17.BorderBrush = Brushes.Black;

                borderText17_3.Background = Brushes.LightGray;
                borderText17_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 18 ...  
                // Group 18 returns to gray and light blue with black edges.
                borderText18_1.Background = Brushes.LightGray;
                borderText18_1.BorderBrush = Brushes.Black;

                borderText18.Background = Brushes.LightBlue;
                borderText18.BorderBrush = Brushes.Black;

                borderText18_3.Background = Brushes.LightGray;
                borderText18_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 19 ...  
                // Group 19 is set to neutral without reading its slot.
                borderText19_1.Background = Brushes.LightGray;
                borderText19_1.BorderBrush = Brushes.Black;

                borderText19.Background = Brushes.LightBlue;
                borderText19.BorderBrush = Brushes.Black;

                borderText19_3.Background = Brushes.LightGray;
                borderText19_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 20 ...  
                // Group 20 resets to its empty-slot palette.
                borderText20_1.Background = Brushes.LightGray;
                borderText20_1.BorderBrush = Brushes.Black;

                borderText20.Background = Brushes.LightBlue;
                borderText20.BorderBrush = Brushes.Black;

                borderText20_3.Background = Brushes.LightGray;
                borderText20_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 21 ...  
                // Group 21 goes back to gray, light blue and gray.
                borderText21_1.Background = Brushes.LightGray;
                borderText21_1.BorderBrush = Brushes.Black;

                borderText21.Background = Brushes.LightBlue;
                borderText21.BorderBrush = Brushes.Black;

                borderText21_3.Background = Brushes.LightGray;
                borderText21_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 22 ...  
                // Group 22 returns to neutral regardless of its text.
                borderText22_1.Background = Brushes.LightGray;
                borderText22_1.BorderBrush = Brushes.Black;

                borderText22.Background = Brushes.LightBlue;
                borderText22.BorderBrush = Brushes.Black;

                borderText22_3.Background = Brushes.LightGray;
                borderText22_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 23 ...  
                // Group 23 loses its match or mismatch colors.
                borderText23_1.Background = Brushes.LightGray;
                borderText23_1.BorderBrush = Brushes.Black;

                borderText23.Background = Brushes.LightBlue;
                borderText23.BorderBrush = Brushes.Black;

                borderText23_3.Background = Brushes.LightGray;
                borderText23_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 24 ...  
                // Group 24 resets to the neutral values.
                borderText24_1.Background = Brushes.LightGray;
                borderText24_1.BorderBrush = Brushes.Black;

                borderText24.Background = Brushes.LightBlue;
                borderText24.BorderBrush = Brushes.Black;

                borderText24_3.Background = Brushes.LightGray;
                borderText24_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 25 ...  
                // Group 25 returns to gray slot, light blue main border and gray third border.
                borderText25_1.Background = Brushes.LightGray;
                borderText25_1.BorderBrush = Brushes.Black;

                borderText25.Background = Brushes.LightBlue;
                borderText25.BorderBrush = Brushes.Black;

                borderText25_3.Background = Brushes.LightGray;
                borderText25_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 26 ...  
                // Group 26 is reset to neutral whether or not its slot is filled.
                borderText26_1.Background = Brushes.LightGray;
                borderText26_1.BorderBrush = Brushes.Black;

                borderText26.Background = Brushes.LightBlue;
                borderText26.BorderBrush = Brushes.Black;

                borderText26_3.Background = Brushes.LightGray;
                borderText26_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 27 ...  
                // Group 27 goes back to its empty-slot colors.
                borderText27_1.Background = Brushes.LightGray;
                borderText27_1.BorderBrush = Brushes.Black;

                borderText27.Background = Brushes.LightBlue;
                borderText27.BorderBrush = Brushes.Black;

                borderText27_3.Background = Brushes.LightGray;
                borderText27_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 28 ...  
                // Group 28 returns to neutral; Identities is not consulted here.
                borderText28_1.Background = Brushes.LightGray;
                borderText28_1.BorderBrush = Brushes.Black;

                borderText28.Background = Brushes.LightBlue;
                borderText28.BorderBrush = Brushes.Black;

                borderText28_3.Background = Brushes.LightGray;
                borderText28_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 29 ...  
                // Group 29 resets to gray and light blue with black edges.
                borderText29_1.Background = Brushes.LightGray;
                borderText29_1.BorderBrush = Brushes.Black;

                borderText29.Background = Brushes.LightBlue;
                borderText29.BorderBrush = Brushes.Black;

                borderText29_3.Background = Brushes.LightGray;
                borderText29_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 30 ...  
                // Group 30 loses any earlier green or red.
                borderText30_1.Background = Brushes.LightGray;
                borderText30_1.BorderBrush = Brushes.Black;

                borderText30.Background = Brushes.LightBlue;
                borderText30.BorderBrush = Brushes.Black;

                borderText30_3.Background = Brushes.LightGray;
                borderText30_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 31 ...  
                // Group 31 returns to the neutral palette.
                borderText31_1.Background = Brushes.LightGray;
                borderText31_1.BorderBrush = Brushes.Black;

                borderText31.Background = Brushes.LightBlue;
                borderText31.BorderBrush = Brushes.Black;

                borderText31_3.Background = Brushes.LightGray;
                borderText31_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 32 ...  
                // Group 32 resets to gray, light blue and gray.
                borderText32_1.Background = Brushes.LightGray;
                borderText32_1.BorderBrush = Brushes.Black;

                borderText32.Background = Brushes.LightBlue;
                borderText32.BorderBrush = Brushes.Black;

                borderText32_3.Background = Brushes.LightGray;
                borderText32_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 33 ...  
                // Group 33 goes back to neutral regardless of its slot content.
                borderText33_1.Background = Brushes.LightGray;
                borderText33_1.BorderBrush = Brushes.Black;

                borderText33.Background = Brushes.LightBlue;
                borderText33.BorderBrush = Brushes.Black;

                borderText33_3.Background = Brushes.LightGray;
                borderText33_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 34 ...  
                // Group 34 returns to its empty-slot values.
                borderText34_1.Background = Brushes.LightGray;
                borderText34_1.BorderBrush = Brushes.Black;

                borderText34.Background = Brushes.LightBlue;
                borderText34.BorderBrush = Brushes.Black;

                borderText34_3.Background = Brushes.LightGray;
                borderText34_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 35 ...  
                // Group 35 is reset to neutral.
                borderText35_1.Background = Brushes.LightGray;
                borderText35_1.BorderBrush = Brushes.Black;

                borderText35.Background = Brushes.LightBlue;
                borderText35.BorderBrush = Brushes.Black;

                borderText35_3.Background = Brushes.LightGray;
                borderText35_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 36 ...  
                // Group 36 loses its earlier coloring.
                borderText36_1.Background = Brushes.LightGray;
                borderText36_1.BorderBrush = Brushes.Black;

                borderText36.Background = Brushes.LightBlue;
                borderText36.BorderBrush = Brushes.Black;

                borderText36_3.Background = Brushes.LightGray;
                borderText36_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 37 ...  
                // Group 37 returns to gray slot, light blue main border and gray third border.
                borderText37_1.Background = Brushes.LightGray;
                borderText37_1.BorderBrush = Brushes.Black;

                borderText37.Background = Brushes.LightBlue;
                borderText37.BorderBrush = Brushes.Black;

                borderText37_3.Background = Brushes.LightGray;
                borderText37_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 38 ...  
                // Group 38 resets to neutral without any parsing.
                borderText38_1.Background = Brushes.LightGray;
                borderText38_1.BorderBrush = Brushes.Black;

                borderText38.Background = Brushes.LightBlue;
                borderText38.BorderBrush = Brushes.Black;

                borderText38_3.Background = Brushes.LightGray;
                borderText38_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 39 ...  
                // Group 39 goes back to the neutral palette.
                borderText39_1.Background = Brushes.LightGray;
                borderText39_1.BorderBrush = Brushes.Black;

                borderText39.Background = Brushes.LightBlue;
                borderText39.BorderBrush = Brushes.Black;

                borderText39_3.Background = Brushes.LightGray;
                borderText39_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 40 ...  
                // Group 40 returns to gray and light blue with black edges.
                borderText40_1.Background = Brushes.LightGray;
                borderText40_1.BorderBrush = Brushes.Black;

                borderText40.Background = Brushes.LightBlue;
                borderText40.BorderBrush = Brushes.Black;

                borderText40_3.Background = Brushes.LightGray;
                borderText40_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 41 ...  
                // Group 41 is reset whether or not its slot is filled.
                borderText41_1.Background = Brushes.LightGray;
                borderText41_1.BorderBrush = Brushes.Black;

                borderText41.Background = Brushes.LightBlue;
                borderText41.BorderBrush = Brushes.Black;

                borderText41_3.Background = Brushes.LightGray;
                borderText41_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 42 ...  
                // Group 42 returns to its empty-slot colors.
                borderText42_1.Background = Brushes.LightGray;
                borderText42_1.BorderBrush = Brushes.Black;

                borderText42.Background = Brushes.LightBlue;
                borderText42.BorderBrush = Brushes.Black;

                borderText42_3.Background = Brushes.LightGray;
                borderText42_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 43 ...  
                // Group 43 loses any match or mismatch colors.
                borderText43_1.Background = Brushes.LightGray;
                borderText43_1.BorderBrush = Brushes.Black;

                borderText43.Background = Brushes.LightBlue;
                borderText43.BorderBrush = Brushes.Black;

                borderText43_3.Background = Brushes.LightGray;
                borderText43_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 44 ...  
                // Group 44 resets to neutral.
                borderText44_1.Background = Brushes.LightGray;
                borderText44_1.BorderBrush = Brushes.Black;

                borderText44.Background = Brushes.LightBlue;
                borderText44.BorderBrush = Brushes.Black;

                borderText44_3.Background = Brushes.LightGray;
                borderText44_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 45 ...  
                // Group 45 goes back to gray, light blue and gray.
                borderText45_1.Background = Brushes.LightGray;
                borderText45_1.BorderBrush = Brushes.Black;

                borderText45.Background = Brushes.LightBlue;
                borderText45.BorderBrush = Brushes.Black;

                borderText45_3.Background = Brushes.LightGray;
                borderText45_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 46 ...  
                // Group 46 returns to neutral regardless of its text.
                borderText46_1.Background = Brushes.LightGray;
                borderText46_1.BorderBrush = Brushes.Black;

                borderText46.Background = Brushes.LightBlue;
                borderText46.BorderBrush = Brushes.Black;

                borderText46_3.Background = Brushes.LightGray;
                borderText46_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 47 ...  
                // Group 47 resets to the neutral palette.
                borderText47_1.Background = Brushes.LightGray;
                borderText47_1.BorderBrush = Brushes.Black;

                borderText47.Background = Brushes.LightBlue;
                borderText47.BorderBrush = Brushes.Black;

                borderText47_3.Background = Brushes.LightGray;
                borderText47_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 48 ...  
                // Group 48 loses its earlier green or red.
                borderText48_1.Background = Brushes.LightGray;
                borderText48_1.BorderBrush = Brushes.Black;

                borderText48.Background = Brushes.LightBlue;
                borderText48.BorderBrush = Brushes.Black;

                borderText48_3.Background = Brushes.LightGray;
                borderText48_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 49 ...  
                // Group 49 returns to gray and light blue with black edges.
                borderText49_1.Background = Brushes.LightGray;
                borderText49_1.BorderBrush = Brushes.Black;

                borderText49.Background = Brushes.LightBlue;
                borderText49.BorderBrush = Brushes.Black;

                borderText49_3.Background = Brushes.LightGray;
                borderText49_3.BorderBrush = Brushes.Black;
                #endregion
                #region Обнуляем Задание 50 ...  
                // Group 50, the last group, is reset to neutral like the rest.
                borderText50_1.Background = Brushes.LightGray;
                borderText50_1.BorderBrush = Brushes.Black;

                borderText50.Background = Brushes.LightBlue;
                borderText50.BorderBrush = Brushes.Black;

                borderText50_3.Background = Brushes.LightGray;
                borderText50_3.BorderBrush = Brushes.Black;
                #endregion            
            }

            // Set to "_" on every call that finishes, after both draws and whatever branches they
            // took. A call stopped by an exception in one of the group blocks never reaches this
            // line.
            sv_Other = "_";
        }


        #endregion

    }
}
