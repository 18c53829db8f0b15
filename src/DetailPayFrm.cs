using System.Windows.Forms;

namespace TalviLio
{
    /// <summary>
    /// The detail view of one schedule row, its values shown as the grid holds them.
    /// </summary>
    public partial class DetailPayFrm : Form
    {
        public DetailPayFrm(string rate, string index, string month, string originpay, string rate_real_to_bank, string reapy_real_to_bank)
        {
            InitializeComponent();

            // index holds the row's date.
            this.textBoxRate.Text = rate;
            this.textBoxDate.Text = index;
            this.textBoxMonth.Text = month;
            this.textBoxOriginPay.Text = originpay;
            this.textBoxRateRealToBank.Text = rate_real_to_bank;
            this.textBoxRepayRealToBank.Text = reapy_real_to_bank;
        }
    }
}
