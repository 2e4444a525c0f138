// Stand-in for the maker's Word automation class msWord (namespaces Naga_OfficeLib1.msOffice and
// wr_Lib1.msOffice), which drove Microsoft Word. Word can't run here: this class opens the document
// file itself through NPOI XWPF, so the file must hold Word XML (docx) content whatever its
// extension (the .doc report templates do). Tables, rows and cells are numbered from 1 as in Word;
// a table, row or cell that is missing is added when it is written. The opened file (the "_p" work
// copy of a template) is saved when the callers would have shown it, printed it or closed it with
// saving. There is no printer or PDF renderer here: see Print and SaveAsPdf.
using System;
using System.IO;
using System.Linq;
using NPOI.XWPF.UserModel;

namespace Naga_OfficeLib1.msOffice
{
    public class msWord
    {
        private XWPFDocument doc;
        private string path;

        public void Open(string fileName, bool visible)
        {
            using (var ms = new MemoryStream(File.ReadAllBytes(fileName)))
                doc = new XWPFDocument(ms);
            path = fileName;
        }

        // Replaces the first occurrence of tag, as Word's Find/Replace with "replace one" does:
        // callers call Replace once per occurrence (e.g. "[name]" three times in
        // Form_Board_Set2_Add1, "[bgyear]" twice in Program.cs). Body, tables, headers, footers.
        public void Replace(string tag, string text)
        {
            var paragraphs = doc.BodyElements.SelectMany(Paragraphs)
                .Concat(doc.HeaderList.SelectMany(h => h.BodyElements.SelectMany(Paragraphs)))
                .Concat(doc.FooterList.SelectMany(f => f.BodyElements.SelectMany(Paragraphs)));
            foreach (var p in paragraphs)
                if (ReplaceIn(p, tag, text ?? "")) return;
        }

        public void SetTableCell(int table, int row, int col, string text)
        {
            XWPFTableCell cell = Cell(table, row, col);
            ClearCell(cell);
            Write(cell.Paragraphs[0].Runs.Count > 0 ? cell.Paragraphs[0].Runs[0] : cell.Paragraphs[0].CreateRun(), text ?? "");
        }

        // Inserts count empty rows at row, as Word's Rows.Add(BeforeRow) does: that row and the
        // rows below it move down, and the new rows copy its cells and formatting. A row past the
        // end appends copies of the last row. The third argument (a column of the row, 1 at every
        // call site) picks nothing more, since whole rows are inserted.
        public void InsertTableRows(int table, int row, int col, int count)
        {
            if (count <= 0) return;
            XWPFTable t = Table(table);
            int at = Math.Min(row, t.Rows.Count + 1) - 1;
            XWPFTableRow template = t.Rows[Math.Min(at, t.Rows.Count - 1)];
            for (int i = 0; i < count; i++)
            {
                var copy = new XWPFTableRow(template.GetCTRow().Copy(), t);
                foreach (var c in copy.GetTableCells()) ClearCell(c);
                t.AddRow(copy, at);
            }
        }

        // Puts the picture (path + fileName) into the cell, width and height in points.
        public void InsertImageTableCell(int table, int row, int col, string picturePath, string fileName, double width, double height)
        {
            string file = picturePath + fileName;
            XWPFTableCell cell = Cell(table, row, col);
            XWPFRun run = cell.Paragraphs[0].CreateRun();
            using (var fs = File.OpenRead(file))
                run.AddPicture(fs, (int)PictureTypeOf(file), Path.GetFileName(file), (int)(width * 12700), (int)(height * 12700));
        }

        public void SetVisible(bool visible)
        {
            if (visible) Save();
        }

        // No printer here: the filled document is saved to its file instead.
        public void Print()
        {
            Save();
        }

        // No PDF renderer here: the document is saved with its docx content beside the given path,
        // under the same name with the extension .docx.
        public void SaveAsPdf(string pdfPath)
        {
            if (doc == null) return;
            Save(Path.ChangeExtension(pdfPath, ".docx"));
        }

        public void Close(bool save)
        {
            if (save) Save();
            doc = null;
        }

        public void Quit()
        {
            doc = null;
        }

        private static System.Collections.Generic.IEnumerable<XWPFParagraph> Paragraphs(IBodyElement e)
        {
            if (e is XWPFParagraph p) return new[] { p };
            if (e is XWPFTable t)
                return t.Rows.SelectMany(r => r.GetTableCells()).SelectMany(c => c.BodyElements.SelectMany(Paragraphs));
            return Enumerable.Empty<XWPFParagraph>();
        }

        // The tag may be split over several runs: the text from the run where it starts to the run
        // where it ends is rewritten into the first of them, which keeps its formatting.
        private static bool ReplaceIn(XWPFParagraph p, string tag, string text)
        {
            var runs = p.Runs;
            string all = string.Concat(runs.Select(r => r.Text ?? ""));
            int start = all.IndexOf(tag, StringComparison.Ordinal);
            if (start < 0) return false;
            int end = start + tag.Length, pos = 0, first = -1;
            for (int i = 0; i < runs.Count; i++)
            {
                string rt = runs[i].Text ?? "";
                int rs = pos, re = pos + rt.Length;
                pos = re;
                if (re <= start || rs >= end) continue;
                string before = rs < start ? rt.Substring(0, start - rs) : "";
                string after = re > end ? rt.Substring(end - rs) : "";
                ClearRun(runs[i]);
                if (first < 0)
                {
                    first = i;
                    Write(runs[i], before + text + after);
                }
                else if (after.Length > 0) runs[i].SetText(after);
            }
            return true;
        }

        private static void ClearRun(XWPFRun run)
        {
            var ct = run.GetCTR();
            ct.Items.Clear();
            ct.ItemsElementName.Clear();
        }

        // Writes text into the run; a "\n" becomes a line break.
        private static void Write(XWPFRun run, string text)
        {
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.AddBreak();
                run.SetText(lines[i], i);
            }
        }

        // Leaves one paragraph holding at most one run (its first, emptied), so the cell keeps its
        // paragraph and character formatting.
        private static void ClearCell(XWPFTableCell cell)
        {
            if (cell.Paragraphs.Count == 0) cell.AddParagraph();
            while (cell.Paragraphs.Count > 1) cell.RemoveParagraph(1);
            XWPFParagraph p = cell.Paragraphs[0];
            while (p.Runs.Count > 1) p.RemoveRun(1);
            if (p.Runs.Count == 1) ClearRun(p.Runs[0]);
        }

        private XWPFTable Table(int table)
        {
            while (doc.Tables.Count < table) doc.CreateTable();
            return doc.Tables[table - 1];
        }

        private XWPFTableCell Cell(int table, int row, int col)
        {
            XWPFTable t = Table(table);
            while (t.Rows.Count < row) t.CreateRow();
            XWPFTableRow r = t.Rows[row - 1];
            while (r.GetTableCells().Count < col) r.AddNewTableCell();
            return r.GetCell(col - 1);
        }

        private static PictureType PictureTypeOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png": return PictureType.PNG;
                case ".gif": return PictureType.GIF;
                case ".bmp": return PictureType.BMP;
                default: return PictureType.JPEG;
            }
        }

        private void Save(string target = null)
        {
            if (doc == null) return;
            using (var ms = new MemoryStream())
            {
                doc.Write(ms);
                File.WriteAllBytes(target ?? path, ms.ToArray());
            }
        }
    }
}

namespace wr_Lib1.msOffice
{
    // The same class under the second maker namespace.
    public class msWord : Naga_OfficeLib1.msOffice.msWord { }
}
