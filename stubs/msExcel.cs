// Stand-in for the maker's Excel automation class msExcel (namespaces Naga_OfficeLib1.msOffice and
// wr_Lib1.msOffice), which drove Microsoft Excel. Excel can't run here: this class opens the
// workbook file itself through NPOI (.xls through HSSF, .xlsx through XSSF, told apart by content),
// writes and reads cells with 1-based row/column numbers as Excel does, and saves the opened file
// (the "_p" work copy of a report template) when the callers would have shown it to the user.
using System;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Naga_OfficeLib1.msOffice
{
    public class msExcel
    {
        private IWorkbook book;
        private ISheet sheet;
        private string path;

        public void Open(string fileName, string sheetName, bool visible)
        {
            using (var ms = new MemoryStream(File.ReadAllBytes(fileName)))
                book = WorkbookFactory.Create(ms);
            sheet = book.GetSheet(sheetName);
            if (sheet == null) throw new ArgumentException("Sheet '" + sheetName + "' not found in " + fileName);
            path = fileName;
        }

        // Writes text as text. A leading apostrophe is Excel's "keep as text" mark and is not
        // stored (frm_Report_Asset1 sends "'" + Asset_Id); a leading '=' makes a formula.
        public void Cells(int row, int col, string value)
        {
            SetCell(GetCell(row - 1, col - 1), value);
        }

        // Writes the values into the range's cells, row by row from its top-left cell.
        public void CellsArray(string range, params object[] values)
        {
            var r = CellRangeAddress.ValueOf(range);
            int width = r.LastColumn - r.FirstColumn + 1;
            for (int i = 0; i < values.Length; i++)
                SetCell(GetCell(r.FirstRow + i / width, r.FirstColumn + i % width), values[i] == null ? "" : values[i].ToString());
        }

        // Inserts count whole rows at fromCell's row, as Excel's Range.Insert does: that row and
        // everything below it move down by count, and the new rows take its style and height.
        public void InsertRows(string fromCell, string toCell, int count)
        {
            if (count <= 0) return;
            int at = new CellReference(fromCell).Row;
            if (at <= sheet.LastRowNum) sheet.ShiftRows(at, sheet.LastRowNum, count, true, false);
            IRow template = sheet.GetRow(at + count);
            if (template == null) return;
            for (int i = 0; i < count; i++)
            {
                IRow row = sheet.GetRow(at + i) ?? sheet.CreateRow(at + i);
                row.Height = template.Height;
                if (template.RowStyle != null) row.RowStyle = template.RowStyle;
                foreach (ICell c in template)
                    (row.GetCell(c.ColumnIndex) ?? row.CreateCell(c.ColumnIndex)).CellStyle = c.CellStyle;
            }
            // Merged areas that lie within the template row are repeated on the new rows.
            for (int m = sheet.NumMergedRegions - 1; m >= 0; m--)
            {
                var reg = sheet.GetMergedRegion(m);
                if (reg.FirstRow != at + count || reg.LastRow != at + count) continue;
                for (int i = 0; i < count; i++)
                    sheet.AddMergedRegion(new CellRangeAddress(at + i, at + i, reg.FirstColumn, reg.LastColumn));
            }
        }

        public void SetVisible(bool visible)
        {
            if (visible) Save();
        }

        // The cell's text as Excel shows it ("" for an empty cell).
        public object CellsText(int row, int col)
        {
            ICell c = sheet.GetRow(row - 1)?.GetCell(col - 1);
            return c == null ? "" : new DataFormatter().FormatCellValue(c, book.GetCreationHelper().CreateFormulaEvaluator());
        }

        // The range's values as Excel's Value2 gives them: a 1-based array holding double, string,
        // bool or null (formulas give their result).
        public object[,] RangeArray(string fromCell, string toCell)
        {
            var a = new CellReference(fromCell);
            var b = new CellReference(toCell);
            int rows = b.Row - a.Row + 1, cols = b.Col - a.Col + 1;
            var result = (object[,])Array.CreateInstance(typeof(object), new[] { rows, cols }, new[] { 1, 1 });
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                {
                    ICell c = sheet.GetRow(a.Row + i)?.GetCell(a.Col + j);
                    result[i + 1, j + 1] = c == null ? null : Value(c, c.CellType);
                }
            return result;
        }

        public void Close(bool save)
        {
            if (save) Save();
            book = null;
            sheet = null;
        }

        public void Quit()
        {
            book = null;
            sheet = null;
        }

        private static object Value(ICell c, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric: return c.NumericCellValue;
                case CellType.String: return c.StringCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                case CellType.Formula: return Value(c, c.CachedFormulaResultType);
                default: return null;
            }
        }

        private ICell GetCell(int row0, int col0)
        {
            IRow row = sheet.GetRow(row0) ?? sheet.CreateRow(row0);
            return row.GetCell(col0) ?? row.CreateCell(col0);
        }

        private static void SetCell(ICell cell, string value)
        {
            if (value.StartsWith("'")) cell.SetCellValue(value.Substring(1));
            else if (value.StartsWith("=") && value.Length > 1) cell.SetCellFormula(value.Substring(1));
            else cell.SetCellValue(value);
        }

        private void Save()
        {
            if (book == null) return;
            using (var ms = new MemoryStream())
            {
                book.Write(ms, true);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }
    }
}

namespace wr_Lib1.msOffice
{
    // The same class under the second maker namespace.
    public class msExcel : Naga_OfficeLib1.msOffice.msExcel { }
}
