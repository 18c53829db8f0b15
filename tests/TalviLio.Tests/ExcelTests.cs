/*
 * Builds a 30-year schedule, saves it through the 엑셀파일로 저장 menu item into a new temporary folder,
 * then reads the .xls back with NPOI and checks the sheet name, the dated title, the header row,
 * the first payment row, the row count and one cell's style. The save dialog and the message box
 * after it are answered by queued steps, and the folder is removed whether or not the checks pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using Xunit;

namespace TalviLio.Tests
{
    public class ExcelTests
    {
        [Fact]
        public void ExportWritesTheScheduleUnderItsHeaders()
        {
            string folder = Path.Combine(Path.GetTempPath(), "talvilio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (Ui ui = new Ui())
                {
                    ui.EnterLoanBasics("100000000", "3.6", "30", "20240115");
                    // Mono's SaveFileDialog is a form of its own: the name goes into its editable
                    // combo box and its Save button is the accept button.
                    ui.When(f => f.GetType().Name == "DialogForm", f =>
                    {
                        // The name is given without an extension, and the file is read back below
                        // as pay.xls.
                        f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "pay");
                        ((IButtonControl)f.AcceptButton).PerformClick();
                    }).WhenMessageBox();
                    ui.Menu("엑셀파일로 저장");
                    Assert.Equal(0, ui.Pending);
                }

                HSSFWorkbook book;
                using (FileStream stream = File.OpenRead(Path.Combine(folder, "pay.xls")))
                {
                    book = new HSSFWorkbook(stream);
                }
                ISheet sheet = book.GetSheetAt(0);
                // Reads the first eight cells of a row as strings, because the figures are stored
                // as formatted text rather than numbers.
                Func<int, string[]> row = r => Enumerable.Range(0, 8).Select(c => sheet.GetRow(r).GetCell(c).StringCellValue).ToArray();

                Assert.Equal("주담대원리금균등상환", sheet.SheetName);
                Assert.Equal("원리금균등상환계산[" + DateTime.Now.ToString("yyyy-MM-dd") + "]", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal(new[] { "번호", "상환방법", "날짜", "약정개월", "약정원금", "이자상환금액", "원금상환금액", "원리금균등금액" }, row(3));
                // The sheet has eight columns against the grid's ten: the per-segment number and
                // the rate are left out, and the repayment method comes before the date. The
                // interest is 100,000,000 × 3.6% / 12 = 300,000.
                Assert.Equal(new[] { "00001", "은행이자출금", "2024-02-15", "00360", "100,000,000", "300,000", "154,645", "454,645" }, row(4));
                // LastRowNum is zero-based, so rows 4 through 363 hold the 360 payments.
                Assert.Equal(363, sheet.LastRowNum);
                ICellStyle style = sheet.GetRow(4).GetCell(7).CellStyle;
                Assert.Equal(HorizontalAlignment.Center, style.Alignment);
                Assert.Equal(VerticalAlignment.Center, style.VerticalAlignment);
                Assert.Equal(BorderStyle.Medium, style.BorderLeft);
                Assert.Equal(BorderStyle.Medium, style.BorderBottom);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
