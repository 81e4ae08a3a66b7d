/*
 * Starts a new round in MainWindow: it bumps the round counter, reloads the main picture and
 * zeroes the state arrays. It then fills both columns of Zadanie with independent random orderings
 * of 1 to CountOfAssociates. Column 0 is shown in the numbered textBlockZ boxes, and column 1
 * decides which textBlock receives each Identities entry. The round is written to filePishem, the
 * counters and the combo box are reset, and Prover, Svyaz_Fee, Svyaz and viewNumb run before the
 * stopwatch starts. The order matters: arrays are cleared before the shuffle, and the shuffle
 * finishes before the grid, the log and the helper calls read Zadanie.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : Window
    {
        /// <summary>
        /// NewZad takes no arguments and works only on MainWindow fields and named controls. The
        /// shuffle and the log follow CountOfAssociates, but the grid code and the switch address
        /// exactly fifty fixed slots. Zadanie therefore needs at least fifty rows, because rows 0
        /// to 49 are read below whatever the count. With a count above fifty, the values 51 and up
        /// match no case, so those Identities entries are never shown. A count of zero skips the
        /// shuffle and the placement loops but still repaints all fifty slots.
        /// </summary>
        private void NewZad()
        {
            sv_Likv = "0";
            // NumZad is incremented before the log header is written below, so the header carries
            // the new round's number; if NumZad was 0 on entry, this round is logged as 1.
            NumZad++;
            // The single-argument Uri constructor accepts only an absolute URI or full file path;
            // a relative string throws UriFormatException here, before any array or control is
            // reset, so the previous round's state stays as it was.
            BitmapImage src = new BitmapImage(new Uri(pathName));
            // A new BitmapImage is built on every call, even when pathName has not changed, and
            // assigning it to Source replaces whatever mainPicture showed before.
            mainPicture.Source = src;

            // j holds the row picked by each shuffle draw, rnd is assigned only after the clearing
            // loops, and z walks the rows to be cleared.
            int j;
            Random rnd;
            int z = 0;

            // Only rows 0 to CountOfAssociates-1 are cleared. Zero marks a free row for the
            // shuffle below, so this clearing must come first. Without it, every row of a column
            // would still hold the last round's values, and the do-while for the first value would
            // never find a zero and never end.
            while (z < CountOfAssociates)
            {
                // Both columns of Zadanie and of SetAssociates are zeroed in each cleared row;
                // SetAssociates is not filled again in this method, so these rows start the round
                // at all zeros.
                Zadanie[z, 0] = 0;
                Zadanie[z, 1] = 0;
                SetAssociates[z, 0] = 0;
                SetAssociates[z, 1] = 0;
                z++;
            }

            // Both loop bounds are inclusive, so 51 by 51 cells, indexes 0 to 50, are zeroed
            // whatever CountOfAssociates is. SchetPerehodov and TimePerehodov need at least 51
            // entries in each dimension, or this loop throws IndexOutOfRangeException.
            for (int zz = 0; zz <= 50; zz++)
            {
                for (int zzz = 0; zzz <= 50; zzz++)
                {
                    // For example, cell [50,50] is cleared, while a cell such as [51,0] would be
                    // outside this loop's range.
                    SchetPerehodov[zz, zzz] = 0;
                    TimePerehodov[zz, zzz] = 0;
                }
            }

            // One Random instance serves both columns of this round; a fresh instance is made on
            // every call rather than kept across rounds.
            rnd = new Random();

            // Each value i from 1 to CountOfAssociates is placed once in column 0 and once in
            // column 1, so each column ends as an ordering of 1..CountOfAssociates over the
            // cleared rows. The two columns are drawn independently. Placement is by retry: draw a
            // row, keep it only if it still holds zero. When i is drawn, only i-1 rows are taken,
            // so a free row always exists and the loop ends. The last value still needs on average
            // CountOfAssociates draws, since only one row is left for it.
            for (int i = 1; i <= CountOfAssociates; i++)
            {
                do
                {
                    // Next(0, n) excludes n, giving row indexes 0 to CountOfAssociates-1. Example
                    // with CountOfAssociates = 3: i = 1 draws 2, so Zadanie[2,0] = 1. i = 2 draws
                    // 2 again (taken), retries, draws 0, so Zadanie[0,0] = 2. i = 3 has only row 1
                    // left and retries until it draws 1. Column 0 ends as 2, 3, 1.
                    j = rnd.Next(0, CountOfAssociates);
                    if (Zadanie[j, 0] == 0)
                    {
                        // Storing i marks the row as taken for the rest of this column's filling;
                        // because values start at 1, a stored value is never mistaken for the zero
                        // that means free.
                        Zadanie[j, 0] = i;
                        // break leaves only the do-while; the for loop goes on and places the same
                        // i in column 1.
                        break;
                    }

                } while (true);
                // Column 1 is filled by the same retry rule with the same rnd, so a row's column-1
                // value has no tie to its column-0 value; continuing the example, column 1 could
                // end as 1, 3, 2.
                do
                {
                    j = rnd.Next(0, CountOfAssociates);
                    if (Zadanie[j, 1] == 0)
                    {
                        // Column 1 relies on the same zero-means-free rule as column 0, which is
                        // why the clearing loop zeroes both columns of every row in range.
                        Zadanie[j, 1] = i;
                        break;
                    }

                } while (true);
            }


            // The fifty borderTextNN_1 controls become empty light-gray boxes with black borders.
            // All fifty are reset even when CountOfAssociates is smaller, so slots filled in a
            // larger earlier round are cleared too.
            borderText01_1.Background = System.Windows.Media.Brushes.LightGray;
            // Content is set to an empty string, so any text or element the box held from the
            // previous round is dropped.
            borderText01_1.Content = "";
            borderText01_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText02_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText02_1.Content = "";
            borderText02_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText03_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText03_1.Content = "";
            borderText03_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText04_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText04_1.Content = "";
            borderText04_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText05_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText05_1.Content = "";
            borderText05_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText06_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText06_1.Content = "";
            borderText06_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText07_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText07_1.Content = "";
            borderText07_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText08_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText08_1.Content = "";
            borderText08_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText09_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText09_1.Content = "";
            borderText09_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText10_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText10_1.Content = "";
            borderText10_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText11_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText11_1.Content = "";
            borderText11_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText12_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText12_1.Content = "";
            borderText12_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText13_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText13_1.Content = "";
            borderText13_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText14_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText14_1.Content = "";
            borderText14_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText15_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText15_1.Content = "";
            borderText15_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText16_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText16_1.Content = "";
            borderText16_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText17_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText17_1.Content = "";
            borderText17_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText18_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText18_1.Content = "";
            borderText18_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText19_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText19_1.Content = "";
            borderText19_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText20_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText20_1.Content = "";
            borderText20_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText21_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText21_1.Content = "";
            borderText21_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText22_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText22_1.Content = "";
            borderText22_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText23_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText23_1.Content = "";
            borderText23_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText24_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText24_1.Content = "";
            borderText24_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText25_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText25_1.Content = "";
            borderText25_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText26_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText26_1.Content = "";
            borderText26_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText27_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText27_1.Content = "";
            borderText27_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText28_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText28_1.Content = "";
            borderText28_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText29_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText29_1.Content = "";
            borderText29_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText30_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText30_1.Content = "";
            borderText30_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText31_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText31_1.Content = "";
            borderText31_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText32_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText32_1.Content = "";
            borderText32_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText33_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText33_1.Content = "";
            borderText33_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText34_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText34_1.Content = "";
            borderText34_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText35_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText35_1.Content = "";
            borderText35_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText36_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText36_1.Content = "";
            borderText36_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText37_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText37_1.Content = "";
            borderText37_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText38_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText38_1.Content = "";
            borderText38_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText39_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText39_1.Content = "";
            borderText39_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText40_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText40_1.Content = "";
            borderText40_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText41_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText41_1.Content = "";
            borderText41_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText42_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText42_1.Content = "";
            borderText42_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText43_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText43_1.Content = "";
            borderText43_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText44_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText44_1.Content = "";
            borderText44_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText45_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText45_1.Content = "";
            borderText45_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText46_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText46_1.Content = "";
            borderText46_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText47_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText47_1.Content = "";
            borderText47_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText48_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText48_1.Content = "";
            borderText48_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText49_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText49_1.Content = "";
            borderText49_1.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText50_1.Background = System.Windows.Media.Brushes.LightGray;
            borderText50_1.Content = "";
            borderText50_1.BorderBrush = System.Windows.Media.Brushes.Black;

            // The fifty NumbOnPic controls get a white background, replacing whatever background
            // they had from the previous round; nothing else on them is changed here.
            NumbOnPic01.Background = System.Windows.Media.Brushes.White;
            NumbOnPic02.Background = System.Windows.Media.Brushes.White;
            NumbOnPic03.Background = System.Windows.Media.Brushes.White;
            NumbOnPic04.Background = System.Windows.Media.Brushes.White;
            NumbOnPic05.Background = System.Windows.Media.Brushes.White;
            NumbOnPic06.Background = System.Windows.Media.Brushes.White;
            NumbOnPic07.Background = System.Windows.Media.Brushes.White;
            NumbOnPic08.Background = System.Windows.Media.Brushes.White;
            NumbOnPic09.Background = System.Windows.Media.Brushes.White;
            NumbOnPic10.Background = System.Windows.Media.Brushes.White;
            NumbOnPic11.Background = System.Windows.Media.Brushes.White;
            NumbOnPic12.Background = System.Windows.Media.Brushes.White;
            NumbOnPic13.Background = System.Windows.Media.Brushes.White;
            NumbOnPic14.Background = System.Windows.Media.Brushes.White;
            NumbOnPic15.Background = System.Windows.Media.Brushes.White;
            NumbOnPic16.Background = System.Windows.Media.Brushes.White;
            NumbOnPic17.Background = System.Windows.Media.Brushes.White;
            NumbOnPic18.Background = System.Windows.Media.Brushes.White;
            NumbOnPic19.Background = System.Windows.Media.Brushes.White;
            NumbOnPic20.Background = System.Windows.Media.Brushes.White;
            NumbOnPic21.Background = System.Windows.Media.Brushes.White;
            NumbOnPic22.Background = System.Windows.Media.Brushes.White;
            NumbOnPic23.Background = System.Windows.Media.Brushes.White;
            NumbOnPic24.Background = System.Windows.Media.Brushes.White;
            NumbOnPic25.Background = System.Windows.Media.Brushes.White;
            NumbOnPic26.Background = System.Windows.Media.Brushes.White;
            NumbOnPic27.Background = System.Windows.Media.Brushes.White;
            NumbOnPic28.Background = System.Windows.Media.Brushes.White;
            NumbOnPic29.Background = System.Windows.Media.Brushes.White;
            NumbOnPic30.Background = System.Windows.Media.Brushes.White;
            NumbOnPic31.Background = System.Windows.Media.Brushes.White;
            NumbOnPic32.Background = System.Windows.Media.Brushes.White;
            NumbOnPic33.Background = System.Windows.Media.Brushes.White;
            NumbOnPic34.Background = System.Windows.Media.Brushes.White;
            NumbOnPic35.Background = System.Windows.Media.Brushes.White;
            NumbOnPic36.Background = System.Windows.Media.Brushes.White;
            NumbOnPic37.Background = System.Windows.Media.Brushes.White;
            NumbOnPic38.Background = System.Windows.Media.Brushes.White;
            NumbOnPic39.Background = System.Windows.Media.Brushes.White;
            NumbOnPic40.Background = System.Windows.Media.Brushes.White;
            NumbOnPic41.Background = System.Windows.Media.Brushes.White;
            NumbOnPic42.Background = System.Windows.Media.Brushes.White;
            NumbOnPic43.Background = System.Windows.Media.Brushes.White;
            NumbOnPic44.Background = System.Windows.Media.Brushes.White;
            NumbOnPic45.Background = System.Windows.Media.Brushes.White;
            NumbOnPic46.Background = System.Windows.Media.Brushes.White;
            NumbOnPic47.Background = System.Windows.Media.Brushes.White;
            NumbOnPic48.Background = System.Windows.Media.Brushes.White;
            NumbOnPic49.Background = System.Windows.Media.Brushes.White;
            NumbOnPic50.Background = System.Windows.Media.Brushes.White;

            // Column 0 is shown in row order: textBlockZ01 gets row 0 and textBlockZ50 gets row
            // 49, and each matching borderTextNN turns light blue. These reads are fixed at rows 0
            // to 49, not bounded by CountOfAssociates. Rows at or past the count were neither
            // cleared nor shuffled above and show whatever value they already held. With the
            // example column 2, 3, 1, the first three boxes read "2", "3" and "1".
            textBlockZ01.Text = Zadanie[0, 0].ToString();
            // The light-blue background and black border are applied to every one of the fifty
            // boxes, including those past CountOfAssociates.
            borderText01.Background = System.Windows.Media.Brushes.LightBlue;
            borderText01.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ02.Text = Zadanie[1, 0].ToString();
            borderText02.Background = System.Windows.Media.Brushes.LightBlue;
            borderText02.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ03.Text = Zadanie[2, 0].ToString();
            borderText03.Background = System.Windows.Media.Brushes.LightBlue;
            borderText03.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ04.Text = Zadanie[3, 0].ToString();
            borderText04.Background = System.Windows.Media.Brushes.LightBlue;
            borderText04.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ05.Text = Zadanie[4, 0].ToString();
            borderText05.Background = System.Windows.Media.Brushes.LightBlue;
            borderText05.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ06.Text = Zadanie[5, 0].ToString();
            borderText06.Background = System.Windows.Media.Brushes.LightBlue;
            borderText06.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ07.Text = Zadanie[6, 0].ToString();
            borderText07.Background = System.Windows.Media.Brushes.LightBlue;
            borderText07.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ08.Text = Zadanie[7, 0].ToString();
            borderText08.Background = System.Windows.Media.Brushes.LightBlue;
            borderText08.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ09.Text = Zadanie[8, 0].ToString();
            borderText09.Background = System.Windows.Media.Brushes.LightBlue;
            borderText09.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ10.Text = Zadanie[9, 0].ToString();
            borderText10.Background = System.Windows.Media.Brushes.LightBlue;
            borderText10.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ11.Text = Zadanie[10, 0].ToString();
            borderText11.Background = System.Windows.Media.Brushes.LightBlue;
            borderText11.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ12.Text = Zadanie[11, 0].ToString();
            borderText12.Background = System.Windows.Media.Brushes.LightBlue;
            borderText12.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ13.Text = Zadanie[12, 0].ToString();
            borderText13.Background = System.Windows.Media.Brushes.LightBlue;
            borderText13.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ14.Text = Zadanie[13, 0].ToString();
            borderText14.Background = System.Windows.Media.Brushes.LightBlue;
            borderText14.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ15.Text = Zadanie[14, 0].ToString();
            borderText15.Background = System.Windows.Media.Brushes.LightBlue;
            borderText15.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ16.Text = Zadanie[15, 0].ToString();
            borderText16.Background = System.Windows.Media.Brushes.LightBlue;
            borderText16.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ17.Text = Zadanie[16, 0].ToString();
            borderText17.Background = System.Windows.Media.Brushes.LightBlue;
            borderText17.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ18.Text = Zadanie[17, 0].ToString();
            borderText18.Background = System.Windows.Media.Brushes.LightBlue;
            borderText18.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ19.Text = Zadanie[18, 0].ToString();
            borderText19.Background = System.Windows.Media.Brushes.LightBlue;
            borderText19.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ20.Text = Zadanie[19, 0].ToString();
            borderText20.Background = System.Windows.Media.Brushes.LightBlue;
            borderText20.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ21.Text = Zadanie[20, 0].ToString();
            borderText21.Background = System.Windows.Media.Brushes.LightBlue;
            borderText21.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ22.Text = Zadanie[21, 0].ToString();
            borderText22.Background = System.Windows.Media.Brushes.LightBlue;
            borderText22.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ23.Text = Zadanie[22, 0].ToString();
            borderText23.Background = System.Windows.Media.Brushes.LightBlue;
            borderText23.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ24.Text = Zadanie[23, 0].ToString();
            borderText24.Background = System.Windows.Media.Brushes.LightBlue;
            borderText24.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ25.Text = Zadanie[24, 0].ToString();
            borderText25.Background = System.Windows.Media.Brushes.LightBlue;
            borderText25.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ26.Text = Zadanie[25, 0].ToString();
            borderText26.Background = System.Windows.Media.Brushes.LightBlue;
            borderText26.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ27.Text = Zadanie[26, 0].ToString();
            borderText27.Background = System.Windows.Media.Brushes.LightBlue;
            borderText27.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ28.Text = Zadanie[27, 0].ToString();
            borderText28.Background = System.Windows.Media.Brushes.LightBlue;
            borderText28.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ29.Text = Zadanie[28, 0].ToString();
            borderText29.Background = System.Windows.Media.Brushes.LightBlue;
            borderText29.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ30.Text = Zadanie[29, 0].ToString();
            borderText30.Background = System.Windows.Media.Brushes.LightBlue;
            borderText30.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ31.Text = Zadanie[30, 0].ToString();
            borderText31.Background = System.Windows.Media.Brushes.LightBlue;
            borderText31.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ32.Text = Zadanie[31, 0].ToString();
            borderText32.Background = System.Windows.Media.Brushes.LightBlue;
            borderText32.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ33.Text = Zadanie[32, 0].ToString();
            borderText33.Background = System.Windows.Media.Brushes.LightBlue;
            borderText33.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ34.Text = Zadanie[33, 0].ToString();
            borderText34.Background = System.Windows.Media.Brushes.LightBlue;
            borderText34.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ35.Text = Zadanie[34, 0].ToString();
            borderText35.Background = System.Windows.Media.Brushes.LightBlue;
            borderText35.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ36.Text = Zadanie[35, 0].ToString();
            borderText36.Background = System.Windows.Media.Brushes.LightBlue;
            borderText36.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ37.Text = Zadanie[36, 0].ToString();
            borderText37.Background = System.Windows.Media.Brushes.LightBlue;
            borderText37.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ38.Text = Zadanie[37, 0].ToString();
            borderText38.Background = System.Windows.Media.Brushes.LightBlue;
            borderText38.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ39.Text = Zadanie[38, 0].ToString();
            borderText39.Background = System.Windows.Media.Brushes.LightBlue;
            borderText39.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ40.Text = Zadanie[39, 0].ToString();
            borderText40.Background = System.Windows.Media.Brushes.LightBlue;
            borderText40.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ41.Text = Zadanie[40, 0].ToString();
            borderText41.Background = System.Windows.Media.Brushes.LightBlue;
            borderText41.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ42.Text = Zadanie[41, 0].ToString();
            borderText42.Background = System.Windows.Media.Brushes.LightBlue;
            borderText42.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ43.Text = Zadanie[42, 0].ToString();
            borderText43.Background = System.Windows.Media.Brushes.LightBlue;
            borderText43.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ44.Text = Zadanie[43, 0].ToString();
            borderText44.Background = System.Windows.Media.Brushes.LightBlue;
            borderText44.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ45.Text = Zadanie[44, 0].ToString();
            borderText45.Background = System.Windows.Media.Brushes.LightBlue;
            borderText45.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ46.Text = Zadanie[45, 0].ToString();
            borderText46.Background = System.Windows.Media.Brushes.LightBlue;
            borderText46.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ47.Text = Zadanie[46, 0].ToString();
            borderText47.Background = System.Windows.Media.Brushes.LightBlue;
            borderText47.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ48.Text = Zadanie[47, 0].ToString();
            borderText48.Background = System.Windows.Media.Brushes.LightBlue;
            borderText48.BorderBrush = System.Windows.Media.Brushes.Black;
            textBlockZ49.Text = Zadanie[48, 0].ToString();
            borderText49.Background = System.Windows.Media.Brushes.LightBlue;
            borderText49.BorderBrush = System.Windows.Media.Brushes.Black;
            // Row 49 is the last row read here; only with CountOfAssociates at 50 does every box
            // show a freshly shuffled value.
            textBlockZ50.Text = Zadanie[49, 0].ToString();
            borderText50.Background = System.Windows.Media.Brushes.LightBlue;
            borderText50.BorderBrush = System.Windows.Media.Brushes.Black;

            // The fifty borderTextNN_3 controls are hidden and reset to light gray with black
            // borders. Visibility.Hidden keeps their layout space, unlike Collapsed, so the
            // surrounding grid does not shift while they are out of view.
            borderText01_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText01_3.Visibility = Visibility.Hidden;
            borderText01_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText02_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText02_3.Visibility = Visibility.Hidden;
            borderText02_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText03_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText03_3.Visibility = Visibility.Hidden;
            borderText03_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText04_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText04_3.Visibility = Visibility.Hidden;
            borderText04_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText05_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText05_3.Visibility = Visibility.Hidden;
            borderText05_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText06_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText06_3.Visibility = Visibility.Hidden;
            borderText06_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText07_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText07_3.Visibility = Visibility.Hidden;
            borderText07_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText08_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText08_3.Visibility = Visibility.Hidden;
            borderText08_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText09_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText09_3.Visibility = Visibility.Hidden;
            borderText09_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText10_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText10_3.Visibility = Visibility.Hidden;
            borderText10_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText11_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText11_3.Visibility = Visibility.Hidden;
            borderText11_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText12_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText12_3.Visibility = Visibility.Hidden;
            borderText12_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText13_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText13_3.Visibility = Visibility.Hidden;
            borderText13_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText14_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText14_3.Visibility = Visibility.Hidden;
            borderText14_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText15_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText15_3.Visibility = Visibility.Hidden;
            borderText15_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText16_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText16_3.Visibility = Visibility.Hidden;
            borderText16_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText17_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText17_3.Visibility = Visibility.Hidden;
            borderText17_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText18_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText18_3.Visibility = Visibility.Hidden;
            borderText18_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText19_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText19_3.Visibility = Visibility.Hidden;
            borderText19_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText20_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText20_3.Visibility = Visibility.Hidden;
            borderText20_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText21_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText21_3.Visibility = Visibility.Hidden;
            borderText21_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText22_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText22_3.Visibility = Visibility.Hidden;
            borderText22_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText23_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText23_3.Visibility = Visibility.Hidden;
            borderText23_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText24_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText24_3.Visibility = Visibility.Hidden;
            borderText24_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText25_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText25_3.Visibility = Visibility.Hidden;
            borderText25_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText26_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText26_3.Visibility = Visibility.Hidden;
            borderText26_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText27_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText27_3.Visibility = Visibility.Hidden;
            borderText27_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText28_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText28_3.Visibility = Visibility.Hidden;
            borderText28_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText29_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText29_3.Visibility = Visibility.Hidden;
            borderText29_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText30_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText30_3.Visibility = Visibility.Hidden;
            borderText30_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText31_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText31_3.Visibility = Visibility.Hidden;
            borderText31_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText32_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText32_3.Visibility = Visibility.Hidden;
            borderText32_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText33_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText33_3.Visibility = Visibility.Hidden;
            borderText33_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText34_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText34_3.Visibility = Visibility.Hidden;
            borderText34_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText35_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText35_3.Visibility = Visibility.Hidden;
            borderText35_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText36_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText36_3.Visibility = Visibility.Hidden;
            borderText36_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText37_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText37_3.Visibility = Visibility.Hidden;
            borderText37_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText38_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText38_3.Visibility = Visibility.Hidden;
            borderText38_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText39_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText39_3.Visibility = Visibility.Hidden;
            borderText39_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText40_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText40_3.Visibility = Visibility.Hidden;
            borderText40_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText41_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText41_3.Visibility = Visibility.Hidden;
            borderText41_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText42_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText42_3.Visibility = Visibility.Hidden;
            borderText42_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText43_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText43_3.Visibility = Visibility.Hidden;
            borderText43_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText44_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText44_3.Visibility = Visibility.Hidden;
            borderText44_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText45_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText45_3.Visibility = Visibility.Hidden;
            borderText45_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText46_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText46_3.Visibility = Visibility.Hidden;
            borderText46_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText47_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText47_3.Visibility = Visibility.Hidden;
            borderText47_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText48_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText48_3.Visibility = Visibility.Hidden;
            borderText48_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText49_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText49_3.Visibility = Visibility.Hidden;
            borderText49_3.BorderBrush = System.Windows.Media.Brushes.Black;
            borderText50_3.Background = System.Windows.Media.Brushes.LightGray;
            borderText50_3.Visibility = Visibility.Hidden;
            borderText50_3.BorderBrush = System.Windows.Media.Brushes.Black;


            // For each shuffled row i, Schet[i] is reset to i + 1, so with CountOfAssociates = 3
            // Schet starts the round as 1, 2, 3. Entries past the count keep their old values.
            // Identities must hold at least CountOfAssociates entries, since Identities[i] is read
            // for every row.
            for (int i = 0; i < CountOfAssociates; i++)
            {
                Schet[i] = i + 1;

                // Column 1 decides where Identities[i] appears: the value k sends it to the text
                // block numbered k. With the example column 1 of 1, 3, 2, Identities[0] goes to
                // textBlock01, Identities[1] to textBlock03 and Identities[2] to textBlock02.
                // Because column 1 is an ordering of 1..CountOfAssociates, each textBlock up to
                // the count is written exactly once. Text blocks past the count are not written
                // and keep their earlier text.
                switch (Zadanie[i, 1])
                {
                    case 1:
                        {
                            // Each case ends with break because C# forbids falling through from
                            // one case block into the next.
                            textBlock01.Text = Identities[i];
                            break;
                        }
                    case 2:
                        {
                            textBlock02.Text = Identities[i];
                            break;
                        }
                    case 3:
                        {
                            textBlock03.Text = Identities[i];
                            break;
                        }
                    case 4:
                        {
                            textBlock04.Text = Identities[i];
                            break;
                        }
                    case 5:
                        {
                            textBlock05.Text = Identities[i];
                            break;
                        }
                    case 6:
                        {
                            textBlock06.Text = Identities[i];
                            break;
                        }
                    case 7:
                        {
                            textBlock07.Text = Identities[i];
                            break;
                        }
                    case 8:
                        {
                            textBlock08.Text = Identities[i];
                            break;
                        }
                    case 9:
                        {
                            textBlock09.Text = Identities[i];
                            break;
                        }
                    case 10:
                        {
                            textBlock10.Text = Identities[i];
                            break;
                        }
                    case 11:
                        {
                            textBlock11.Text = Identities[i];
                            break;
                        }
                    case 12:
                        {
                            textBlock12.Text = Identities[i];
                            break;
                        }
                    case 13:
                        {
                            textBlock13.Text = Identities[i];
                            break;
                        }
                    case 14:
                        {
                            textBlock14.Text = Identities[i];
                            break;
                        }
                    case 15:
                        {
                            textBlock15.Text = Identities[i];
                            break;
                        }
                    case 16:
                        {
                            textBlock16.Text = Identities[i];
                            break;
                        }
                    case 17:
                        {
                            textBlock17.Text = Identities[i];
                            break;
                        }
                    case 18:
                        {
                            textBlock18.Text = Identities[i];
                            break;
                        }
                    case 19:
                        {
                            textBlock19.Text = Identities[i];
                            break;
                        }
                    case 20:
                        {
                            textBlock20.Text = Identities[i];
                            break;
                        }
                    case 21:
                        {
                            textBlock21.Text = Identities[i];
                            break;
                        }
                    case 22:
                        {
                            textBlock22.Text = Identities[i];
                            break;
                        }
                    case 23:
                        {
                            textBlock23.Text = Identities[i];
                            break;
                        }
                    case 24:
                        {
                            textBlock24.Text = Identities[i];
                            break;
                        }
                    case 25:
                        {
                            textBlock25.Text = Identities[i];
                            break;
                        }
                    case 26:
                        {
                            textBlock26.Text = Identities[i];
                            break;
                        }
                    case 27:
                        {
                            textBlock27.Text = Identities[i];
                            break;
                        }
                    case 28:
                        {
                            textBlock28.Text = Identities[i];
                            break;
                        }
                    case 29:
                        {
                            textBlock29.Text = Identities[i];
                            break;
                        }
                    case 30:
                        {
                            textBlock30.Text = Identities[i];
                            break;
                        }
                    case 31:
                        {
                            textBlock31.Text = Identities[i];
                            break;
                        }
                    case 32:
                        {
                            textBlock32.Text = Identities[i];
                            break;
                        }
                    case 33:
                        {
                            textBlock33.Text = Identities[i];
                            break;
                        }
                    case 34:
                        {
                            textBlock34.Text = Identities[i];
                            break;
                        }
                    case 35:
                        {
                            textBlock35.Text = Identities[i];
                            break;
                        }
                    case 36:
                        {
                            textBlock36.Text = Identities[i];
                            break;
                        }
                    case 37:
                        {
                            textBlock37.Text = Identities[i];
                            break;
                        }
                    case 38:
                        {
                            textBlock38.Text = Identities[i];
                            break;
                        }
                    case 39:
                        {
                            textBlock39.Text = Identities[i];
                            break;
                        }
                    case 40:
                        {
                            textBlock40.Text = Identities[i];
                            break;
                        }
                    case 41:
                        {
                            textBlock41.Text = Identities[i];
                            break;
                        }
                    case 42:
                        {
                            textBlock42.Text = Identities[i];
                            break;
                        }
                    case 43:
                        {
                            textBlock43.Text = Identities[i];
                            break;
                        }
                    case 44:
                        {
                            textBlock44.Text = Identities[i];
                            break;
                        }
                    case 45:
                        {
                            textBlock45.Text = Identities[i];
                            break;
                        }
                    case 46:
                        {
                            textBlock46.Text = Identities[i];
                            break;
                        }
                    case 47:
                        {
                            textBlock47.Text = Identities[i];
                            break;
                        }
                    case 48:
                        {
                            textBlock48.Text = Identities[i];
                            break;
                        }
                    case 49:
                        {
                            textBlock49.Text = Identities[i];
                            break;
                        }
                    case 50:
                        {
                            // Case 50 is the highest and there is no default, so any column-1
                            // value above 50 writes nothing and that Identities entry is not
                            // shown.
                            textBlock50.Text = Identities[i];
                            break;
                        }
                }
            }

            // The round is logged to filePishem as a blank line, then a header with NumZad and
            // Lev, then one entry per row in the form k(a,b). Here k is the 1-based row, a its
            // column-0 value and b its column-1 value. With the example columns the row list reads
            // (1(2,1);2(3,3);3(1,2)).
            filePishem.WriteLine("");
            // NumZad and Lev are written through ToString, and the opening parenthesis of the row
            // list follows directly on the same line.
            filePishem.Write("Задание " + NumZad.ToString() + ". Уровень " + Lev.ToString() + ". (");
            for (int i = 0; i < CountOfAssociates; i++)
            {
                filePishem.Write((i + 1).ToString() + "(" + Zadanie[i, 0].ToString() + "," + Zadanie[i, 1].ToString() + ")");
                // The separator goes after every entry but the last, so there is no trailing
                // semicolon; with CountOfAssociates = 0 the header ends in an empty pair of
                // parentheses.
                if (i < CountOfAssociates - 1) filePishem.Write(";");
            }
            filePishem.WriteLine(")");
            // Flush is called once per round, so this round's entry is written out now rather than
            // held until a later write or close of filePishem.
            filePishem.Flush();

            // The round's counters start over: CountOfSetAssociates at zero, SelectedNumber at 1
            // and the scroll view back at its start. Err is set one above the item count, for
            // example 11 when CountOfAssociates is 10. All of these are assigned before AddNumbers
            // and the calls after it, so those calls see the new round's values.
            CountOfSetAssociates = 0;
            SelectedNumber = 1;
            // ScrollToHome returns ScrollText to the beginning of its content, so the new round is
            // not shown scrolled to where the previous round ended.
            ScrollText.ScrollToHome();
            Err = CountOfAssociates + 1;
            // Fee and Dey receive their round-start values here, before any of the calls below
            // run.
            Fee = 0;
            Dey = 1;
            AddNumbers();
            // buttonChange is true only while SelectedIndex is being set. WPF raises
            // SelectionChanged synchronously inside that assignment, so any handler that reads
            // buttonChange sees true for this change made by code. Changes the user makes later
            // see false.
            buttonChange = true;
            // Index 0 is chosen after AddNumbers has run, so the selection is made on comboNumbers
            // as it stands after that call.
            comboNumbers.SelectedIndex = 0;
            buttonChange = false;
            // Prover, Svyaz_Fee, Svyaz and viewNumb run in this order, only after the arrays, the
            // grid, the log and the counters are all reset, so each of them works on the new
            // round's state and not on the previous one.
            Prover();
            Svyaz_Fee();
            Svyaz();
            viewNumb();
            AutoView = false;
            // The stopwatch starts as the very last step, so the shuffle, the repainting and the
            // logging are not counted. Stopwatch.Start resumes from the current elapsed value
            // rather than zeroing it, so timing begins at zero only if stopWatch was reset before
            // this call.
            stopWatch.Start();
        }
    }
}
