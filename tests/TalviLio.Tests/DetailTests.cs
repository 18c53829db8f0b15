/*
 * Checks that Return on the schedule grid opens the dialog queued for it: the loan-basics dialog
 * on an empty grid, the repayment dialog once a schedule exists, and the payment detail dialog for
 * a chosen row, which must show that row's values.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalviLio.Tests
{
    public class DetailTests
    {
        [Fact]
        public void ReturnOnARowShowsItsDetail()
        {
            using (Ui ui = new Ui())
            {
                ui.AnswerLoanBasics("100000000", "3.6", "30", "20240115");
                ui.PressReturnOnGrid();
                ui.When<SpecificPayFrm>(frm => Ui.Click(frm, "buttonCancel"));
                ui.PressReturnOnGrid();
                // Zero pending steps proves both queued dialogs opened, in that order.
                Assert.Equal(0, ui.Pending);

                string[] shown = null;
                ui.When<DetailPayFrm>(frm =>
                {
                    shown = new[] { "textBoxRate", "textBoxDate", "textBoxMonth", "textBoxOriginPay", "textBoxRateRealToBank", "textBoxRepayRealToBank" }
                        .Select(name => Ui.Find<TextBox>(frm, name).Text).ToArray();
                    Ui.Click(frm, "buttonClose");
                });
                ui.Grid.CurrentCell = ui.Grid.Rows[1].Cells[2];
                ui.PressReturnOnGrid();

                Assert.Equal(0, ui.Pending);
                // Row 1 is the second payment: the balance 100,000,000 − 154,645 = 99,845,355
                // times 3.6% / 12 gives 299,536 interest, and 454,645 − 299,536 = 155,109
                // principal.
                Assert.Equal(new[] { "00003.600", "2024-03-15", "00360", "100,000,000", "299,536", "155,109" }, shown);

                // The grid's empty new-row placeholder has no detail to show.
                ui.When<DetailPayFrm>(frm => Ui.Click(frm, "buttonClose"));
                ui.Grid.CurrentCell = ui.Grid.Rows[ui.Grid.Rows.Count - 1].Cells[2];
                ui.PressReturnOnGrid();
                Assert.Equal(1, ui.Pending);
            }
        }
    }
}
