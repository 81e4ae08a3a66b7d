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
        /// Starts a new task only when an item is selected. Otherwise it shows a prompt and changes
        /// no state.
        /// </summary>
        private void button_Click_NewZad(object sender, RoutedEventArgs e)
        {
            if (selectedItem != null) Click_NewZad();
            else MessageBox.Show("Выберите элемент!");
        }


        /// <summary>
        /// Undoes the placement held in slot 01. It reads the task number shown in borderText01_1
        /// and returns that number to Schet. It clears the SetAssociates row whose first member is
        /// that task's row, hides the slot's cancel button and lowers CountOfSetAssociates by one.
        /// The slot must show a number. The caller runs the follow-up checks and the save.
        /// </summary>
        private void cancel01()
        {

            // a walks the rows of Zadanie and i walks the rows of SetAssociates. Both start at
            // zero because the searches below scan from the first row.
            int a = 0, i = 0, k;

            // Content must hold a whole number within Int16 range, and the parsed value widens
            // into int k. An empty label cannot be parsed, so this step relies on the slot still
            // showing a number.
            k = Convert.ToInt16(borderText01_1.Content);

            // The label is cleared only after its number is read into k, because the label is the
            // sole source of k in this method.
            borderText01_1.Content = "";

            // Schet is indexed from zero while task numbers start at one, so number k goes back to
            // position k - 1. For k = 7 this sets Schet[6] = 7. k must lie between 1 and the
            // length of Schet.
            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            // Finds the first row whose column 0 equals k. The loop has no upper bound, so k must
            // be present in Zadanie. A duplicate of k further down is never reached.
            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            // SetAssociates stores Zadanie rows counted from one, hence a + 1. If k sits in
            // Zadanie row 2, the pair searched for starts with 3. Only column 0 is compared, so
            // the task's row must be the first member of its pair. That pair must exist, because
            // this loop is unbounded as well.
            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            // This is built before the row is zeroed. In the other order it would read
            // "0_0--->Исход". For the pair (3, 5) it gives "3_5--->Исход".
            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            // Both members become 0. Stored row numbers start at one, so a zeroed row can never
            // match a later search for a + 1.
            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            // Hiding the button keeps this slot from being cancelled again while its label is
            // empty.
            borderText01_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            // Runs after Schet and SetAssociates are updated, so it sees the returned number and
            // the removed pair.
            AddNumbers();

            // Exactly one pair row was cleared above, so the count drops by one per cancel.
            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 01. The order matters: first the slot is undone, then the mode is
        /// switched, then links and signals are rechecked and the view is refreshed. Only after all
        /// of that is the state written by Zap.
        /// </summary>
        private void borderText01_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel01();

            // The current Dey is kept in DeyP before it is overwritten. Swapping these two lines
            // would leave 2 in both.
            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            // Prover, Svyaz_Fee and Svyaz run after cancel01 has changed Schet and SetAssociates
            // and after Dey is set to 2. They therefore work on the reduced set of pairs in cancel
            // mode.
            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            // The refresh follows the checks so the display shows their outcome.
            viewNumb();

            // This is set after the refresh and right before Zap, so the written state carries "0"
            // in sv_Likv.
            sv_Likv = "0";
            Zap();                      //Записываю полученные данные
           

        }


        /// <summary>
        /// Same steps as cancel01 for slot 02. It reads and clears borderText02_1 and hides
        /// borderText02_3. The number shown must exist in Zadanie and head a pair in SetAssociates.
        /// </summary>
        private void cancel02()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText02_1.Content);

            borderText02_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText02_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 02. It keeps the order of borderText01_3_Click: cancel02, save Dey
        /// into DeyP, set Dey to 2, recheck, refresh, then Zap.
        /// </summary>
        private void borderText02_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel02();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 03, using borderText03_1 and borderText03_3. The slot
        /// must show a number whose task row is the first member of its pair.
        /// </summary>
        private void cancel03()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText03_1.Content);

            borderText03_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText03_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 03. Runs cancel03, then the shared sequence with Dey saved before
        /// it becomes 2 and Zap last.
        /// </summary>
        private void borderText03_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel03();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 04, using borderText04_1 and borderText04_3. It frees
        /// one number and removes one pair.
        /// </summary>
        private void cancel04()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText04_1.Content);

            borderText04_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText04_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 04. Runs cancel04, then the shared recheck, refresh and save
        /// sequence in the same order.
        /// </summary>
        private void borderText04_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel04();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 05, using borderText05_1 and borderText05_3. The slot
        /// must not be empty when this runs.
        /// </summary>
        private void cancel05()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText05_1.Content);

            borderText05_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText05_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 05. Runs cancel05 before the checks, so they see the pair already
        /// removed.
        /// </summary>
        private void borderText05_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel05();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 06, using borderText06_1 and borderText06_3.
        /// </summary>
        private void cancel06()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText06_1.Content);

            borderText06_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText06_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 06. Same order as the other cancel handlers, ending with Zap.
        /// </summary>
        private void borderText06_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel06();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 07, using borderText07_1 and borderText07_3. The number
        /// shown goes back to Schet at index number - 1.
        /// </summary>
        private void cancel07()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText07_1.Content);

            borderText07_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText07_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 07. Runs cancel07, then the shared sequence.
        /// </summary>
        private void borderText07_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel07();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 08, using borderText08_1 and borderText08_3.
        /// </summary>
        private void cancel08()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText08_1.Content);

            borderText08_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText08_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 08. Runs cancel08, then the shared sequence with Zap last.
        /// </summary>
        private void borderText08_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel08();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 09, using borderText09_1 and borderText09_3. whatwhere
        /// records the pair before it is zeroed.
        /// </summary>
        private void cancel09()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText09_1.Content);

            borderText09_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText09_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 09. Runs cancel09, then the shared sequence.
        /// </summary>
        private void borderText09_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel09();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 10, using borderText10_1 and borderText10_3.
        /// </summary>
        private void cancel10()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText10_1.Content);

            borderText10_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText10_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 10. Runs cancel10, then the shared sequence.
        /// </summary>
        private void borderText10_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel10();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 11, using borderText11_1 and borderText11_3. The
        /// searches have no bound, so the number must be present in both tables.
        /// </summary>
        private void cancel11()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText11_1.Content);

            borderText11_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText11_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 11. Runs cancel11, then the shared sequence.
        /// </summary>
        private void borderText11_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel11();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 12, using borderText12_1 and borderText12_3.
        /// </summary>
        private void cancel12()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText12_1.Content);

            borderText12_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText12_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 12. Runs cancel12, then the shared sequence.
        /// </summary>
        private void borderText12_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel12();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 13, using borderText13_1 and borderText13_3.
        /// </summary>
        private void cancel13()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText13_1.Content);

            borderText13_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText13_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 13. Runs cancel13, then the shared sequence with DeyP taken before
        /// Dey changes.
        /// </summary>
        private void borderText13_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel13();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 14, using borderText14_1 and borderText14_3.
        /// </summary>
        private void cancel14()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText14_1.Content);

            borderText14_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText14_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 14. Runs cancel14, then the shared sequence.
        /// </summary>
        private void borderText14_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel14();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные

        }


        /// <summary>
        /// Same steps as cancel01 for slot 15, using borderText15_1 and borderText15_3.
        /// CountOfSetAssociates drops by one.
        /// </summary>
        private void cancel15()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText15_1.Content);

            borderText15_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText15_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 15. Runs cancel15, then the shared sequence.
        /// </summary>
        private void borderText15_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel15();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 16, using borderText16_1 and borderText16_3.
        /// </summary>
        private void cancel16()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText16_1.Content);

            borderText16_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText16_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 16. Runs cancel16, then the shared sequence.
        /// </summary>
        private void borderText16_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel16();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 17, using borderText17_1 and borderText17_3.
        /// </summary>
        private void cancel17()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText17_1.Content);

            borderText17_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText17_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 17. Runs cancel17, then the shared sequence.
        /// </summary>
        private void borderText17_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel17();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 18, using borderText18_1 and borderText18_3.
        /// </summary>
        private void cancel18()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText18_1.Content);

            borderText18_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText18_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 18. Runs cancel18, then the shared sequence.
        /// </summary>
        private void borderText18_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel18();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 19, using borderText19_1 and borderText19_3.
        /// </summary>
        private void cancel19()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText19_1.Content);

            borderText19_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText19_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 19. Runs cancel19, then the shared sequence.
        /// </summary>
        private void borderText19_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel19();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 20, using borderText20_1 and borderText20_3.
        /// </summary>
        private void cancel20()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText20_1.Content);

            borderText20_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText20_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 20. Runs cancel20, then the shared sequence.
        /// </summary>
        private void borderText20_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel20();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 21, using borderText21_1 and borderText21_3.
        /// </summary>
        private void cancel21()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText21_1.Content);

            borderText21_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText21_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 21. Runs cancel21, then the shared sequence.
        /// </summary>
        private void borderText21_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel21();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 22, using borderText22_1 and borderText22_3.
        /// </summary>
        private void cancel22()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText22_1.Content);

            borderText22_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText22_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 22. Runs cancel22, then the shared sequence.
        /// </summary>
        private void borderText22_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel22();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 23, using borderText23_1 and borderText23_3.
        /// </summary>
        private void cancel23()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText23_1.Content);

            borderText23_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер


            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText23_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 23. Runs cancel23, then the shared sequence.
        /// </summary>
        private void borderText23_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel23();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные

        }


        /// <summary>
        /// Same steps as cancel01 for slot 24, using borderText24_1 and borderText24_3.
        /// </summary>
        private void cancel24()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText24_1.Content);

            borderText24_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText24_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 24. Runs cancel24, then the shared sequence.
        /// </summary>
        private void borderText24_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel24();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 25, using borderText25_1 and borderText25_3.
        /// </summary>
        private void cancel25()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText25_1.Content);

            borderText25_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText25_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 25. Runs cancel25, then the shared sequence.
        /// </summary>
        private void borderText25_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel25();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 26, using borderText26_1 and borderText26_3.
        /// </summary>
        private void cancel26()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText26_1.Content);

            borderText26_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText26_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 26. Runs cancel26, then the shared sequence.
        /// </summary>
        private void borderText26_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel26();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные

        }


        /// <summary>
        /// Same steps as cancel01 for slot 27, using borderText27_1 and borderText27_3.
        /// </summary>
        private void cancel27()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText27_1.Content);

            borderText27_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText27_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 27. Runs cancel27, then the shared sequence.
        /// </summary>
        private void borderText27_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel27();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 28, using borderText28_1 and borderText28_3.
        /// </summary>
        private void cancel28()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText28_1.Content);

            borderText28_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText28_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 28. Runs cancel28, then the shared sequence.
        /// </summary>
        private void borderText28_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel28();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 29, using borderText29_1 and borderText29_3.
        /// </summary>
        private void cancel29()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText29_1.Content);

            borderText29_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText29_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 29. Runs cancel29, then the shared sequence.
        /// </summary>
        private void borderText29_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel29();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 30, using borderText30_1 and borderText30_3.
        /// </summary>
        private void cancel30()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText30_1.Content);

            borderText30_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText30_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }


        /// <summary>
        /// Cancel button of slot 30. Runs cancel30, then the shared sequence.
        /// </summary>
        private void borderText30_3_Click(object sender, RoutedEventArgs e)       //при нажатии на кнопку отмена
        {

            cancel30();

            DeyP = Dey;
            Dey = 2;                      // Показываю, что была решена задача на отмену(связано с проверкой потом на сигналы равонагруженные)

            Prover();                   //Проверяю, если ли еще сигналы
            Svyaz_Fee();                //Занимаюсь с сигналами
            Svyaz();
            viewNumb();

            sv_Likv = "0";
            Zap();                      //Записываю полученные данные


        }


        /// <summary>
        /// Same steps as cancel01 for slot 31, using borderText31_1 and borderText31_3. The slot
        /// must show a number present in Zadanie whose row heads a pair.
        /// </summary>
        private void cancel31()
        {

            int a = 0, i = 0, k;

            k = Convert.ToInt16(borderText31_1.Content);

            borderText31_1.Content = "";

            Schet[k - 1] = k;       //Очищаю нулевую строку номером, который отменил
            SelectedNumber = k;     // Отображаю отмененный номер



            while (Zadanie[a, 0] != k)    //Определяю номер графа задания
            {
                a++;
            }


            while (SetAssociates[i, 0] != a + 1)   // Определяю в какое сочетание входит дана задача
            {
                i++;
            }

            whatwhere = SetAssociates[i, 0] + "_" + SetAssociates[i, 1] + "--->Исход";  // выделяю сочетание в котором есть задача


            SetAssociates[i, 0] = 0;                                      // очищаю графы в массиве сочетаний, которые относятся к отмененой задачи
            SetAssociates[i, 1] = 0;

            borderText31_3.Visibility = Visibility.Hidden;               // скрываю кнопку отмены, т.к. работа с этой задачей заверщена

            AddNumbers();

            CountOfSetAssociates--;
        }
    }
}
