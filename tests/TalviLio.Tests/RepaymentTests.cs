/*
 * Checks early repayments entered through the 대출특정상환일자입력 dialog. They cut the schedule into
 * segments, and each segment restarts its number, months and level payment from the reduced
 * principal and has its own row colour. Reopening the dialog lists the repayments again. A second
 * test shows that the menu item opens nothing before loan basics are entered. It also shows that a
 * dash-separated date or a non-numeric amount is refused with a message while the dialog stays
 * open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalviLio.Tests
{
    public class RepaymentTests
    {
        /// <summary>
        /// Arguments come in pairs of a yyyyMMdd date and an amount, and each pair becomes one
        /// dialog row.
        /// </summary>
        internal static void EnterRepayments(Ui ui, params string[] dateAndValue)
        {
            ui.When<SpecificPayFrm>(frm =>
            {
                DataGridView grid = frm.Controls.OfType<DataGridView>().Single();
                for (int i = 0; i < dateAndValue.Length; i += 2)
                    grid.Rows.Add(dateAndValue[i], dateAndValue[i + 1]);
                Ui.Click(frm, "buttonOk");
            });
            ui.Menu("대출특정상환일자입력");
        }

        [Fact]
        public void RepaymentsSplitTheScheduleIntoSegments_AndAreListedAgain()
        {
            using (Ui ui = new Ui())
            {
                ui.EnterLoanBasics("100000000", "3.6", "30", "20240115");
                EnterRepayments(ui, "20240715", "10000000", "20250115", "20000000");

                Assert.Equal(0, ui.Pending);
                DataGridView grid = ui.Grid;
                // Payments from 2024-02-15 to 2024-07-15 make six rows, 2024-08-15 to 2025-01-15
                // make six more, and the remaining 348 bring the total to 360.
                Assert.Equal(6 + 6 + 348, grid.Rows.Count - 1);
                Assert.Equal(new[] { "00006", "00006", "2024-07-15", "은행이자출금", "00003.600", "00360", "100,000,000", "297,666", "156,979", "454,645" }, Ui.Row(grid, 5));
                // After 10,000,000 is repaid, the segment restarts at 90,000,000 over 360 − 6 =
                // 354 months, with interest of 90,000,000 × 3.6% / 12 = 270,000.
                Assert.Equal(new[] { "00007", "00001", "2024-08-15", "은행이자출금", "00003.600", "00354", "90,000,000", "270,000", "143,042", "413,042" }, Ui.Row(grid, 6));
                // The second repayment leaves 70,000,000 over 348 months, so the interest is
                // 70,000,000 × 0.3% = 210,000.
                Assert.Equal(new[] { "00013", "00001", "2025-02-15", "은행이자출금", "00003.600", "00348", "70,000,000", "210,000", "114,372", "324,372" }, Ui.Row(grid, 12));
                Assert.Equal(3, new[] { 0, 6, 12 }.Select(i => grid.Rows[i].DefaultCellStyle.BackColor).Distinct().Count());
                // Rows 6 and 11 open and close the second segment and share its colour.
                Assert.Equal(grid.Rows[6].DefaultCellStyle.BackColor, grid.Rows[11].DefaultCellStyle.BackColor);

                string[][] listed = null;
                ui.When<SpecificPayFrm>(frm =>
                {
                    DataGridView list = frm.Controls.OfType<DataGridView>().Single();
                    // The dialog's new-row placeholder is skipped, and each cell is read back as
                    // the text that was entered.
                    listed = list.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => new[] { (string)row.Cells[0].Value, (string)row.Cells[1].Value }).ToArray();
                    Ui.Click(frm, "buttonCancel");
                });
                ui.Menu("대출특정상환일자입력");
                Assert.Equal(new[] { new[] { "20240715", "10000000" }, new[] { "20250115", "20000000" } }, listed);
                // Cancel leaves the 360-row schedule as it was.
                Assert.Equal(360, grid.Rows.Count - 1);
            }
        }

        [Fact]
        public void RepaymentDialogRefusesBadRows_AndWaitsForLoanBasics()
        {
            using (Ui ui = new Ui())
            {
                // Before loan basics the menu item does nothing, so this step stays pending.
                ui.When<SpecificPayFrm>(frm => Ui.Click(frm, "buttonCancel"));
                ui.Menu("대출특정상환일자입력");
                Assert.Equal(1, ui.Pending);
            }
            using (Ui ui = new Ui())
            {
                ui.EnterLoanBasics("100000000", "3.6", "30", "20240115");
                ui.When<SpecificPayFrm>(frm =>
                {
                    // The dashed date is refused and the dialog stays open, so the next step edits
                    // the same row.
                    frm.Controls.OfType<DataGridView>().Single().Rows.Add("2024-07-15", "10000000");
                    Ui.Click(frm, "buttonOk");
                }).WhenMessageBox().When<SpecificPayFrm>(frm =>
                {
                    DataGridView grid = frm.Controls.OfType<DataGridView>().Single();
                    grid.Rows[0].Cells[0].Value = "20240715";
                    grid.Rows[0].Cells[1].Value = "ten";
                    Ui.Click(frm, "buttonOk");
                }).WhenMessageBox().When<SpecificPayFrm>(frm => Ui.Click(frm, "buttonCancel"));
                ui.Menu("대출특정상환일자입력");

                Assert.Equal(0, ui.Pending);
                Assert.Equal(360, ui.Grid.Rows.Count - 1);
                // The last row still carries the full 100,000,000 principal, which shows that no
                // repayment was applied.
                Assert.Equal("100,000,000", Ui.Row(ui.Grid, 359)[6]);
            }
        }
    }
}
