/*
 * Round-trips schedules through 파일 저장 and 파일 열기. A schedule is built and saved from one main form,
 * then a new main form opens the single saved file from the file list dialog and must show the
 * same grid rows. A third test checks that with an empty grid both save items and an unpicked open
 * only show messages. The constructor moves the working directory into a new temporary folder, and
 * Dispose moves it back and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalviLio.Tests
{
    /// <summary>Each test works in a folder of its own, as 파일 저장 and 파일 열기 use the working directory.</summary>
    public class FileTests : IDisposable
    {
        private readonly string before = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "talvilio-" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(before);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Count − 1 leaves out the grid's new-row placeholder.
        /// </summary>
        private static string[][] Rows(DataGridView grid)
        {
            return Enumerable.Range(0, grid.Rows.Count - 1).Select(i => Ui.Row(grid, i)).ToArray();
        }

        /// <summary>
        /// Returns the rows as they stood before saving. The second Ui starts from a new main form,
        /// so rows that match there can only have come from the file.
        /// </summary>
        private static string[][] SaveAndOpen(Action<Ui> makeSchedule)
        {
            string[][] saved;
            using (Ui ui = new Ui())
            {
                makeSchedule(ui);
                saved = Rows(ui.Grid);
                ui.WhenMessageBox();
                ui.Menu("파일 저장");
                Assert.Equal(0, ui.Pending);
            }
            // Exactly one file named fiancial_*.txt must be written.
            string[] files = Directory.GetFiles(".", "fiancial_*.txt");
            Assert.Single(files);

            using (Ui ui = new Ui())
            {
                ui.When<OpenFileListFrm>(frm =>
                {
                    ListBox list = frm.Controls.OfType<ListBox>().Single();
                    // The list offers only the file just saved.
                    Assert.Equal(new[] { Path.GetFileName(files[0]) }, list.Items.Cast<string>());
                    list.SelectedIndex = 0;
                    Ui.Click(frm, "buttonOk");
                });
                ui.Menu("파일 열기");
                Assert.Equal(0, ui.Pending);
                Assert.Equal(saved, Rows(ui.Grid));
            }
            return saved;
        }

        [Fact]
        public void SavedScheduleWithRepaymentsOpensRowForRow()
        {
            string[][] rows = SaveAndOpen(ui =>
            {
                ui.EnterLoanBasics("100000000", "3.6", "30", "20240115");
                RepaymentTests.EnterRepayments(ui, "20240715", "10000000", "20250115", "20000000");
            });
            Assert.Equal(360, rows.Length);
        }

        [Fact]
        public void SavedPlainScheduleOpensRowForRow()
        {
            string[][] rows = SaveAndOpen(ui =>
            {
                ui.EnterLoanBasics("100000000", "3.6", "30", "20240115");
                RepaymentTests.EnterRepayments(ui, "20240715", "10000000", "20250115", "20000000");
                // A second loan-basics entry replaces the schedule built before it. 120 rows is
                // ten years of months, and the first interest is 50,000,000 × 4.2% / 12 = 175,000.
                ui.EnterLoanBasics("50000000", "4.2", "10", "20230310");
            });
            Assert.Equal(120, rows.Length);
            Assert.Equal(new[] { "00001", "00001", "2023-04-10", "은행이자출금", "00004.200", "00120", "50,000,000", "175,000", "335,992", "510,992" }, rows[0]);
        }

        [Fact]
        public void EmptyGridAndUnpickedFileShowTheirMessagesAndChangeNothing()
        {
            using (Ui ui = new Ui())
            {
                ui.WhenMessageBox();
                ui.Menu("파일 저장");
                ui.WhenMessageBox();
                ui.Menu("엑셀파일로 저장");
                // Pressing OK with nothing selected brings up a message box instead of loading a
                // file.
                ui.When<OpenFileListFrm>(frm => Ui.Click(frm, "buttonOk")).WhenMessageBox();
                ui.Menu("파일 열기");

                Assert.Equal(0, ui.Pending);
                // No file appears in the working directory.
                Assert.Empty(Directory.GetFiles("."));
                Assert.Equal(0, ui.Grid.Rows.Count - 1);
            }
        }
    }
}
