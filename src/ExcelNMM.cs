/*
 * Keeps one lazily created instance that offers helpers for C1Excel workbooks: writing a value and
 * style into a single cell or a merged range, and saving a book through a save dialog. It also
 * supplies a fixed chart colour palette, a wait loop that keeps the UI pumping, a file existence
 * check and a lookup of open MDI child windows. Apart from the cached instance, the methods share
 * no state and can be called in any order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.C1Excel;
using System.IO;

namespace TalviLio
{
    public class ExcelNMM
    {
        /// <summary>
        /// Cached instance, created on the first read of GetInstance.
        /// </summary>
        static ExcelNMM apmPublic = null;
        private ExcelNMM()
        {
        }
        public static ExcelNMM GetInstance
        {
            get { if (apmPublic == null) apmPublic = new ExcelNMM(); return apmPublic; }
        }

        /// <summary>
        /// Indices 0 to 19 each map to a fixed colour; any other index, including negatives,
        /// returns white.
        /// </summary>
        public Color chColor(int index)                                   //차트의 색상 결정
        {
            Color eColor = Color.FromArgb(255, 255, 255);
            switch (index)
            {
                case 0: eColor = Color.FromArgb(253, 1, 1); break;
                case 1: eColor = Color.FromArgb(122, 218, 160); break;
                case 2: eColor = Color.FromArgb(44, 97, 247); break;
                case 3: eColor = Color.FromArgb(163, 92, 70); break;
                case 4: eColor = Color.FromArgb(44, 226, 247); break;
                case 5: eColor = Color.FromArgb(207, 115, 193); break;
                case 6: eColor = Color.FromArgb(17, 127, 95); break;                
                case 7: eColor = Color.FromArgb(253, 78, 1); break;    
                case 8: eColor = Color.FromArgb(73, 247, 44); break;    
                case 9: eColor = Color.FromArgb(253, 155, 1); break;    
                case 10: eColor = Color.FromArgb(44, 247, 211); break;    
                case 11: eColor = Color.FromArgb(41, 129, 170); break;   
                case 12: eColor = Color.FromArgb(253, 226, 1); break;    
                case 13: eColor = Color.FromArgb(44, 247, 125); break;    
                case 14: eColor = Color.FromArgb(168, 44, 247); break;    
                case 15: eColor = Color.FromArgb(102, 128, 202); break;                    
                case 16: eColor = Color.FromArgb(247, 44, 216); break;                    
                case 17: eColor = Color.FromArgb(44, 159, 247); break;                    
                case 18: eColor = Color.FromArgb(170, 147, 41); break;                    
                case 19: eColor = Color.FromArgb(244, 225, 139); break;                    
            }
            return eColor;
        }
        public void Sleep(double interval)
        {
            bool done = false;
            DateTime dtBegin, dtEnd;
            string dtTime;
            // Interval is in milliseconds; zero or a negative value ends after one pass of the
            // loop.
            dtBegin = DateTime.Now.AddMilliseconds(interval);
            // Fields are zero-padded, fixed width and ordered from most to least significant, so
            // numeric order of the digit string matches time order; for example 13:05:07.042 ends
            // in 130507042.
            dtTime = string.Format("{0:D2}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}{6:D3}", dtBegin.Year, dtBegin.Month, dtBegin.Day, dtBegin.Hour, dtBegin.Minute, dtBegin.Second, dtBegin.Millisecond);
            while (!done)
            {
                // Pumps pending window messages on each pass so the UI stays responsive, which
                // also lets other handlers run during the wait.
                Application.DoEvents();
                string End = string.Format("{0:D2}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}{6:D3}", (dtEnd = DateTime.Now).Year, dtEnd.Month, dtEnd.Day, dtEnd.Hour, dtEnd.Minute, dtEnd.Second, dtEnd.Millisecond);
                if (Convert.ToInt64(End) >= Convert.ToInt64(dtTime))
                {
                    done = true;
                }
            }
            done = true;
            return;
        }
//엑셀 중복 셀 데이터 처리. 시트에서 해당 셀의 위치, 병합된 셀이 위치한 행과 열을 입력, 중복 병합 후 스타일 처리.
        public void ExcelMergeCell(XLSheet sheet, XLStyle style, XLCell cell, int row, int col, int rowCount, int colCount, string value)
        {
            // The merged range is registered first; the loops then give every cell from row to
            // row+rowCount-1 and col to col+colCount-1 the same value and style.
            sheet.MergedCells.Add(row, col, rowCount, colCount);
            for (int nRow = row; nRow < row + rowCount; nRow++)
            {
                for (int nCol = col; nCol < col + colCount; nCol++)
                {
                    // The cell parameter is only reused as a local; the caller's variable is not
                    // changed.
                    cell = sheet[nRow, nCol];
                    cell.Value = value;
                    cell.Style = style;
                }
            }
        }
//엑셀 셀 데이터 처리. 시트에서 해당 셀의 위치 입력 후 스타일 처리.
        public void ExcelCellData(XLSheet sheet, XLStyle style, XLCell cell, int row, int col, string value)
        {
            // As in ExcelMergeCell, the passed cell is replaced by the sheet's cell at row, col.
            cell = sheet[row, col];
            cell.Value = value;
            cell.Style = style;
        }
//엑셀 파일 저장. 저장할 파일명을 입력받아 처리
        public void SaveExcelFile(C1XLBook book, string title)  //원하는 곳에 저장
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Excel Files|*.xls";
            saveFile.Title = "엑셀파일저장";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // The extension test is case-sensitive, so a name ending in ".XLS" gets ".xls"
                // appended.
                if (saveFile.FileName.EndsWith(".xls"))
                    book.Save(saveFile.FileName);
                else
                    book.Save(saveFile.FileName + ".xls");

                // Repeats the same test so the message shows the path actually saved; cancelling
                // the dialog saves nothing.
                if (saveFile.FileName.EndsWith(".xls"))
                    MessageBox.Show(saveFile.FileName + "로 저장되었습니다.");
                else
                    MessageBox.Show(saveFile.FileName + ".xls 로 저장되었습니다.");
            }
        }
//파일 유무 체크. 입력된 파일명을 받아 시스템에 존재하는지 체크하여 반환값 설정.
        public bool IsFileExists(string fileName)
        {
            FileInfo Info = new FileInfo(fileName);

            // Exists is false when the path names a directory.
            return Info.Exists;
        }

        //MDI화면에서 화면의 생성유무를 확인한다.
        public bool FormIsExist(Form mainForm, string formName)
        {
            if (mainForm != null)
            {
                // Matches by caption text only; the first match is brought to the front and true
                // is returned, and a null main form gives false.
                foreach (Form eForms in mainForm.MdiChildren)
                {
                    if (eForms.Text == formName)
                    {
                        eForms.Activate();
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
