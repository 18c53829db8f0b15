using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace TalviLio
{
    /// <summary>
    /// 대출특정상환일자입력: one row a repayment, its date as yyyyMMdd and its amount in won, handed to
    /// MilaTraFrm in order through specificPayIndex, specificPayDate and specificPayValue.
    /// </summary>
    public partial class SpecificPayFrm : Form
    {
        public SpecificPayFrm()
        {
            InitializeComponent();
        }

        private void SpecificPayFrm_Load(object sender, EventArgs e)
        {
            // Slot 0 of the owner's arrays is the contract date and the last slot the empty end, so
            // the repayments entered before stand in slots 1 to specificIndex - 2.
            MilaTraFrm owner = this.Owner as MilaTraFrm;
            if (owner == null)
                return;

            for (int i = 1; i < owner.specificIndex - 1; i++)
            {
                this.dataGridView1.Rows.Add(owner.specificDate[i], owner.specificPay[i].ToString());
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.dataGridView1.EndEdit();

            List<string> dates = new List<string>();
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                if (row.IsNewRow)
                    continue;

                string date = Convert.ToString(row.Cells[0].Value);
                string value = Convert.ToString(row.Cells[1].Value);
                DateTime payDate;
                double payValue;
                if (!DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out payDate))
                {
                    MessageBox.Show((row.Index + 1) + "번째 상환일자를 yyyyMMdd 형식의 날짜로 입력해주세요.!!");
                    return;
                }
                if (!double.TryParse(value, out payValue))
                {
                    MessageBox.Show((row.Index + 1) + "번째 상환금액을 숫자로 입력해주세요.!!");
                    return;
                }
                dates.Add(date);
                values.Add(value);
            }

            specificPayIndex = dates.Count;
            specificPayDate = dates.ToArray();
            specificPayValue = values.ToArray();

            this.DialogResult = DialogResult.OK;
        }
    }
}
