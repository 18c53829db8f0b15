/*
 * Checks the main form at start, with its menu items, column headers and visible hint label, and
 * then the loan-basics dialog. Valid input fills the grid with a monthly level-payment schedule
 * and hides the label. Invalid input shows a message and keeps the dialog open, and it leaves both
 * the stored loan values and the grid untouched.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalviLio.Tests
{
    public class LoanBasicsTests
    {
        [Fact]
        public void StartShowsMenuHeadersAndLabel()
        {
            using (Ui ui = new Ui())
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)ui.Main.MainMenuStrip.Items[0];
                Assert.Equal("Menu", menu.Text);
                Assert.Equal(new[] { "대출기초정보입력", "대출특정상환일자입력", "파일 열기", "파일 저장", "엑셀파일로 저장" },
                    menu.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.Equal(new[] { "전체번호", "회차번호", "일자", "상환방법", "약정금리", "약정개월수", "약정원금", "원리금균등이자", "원리금균등원금", "원리금균등(이자+원금)(일정)" },
                    ui.Grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
                Assert.Contains(ui.Main.Controls.OfType<Label>(), label => label.Text == "ENTER키는 화면을 최대로 만들수 있습니다." && label.Visible);
            }
        }

        [Fact]
        public void LoanBasicsFillTheGridWithTheSchedule()
        {
            using (Ui ui = new Ui())
            {
                ui.EnterLoanBasics("100000000", "3.6", "30", "20240115");

                Assert.Equal(0, ui.Pending);
                Assert.Equal(360, ui.Grid.Rows.Count - 1);
                // The first payment falls one month after the contract date. The interest is
                // 100,000,000 × 3.6% / 12 = 300,000, and 454,645 − 300,000 = 154,645 goes to
                // principal.
                Assert.Equal(new[] { "00001", "00001", "2024-02-15", "은행이자출금", "00003.600", "00360", "100,000,000", "300,000", "154,645", "454,645" }, Ui.Row(ui.Grid, 0));
                // Row 359, the 360th payment, falls 30 years after 2024-01-15.
                Assert.Equal("2054-01-15", Ui.Row(ui.Grid, 359)[2]);
                Assert.False(ui.Main.Controls.OfType<Label>().Single().Visible);
            }
        }

        [Fact]
        public void InvalidLoanBasicsShowAMessageAndKeepTheDialogOpen()
        {
            // Putting known values in the shared APMMemory instance lets the end of the test show
            // that rejected input did not overwrite them.
            APMMemory.GetInstance.RentMoney = 5000;
            APMMemory.GetInstance.BankRateContractDate = "20200101";
            // The cases are an empty amount, a non-numeric rate, an empty period and February 30.
            string[][] invalid =
            {
                new[] { "", "3.6", "30", "20240115" },
                new[] { "100000000", "abc", "30", "20240115" },
                new[] { "100000000", "3.6", "", "20240115" },
                new[] { "100000000", "3.6", "30", "20240230" },
            };
            using (Ui ui = new Ui())
            {
                foreach (string[] values in invalid)
                {
                    // Each answer is followed by its message box. The dialog stays open
                    // afterwards, so the next answer fills the same dialog.
                    ui.AnswerLoanBasics(values[0], values[1], values[2], values[3]).WhenMessageBox();
                }
                ui.When<AboutBox>(box => Ui.Click(box, "buttonCancel"));
                // This one menu click drives all the queued steps, ending with Cancel.
                ui.Menu("대출기초정보입력");

                Assert.Equal(0, ui.Pending);
                Assert.Equal(5000, APMMemory.GetInstance.RentMoney);
                Assert.Equal("20200101", APMMemory.GetInstance.BankRateContractDate);
                Assert.Equal(0, ui.Grid.Rows.Count - 1);
            }
        }
    }
}
