/*
 * Runs a mortgage repayment simulation window. The loan-information dialog leaves the loan amount,
 * annual rate, term in years and contract date in the shared APMMemory instance, and this form
 * turns them into a monthly rate, a month count and a principal. The schedule is cut into segments
 * at each extra-repayment date; PrincipalNM computes each segment's rows from the principal and
 * months still left, and the grid appends all segments with one running row number. The fields
 * below, with specificDate, specificPay and specificIndex, hold the inputs that the save, open and
 * recalculation handlers share. The specific-repayment step is refused until base information has
 * been accepted once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Excel;

namespace TalviLio
{
    public partial class MilaTraFrm : Form
    {
        /// <summary>
        /// rate is the monthly rate as a fraction and real_const_pv the starting principal; both
        /// are set by the information dialog or by opening a file, and recalculations work on local
        /// copies so these stay at the original loan terms.
        /// </summary>
        double rate = 0d, real_const_pv = 0d;
        /// <summary>
        /// Total term in months, for example 30 years gives 360.
        /// </summary>
        int nper = 0;

        public MilaTraFrm()
        {
            InitializeComponent();

            this.Width = 1400;
            this.Height = 700;

            APMMemory.GetInstance.BankRepayContractDate = string.Empty;

            // Nine columns each get one twelfth of the usable width, rounded, and Column8 takes
            // whatever is left, so the columns together fill the width exactly; with 1200 pixels
            // usable, nine columns get 100 each and Column8 gets 300.
            this.Column10.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column1.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column2.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column3.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column9.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column4.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column5.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column6.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column7.Width = Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12);
            this.Column8.Width = this.ClientSize.Width - this.dataGridView1.Left * 2 - Convert.ToInt32(Convert.ToDouble(this.ClientSize.Width - this.dataGridView1.Left * 2) / 12) * (10 - 1);
        }

        private void DataGridContinueDisplay(List<FiancialProperties> segmentRows)
        {
            try
            {
                // Rows are added through Invoke, so this can be called from a thread other than
                // the grid's own.
                this.dataGridView1.Invoke(new MethodInvoker(() =>
                {
                    foreach (FiancialProperties m in segmentRows)
                    {
                        // displayTotIndex is not reset here, so numbering runs on across segments
                        // and only DataGridDisplay starts it again at 1.
                        displayTotIndex++;
                        // Values must stay in the grid's column order (Column10, 1, 2, 3, 9, 4, 5,
                        // 6, 7, 8), because ProcessCmdKey and ChangePropertyColor read cells by
                        // position.
                        this.dataGridView1.Rows.Add(new object[] {
                            displayTotIndex.ToString("00000"),
                            m.index,
                            m.date,
                            m.repaymethod,
                            m.contractrate,
                            m.month,
                            m.originpay,
                            m.rate_real_to_bank,
                            m.reapy_real_to_bank,
                            m.rate_real_to_bank_sum
                        });
                    }
                }));
            }
            catch (System.IndexOutOfRangeException)
            {
            }
            catch (Exception)
            {
            }
        }
        private void DataGridDisplay(List<List<FiancialProperties>> segments)
        {
            labelEnterShow.Visible = false;

            // Every display is a full rebuild: old rows are cleared and the running number is
            // reset before the segments are appended in order.
            this.dataGridView1.Rows.Clear();
            this.dataGridView1.Refresh();
            this.dataGridView1.Visible = true;

            displayTotIndex = 0;
            for (int k = 0; k < segments.Count; k++)
            {
                DataGridContinueDisplay(segments[k]);
            }

            // Colouring runs after all rows exist, since it compares each row with the one before
            // it.
            ChangePropertyColor();
        }

        private void ChangePropertyColor()
        {
            Color[] clrTable = new Color[] { Color.FromArgb(250, 250, 250)
                                , Color.FromArgb(230, 230, 250)
                                , Color.FromArgb(173, 216, 230)
                                , Color.FromArgb(240, 234, 214)
                                , Color.FromArgb(187, 255, 187)
                                , Color.FromArgb(255, 255, 240)
                                , Color.FromArgb(255, 218, 185)
                                , Color.FromArgb(221, 160, 221)
                                , Color.FromArgb(255, 255, 224)
                                , Color.FromArgb(185, 211, 225) };
            // Cell 6 is the principal column, so a new colour starts each time the principal
            // changes.
            int ColorIndex = 6;
            int ColorCount = 0;
            string firstIndex = "";
            string secondIndex = "";
            // The final row is skipped; it is the empty new-row entry the grid keeps by default.
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                if (i == 0)
                {
                    firstIndex = dataGridView1.Rows[i].Cells[ColorIndex].Value.ToString();
                }
                else
                {
                    secondIndex = dataGridView1.Rows[i].Cells[ColorIndex].Value.ToString();
                    if (firstIndex != secondIndex)
                    {
                        // The colour index moves only when the value changes and wraps after the
                        // tenth colour; principal values A, A, B, B, C give colours 0, 0, 1, 1, 2.
                        ColorCount++;
                        if (ColorCount > clrTable.Length - 1)
                        {
                            ColorCount = 0;
                        }
                        firstIndex = secondIndex;
                    }
                }

                this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = clrTable[ColorCount];
            }
        }

        protected override bool ProcessCmdKey(ref Message message, Keys keyData)
        {
            const int WM_KEYDOWN = 0x100;
            if (message.Msg == WM_KEYDOWN)
            {
                // Each matches only the plain key with no modifiers.
                if (keyData == Keys.Escape)
                {
                    // Escape closes the whole application, not only this form.
                    Application.Exit();
                }
                else if (keyData == Keys.Space)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else if (keyData == Keys.Return)  //Return Button
                {
                    // Return walks the workflow in order: the first press opens the
                    // loan-information dialog, the second opens the extra-repayment dialog, and
                    // later presses open the detail view for the selected row.
                    if (returnPressCount == 0)
                    {
                        informationToolStripMenuItem_Click();
                    }
                    else if (returnPressCount == 1)
                    {
                        specificRepayTheBankToolStripMenuItem_Click();
                    }
                    else if (this.dataGridView1.CurrentRow != null)
                    {
                        DataGridViewRow sRow = this.dataGridView1.CurrentRow;
                        string date = Convert.ToString(sRow.Cells[2].Value);
                        string contractrate = Convert.ToString(sRow.Cells[4].Value);
                        string month = Convert.ToString(sRow.Cells[5].Value);
                        string originpay = Convert.ToString(sRow.Cells[6].Value);
                        string rate_real_to_bank = Convert.ToString(sRow.Cells[7].Value);
                        string reapy_real_to_bank = Convert.ToString(sRow.Cells[8].Value);
                        // A row with an empty date cell opens no detail dialog, and neither does
                        // the empty new-row entry.
                        if (date != string.Empty)
                        {
                            DetailPayFrm detailPayFrm = new DetailPayFrm(contractrate, date, month, originpay, rate_real_to_bank, reapy_real_to_bank);
                            detailPayFrm.ShowDialog();
                        }
                    }
                    // The count goes up even when a dialog is cancelled, so a cancelled first
                    // press still moves the next press on to the extra-repayment step.
                    returnPressCount++;
                }
            }
            // The key is always passed on to the base handler as well, so this handler adds
            // behaviour and does not consume the key.
            return base.ProcessCmdKey(ref message, keyData);
        }

        private void makeRegularRepaymentsToTheBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void informationToolStripMenuItem_Click(object sender, EventArgs e)
        {
           informationToolStripMenuItem_Click();
        }

        private void informationToolStripMenuItem_Click()
        {
            AboutBox aBox = new AboutBox();
            if (aBox.ShowDialog() == DialogResult.OK)
            {
                // 대출상환 표출
                rate = APMMemory.GetInstance.RentRate * 0.01 / 12;
                nper = Convert.ToInt32(APMMemory.GetInstance.RentPeriod) * 12;
                real_const_pv = APMMemory.GetInstance.RentMoney;

                contractdate = APMMemory.GetInstance.BankRateContractDate;
                // The repayment list is reset to two entries: the contract date with no payment
                // and an empty end date, so the run below covers the whole term as one segment.
                specificPay[0] = 0.0;
                specificDate[0] = contractdate;
                specificPay[1] = 0.0;
                specificDate[1] = "";
                specificIndex = 2;

                List<List<FiancialProperties>> segments = new List<List<FiancialProperties>>();
                PrincipalNM principal = new PrincipalNM();
                List<FiancialProperties> segmentRows = principal.RUN(rate, nper, real_const_pv, specificDate[0], specificDate[1]);

                segments.Add(segmentRows);

                DataGridDisplay(segments);

                // Any non-zero value unlocks specificRepayTheBankToolStripMenuItem_Click.
                toggle_inpayfrm = 100;
            }
        }

        private int CalcBetweenMonth(string startDate, string endDate)
        {
            if (endDate == "")
                return 0;

            DateTime targetDate_1 = DateTime.ParseExact(startDate, "yyyyMMdd", null);
            DateTime targetDate_2 = DateTime.ParseExact(endDate, "yyyyMMdd", null);
            // Whole calendar months. For example, 20240101 to 20240701 gives 6 months, and
            // 20240115 to 20240714 gives 5, as the 15th is not yet reached.
            return (targetDate_2.Year - targetDate_1.Year) * 12 + targetDate_2.Month - targetDate_1.Month - (targetDate_2.Day < targetDate_1.Day ? 1 : 0);
        }

        private void specificRepayTheBankToolStripMenuItem_Click()
        {
            if (toggle_inpayfrm == 0)
                return;

            //임시 변수 넣기
            int index = 0;
            // Local copies are reduced segment by segment so the base loan terms in the fields
            // stay unchanged for later runs.
            int ns_nper = nper;
            double ns_real_const_pv = real_const_pv;
            //임시 변수 넣기

            //맨 처음 첫자리 arry 한칸 밀기
            SpecificPayFrm specificPayFrm = new SpecificPayFrm();
            specificPayFrm.Owner = this;
            if (specificPayFrm.ShowDialog() == DialogResult.OK)
            {
                // The list is rebuilt from scratch: slot 0 is the contract date with no payment,
                // the user's dated payments follow, and a last slot with an empty date ends the
                // final segment. The arrays hold 99 slots, which leaves room for 97 user entries.
                specificPay[index] = 0.0;
                specificDate[index] = contractdate;
                index += 1;

                for (int i = 0; i < specificPayFrm.specificPayIndex; i++)
                {
                    specificPay[index] = Convert.ToDouble(specificPayFrm.specificPayValue[i]);
                    specificDate[index] = specificPayFrm.specificPayDate[i];
                    index += 1;
                }

                specificPay[index] = 0.0;
                specificDate[index] = "";
                index += 1;
                // specificIndex is the number of slots used, so there are specificIndex - 1
                // segments.
                specificIndex = index;

                List<List<FiancialProperties>> segments = new List<List<FiancialProperties>>();
                //원금을 계산
                for (int i = 0; i < specificIndex - 1; i++)
                {
                    PrincipalNM principal = new PrincipalNM();
                    List<FiancialProperties> segmentRows = principal.RUN(rate, ns_nper, ns_real_const_pv, specificDate[i], specificDate[i + 1]);
                    segments.Add(segmentRows);

                    // After each segment, the payment made on its end date comes off the
                    // principal, and the months that have passed come off the term. With
                    // 100,000,000 over 360 months and 10,000,000 paid 12 months in, the next
                    // segment starts from 90,000,000 and 348 months. The last pass subtracts
                    // nothing, because its payment is 0 and its end date is empty.
                    ns_real_const_pv -= specificPay[i + 1];
                    ns_nper -= CalcBetweenMonth(specificDate[i], specificDate[i + 1]);
                }

                DataGridDisplay(segments);
            }
        }

        private void specificRepayTheBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            specificRepayTheBankToolStripMenuItem_Click();
        }

        private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Count includes the empty new-row entry, so one row means no simulation has been
            // shown.
            if (dataGridView1.Rows.Count - 1 <= 0)
            {
                MessageBox.Show("저장할 데이타가 존재하지 않습니다.!!, 시뮬레이션을 실행해주세요.");
                return;
            }

            // This string is written with the data, and the open handler rebuilds the grid only
            // when it reads the same string back.
            string Key = "2024.06.09.01";
            PrincipalFileSaveNM saveNM = new PrincipalFileSaveNM();
            saveNM.RUN(Key, rate, nper, real_const_pv, specificIndex, specificDate, specificPay);
        }

        private void fileOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrincipalFileOpenNM openNM = new PrincipalFileOpenNM();

            string Key = "";
            // All inputs are filled by reference from the file.
            openNM.RUN(ref Key, ref rate, ref nper, ref real_const_pv, ref specificIndex, ref specificDate, ref specificPay);
            // A file whose key does not match leaves the grid as it is.
            if (Key == "2024.06.09.01")
            {
                //임시 변수 넣기
                int ns_nper = nper;
                double ns_real_const_pv = real_const_pv;
                //임시 변수 넣기

                List<List<FiancialProperties>> segments = new List<List<FiancialProperties>>();
                //원금을 계산
                for (int i = 0; i < specificIndex - 1; i++)
                {
                    PrincipalNM principal = new PrincipalNM();
                    List<FiancialProperties> segmentRows = principal.RUN(rate, ns_nper, ns_real_const_pv, specificDate[i], specificDate[i + 1]);
                    segments.Add(segmentRows);

                    ns_real_const_pv -= specificPay[i + 1];
                    ns_nper -= CalcBetweenMonth(specificDate[i], specificDate[i + 1]);
                }

                DataGridDisplay(segments);
            }
        }

        private void toExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same emptiness test as saving: one row is only the empty new-row entry.
            if (dataGridView1.Rows.Count <= 1)
            {
                MessageBox.Show("엑셀로 내보낼 데이타가 존재하지 않습니다.!!, 시뮬레이션을 실행해주세요.");
                return;
            }

            C1XLBook book = new C1XLBook();
            PrincipalNM principal = new PrincipalNM();
            // A new workbook is passed in together with the grid on each export.
            principal.ExcelRUN(dataGridView1, book);
        }
    }
}
