/*
 * Exercises the master-data list forms and the asset import end to end: rows are added, found,
 * edited, printed and deleted through the forms, then read back with SQL or NPOI. Modal windows
 * are answered by the handlers Typing, Yes, Pick and ChooseFile; Yes and Pick return false for
 * forms they don't handle. Typing and the eProcurement test post their saves with BeginInvoke.
 * Grid, Row and Select find rows in a form's dataGridView1 by the trimmed text of a column.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiriZa;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>
    /// Master data (menu ข้อมูลหลัก): the dynamic list forms (Form_Dynamic1 and its add/edit dialog
    /// Form_Dynamic2, lookups through Form_Dynamic3), their eProcurement twins, and the asset import.
    /// </summary>
    public class MasterDataTests
    {
        static DataGridView Grid(Form f) => TestUtil.Get<DataGridView>(f, "dataGridView1");

        /// <summary>
        /// A null cell counts as "", and the first matching row is returned, or null when none
        /// matches.
        /// </summary>
        static DataGridViewRow Row(Form f, string column, string value) =>
            Grid(f).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Cells[column].Value ?? "").ToString().Trim() == value);

        /// <summary>
        /// Selection is cleared first so only this row is selected; a missing value throws on the
        /// null row.
        /// </summary>
        static void Select(Form f, string column, string value)
        {
            Grid(f).ClearSelection();
            Row(f, column, value).Selected = true;
        }

        /// <summary>Creates a master-data form (the classes are internal to the program).</summary>
        internal static Form New(string name) => (Form)Activator.CreateInstance(typeof(Form_Dynamic1).Assembly.GetType("MiriZa." + name, true), true);

        /// <summary>Opens a list form as frm_main does (its empty-list message, if any, is closed).</summary>
        static Form Open(string name)
        {
            // The form is shown inside a Dialogs scope so any empty-list message is closed.
            Form f = New(name);
            using (new Dialogs()) f.Show();
            return f;
        }

        /// <summary>Answers the add/edit dialog: types the values into its fields, then saves.</summary>
        static Func<Form, bool> Typing(params string[] fieldsAndValues) => w =>
        {
            // Other boxes are handed to Yes; only the add/edit dialogs are typed into.
            if (!(w is Form_Dynamic2) && !(w is Form_DynamicPG2)) return Yes(w);
            // The array alternates control name and value and must have an even length; for
            // example, ("BudgetType_Id", "Z") puts "Z" in that control.
            for (int i = 0; i < fieldsAndValues.Length; i += 2) w.Controls[fieldsAndValues[i]].Text = fieldsAndValues[i + 1];
            // Save is posted so it runs once the dialog's message loop is running.
            w.BeginInvoke(new Action(() => TestUtil.Click(w, "Save_Click")));
            return true;
        };

        /// <summary>Says Yes to a question; other message boxes are closed.</summary>
        static bool Yes(Form w)
        {
            // '&' is stripped so a "&Yes" caption matches too.
            Button b = w.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Yes");
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>Answers a lookup dialog: searches for the word and picks the row whose code is it.</summary>
        static bool Pick(Form w, string code)
        {
            if (!(w is Form_Dynamic3)) return false;
            // The code is looked up in the first grid column; the search runs only when the code
            // isn't listed already.
            if (Row(w, Grid(w).Columns[0].Name, code) == null)
            {
                TestUtil.Text(w, "txt_Serach", code);
                TestUtil.Click(w, "Find_Click");
            }
            Select(w, Grid(w).Columns[0].Name, code);
            TestUtil.Click(w, "Ok_Click");
            return true;
        }

        [Fact]
        public void BudgetType_AddFindEditDeleteAndPrint()
        {
            TestUtil.Exec("delete from mis.Asset_BudgetType where BudgetType_Id='Z'");
            var f = Open("Form_Asset_BudgetType");

            // Dropdown values are typed as code, comma, label; "2, เงินรายได้" is expected to be
            // stored as "2".
            using (new Dialogs(Typing("BudgetType_Id", "Z", "BudgetType_Name", "งบทดสอบข้อมูลหลัก", "BudgetType_STT", "2, เงินรายได้",
                "BudgetSubType_Id", "0, งบประจำปี", "BudgetType_ShortName", "ทดสอบ", "BudgetType_Set", "Z01", "Chk", " , ปกติ")))
                TestUtil.Click(f, "Add_Click");
            DataRow r = TestUtil.Rows("select * from mis.Asset_BudgetType where BudgetType_Id='Z'")[0];
            Assert.Equal("งบทดสอบข้อมูลหลัก", r["BudgetType_Name"].ToString());
            Assert.Equal("2", r["BudgetType_STT"].ToString());

            TestUtil.Text(f, "txt_Serach", "งบทดสอบข้อมูลหลัก");
            // The Find is wrapped in a scope that closes any message it raises.
            using (new Dialogs()) TestUtil.Click(f, "Find_Click");
            Assert.Equal(1, Grid(f).RowCount);
            // The grid shows the full code-and-label text, while the table holds only the code.
            Assert.Equal("2, เงินรายได้", Row(f, "BudgetType_Id", "Z").Cells["BudgetType_STT"].Value);

            Select(f, "BudgetType_Id", "Z");
            using (new Dialogs(Typing("BudgetType_Name", "งบทดสอบข้อมูลหลัก 2"))) TestUtil.Click(f, "Edit_Click");
            Assert.Equal("งบทดสอบข้อมูลหลัก 2", TestUtil.Rows("select BudgetType_Name from mis.Asset_BudgetType where BudgetType_Id='Z'")[0][0].ToString());

            string report = new ProjectPublicDatas().getPathReport() + "Asset_BudgetTypeList1_p.xls";
            File.Delete(report);
            TestUtil.Click(f, "Print_Click");
            // Rows are 0-based: row 1 holds the headers and row 2 the one row found, with its name
            // in column 1.
            using (var wb = WorkbookFactory.Create(report))
            {
                ISheet s = wb.GetSheet("Sheet1");
                Assert.Equal("รหัสประเภทเงิน", s.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("งบทดสอบข้อมูลหลัก 2", s.GetRow(2).GetCell(1).StringCellValue);
            }

            Select(f, "BudgetType_Id", "Z");
            // Yes confirms the delete, after which the table and the grid must both be empty.
            using (new Dialogs(Yes)) TestUtil.Click(f, "Delete_Click");
            Assert.Empty(TestUtil.Rows("select * from mis.Asset_BudgetType where BudgetType_Id='Z'"));
            Assert.Equal(0, Grid(f).RowCount);
            f.Dispose();
        }

        [Fact]
        public void RequiredFieldLeftEmptyIsRefusedWithItsAlert()
        {
            TestUtil.Exec("delete from mis.Asset_inType where Asset_inType_Id='Y'");
            var f = New("Form_Asset_inType");
            // The name field is left empty, so the save must fail.
            var w = new Form_Dynamic2(TestUtil.Get<Naga_Dynamic1Table>(f, "dt"), "", 0);
            w.Controls["Asset_inType_Id"].Text = "Y";
            using (var d = new Dialogs())
            {
                TestUtil.Click(w, "Save_Click");
                Assert.Contains(d.Shown, s => s.Contains("กรุณาใส่ ชื่อวิธีการจัดหา อย่างน้อย 1 ตัวอัษร"));
            }
            // ChkOk stays false when the save is refused, and no row is written.
            Assert.False(w.ChkOk);
            Assert.Empty(TestUtil.Rows("select * from mis.Asset_inType where Asset_inType_Id='Y'"));
            w.Dispose();
            f.Dispose();
        }

        [Fact]
        public void LookupButtonFillsTheFieldsItNames()
        {
            TestUtil.Exec("delete from mis.Department where Dep_Id='99901'");
            TestUtil.Exec("insert into mis.Department (Dep_Id, Dep_Name) values ('99901', 'กองทดสอบ')");
            var f = Open("Form_Asset_Department");
            // The owner is set to the list form before the lookup button's handler is called
            // directly.
            var w = new Form_Dynamic2(TestUtil.Get<Naga_Dynamic1Table>(f, "dt"), "", 0) { Owner = f };
            using (new Dialogs(x => Pick(x, "99901")))
                TestUtil.Call(w, "ClickHandler", w.Controls["bt_find1"], EventArgs.Empty);
            // The lookup fills both the code and the name fields named by the button.
            Assert.Equal("99901", w.Controls["Dep_Id"].Text);
            Assert.Equal("กองทดสอบ", w.Controls["DepName"].Text);
            w.Dispose();
            f.Dispose();
            TestUtil.Exec("delete from mis.Department where Dep_Id='99901'");
        }

        [Fact]
        public void ProcurementRegisterLivesOnTheEProcurementDatabase()
        {
            TestUtil.Logon();
            // These rows live in the eProcurement database, so they are set up and cleaned through
            // DB_eProcurement, not Exec.
            var ep = new DB_eProcurement();
            ep.SQLExecute("delete from gf_po_runno where deptype_id='99'");
            ep.SQLExecute("delete from deptype where deptype_id='99'");
            ep.SQLExecute("insert into deptype (deptype_id, deptype_name) values ('99', 'กองทดสอบ')");
            var f = Open("Form_PC_PORunno1");

            using (new Dialogs(w =>
            {
                // Lookups pick department 99, and any other box gets Yes.
                if (!(w is Form_DynamicPG2)) return Pick(w, "99") || Yes(w);
                // The lookup, the run number and the save are posted together so they run inside
                // the shown dialog.
                w.BeginInvoke(new Action(() =>
                {
                    TestUtil.Call(w, "ClickHandler", w.Controls["bt_find1"], EventArgs.Empty);
                    w.Controls["runno1"].Text = "7";
                    TestUtil.Click(w, "Save_Click");
                }));
                return true;
            }))
                TestUtil.Click(f, "Add_Click");
            DataRow r = ep.DataSetSelect("select * from gf_po_runno where deptype_id='99'").Tables[0].Rows[0];
            // The stored budget year must be the logged-on one.
            Assert.Equal(LogonDatas.cBudgetYear, r["budgetyear"].ToString());
            Assert.Equal(7, Convert.ToInt32(r["runno1"]));

            TestUtil.Text(f, "txt_Serach", "99");
            using (new Dialogs()) TestUtil.Click(f, "Find_Click");
            Assert.Equal("กองทดสอบ", Row(f, "deptype_id", "99").Cells["deptype_name"].Value);

            Select(f, "deptype_id", "99");
            using (new Dialogs(Yes)) TestUtil.Click(f, "Delete_Click");
            Assert.Equal(0, ep.DataSetSelect("select * from gf_po_runno where deptype_id='99'").Tables[0].Rows.Count);
            ep.SQLExecute("delete from deptype where deptype_id='99'");
            f.Dispose();
        }

        [Fact]
        public void ImportReadsTheWorkbookAndStoresItsAssets()
        {
            // A file of the first kind: a title row, the header row, then one asset a row (32 columns, A-AF).
            string[] head = { "Asset_Id", "Asset_Name", "Asset_Detail", "Asset_Price", "Asset_Unit", "Regist_Date", "Used_Status", "Budget_Id",
                "Dep_Name", "Location_Name", "Actor_Name", "Supp_Name", "Refer_Date", "Refer_No", "Regist_Year", "ASType_Id", "Outof_Date" };
            // Row 0 is a title, row 1 the 32 headers (the first 17 named, the rest "Col17" to
            // "Col31"), and rows 2 and 3 hold IMPT-000 and IMPT-001.
            string file = Path.Combine(Path.GetTempPath(), "import_assets.xlsx");
            using (var wb = new XSSFWorkbook())
            {
                ISheet s = wb.CreateSheet("Sheet1");
                s.CreateRow(0).CreateCell(0).SetCellValue("ข้อมูลสินทรัพย์");
                IRow h = s.CreateRow(1);
                for (int c = 0; c < 32; c++) h.CreateCell(c).SetCellValue(c < head.Length ? head[c] : "Col" + c);
                for (int i = 0; i < 2; i++)
                {
                    IRow d = s.CreateRow(2 + i);
                    string[] v = { "IMPT-00" + i, "โต๊ะทดสอบ " + i, "ไม้", null, "ตัว", "2567-01-15", "1", "1", "กองทดสอบ", "ห้อง 1", "นาย ก", "ร้าน ข",
                        "2567-01-15", "ทด 1/2567", "2567", "7110-001", "" };
                    for (int c = 0; c < v.Length; c++) if (v[c] != null) d.CreateCell(c).SetCellValue(v[c]);
                    // The price cell is left out of v and written as a number: 1500, then 1501.
                    d.CreateCell(3).SetCellValue(1500 + i);
                }
                using (var fs = File.Create(file)) wb.Write(fs);
            }
            TestUtil.Exec("delete from mis.Asset1 where Asset_Id like 'IMPT-%'");

            // Mono's file dialog starts on the Desktop when the program's C:\MiriZa\ is missing, and
            // refuses to open anything while that folder does not exist (a new machine has none).
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // The thread culture is saved and restored in finally, so any change made while the
            // form runs doesn't reach later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            var f = new Form_InportAsset1();
            try
            {
                f.Show();
                // The first file type and the first asset type are chosen before reading.
                TestUtil.Get<ComboBox>(f, "cbb_FileType").SelectedIndex = 0;
                TestUtil.Get<ComboBox>(f, "cb_AssetType").SelectedIndex = 0;
                using (new Dialogs(w => ChooseFile(w, file))) TestUtil.Click(f, "bt_ReadData_Click");
                // The two data rows must have been read into the grid's DataSet.
                Assert.Equal(2, ((DataSet)TestUtil.Get<DataGrid>(f, "dataGrid1").DataSource).Tables[0].Rows.Count);

                using (var d = new Dialogs())
                {
                    TestUtil.Click(f, "bt_save_Click");
                    // The save must report two stored rows.
                    Assert.Contains(d.Shown, s => s.Contains("บันทึกสำเร็จ 2 รายการ"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                f.Dispose();
            }
            DataRowCollection rows = TestUtil.Rows("select * from mis.Asset1 where Asset_Id like 'IMPT-%' order by Asset_Id");
            Assert.Equal(2, rows.Count);
            // Ordered by id, rows[1] is IMPT-001, priced 1501.
            Assert.Equal("โต๊ะทดสอบ 1", rows[1]["Asset_Name"].ToString());
            Assert.Equal(1501m, Convert.ToDecimal(rows[1]["Asset_Price"]));
            Assert.Equal("2567-01-15", rows[1]["Refer_Date"].ToString());
            TestUtil.Exec("delete from mis.Asset1 where Asset_Id like 'IMPT-%'");
        }

        /// <summary>Answers the open-file dialog: types the file's path and opens it.</summary>
        static bool ChooseFile(Form w, string file)
        {
            // The file dialog is searched through all nested controls. The path goes into the
            // first editable ComboBox of exactly that type, not a subclass, and then Open is
            // clicked.
            Control[] all = Descendants(w).ToArray();
            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            return true;
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            // Walks depth first, yielding each control before its own children.
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Descendants(x)) yield return y;
            }
        }
    }
}
