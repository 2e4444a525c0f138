/*
 * Exercises the asset report forms end to end. Each test seeds rows in mis.Asset1 through the
 * static Asset helper, opens a report form and sets its filters by reaching its private controls
 * and handlers through TestUtil. It then presses print and reads the workbook the form wrote in
 * the report folder. Sheet and Cell turn that file into strings addressed by 1-based row and
 * column, so expected positions read as they would in a spreadsheet. The constructor runs before
 * every test and rebuilds the same department, class, types and fund types, so each test starts
 * from the same rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using NPOI.SS.UserModel;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>
    /// Asset reports (menu สินทรัพย์ › รายงาน and รายงานสรุปสิ่งก่อสร้าง) on assets the tests save
    /// under their own department (T9001), classes (H1.00, 20.10) and fund types (X, Y).
    /// </summary>
    public class AssetReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset repeats before every one;
        /// deleting the HR-numbered assets first lets ids such as HR01 be saved again on every run.
        /// </summary>
        public AssetReportTests()
        {
            TestUtil.Logon();
            TestUtil.Exec("delete from mis.Asset1 where Asset_Id like 'HR%'");
            TestUtil.Exec("delete from mis.Department where Dep_Id='T9001'");
            TestUtil.Exec("insert into mis.Department (Dep_Id,Dep_Name) values ('T9001','หน่วยทดสอบรายงาน')");
            TestUtil.Exec("delete from mis.AssetClass where ASClass_Id='H1.00'");
            TestUtil.Exec("insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('H1.00','หมวดทดสอบ',5,20)");
            TestUtil.Exec("delete from mis.AssetType where ASType_Id in ('HT1','HT2')");
            TestUtil.Exec("insert into mis.AssetType (ASType_Id,ASType_Name,ASClass_Id) values ('HT1','ชนิดหนึ่ง','H1.00')");
            TestUtil.Exec("insert into mis.AssetType (ASType_Id,ASType_Name,ASClass_Id) values ('HT2','ชนิดสอง','H1.00')");
            TestUtil.Exec("delete from mis.Asset_BudgetType where BudgetType_Id in ('X','Y')");
            TestUtil.Exec("insert into mis.Asset_BudgetType (BudgetType_Id,BudgetType_Name) values ('X','เงินทดสอบ')");
            TestUtil.Exec("insert into mis.Asset_BudgetType (BudgetType_Id,BudgetType_Name) values ('Y','เงินรายได้ทดสอบ')");
        }

        /// <summary>Saves one equipment row as the register form would.</summary>
        internal static void Asset(string id, string cls, string type, double price, int num, string registDate, string dep,
            string budget = "X", string outof = null, string poDate = " ", string referDate = " ")
        {
            // Regist_Year takes the first four characters of a full yyyy-MM-dd date, so
            // "2566-01-10" gives "2566", while a blank date such as " " trims to length 0 and gets
            // " ". A null outof writes the SQL keyword default instead of a quoted value, leaving
            // that column at its default; the price and depreciation totals start at 0.
            TestUtil.Exec("insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Regist_Year,Max_Age,DRate," +
                "Used_Status,Budget_Id,Dep_id,Dep_Name,ASClass_Id,ASType_Id,Asset_Lot_No,Location_Name,Outof_Date,PO_Date,Refer_Date,Last_Price,VD_PerYear,VD_Total,VD_Last_Cal) values ('" +
                id + "','ทรัพย์ " + id + "','รายละเอียด'," + price + "," + num + ",'เครื่อง','" + registDate + "','" + (registDate.Trim().Length == 10 ? registDate.Substring(0, 4) : " ") + "',5,20,'1','" +
                budget + "','" + dep + "','หน่วยทดสอบรายงาน','" + cls + "','" + type + "','L1','ห้อง 1'," + (outof == null ? "default" : "'" + outof + "'") + ",'" + poDate + "','" + referDate + "',0,0,0,' ')");
        }

        /// <summary>
        /// Reads the sheet named Sheet1 of a file in the report folder, so a report must be printed
        /// before it is read.
        /// </summary>
        internal static ISheet Sheet(string file)
        {
            using (FileStream fs = File.OpenRead(new ProjectPublicDatas().getPathReport() + file))
                return WorkbookFactory.Create(fs).GetSheet("Sheet1");
        }

        /// <summary>
        /// Row and column are 1-based and shifted to NPOI's 0-based indexes, so Cell(s, 5, 2) reads
        /// row index 4, cell index 1; a missing row or cell gives an empty string instead of
        /// throwing.
        /// </summary>
        internal static string Cell(ISheet s, int row, int col)
        {
            ICell c = s.GetRow(row - 1)?.GetCell(col - 1);
            return c == null ? "" : c.ToString().Trim();
        }

        /// <summary>
        /// Checks every item whose text starts with the prefix and leaves the others as they were;
        /// callers pass "T9001," with the comma so that no other id beginning with T9001 matches.
        /// </summary>
        static void Tick(CheckedListBox l, string prefix)
        {
            for (int i = 0; i < l.Items.Count; i++)
                if (l.Items[i].ToString().StartsWith(prefix)) l.SetItemChecked(i, true);
        }

        [Fact]
        public void AnnualEquipmentReportListsTheDepartmentsEquipmentInUse()
        {
            // HR02 was written off on 2566-02-01, so only HR01 is in use: it fills row 5 and row 6
            // stays empty.
            Asset("HR01", "H1.00", "HT1", 12000, 1, "2566-01-10", "T9001");
            Asset("HR02", "H1.00", "HT1", 8000, 1, "2565-01-10", "T9001", outof: "2566-02-01");
            // The annual report takes its department from the logged-on user, and row 2 of the
            // sheet shows that department's id and name.
            LogonDatas.cUserDepartment = "T9001";
            frm_Asset1_Report f = new frm_Asset1_Report();
            TestUtil.Call(f, "frm_Asset2_Report_Load", f, EventArgs.Empty);
            TestUtil.Click(f, "btn_Print_Click");
            ISheet s = Sheet("Asset_Report_p.xls");
            Assert.Equal("รายงานครุภัณฑ์ประจำปี", Cell(s, 1, 1));
            Assert.Equal("หน่วยงาน T9001 หน่วยทดสอบรายงาน", Cell(s, 2, 1));
            Assert.Equal("HR01", Cell(s, 5, 2));
            Assert.Equal("12,000.00", Cell(s, 5, 6));
            Assert.Equal("", Cell(s, 6, 2));
            f.Dispose();
        }

        /// <summary>
        /// The register splits assets by the price rule of their registration period in Buddhist
        /// dates: from 2545-10-01 to 2562-09-30 an asset of 5,000 or more is above the threshold.
        /// </summary>
        [Fact]
        public void RegisterReportSplitsAssetsAtThePriceOfTheirPeriod()
        {
            // HR11 at 5,000 and HR12 at 4,999 fall on the last day of the period, one on each side
            // of the threshold; HR13 falls on the first day after it and, at 9,999, lands in the
            // below-threshold report too.
            Asset("HR11", "H1.00", "HT1", 5000, 1, "2562-09-30", "T9001");
            Asset("HR12", "H1.00", "HT1", 4999, 1, "2562-09-30", "T9001");
            Asset("HR13", "H1.00", "HT1", 9999, 1, "2562-10-01", "T9001");
            frm_Report_Asset1 f = new frm_Report_Asset1();
            TestUtil.Call(f, "Frm_Asset2_Load", f, EventArgs.Empty);
            TestUtil.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            TestUtil.Get<CheckBox>(f, "chk_Dep_All").Checked = false;
            Tick(TestUtil.Get<CheckedListBox>(f, "clb_Dep_Id"), "T9001,");
            TestUtil.Click(f, "btn_report_Click");
            ISheet s = Sheet("p_report3_p.xlsx");
            Assert.Equal("HR11", Cell(s, 3, 2));
            Assert.Equal("ยอดรวม", Cell(s, 4, 4));
            // The below-threshold report writes to the same file name, so the sheet is read again;
            // its total 14998 is 4,999 + 9,999.
            TestUtil.Click(f, "btn_report3_Click");
            s = Sheet("p_report3_p.xlsx");
            Assert.StartsWith("รายงานครุภัณฑ์ต่ำกว่าเกณฑ์", Cell(s, 1, 1));
            Assert.Equal(new[] { "HR12", "HR13" }, new[] { Cell(s, 3, 2), Cell(s, 4, 2) });
            Assert.Equal("14998", Cell(s, 5, 5));
            f.Dispose();
        }

        [Fact]
        public void ReportByEquipmentKindGroupsRowsByKind()
        {
            // HR22 of type HT1 is expected first, then HR21 and HR23 of HT2, so rows follow the
            // type although HR22 was saved second; the total row holds 20,000 + 30,000 + 15,000 =
            // 65000.
            Asset("HR21", "H1.00", "HT2", 20000, 1, "2566-01-10", "T9001");
            Asset("HR22", "H1.00", "HT1", 30000, 1, "2566-01-10", "T9001");
            Asset("HR23", "H1.00", "HT2", 15000, 1, "2566-01-10", "T9001");
            frm_Report_Asset2 f = new frm_Report_Asset2();
            TestUtil.Call(f, "Frm_Asset2_Load", f, EventArgs.Empty);
            TestUtil.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            TestUtil.Get<CheckBox>(f, "chk_Dep_All").Checked = false;
            Tick(TestUtil.Get<CheckedListBox>(f, "clb_Dep_Id"), "T9001,");
            TestUtil.Click(f, "btn_report_Click");
            ISheet s = Sheet("p_report3_p.xlsx");
            Assert.Equal("ทรัพย์สินแยกตามประเภทครุภัณฑ์\nสถาบันตัวอย่าง", Cell(s, 1, 1));
            Assert.Equal(new[] { "HR22", "HR21", "HR23" }, new[] { Cell(s, 3, 2), Cell(s, 4, 2), Cell(s, 5, 2) });
            Assert.Equal(new[] { "ชนิดหนึ่ง", "ชนิดสอง", "ชนิดสอง" }, new[] { Cell(s, 3, 3), Cell(s, 4, 3), Cell(s, 5, 3) });
            Assert.Equal("ยอดรวม", Cell(s, 6, 4));
            Assert.Equal("65000", Cell(s, 6, 5));
            f.Dispose();
        }

        [Fact]
        public void RegisterReport2UsesTheUsersConditions()
        {
            // HR31 is 1,000 × 3 and HR32 is 2,500 × 2; HR33 is written off and left out, so the
            // total is 3,000 + 5,000 = 8000.00, and HR32 of HT1 comes before HR31 of HT2.
            Asset("HR31", "H1.00", "HT2", 1000, 3, "2566-01-10", "T9001");
            Asset("HR32", "H1.00", "HT1", 2500, 2, "2566-01-10", "T9001");
            Asset("HR33", "H1.00", "HT1", 9000, 1, "2566-01-10", "T9001", outof: "2566-05-01");
            Form_Report_Asset_Design f = new Form_Report_Asset_Design();
            // cKeySearch is set directly to a SQL condition; the title on row 1 repeats it word
            // for word, and column 15 shows the fund type as id and name.
            TestUtil.Set(f, "cKeySearch", "ASClass_Id='H1.00' and Dep_Id='T9001'");
            TestUtil.Click(f, "btn_report_Click");
            ISheet s = Sheet("p_report33_p.xls");
            Assert.Equal("รายการครุภัณฑ์ ตามเงื่อนไข : ASClass_Id='H1.00' and Dep_Id='T9001'", Cell(s, 1, 1));
            Assert.Equal(new[] { "HR32", "HR31" }, new[] { Cell(s, 3, 2), Cell(s, 4, 2) });
            Assert.Equal("X, เงินทดสอบ", Cell(s, 3, 15));
            Assert.Equal("ยอดรวม", Cell(s, 5, 4));
            Assert.Equal("8000.00", Cell(s, 5, 5));
            f.Dispose();
        }

        /// <summary>
        /// Work in progress at the end of budget year Y is what was ordered by Y-09-30 (Buddhist)
        /// and not delivered by then.
        /// </summary>
        [Fact]
        public void WorkInProgressReportListsUndeliveredOrdersAtYearEnd()
        {
            // int.Parse below throws on an empty string, so when no budget year is set a 2566 row
            // is inserted before the year is read again.
            if (new ProjectPublicDatas().getBudgetYear() == "")
                TestUtil.Exec("insert into mis.Asset_YearSet (Budget_Year,Chk) values ('2566',' ')");
            int y = int.Parse(new ProjectPublicDatas().getBudgetYear());
            // With budget year y: HR41 was ordered on (y-1)-12-01 and never delivered, so it is
            // listed; HR42 was delivered on y-09-30, the year end itself, and is not; HR43 was
            // ordered on y-10-01, after the year end; HR44 was ordered on y-08-01 but delivered on
            // y-10-02, so it was still open at the year end and is listed.
            Asset("HR41", "H1.00", "HT1", 700000, 1, " ", "T9001", poDate: (y - 1) + "-12-01");
            Asset("HR42", "H1.00", "HT1", 500000, 1, y + "-09-30", "T9001", poDate: (y - 1) + "-11-01", referDate: y + "-09-30");
            Asset("HR43", "H1.00", "HT1", 400000, 1, " ", "T9001", poDate: y + "-10-01");
            Asset("HR44", "H1.00", "HT1", 300000, 1, (y + 1) + "-01-05", "T9001", poDate: y + "-08-01", referDate: y + "-10-02");
            Form_Report_Asset22 f = new Form_Report_Asset22();
            TestUtil.Call(f, "Form_Report_Asset23_Load", f, EventArgs.Empty);
            TestUtil.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            TestUtil.Get<CheckBox>(f, "chk_Dep_All").Checked = false;
            Tick(TestUtil.Get<CheckedListBox>(f, "clb_Dep_Id"), "T9001,");
            TestUtil.Click(f, "btn_report1_Click");
            ISheet s = Sheet("ASReport22_P.xls");
            Assert.Equal("รายงานทะเบียนงานระหว่างทำคงเหลือ ณ วันที่ 30/09/" + y, Cell(s, 1, 1));
            Assert.Equal(new[] { "ทรัพย์ HR41", "ทรัพย์ HR44", "" }, new[] { Cell(s, 3, 3), Cell(s, 4, 3), Cell(s, 5, 3) });
            // Removing ".00" lets both 700000 and 700000.00 match.
            Assert.Equal("700000", Cell(s, 3, 5).Replace(".00", ""));
            f.Dispose();
        }
    }
}
