namespace WpfApplication1 {
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {

        /// <summary>
        /// Steps SelectedNumber back to the nearest earlier number whose Schet entry is non-zero,
        /// wrapping from 1 to CountOfAssociates. If every entry is zero, the selection becomes -1.
        /// </summary>
        private void NumNazad() {
            int i = 0;
            SelectedNumberP = this.SelectedNumber;
            this.SelectedNumber = this.SelectedNumber - 1;
            if (this.SelectedNumber < 1) {
                this.SelectedNumber = this.CountOfAssociates;
            }
            // i counts skipped numbers. When every entry is zero, i reaches CountOfAssociates + 1
            // and ends the loop, and the else branch below runs.
            while (this.Schet[this.SelectedNumber - 1] == 0
                        && i < this.CountOfAssociates + 1) {
                this.SelectedNumber = this.SelectedNumber - 1;
                i = i + 1;
                if (this.SelectedNumber < 1) {
                    this.SelectedNumber = this.CountOfAssociates;
                }
            }
            if (this.AutoView == false
                        && i < this.CountOfAssociates + 1) {
                int Step1 = 0;
                int Step2 = 0;
                // Both searches stop only on a match, so both numbers must occur in column 0 of
                // Zadanie.
                while (this.Zadanie[Step1, 0] != this.SelectedNumberP) {
                    Step1 = Step1 + 1;
                }
                while (this.Zadanie[Step2, 0] != this.SelectedNumber) {
                    Step2 = Step2 + 1;
                }
                // Rows become one-based, so rows 2 and 5 give "3--->6".
                Step1 = Step1 + 1;
                Step2 = Step2 + 1;
                whatwhere = Step1.ToString() + "--->" + Step2.ToString();
                this.DeyP = this.Dey;
                // Dey is 30 for a backward step and 31 for a forward one, and DeyP keeps the value
                // it had before.
                this.Dey = 30;
                this.prav = "_  ";
                this.new_fee = 0;
                this.sv_Fee = "_";
                this.sv_Likv = "_";
                this.sv_Kolob = "_";
                this.sv_Light = "_";
                this.sv_Other = "_";
                this.Zap();
            }
            if (i < this.CountOfAssociates + 1) {
                int index = 0;
                // This search also stops only on a match, so comboNumbers must hold every number
                // that can be selected.
                while (System.Convert.ToInt16(this.comboNumbers.Items[index]) != this.SelectedNumber) {
                    index = index + 1;
                }
                this.comboNumbers.SelectedIndex = index;
            }
            else {
                // With SelectedNumber at -1, both arrow handlers do nothing.
                this.comboNumbers.SelectedIndex = -1;
                this.SelectedNumber = -1;
            }
        }

        private void ButtonNumbLeft_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (this.SelectedNumber != -1) {
                // buttonChange is set before NumNazad changes the combo box selection.
                this.buttonChange = true;
                this.NumNazad();
                this.viewNumb();
            }
        }

        /// <summary>
        /// Works like NumNazad but steps forward, wrapping from CountOfAssociates to 1.
        /// </summary>
        private void NumVpered() {
            int i = 0;
            SelectedNumberP = this.SelectedNumber;
            this.SelectedNumber = this.SelectedNumber + 1;
            if (this.SelectedNumber > this.CountOfAssociates) {
                this.SelectedNumber = 1;
            }
            while (this.Schet[this.SelectedNumber - 1] == 0
                        && i < this.CountOfAssociates + 1) {
                this.SelectedNumber = this.SelectedNumber + 1;
                i = i + 1;
                if (this.SelectedNumber > this.CountOfAssociates) {
                    this.SelectedNumber = 1;
                }
            }
            if (this.AutoView == false
                        && i < this.CountOfAssociates + 1) {
                int Step1 = 0;
                int Step2 = 0;
                while (this.Zadanie[Step1, 0] != this.SelectedNumberP) {
                    Step1 = Step1 + 1;
                }
                while (this.Zadanie[Step2, 0] != this.SelectedNumber) {
                    Step2 = Step2 + 1;
                }
                Step1 = Step1 + 1;
                Step2 = Step2 + 1;
                whatwhere = Step1.ToString() + "--->" + Step2.ToString();
                this.DeyP = this.Dey;
                this.Dey = 31;
                this.prav = "_  ";
                this.new_fee = 0;
                this.sv_Fee = "_";
                this.sv_Likv = "_";
                this.sv_Kolob = "_";
                this.sv_Light = "_";
                this.sv_Other = "_";
                this.Zap();
            }
            if (i < this.CountOfAssociates + 1) {
                int index = 0;
                while (System.Convert.ToInt16(this.comboNumbers.Items[index]) != this.SelectedNumber) {
                    index = index + 1;
                }
                this.comboNumbers.SelectedIndex = index;
            }
            else {
                this.comboNumbers.SelectedIndex = -1;
                this.SelectedNumber = -1;
            }
        }

        private void ButtonNumbRight_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (this.SelectedNumber != -1) {
                this.buttonChange = true;
                this.NumVpered();
                this.viewNumb();
            }
        }

        /// <summary>
        /// selectedItem names the task file Data\s0001t and starts the log file name. Click_NewZad
        /// replaces nameSred with that file's first line.
        /// </summary>
        private void data0001_Selected(object sender, System.Windows.RoutedEventArgs e) {
            this.selectedItem = "s0001";
            this.nameSred = "Рис. 324.Корковое вещество и мозговое вещество почки, почечные чашки, почечная лоханка";
        }

        private void data0002_Selected(object sender, System.Windows.RoutedEventArgs e) {
            this.selectedItem = "s0002";
            this.nameSred = "Рис. 765. Лёгкие в плевральных плоскостях";
        }

        /// <summary>
        /// This is the same caption as s0001, but the task file is different.
        /// </summary>
        private void data0003_Selected(object sender, System.Windows.RoutedEventArgs e) {
            this.selectedItem = "s0003";
            this.nameSred = "Рис. 324.Корковое вещество и мозговое вещество почки, почечные чашки, почечная лоханка";
        }

        private void data0004_Selected(object sender, System.Windows.RoutedEventArgs e) {
            this.selectedItem = "s0004";
            this.nameSred = "Детали LEGO";
        }

        private void data0005_Selected(object sender, System.Windows.RoutedEventArgs e) {
            this.selectedItem = "s0005";
            this.nameSred = "Предложение SELECT";
        }
    }
}
