using System.Windows.Forms;

namespace TalviLio
{
    /// <summary>
    /// The detail view of one schedule row, its values shown as the grid holds them.
    /// </summary>
    public partial class DetailPayFrm : Form
    {
        public DetailPayFrm(string contractrate, string date, string month, string originpay, string rate_real_to_bank, string reapy_real_to_bank)
        {
            InitializeComponent();

            this.textBoxRate.Text = contractrate;
            this.textBoxDate.Text = date;
            this.textBoxMonth.Text = month;
            this.textBoxOriginPay.Text = originpay;
            this.textBoxRateRealToBank.Text = rate_real_to_bank;
            this.textBoxRepayRealToBank.Text = reapy_real_to_bank;
        }
    }
}
