/*
 * Shows the loan amount, yearly rate, period and contract date held in the shared APMMemory
 * instance, and writes them back only when all four fields parse. If any field fails, a message
 * appears and both the stored values and the open dialog stay as they were.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TalviLio
{
    /// <summary>
    /// 대출기초정보입력: the loan amount, yearly rate, period in years and contract date, kept in
    /// APMMemory for MilaTraFrm to compute the schedule from.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            // The numbers are shown with the current culture's ToString, the same culture that
            // double.TryParse reads them back with on OK.
            this.textBoxRentMoney.Text = APMMemory.GetInstance.RentMoney.ToString();
            this.textBoxRentRate.Text = APMMemory.GetInstance.RentRate.ToString();
            this.textBoxRentPeriod.Text = APMMemory.GetInstance.RentPeriod.ToString();
            this.textBoxContractDate.Text = APMMemory.GetInstance.BankRateContractDate;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            double rentMoney, rentRate, rentPeriod;
            DateTime contractDate;

            if (!double.TryParse(this.textBoxRentMoney.Text, out rentMoney))
            {
                MessageBox.Show("대출금액(원)을 숫자로 입력해주세요.!!");
                return;
            }
            if (!double.TryParse(this.textBoxRentRate.Text, out rentRate))
            {
                MessageBox.Show("연이율(%)을 숫자로 입력해주세요.!!");
                return;
            }
            if (!double.TryParse(this.textBoxRentPeriod.Text, out rentPeriod))
            {
                MessageBox.Show("대출기간(년)을 숫자로 입력해주세요.!!");
                return;
            }
            // This only checks the date: it must be exactly eight digits in yyyyMMdd form with no
            // spaces. The text that passed is stored as typed, not the parsed DateTime.
            if (!DateTime.TryParseExact(this.textBoxContractDate.Text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out contractDate))
            {
                MessageBox.Show("약정일자를 yyyyMMdd 형식의 날짜로 입력해주세요.!!");
                return;
            }

            // Nothing is written until every check passes, so a rejected input never leaves
            // APMMemory half updated.
            APMMemory.GetInstance.RentMoney = rentMoney;
            APMMemory.GetInstance.RentRate = rentRate;
            APMMemory.GetInstance.RentPeriod = rentPeriod;
            APMMemory.GetInstance.BankRateContractDate = this.textBoxContractDate.Text;

            // When the form is shown with ShowDialog, this closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
