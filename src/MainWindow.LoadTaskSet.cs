/*
 * Starts a session for the chosen task set. It reads a task file from the Data folder under the
 * working directory and opens a time-stamped result log in the Rez folder. It loads the button and
 * status images, then places one numbered marker on the canvas for each coordinate line of the
 * task file. The first task-file line becomes the set's display name, and each later line fills
 * one slot of NumberXY and Identities and reveals the matching numbered marker and its text
 * borders. Once the file is read, the level, completed-task count and reward are reset, the window
 * title and log header are written, and NewZad is called with the log writer still open in
 * filePishem.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Builds a session from selectedItem and the contents of the name and password boxes. The
        /// steps run in a fixed order. The task file is opened first, so a missing file throws
        /// before any log file is created. The log is opened and its first line flushed before the
        /// marker loop, so a parse failure in the loop leaves a log holding only that line. The
        /// level, reward, title and header steps are skipped in that case. NewZad runs last, after
        /// the markers, counters and log header are in place.
        /// </summary>
        private void Click_NewZad()
        {
            // pathName is the task set's base path without a suffix; for selectedItem "set1" it
            // ends in "\Data\set1". Environment.CurrentDirectory is the process working directory,
            // so this path and every image path below depend on where the program was started
            // from.
            pathName = Environment.CurrentDirectory + "\\Data\\" + selectedItem;
            // The task file name is the base path with "t" appended, so "set1" reads "set1t". If
            // that file doesn't exist, the StreamReader constructor throws FileNotFoundException
            // here, before the log file is created.
            StreamReader fileStart = new StreamReader(pathName + "t");
            // The first line is the set's display name, kept in nameSred for the title and the
            // session log line. An empty file gives null here; the concatenations below then treat
            // it as an empty string, and the loop finds no marker lines.
            nameSred = fileStart.ReadLine();
            // HH is the 24-hour clock, and each part is zero-padded to two digits. Underscores
            // rather than colons keep the stamp valid inside a Windows file name.
            string timeStamp = DateTime.Now.ToString("HH_mm_ss");
            // The "yyy" pattern prints at least three year digits, so a four-digit year appears in
            // full; month and day are zero-padded to two digits.
            string dateStamp = DateTime.Now.ToString("yyy_MM_dd");

            // pathNameRez ends in a backslash so a file name can be appended directly.
            // StreamWriter does not create missing folders, so the Rez folder must already exist
            // or the constructor below throws.
            pathNameRez = Environment.CurrentDirectory + "\\Rez\\";
            // The parts are joined with single spaces. For example, item "set1", name "Ann" and
            // password "42" give "set1 Ann 42 ", then the date stamp, a space, the time stamp and
            // ".txt", all inside Rez. Because the time stamp has one-second resolution, two
            // sessions started in the same second with the same item and text produce the same
            // name.
            string fileName = pathNameRez + selectedItem + " " + textBoxName.Text + " " + textBoxPassword.Text + " " + dateStamp + " " + timeStamp + ".txt";
            // StreamWriter(path) creates the file, or truncates it if a file of that name already
            // exists. The writer is kept in the filePishem field and is not closed in this method,
            // so later writes can append to the same log.
            filePishem = new StreamWriter(fileName);

            // The first log line repeats the name, password and both stamps from the file name,
            // separated by single spaces, without the item name or extension.
            filePishem.WriteLine(textBoxName.Text + " " + textBoxPassword.Text + " " + dateStamp + " " + timeStamp);
            // Flushing here puts the first line on disk at once, so it is in the file even if a
            // later step of this method throws before the next flush.
            filePishem.Flush();

            // Each BitmapImage follows the same pattern: BeginInit, set UriSource, then EndInit.
            // UriSource can only be changed between BeginInit and EndInit, and EndInit is what
            // starts the image load from the absolute file path.
            BitmapImage leftImage = new BitmapImage();
            leftImage.BeginInit();
            leftImage.UriSource = new Uri(Environment.CurrentDirectory + "\\Data\\left.png", UriKind.Absolute);
            leftImage.EndInit();
            // The left arrow picture becomes the source of ImageButtonNumbLeft.
            ImageButtonNumbLeft.Source = leftImage;

            BitmapImage rightImage = new BitmapImage();
            rightImage.BeginInit();
            rightImage.UriSource = new Uri(Environment.CurrentDirectory + "\\Data\\right.png", UriKind.Absolute);
            rightImage.EndInit();
            // The right arrow picture becomes the source of ImageButtonNumbRight.
            ImageButtonNumbRight.Source = rightImage;

            // crossImage is not shown on its own. The loop below assigns this one BitmapImage
            // instance to the _3 image of every marker it reveals, so all of those controls share
            // the same object.
            BitmapImage crossImage = new BitmapImage();
            crossImage.BeginInit();
            crossImage.UriSource = new Uri(Environment.CurrentDirectory + "\\Data\\cross2.png", UriKind.Absolute);
            crossImage.EndInit();

            BitmapImage goodImage = new BitmapImage();
            goodImage.BeginInit();
            goodImage.UriSource = new Uri(Environment.CurrentDirectory + "\\Data\\good.png", UriKind.Absolute);
            goodImage.EndInit();
            // ImageKolobok starts each session showing the good picture.
            ImageKolobok.Source = goodImage;

            // узнаем сколько ассоциатов
            string line;
            // line holds each coordinate line in turn, and CountOfAssociates counts the lines
            // read.
            CountOfAssociates = 0;
            // Every remaining line has a fixed layout. Characters 0 to 3 are X, characters 4 to 7
            // are Y, character 8 is skipped, and the rest is the identity. For example, "01200340
            // cat" gives X 120, Y 34 and identity "cat". A line shorter than eight characters
            // throws here; the finally below still closes the file.
            try
            {
            // Each pass handles one marker line. ReadLine returns null at end of file, which ends
            // the loop. An empty line reaches line[0] below and throws IndexOutOfRangeException.
            while ((line = fileStart.ReadLine()) != null)
            {
                // x is a scratch buffer reused for X, then Y, then the identity, and it is reset
                // to an empty string between fields.
                string x = "";
                // Copies characters 0 to 3 one at a time into x.
                for (int i = 0; i < 4; i++)
                {
                    x = x + line[i].ToString();
                }
                // Convert.ToInt16 parses the four characters as a signed 16-bit number, ignoring
                // leading zeros: "0045" gives 45. A letter or other non-numeric text throws
                // FormatException. Four characters cannot exceed the Int16 range, so overflow
                // cannot occur. Row CountOfAssociates of NumberXY holds this marker, with column 0
                // for X.
                NumberXY[CountOfAssociates, 0] = Convert.ToInt16(x);
                x = "";
                // Characters 4 to 7 form Y. For the line "00450210 dog", this copies "0210".
                for (int i = 4; i < 8; i++)
                {
                    x = x + line[i].ToString();
                }
                // Continuing the example, "0210" parses to 210, which goes into column 1 of the
                // same row.
                NumberXY[CountOfAssociates, 1] = Convert.ToInt16(x);
                x = "";
                // Starting at index 9 skips character 8 without reading it. The loop runs to the
                // end of the line, so spaces inside the identity are kept. A line of exactly 8 or
                // 9 characters gives an empty identity.
                for (int i = 9; i < line.Length; i++)
                {
                    x = x + line[i].ToString();
                }
                // Identities uses the same zero-based index as the NumberXY row, so slot n of both
                // arrays describes the same marker.
                Identities[CountOfAssociates] = x;
                // The count is incremented before the switch, so it is one-based there: after the
                // first line it is 1, and each case reads its coordinates back from row
                // CountOfAssociates - 1, which is 0.
                CountOfAssociates = CountOfAssociates + 1;

                // The switch picks the control set whose two-digit suffix matches the new count.
                // Only cases 1 to 50 exist, so a 51st or later line is still parsed, stored and
                // counted, but no marker is shown for it. The loop only turns markers on; markers
                // numbered above the count keep whatever visibility they already had.
                switch (CountOfAssociates)
                {
                    // The first marker line of the file reaches this case and uses the controls
                    // with suffix 01.
                    case 1:
                        {
                            // Makes the first numbered marker visible on the picture.
                            NumbOnPic01.Visibility = Visibility.Visible;
                            // The marker's text border and its _1 border are shown, and the _3
                            // border is hidden. The _3 image still receives the cross picture
                            // below, so it is ready if that border is later made visible.
                            borderText01.Visibility = Visibility.Visible; borderText01_1.Visibility = Visibility.Visible; borderText01_3.Visibility = Visibility.Hidden;
                            // InkCanvas.SetLeft and SetTop set the attached Left and Top
                            // properties that an InkCanvas uses to position its children. Both
                            // values are read back from the NumberXY row filled in this same pass,
                            // so the marker for "00450210" lands at 45, 210.
                            InkCanvas.SetLeft(NumbOnPic01, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic01, NumberXY[CountOfAssociates - 1, 1]);
                            // Gives the hidden _3 border image the shared cross picture.
                            ImageBorderText01_3.Source = crossImage;
                            break;
                        }
                    // The second marker line uses the controls with suffix 02 and NumberXY row 1,
                    // following the same four steps as case 1.
                    case 2:
                        {
                            NumbOnPic02.Visibility = Visibility.Visible;
                            borderText02.Visibility = Visibility.Visible; borderText02_1.Visibility = Visibility.Visible; borderText02_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic02, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic02, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText02_3.Source = crossImage;
                            break;
                        }
                    case 3:
                        {
                            NumbOnPic03.Visibility = Visibility.Visible;
                            borderText03.Visibility = Visibility.Visible; borderText03_1.Visibility = Visibility.Visible; borderText03_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic03, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic03, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText03_3.Source = crossImage;
                            break;
                        }
                    case 4:
                        {
                            NumbOnPic04.Visibility = Visibility.Visible;
                            borderText04.Visibility = Visibility.Visible; borderText04_1.Visibility = Visibility.Visible; borderText04_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic04, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic04, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText04_3.Source = crossImage;
                            break;
                        }
                    case 5:
                        {
                            NumbOnPic05.Visibility = Visibility.Visible;
                            borderText05.Visibility = Visibility.Visible; borderText05_1.Visibility = Visibility.Visible; borderText05_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic05, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic05, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText05_3.Source = crossImage;
                            break;
                        }
                    case 6:
                        {
                            NumbOnPic06.Visibility = Visibility.Visible;
                            borderText06.Visibility = Visibility.Visible; borderText06_1.Visibility = Visibility.Visible; borderText06_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic06, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic06, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText06_3.Source = crossImage;
                            break;
                        }
                    case 7:
                        {
                            NumbOnPic07.Visibility = Visibility.Visible;
                            borderText07.Visibility = Visibility.Visible; borderText07_1.Visibility = Visibility.Visible; borderText07_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic07, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic07, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText07_3.Source = crossImage;
                            break;
                        }
                    case 8:
                        {
                            NumbOnPic08.Visibility = Visibility.Visible;
                            borderText08.Visibility = Visibility.Visible; borderText08_1.Visibility = Visibility.Visible; borderText08_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic08, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic08, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText08_3.Source = crossImage;
                            break;
                        }
                    case 9:
                        {
                            NumbOnPic09.Visibility = Visibility.Visible;
                            borderText09.Visibility = Visibility.Visible; borderText09_1.Visibility = Visibility.Visible; borderText09_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic09, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic09, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText09_3.Source = crossImage;
                            break;
                        }
                    // From case 10 onward, the suffix equals the count with no padding; the tenth
                    // line uses row 9 and the controls with suffix 10.
                    case 10:
                        {
                            NumbOnPic10.Visibility = Visibility.Visible;
                            borderText10.Visibility = Visibility.Visible; borderText10_1.Visibility = Visibility.Visible; borderText10_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic10, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic10, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText10_3.Source = crossImage;
                            break;
                        }
                    case 11:
                        {
                            NumbOnPic11.Visibility = Visibility.Visible;
                            borderText11.Visibility = Visibility.Visible; borderText11_1.Visibility = Visibility.Visible; borderText11_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic11, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic11, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText11_3.Source = crossImage;
                            break;
                        }
                    case 12:
                        {
                            NumbOnPic12.Visibility = Visibility.Visible;
                            borderText12.Visibility = Visibility.Visible; borderText12_1.Visibility = Visibility.Visible; borderText12_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic12, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic12, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText12_3.Source = crossImage;
                            break;
                        }
                    case 13:
                        {
                            NumbOnPic13.Visibility = Visibility.Visible;
                            borderText13.Visibility = Visibility.Visible; borderText13_1.Visibility = Visibility.Visible; borderText13_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic13, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic13, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText13_3.Source = crossImage;
                            break;
                        }
                    case 14:
                        {
                            NumbOnPic14.Visibility = Visibility.Visible;
                            borderText14.Visibility = Visibility.Visible; borderText14_1.Visibility = Visibility.Visible; borderText14_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic14, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic14, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText14_3.Source = crossImage;
                            break;
                        }
                    case 15:
                        {
                            NumbOnPic15.Visibility = Visibility.Visible;
                            borderText15.Visibility = Visibility.Visible; borderText15_1.Visibility = Visibility.Visible; borderText15_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic15, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic15, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText15_3.Source = crossImage;
                            break;
                        }
                    case 16:
                        {
                            NumbOnPic16.Visibility = Visibility.Visible;
                            borderText16.Visibility = Visibility.Visible; borderText16_1.Visibility = Visibility.Visible; borderText16_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic16, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic16, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText16_3.Source = crossImage;
                            break;
                        }
                    case 17:
                        {
                            NumbOnPic17.Visibility = Visibility.Visible;
                            borderText17.Visibility = Visibility.Visible; borderText17_1.Visibility = Visibility.Visible; borderText17_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic17, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic17, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText17_3.Source = crossImage;
                            break;
                        }
                    case 18:
                        {
                            NumbOnPic18.Visibility = Visibility.Visible;
                            borderText18.Visibility = Visibility.Visible; borderText18_1.Visibility = Visibility.Visible; borderText18_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic18, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic18, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText18_3.Source = crossImage;
                            break;
                        }
                    case 19:
                        {
                            NumbOnPic19.Visibility = Visibility.Visible;
                            borderText19.Visibility = Visibility.Visible; borderText19_1.Visibility = Visibility.Visible; borderText19_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic19, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic19, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText19_3.Source = crossImage;
                            break;
                        }
                    case 20:
                        {
                            NumbOnPic20.Visibility = Visibility.Visible;
                            borderText20.Visibility = Visibility.Visible; borderText20_1.Visibility = Visibility.Visible; borderText20_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic20, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic20, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText20_3.Source = crossImage;
                            break;
                        }
                    case 21:
                        {
                            NumbOnPic21.Visibility = Visibility.Visible;
                            borderText21.Visibility = Visibility.Visible; borderText21_1.Visibility = Visibility.Visible; borderText21_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic21, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic21, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText21_3.Source = crossImage;
                            break;
                        }
                    case 22:
                        {
                            NumbOnPic22.Visibility = Visibility.Visible;
                            borderText22.Visibility = Visibility.Visible; borderText22_1.Visibility = Visibility.Visible; borderText22_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic22, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic22, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText22_3.Source = crossImage;
                            break;
                        }
                    case 23:
                        {
                            NumbOnPic23.Visibility = Visibility.Visible;
                            borderText23.Visibility = Visibility.Visible; borderText23_1.Visibility = Visibility.Visible; borderText23_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic23, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic23, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText23_3.Source = crossImage;
                            break;
                        }
                    case 24:
                        {
                            NumbOnPic24.Visibility = Visibility.Visible;
                            borderText24.Visibility = Visibility.Visible; borderText24_1.Visibility = Visibility.Visible; borderText24_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic24, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic24, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText24_3.Source = crossImage;
                            break;
                        }
                    // The 25th marker line uses row 24 of NumberXY and Identities and the controls
                    // with suffix 25.
                    case 25:
                        {
                            NumbOnPic25.Visibility = Visibility.Visible;
                            borderText25.Visibility = Visibility.Visible; borderText25_1.Visibility = Visibility.Visible; borderText25_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic25, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic25, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText25_3.Source = crossImage;
                            break;
                        }
                    case 26:
                        {
                            NumbOnPic26.Visibility = Visibility.Visible;
                            borderText26.Visibility = Visibility.Visible; borderText26_1.Visibility = Visibility.Visible; borderText26_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic26, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic26, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText26_3.Source = crossImage;
                            break;
                        }
                    case 27:
                        {
                            NumbOnPic27.Visibility = Visibility.Visible;
                            borderText27.Visibility = Visibility.Visible; borderText27_1.Visibility = Visibility.Visible; borderText27_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic27, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic27, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText27_3.Source = crossImage;
                            break;
                        }
                    case 28:
                        {
                            NumbOnPic28.Visibility = Visibility.Visible;
                            borderText28.Visibility = Visibility.Visible; borderText28_1.Visibility = Visibility.Visible; borderText28_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic28, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic28, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText28_3.Source = crossImage;
                            break;
                        }
                    case 29:
                        {
                            NumbOnPic29.Visibility = Visibility.Visible;
                            borderText29.Visibility = Visibility.Visible; borderText29_1.Visibility = Visibility.Visible; borderText29_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic29, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic29, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText29_3.Source = crossImage;
                            break;
                        }
                    case 30:
                        {
                            NumbOnPic30.Visibility = Visibility.Visible;
                            borderText30.Visibility = Visibility.Visible; borderText30_1.Visibility = Visibility.Visible; borderText30_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic30, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic30, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText30_3.Source = crossImage;
                            break;
                        }
                    case 31:
                        {
                            NumbOnPic31.Visibility = Visibility.Visible;
                            borderText31.Visibility = Visibility.Visible; borderText31_1.Visibility = Visibility.Visible; borderText31_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic31, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic31, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText31_3.Source = crossImage;
                            break;
                        }
                    case 32:
                        {
                            NumbOnPic32.Visibility = Visibility.Visible;
                            borderText32.Visibility = Visibility.Visible; borderText32_1.Visibility = Visibility.Visible; borderText32_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic32, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic32, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText32_3.Source = crossImage;
                            break;
                        }
                    case 33:
                        {
                            NumbOnPic33.Visibility = Visibility.Visible;
                            borderText33.Visibility = Visibility.Visible; borderText33_1.Visibility = Visibility.Visible; borderText33_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic33, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic33, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText33_3.Source = crossImage;
                            break;
                        }
                    case 34:
                        {
                            NumbOnPic34.Visibility = Visibility.Visible;
                            borderText34.Visibility = Visibility.Visible; borderText34_1.Visibility = Visibility.Visible; borderText34_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic34, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic34, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText34_3.Source = crossImage;
                            break;
                        }
                    case 35:
                        {
                            NumbOnPic35.Visibility = Visibility.Visible;
                            borderText35.Visibility = Visibility.Visible; borderText35_1.Visibility = Visibility.Visible; borderText35_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic35, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic35, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText35_3.Source = crossImage;
                            break;
                        }
                    case 36:
                        {
                            NumbOnPic36.Visibility = Visibility.Visible;
                            borderText36.Visibility = Visibility.Visible; borderText36_1.Visibility = Visibility.Visible; borderText36_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic36, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic36, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText36_3.Source = crossImage;
                            break;
                        }
                    case 37:
                        {
                            NumbOnPic37.Visibility = Visibility.Visible;
                            borderText37.Visibility = Visibility.Visible; borderText37_1.Visibility = Visibility.Visible; borderText37_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic37, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic37, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText37_3.Source = crossImage;
                            break;
                        }
                    case 38:
                        {
                            NumbOnPic38.Visibility = Visibility.Visible;
                            borderText38.Visibility = Visibility.Visible; borderText38_1.Visibility = Visibility.Visible; borderText38_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic38, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic38, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText38_3.Source = crossImage;
                            break;
                        }
                    case 39:
                        {
                            NumbOnPic39.Visibility = Visibility.Visible;
                            borderText39.Visibility = Visibility.Visible; borderText39_1.Visibility = Visibility.Visible; borderText39_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic39, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic39, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText39_3.Source = crossImage;
                            break;
                        }
                    // The 40th marker line uses row 39 and the controls with suffix 40.
                    case 40:
                        {
                            NumbOnPic40.Visibility = Visibility.Visible;
                            borderText40.Visibility = Visibility.Visible; borderText40_1.Visibility = Visibility.Visible; borderText40_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic40, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic40, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText40_3.Source = crossImage;
                            break;
                        }
                    case 41:
                        {
                            NumbOnPic41.Visibility = Visibility.Visible;
                            borderText41.Visibility = Visibility.Visible; borderText41_1.Visibility = Visibility.Visible; borderText41_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic41, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic41, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText41_3.Source = crossImage;
                            break;
                        }
                    case 42:
                        {
                            NumbOnPic42.Visibility = Visibility.Visible;
                            borderText42.Visibility = Visibility.Visible; borderText42_1.Visibility = Visibility.Visible; borderText42_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic42, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic42, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText42_3.Source = crossImage;
                            break;
                        }
                    case 43:
                        {
                            NumbOnPic43.Visibility = Visibility.Visible;
                            borderText43.Visibility = Visibility.Visible; borderText43_1.Visibility = Visibility.Visible; borderText43_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic43, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic43, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText43_3.Source = crossImage;
                            break;
                        }
                    case 44:
                        {
                            NumbOnPic44.Visibility = Visibility.Visible;
                            borderText44.Visibility = Visibility.Visible; borderText44_1.Visibility = Visibility.Visible; borderText44_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic44, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic44, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText44_3.Source = crossImage;
                            break;
                        }
                    case 45:
                        {
                            NumbOnPic45.Visibility = Visibility.Visible;
                            borderText45.Visibility = Visibility.Visible; borderText45_1.Visibility = Visibility.Visible; borderText45_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic45, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic45, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText45_3.Source = crossImage;
                            break;
                        }
                    case 46:
                        {
                            NumbOnPic46.Visibility = Visibility.Visible;
                            borderText46.Visibility = Visibility.Visible; borderText46_1.Visibility = Visibility.Visible; borderText46_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic46, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic46, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText46_3.Source = crossImage;
                            break;
                        }
                    case 47:
                        {
                            NumbOnPic47.Visibility = Visibility.Visible;
                            borderText47.Visibility = Visibility.Visible; borderText47_1.Visibility = Visibility.Visible; borderText47_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic47, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic47, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText47_3.Source = crossImage;
                            break;
                        }
                    case 48:
                        {
                            NumbOnPic48.Visibility = Visibility.Visible;
                            borderText48.Visibility = Visibility.Visible; borderText48_1.Visibility = Visibility.Visible; borderText48_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic48, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic48, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText48_3.Source = crossImage;
                            break;
                        }
                    case 49:
                        {
                            NumbOnPic49.Visibility = Visibility.Visible;
                            borderText49.Visibility = Visibility.Visible; borderText49_1.Visibility = Visibility.Visible; borderText49_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic49, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic49, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText49_3.Source = crossImage;
                            break;
                        }
                    // Case 50 is the highest case. A file with 50 marker lines shows all markers
                    // 01 to 50, and any further line leaves the display unchanged.
                    case 50:
                        {
                            NumbOnPic50.Visibility = Visibility.Visible;
                            borderText50.Visibility = Visibility.Visible; borderText50_1.Visibility = Visibility.Visible; borderText50_3.Visibility = Visibility.Hidden;
                            InkCanvas.SetLeft(NumbOnPic50, NumberXY[CountOfAssociates - 1, 0]);
                            InkCanvas.SetTop(NumbOnPic50, NumberXY[CountOfAssociates - 1, 1]);
                            ImageBorderText50_3.Source = crossImage;
                            break;
                        }
                }
            }
            }
            finally
            {
                // The task file is closed after the last line is read, or when a line fails to
                // parse. The log writer is closed elsewhere.
                fileStart.Close();
            }

            // These resets run only once the whole task file has been read without error. A parse
            // failure in the loop leaves the method before this point.
            Lev = 1; // 1 уровень
            NumZad = 0; // 0 заданий сделано
            ViewLev(); // покажем на каком уровне находимся
            MaxFee = 0; // Money, set to zero
            // The reward display shows the reset value as text, here "0".
            textRating.Text = MaxFee.ToString();

            // The session line of the log. For example, item "set1", name
            // "Park" and 12 markers give "set1_Park 12".
            string sessionLine = selectedItem + "_" + nameSred + " " + CountOfAssociates.ToString();
            // For nameSred "Park" the window title becomes "Tr@cK: Park"; a null name leaves
            // "Tr@cK: ".
            MainWin.Title = "Tr@cK: " + nameSred;

            // The session line becomes the log's second line, directly after the name and stamp
            // line written above.
            filePishem.WriteLine(sessionLine);
            // The column header is the third log line, written once per session as single words
            // separated by single spaces.
            filePishem.WriteLine("Действие Правильность Вознаграждение Время Св_Вознагр Св_Леквидатор Св_Колоб Св_Подсвет Св_Ещё ЧтоКуда");
            // This flush puts the session and header lines on disk before control passes to
            // NewZad.
            filePishem.Flush();
            // NewZad is called last, after the markers, level, task count, reward, title and log
            // header have all been set for the new session.
            NewZad();
        }
    }
}
