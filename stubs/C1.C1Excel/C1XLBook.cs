// Stand-in for ComponentOne's C1.C1Excel, which no registry serves. It holds only the members that
// TalviLio calls and hands the Excel 97-2003 (.xls) file format to NPOI.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace C1.C1Excel
{
    public enum XLAlignHorzEnum { General, Center }

    public enum XLAlignVertEnum { Bottom, Center }

    public enum XLLineStyleEnum { None, Medium }

    public class C1XLBook
    {
        public List<XLSheet> Sheets { get; } = new List<XLSheet> { new XLSheet("Sheet1") };

        public void Save(string fileName)
        {
            // This stub always writes the binary .xls format, whatever the file name's extension,
            // while ComponentOne's Save chooses the format from the extension.
            HSSFWorkbook workbook = new HSSFWorkbook();
            Dictionary<XLStyle, ICellStyle> styles = new Dictionary<XLStyle, ICellStyle>();
            foreach (XLSheet xlSheet in Sheets)
            {
                ISheet sheet = workbook.CreateSheet(xlSheet.Name);
                foreach (KeyValuePair<(int row, int col), XLCell> pair in xlSheet.cells)
                {
                    IRow row = sheet.GetRow(pair.Key.row) ?? sheet.CreateRow(pair.Key.row);
                    ICell cell = row.CreateCell(pair.Key.col);
                    // Every value goes in as a text cell through ToString, so numbers land in the
                    // sheet as text. ComponentOne keeps a numeric value as a number cell.
                    cell.SetCellValue(pair.Value.Value?.ToString());
                    XLStyle style = pair.Value.Style;
                    if (style != null)
                    {
                        if (!styles.ContainsKey(style))
                            styles[style] = style.ToCellStyle(workbook);
                        cell.CellStyle = styles[style];
                    }
                }
                foreach (CellRangeAddress range in xlSheet.MergedCells.ranges)
                    sheet.AddMergedRegion(range);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }

    public class XLSheet
    {
        internal readonly Dictionary<(int row, int col), XLCell> cells = new Dictionary<(int row, int col), XLCell>();

        internal XLSheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public XLCellRangeCollection MergedCells { get; } = new XLCellRangeCollection();

        public XLCell this[int row, int col]
        {
            get
            {
                if (!cells.TryGetValue((row, col), out XLCell cell))
                    cells[(row, col)] = cell = new XLCell();
                return cell;
            }
        }
    }

    public class XLCellRangeCollection
    {
        internal readonly List<CellRangeAddress> ranges = new List<CellRangeAddress>();

        public void Add(int row, int col, int rowCount, int colCount)
        {
            ranges.Add(new CellRangeAddress(row, row + rowCount - 1, col, col + colCount - 1));
        }
    }

    public class XLCell
    {
        public object Value { get; set; }

        public XLStyle Style { get; set; }
    }

    public class XLStyle
    {
        public XLStyle(C1XLBook book)
        {
        }

        public XLAlignHorzEnum AlignHorz { get; set; }
        public XLAlignVertEnum AlignVert { get; set; }
        public XLLineStyleEnum BorderLeft { get; set; }
        public XLLineStyleEnum BorderTop { get; set; }
        public XLLineStyleEnum BorderRight { get; set; }
        public XLLineStyleEnum BorderBottom { get; set; }
        public Color BorderColorLeft { get; set; } = Color.Black;
        public Color BorderColorTop { get; set; } = Color.Black;
        public Color BorderColorRight { get; set; } = Color.Black;
        public Color BorderColorBottom { get; set; } = Color.Black;

        public void SetBorderStyle(XLLineStyleEnum lineStyle)
        {
            BorderLeft = BorderTop = BorderRight = BorderBottom = lineStyle;
        }

        internal ICellStyle ToCellStyle(HSSFWorkbook workbook)
        {
            ICellStyle style = workbook.CreateCellStyle();
            style.Alignment = AlignHorz == XLAlignHorzEnum.Center ? HorizontalAlignment.Center : HorizontalAlignment.General;
            style.VerticalAlignment = AlignVert == XLAlignVertEnum.Center ? VerticalAlignment.Center : VerticalAlignment.Bottom;
            style.BorderLeft = Border(BorderLeft);
            style.BorderTop = Border(BorderTop);
            style.BorderRight = Border(BorderRight);
            style.BorderBottom = Border(BorderBottom);
            style.LeftBorderColor = PaletteIndex(workbook, BorderColorLeft);
            style.TopBorderColor = PaletteIndex(workbook, BorderColorTop);
            style.RightBorderColor = PaletteIndex(workbook, BorderColorRight);
            style.BottomBorderColor = PaletteIndex(workbook, BorderColorBottom);
            return style;
        }

        private static BorderStyle Border(XLLineStyleEnum lineStyle)
        {
            return lineStyle == XLLineStyleEnum.Medium ? BorderStyle.Medium : BorderStyle.None;
        }

        private static short PaletteIndex(HSSFWorkbook workbook, Color color)
        {
            return workbook.GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed;
        }
    }
}
