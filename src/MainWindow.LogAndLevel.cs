/*
 * Logs each user action as a line in a statistics file, timing it with a stopwatch that restarts
 * after every entry, and turns the gathered counts and times into a rating and a level. Zap writes
 * the entry for the action code in Dey and, except for code 5, adds one count and the elapsed
 * tenths of a second to the transition matrices at the previous code DeyP and the current one.
 * ButtonGotovo_Click drives a completion: it logs code 4, lets SetLev derive TekFee and the new
 * Lev from those matrices, logs the code 5 summary, and then starts a new task or closes the
 * window once Lev and LevP are both 10. ViewLev repaints the ten level indicators to match Lev.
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
        /// Процедура записи статистики в файл
        /// </summary>
        private void Zap()
        {
            // Stopping here freezes the time since the stopwatch was last started, and the end of
            // this method resets and restarts it, so every entry records the duration of just one
            // action.
            stopWatch.Stop();
            // Get the elapsed time as a TimeSpan value.
            TimeSpan ts = stopWatch.Elapsed;
            // Elapsed time in tenths of a second: minutes * 600 + seconds * 10 + the tenths digit.
            // For example, 1 min 2.345 s gives 600 + 20 + 3 = 623.
            int tss = ts.Minutes * 600 + ts.Seconds * 10 + ts.Milliseconds / 100;

            // Both fields start empty; they stay empty when Dey is 5, because the formatting block
            // below is skipped, and when a value falls outside the ranges that block pads.
            string s1 = "";
            string s2 = "";
            // The summary code 5 is neither counted nor timed, so SetLev never sees a transition
            // into 5.
            if (Dey != 5)
            {

                // DeyP and Dey serve directly as matrix indices, so every code up to 34 must fit
                // the array bounds; SetLev reads these cells back by the same pairs.
                SchetPerehodov[DeyP, Dey] = SchetPerehodov[DeyP, Dey] + 1;
                // The same cell collects the duration in tenths, so a cell's time divided by its
                // count gives the mean duration of that transition, e.g. 3 moves totalling 150
                // tenths average 5 seconds each.
                TimePerehodov[DeyP, Dey] = TimePerehodov[DeyP, Dey] + tss;
                // new_fee is rendered as a three-character field so the log columns stay aligned;
                // in the negative branch the minus sign takes the first character.
                if (new_fee < 0)
                {
                    // Values from -99 to -1 are used as they are, for example -42 gives "-42"; the
                    // next test then overrides single digits.
                    if (Math.Abs(new_fee) < 100)
                    {
                        s1 = new_fee.ToString();
                    }
                    if (Math.Abs(new_fee) < 10)
                    {
                        // -7 becomes "-07", still three characters. Values of -100 or less match
                        // neither test and leave s1 empty.
                        s1 = "-0" + Math.Abs(new_fee).ToString();
                    }
                }
                else
                {
                    // 42 gives "042"; for 7 this first gives "07", which the next test replaces
                    // with "007". Values of 100 or more leave s1 empty.
                    if (new_fee < 100)
                    {
                        s1 = "0" + new_fee.ToString();
                    }
                    if (new_fee < 10)
                    {
                        s1 = "00" + new_fee.ToString();
                    }
                }
                // The thresholds descend so each later match overwrites the earlier one and the
                // tightest wins: 623 becomes "623", then "0623", then "00623", and stops there.
                // Reordering the tests would leave the wrong padding. The first test always holds,
                // as tss is at most 59*600 + 59*10 + 9 = 35999.
                if (tss < 100000)
                {
                    s2 = tss.ToString();
                }
                if (tss < 10000)
                {
                    s2 = "0" + tss.ToString();
                }
                if (tss < 1000)
                {
                    s2 = "00" + tss.ToString();
                }
                if (tss < 100)
                {
                    s2 = "000" + tss.ToString();
                }
                if (tss < 10)
                {
                    // A value of 0 ends as "00000", so s2 is always five digits wide.
                    s2 = "0000" + tss.ToString();
                }
            }
            // Each action code selects a seven-character tag; the line then holds prav, the fee
            // field, the time field, the five sv_ values and whatwhere. A code with no case writes
            // nothing, yet the flush and the stopwatch restart below still run.
            switch (Dey)
            {
                //Установка связи
                case 1:
                    // Linking lines carry the padded new_fee in the fee column.
                    filePishem.WriteLine("placing  " + prav + s1 + "  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Замена кнопки
                case 2:
                    filePishem.WriteLine("replaci  " + prav + s1 + "  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Переход на предыдушую цифру
                case 30:
                    // For the navigation codes 30 to 34 the fee column is filled with three
                    // underscores plus the same two spaces, so the time column stays where it is
                    // in lines that use s1.
                    filePishem.WriteLine("prevnum  " + prav + "___  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Переход на следующую цифру
                case 31:
                    filePishem.WriteLine("nextnum  " + prav + "___  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Переход на предыдущее слово
                case 32:
                    filePishem.WriteLine("prevwrd  " + prav + "___  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Переход на следующее слово
                case 33:
                    filePishem.WriteLine("nextwrd  " + prav + "___  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Перевод числа (цифры)
                case 34:
                    filePishem.WriteLine("setnumb  " + prav + "___  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Нажатие кнопки ГОТОВО
                case 4:
                    // ButtonGotovo_Click writes this code in both of its branches; prav tells
                    // whether Err was 0 at the time.
                    filePishem.WriteLine("enter__  " + prav + s1 + "  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Конец набора - общая информация + лишение поощерения
                case 5:
                    // The summary reads TekFee, so it has to be written after SetLev has
                    // recomputed it; ButtonGotovo_Click keeps that order.
                    filePishem.WriteLine("Вознаграждение: " + Fee.ToString() + ", рейтинг: " +
                        TekFee.ToString() + ".");
                    break;
                //Связь отменена
                case 6:
                    // Cancellation lines use the same layout as placing lines, with new_fee in the
                    // fee column.
                    filePishem.WriteLine("lekvida  " + prav + s1 + "  " + s2 + "  " + sv_Fee + "  " + sv_Likv + "  " + sv_Kolob + "  " + sv_Light + "  " + sv_Other + "   " + whatwhere);
                    break;
                //Начало выполнения задания или разбор текущей ошибки
                case 3:
                    // Nothing is written for code 3, but the transition into 3 has already been
                    // counted and timed above and the stopwatch still restarts, so the next action
                    // is timed from here.
                    break;
            }
            // Flushing after every entry puts each line into the file right away instead of
            // leaving it in the writer's buffer.
            filePishem.Flush();
            // Reset followed by Start makes the next Zap measure only the time from this point on.
            stopWatch.Reset();
            stopWatch.Start();
        }

        /// <summary>
        /// Handles the ready button: logs the press as code 4, then either completes the task when
        /// Err is 0 or logs a failed attempt and asks the user to continue.
        /// </summary>
        private void ButtonGotovo_Click(object sender, RoutedEventArgs e)
        {
            // DeyP must be copied before Dey is overwritten, since Zap indexes the matrices by
            // [DeyP, Dey]; the press is therefore counted in column 4 of the row of the previous
            // action.
            DeyP = Dey;
            Dey = 4;
            // Only Err equal to 0 takes the completion path; any other value logs prav "0  " and
            // shows a message without touching the level.
            if (Err == 0)
            {
                whatwhere = "Следующее задание";
                // prav "1  " marks a successful press in the logged line, three characters wide
                // like the failed variant.
                prav = "1  ";
                sv_Likv = "_";

                Svyaz_Fee();

                Svyaz();
                // The press is counted in [DeyP, 4] before SetLev sums the matrices, so this last
                // action is included in the rating and the time total.
                Zap();
                // SetLev updates LevP, TekFee, MaxFee and Lev, shows the rating and repaints the
                // indicators.
                SetLev();


                // Code 5 makes Zap write the reward summary with the TekFee just computed; it
                // skips the matrices, so the summary adds no transition, though it does restart
                // the stopwatch.
                Dey = 5;
                Zap();

                // A new task is set unless both levels are 10, which is the case where the window
                // closes below.
                if (!(Lev == 10 & LevP == 10))
                {
                    NewZad();
                }
            }
            else
            {
                whatwhere = "Продолжить выполнение";
                prav = "0  ";
                sv_Likv = "_";
                // Same logging as the success path but with prav "0  "; SetLev is not called, so
                // Lev, LevP, TekFee and MaxFee keep their values.
                Svyaz_Fee();
                Svyaz();
                Zap();

                // The stopwatch was restarted inside Zap, so the time this dialog stays open
                // counts towards the next action.
                System.Windows.MessageBox.Show("Не все соответствия установлены или есть ошибочно установленные.");
            }

            // True when SetLev has just produced level 10 after a previous level of 10, that is,
            // two completions in a row at the top level.
            if (Lev == 10 & LevP == 10)
            {
                System.Windows.MessageBox.Show("Вы достигли совершенства! Пока!");
                // MessageBox.Show is modal, so this one-second pause on the UI thread begins after
                // the user dismisses the message and before the window closes.
                System.Threading.Thread.Sleep(1000);
                Close();
            }
        }

        /// <summary>
        /// Paints the indicator for Lev green with white text and every other one light gray with
        /// black text; each case sets all twenty properties, so no earlier highlight survives. A
        /// Lev outside 1 to 10, such as 0, matches no case and leaves the indicators as they were.
        /// </summary>
        private void ViewLev()
        {
            switch (Lev)
            {
                // For example Lev 1 highlights borderLev01 and grays borderLev02 to borderLev10;
                // the other cases only move the green position.
                case 1:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.Green;
                        textLev01.Foreground = System.Windows.Media.Brushes.White;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 2:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.Green;
                        textLev02.Foreground = System.Windows.Media.Brushes.White;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 3:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.Green;
                        textLev03.Foreground = System.Windows.Media.Brushes.White;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 4:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.Green;
                        textLev04.Foreground = System.Windows.Media.Brushes.White;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 5:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.Green;
                        textLev05.Foreground = System.Windows.Media.Brushes.White;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 6:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.Green;
                        textLev06.Foreground = System.Windows.Media.Brushes.White;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 7:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.Green;
                        textLev07.Foreground = System.Windows.Media.Brushes.White;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 8:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.Green;
                        textLev08.Foreground = System.Windows.Media.Brushes.White;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 9:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.Green;
                        textLev09.Foreground = System.Windows.Media.Brushes.White;
                        borderLev10.Background = System.Windows.Media.Brushes.LightGray;
                        textLev10.Foreground = System.Windows.Media.Brushes.Black;
                    }
                    break;
                case 10:
                    {
                        borderLev01.Background = System.Windows.Media.Brushes.LightGray;
                        textLev01.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev02.Background = System.Windows.Media.Brushes.LightGray;
                        textLev02.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev03.Background = System.Windows.Media.Brushes.LightGray;
                        textLev03.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev04.Background = System.Windows.Media.Brushes.LightGray;
                        textLev04.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev05.Background = System.Windows.Media.Brushes.LightGray;
                        textLev05.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev06.Background = System.Windows.Media.Brushes.LightGray;
                        textLev06.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev07.Background = System.Windows.Media.Brushes.LightGray;
                        textLev07.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev08.Background = System.Windows.Media.Brushes.LightGray;
                        textLev08.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev09.Background = System.Windows.Media.Brushes.LightGray;
                        textLev09.Foreground = System.Windows.Media.Brushes.Black;
                        borderLev10.Background = System.Windows.Media.Brushes.Green;
                        textLev10.Foreground = System.Windows.Media.Brushes.White;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns the counters into a rating and a new level: TekFee uses Fee, the level before this
        /// call and the total time, while the new Lev compares CountOfAssociates + 1 with the
        /// number of counted actions.
        /// </summary>
        private void SetLev()
        {
            // Предварительный рейтинг выполнения
            int pr_ratvih = 0;
            // Время выполнения
            int time_vip = 0;
            //Сохраняем прошлое соответствие
            LevP = Lev;
            // Сумма времени на выполнение
            for (int i = 0; i <= 34; i++)
            {
                // Adds up the time of every recorded transition with both indices in 0..34, in
                // tenths of a second.
                for (int j = 0; j <= 34; j++)
                {
                    // The loops read every cell from 0 to 34, so TimePerehodov needs at least 35
                    // rows and columns; this total includes the time of navigation moves and moves
                    // into code 3, not only the cells counted for pr_ratvih.
                    time_vip = time_vip + TimePerehodov[i, j];
                }
            }
            // Примерное количество действий для выполнения
             pr_ratvih = SchetPerehodov[1, 1] + SchetPerehodov[1, 2] + SchetPerehodov[1, 4] + SchetPerehodov[1, 6] + SchetPerehodov[2, 1] + SchetPerehodov[2, 2] + SchetPerehodov[2, 4] + SchetPerehodov[2, 6] + SchetPerehodov[30, 1] + SchetPerehodov[30, 2] + SchetPerehodov[30, 4] + SchetPerehodov[30, 6] + SchetPerehodov[31, 1] + SchetPerehodov[31, 2]
                 + SchetPerehodov[31, 4] + SchetPerehodov[31, 6] + SchetPerehodov[32, 1] + SchetPerehodov[32, 2] + SchetPerehodov[32, 4] + SchetPerehodov[32, 6] + SchetPerehodov[33, 1] + SchetPerehodov[33, 2] + SchetPerehodov[33, 4] + SchetPerehodov[33, 6] + SchetPerehodov[34, 1] + SchetPerehodov[34, 2] + SchetPerehodov[34, 4] + SchetPerehodov[34, 6] + SchetPerehodov[4, 1] + SchetPerehodov[4, 2]
                 + SchetPerehodov[4, 4] + SchetPerehodov[4, 6] + SchetPerehodov[6, 1] + SchetPerehodov[6,  2] + SchetPerehodov[6, 4] + SchetPerehodov[6, 6];
            // Предварительный рейтинг
            double rat = 10 * ((CountOfAssociates + 1) / (double)pr_ratvih);
            // pr_ratvih summed the counts from source codes 1, 2, 30 to 34, 4 and 6 into target
            // codes 1, 2, 4 and 6, 36 cells in all, leaving out moves into navigation codes and
            // into 3. rat is 10 times (CountOfAssociates + 1) over that count: with
            // CountOfAssociates 9, 10 counted actions give 10, 13 give about 7.69 and 20 give 5.
            string mess = "";
            // Рейтинг с учетом времени выполнения
            TekFee = Convert.ToInt16((1d * Fee * Lev) / (time_vip/600d));

            // TekFee was computed just above as Fee times Lev over the time in minutes: Fee 50,
            // Lev 4 and time_vip 3000 tenths (5 minutes) give 200 / 5 = 40, and Convert.ToInt16
            // rounds the double to the nearest integer, halves to even. Lev is still the level
            // before this call, so TekFee has to be computed before Lev is reassigned below.
            if (MaxFee<TekFee)
            {
                // MaxFee only ever grows, and the record note is set only when it does.
                MaxFee = TekFee;
                mess = " Это Ваш новый рекорд!";
            }
             
            // The record note is appended after the rating text, so it ends the message when a
            // record was set.
            mess = "Рейтинг выполнения (Прогнозируемый рейтинг * Уровень / Время в минутах): " + TekFee.ToString()+"."+mess;
            System.Windows.MessageBox.Show(mess);
            // The field shows the best rating so far, not the current TekFee.
            textRating.Text = MaxFee.ToString(); 
            // Rounding halves away from zero turns 7.5 and 7.69 into 8; Convert.ToInt16 then
            // receives a whole number, so its own rounding no longer matters.
            rat = Math.Round(rat, MidpointRounding.AwayFromZero);
            // A rat below 0.5 gives level 0: with CountOfAssociates 9 that needs more than 200
            // counted actions, as 10 * 10 / 201 is about 0.497. Fewer counted actions than
            // CountOfAssociates + 1 give a level above 10, for which ViewLev has no case.
            Lev = Convert.ToInt16(rat);
            //Если мы только начинаем обучение - уровень 1. Если не начинаем - средний уровень или более высокий
            if (LevP == 0)
            {
                // LevP is 0 exactly when Lev was 0 on entry, so in that case any computed level is
                // replaced by 1.
                Lev = 1;
                System.Windows.MessageBox.Show("Обучение завершено. Необходимо достичь десятого уровня (установить все соответствия без ошибок) и удержаться на нем.");
            }
            // This check runs after the override, so it cannot fire when LevP was 0; it fires for
            // a computed level of 0 otherwise.
            if (Lev == 0)
            {
                System.Windows.MessageBox.Show("Включен режим обучения.");
            }
            // ViewLev repaints from the final Lev; for 0 it keeps the previous highlight.
            ViewLev();
        }
    }
}
