/*
 * Scores the associate table: Prover counts errors and keeps the previous count, and Svyaz_Fee
 * turns correct pairs, the mode Dey and the change in errors into a fee added to Fee.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        private void Svyaz_Fee()
        {
            new_fee = 0;
            if (!Lekvida)
            {
                // k counts rows whose first column is nonzero and equals the second.
                int k = 0;
                for (int i= 0; i < (CountOfAssociates); i++)
                    if((SetAssociates[i, 0] != 0)&(SetAssociates[i, 0]== SetAssociates[i, 1]))
                        k++;
                if (Dey == 1)
                {
                    // With 5 associates and k = 3, fewer errors than before gives 3; otherwise -4.
                    if (ErrP > Err)
                        new_fee = CountOfAssociates - k + 1;
                    else
                        new_fee = -1*(k + 1);
                }
                if (Dey==2)
                {
                    if (ErrP < Err)
                        new_fee = -1*(CountOfAssociates - k + 1);
                    else
                        new_fee =  k + 1;
                }
                // This fee is never positive, as k cannot exceed CountOfAssociates.
                if ((Dey == 4) | (Dey == 6))
                    new_fee = k - CountOfAssociates;
                Fee = Fee + new_fee;
                sv_Fee = "1";
            }
            else
            {
                sv_Fee = "0";
            }
        }
        private void Prover()
        {
            ErrP = Err;
            Err = 0;
            for (int i = 0; i < (CountOfAssociates); i++)
            {
                // An empty first column costs 1 error and a mismatch costs 2.
                if (SetAssociates[i, 0] == 0)
                {
                    Err = Err + 1;
                }
                else
                {
                    if( SetAssociates[i, 0] != SetAssociates[i, 1])
                    {
                        Err = Err + 2;
                    }
                }
            }
            // A tie with the previous count counts as not worse.
            if (Err > ErrP)
            {
                prav = "0  ";
            }
            else
            {
                prav = "1  ";
            }
        }
    }
}
