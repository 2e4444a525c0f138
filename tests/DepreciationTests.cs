using System;
using System.Data;
using System.Windows.Forms;
using MiriZa;
using NPOI.SS.UserModel;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>
    /// Depreciation (menu ค่าเสื่อมราคา): frm_Asset (equipment) and frm_Asset3 (buildings) compute
    /// and store it; Form_Report_Asset1/AssetType/AssetDep report it. Test assets sit in
    /// departments T9002 (equipment) and T9003 (buildings), classes HA.00, HB.00, HC.00.
    /// </summary>
    public class DepreciationTests
    {
        public DepreciationTests()
        {
            TestUtil.Logon();
            TestUtil.Exec("delete from mis.Asset1 where Asset_Id like 'HD%'");
            TestUtil.Exec("delete from mis.Department where Dep_Id in ('T9002','T9003')");
            TestUtil.Exec("insert into mis.Department (Dep_Id,Dep_Name) values ('T9002','หน่วยค่าเสื่อม')");
            TestUtil.Exec("insert into mis.Department (Dep_Id,Dep_Name) values ('T9003','หน่วยอาคาร')");
            TestUtil.Exec("delete from mis.AssetClass where ASClass_Id in ('HA.00','HB.00','HC.00')");
            TestUtil.Exec("insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('HA.00','ครุภัณฑ์แปดปี',8,12.5)");
            TestUtil.Exec("insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('HB.00','ครุภัณฑ์สิบปี',10,10)");
            TestUtil.Exec("insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('HC.00','ครุภัณฑ์สองปี',2,50)");
        }

        /// <summary>Saves an asset with its class's life and rate, as frm_reg_asset1 does.</summary>
        static void Asset(string id, string cls, int maxAge, double rate, double price, int num, string registDate, string dep,
            string outof = null, double lastPrice = 0, double perYear = 0, double total = 0, string lastCal = " ")
        {
            TestUtil.Exec("insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Price,Asset_Num,Regist_Date,Regist_Year,Max_Age,DRate,Budget_Id,Dep_id,ASClass_Id,ASType_Id," +
                "Outof_Date,Last_Price,VD_PerYear,VD_Total,VD_Last_Cal) values ('" + id + "','ทรัพย์ " + id + "'," + price + "," + num + ",'" + registDate + "','" +
                registDate.Substring(0, 4) + "'," + maxAge + "," + rate + ",'X','" + dep + "','" + cls + "',' '," + (outof == null ? "default" : "'" + outof + "'") + "," + lastPrice + "," + perYear + "," + total + ",'" + lastCal + "')");
        }

        static double[] Stored(string id)
        {
            DataRow r = TestUtil.Rows("select * from mis.Asset1 where Asset_Id='" + id + "'")[0];
            return new[] { Convert.ToDouble(r["VD_PerYear"]), Convert.ToDouble(r["Last_Price"]), Convert.ToDouble(r["VD_Total"]) };
        }

        /// <summary>
        /// Runs a compute form as Load sets it (all departments and fund types) up to 30/09/2566,
        /// the end of budget year 2566.
        /// </summary>
        static void Compute(Form f)
        {
            TestUtil.Call(f, "Frm_Asset_Load", f, EventArgs.Empty);
            TestUtil.Text(f, "Mtb_Date_Calculated", "30/09/2566");
            using (Dialogs d = new Dialogs())
                TestUtil.Click(f, "btn_report_Click");
            f.Dispose();
        }

        /// <summary>
        /// Straight line over the class life: a year's charge is cost / life; months count from
        /// the registration month (a whole month up to the 15th) to the calculation date, budget
        /// years starting 1 October. Past its life an asset is written down to 1 baht a unit and
        /// charges nothing more; written-off assets are still computed; land and buildings are
        /// left to frm_Asset3.
        /// </summary>
        [Fact]
        public void EquipmentDepreciationIsStoredPerAsset()
        {
            Asset("HD1", "HA.00", 8, 12.5, 50000, 1, "2560-10-01", "T9002");
            Asset("HD2", "HB.00", 10, 10, 12000, 2, "2560-10-01", "T9002");
            Asset("HD3", "HB.00", 10, 10, 6000, 1, "2565-04-20", "T9002");
            Asset("HD4", "HC.00", 2, 50, 3000, 1, "2560-10-01", "T9002");
            Asset("HD5", "01.00", 0, 0, 100000, 1, "2560-10-01", "T9002", lastPrice: 5, perYear: 5, total: 5, lastCal: "2565-09-30");
            Asset("HD6", "HB.00", 10, 10, 12000, 1, "2560-10-01", "T9002", outof: "2566-03-01");
            Asset("HD10", "HB.00", 10, 10, 12000, 0, "2560-10-01", "T9002");
            Compute(new frm_Asset());
            // {per year, this year, accumulated}
            Assert.Equal(new[] { 6250.0, 6250, 37500 }, Stored("HD1"));       // 6 budget years 2561-2566
            Assert.Equal(new[] { 2400.0, 2400, 14400 }, Stored("HD2"));       // 24000 / 10 * 6
            Assert.Equal(new[] { 600.0, 600, 850 }, Stored("HD3"));           // 5 + 12 months
            Assert.Equal(new[] { 1500.0, 0, 2999 }, Stored("HD4"));           // past its 2 years
            Assert.Equal(new[] { 5.0, 5, 5 }, Stored("HD5"));                 // land: not this form's
            Assert.Equal(new[] { 1200.0, 1200, 7200 }, Stored("HD6"));
            Assert.Equal(new[] { 0.0, 0, 0 }, Stored("HD10"));                // no units, and the run goes on
            Assert.Equal("2566-09-30", TestUtil.Rows("select VD_Last_Cal from mis.Asset1 where Asset_Id='HD1'")[0][0].ToString().Trim());
        }

        [Fact]
        public void BuildingDepreciationIsStoredPerAsset()
        {
            Asset("HD7", "20.10", 25, 4, 5000000, 1, "2560-10-01", "T9003");
            Asset("HD8", "20.10", 25, 4, 1200000, 1, "2565-04-20", "T9003");
            Asset("HD9", "HB.00", 10, 10, 12000, 1, "2560-10-01", "T9003", lastPrice: 7, perYear: 7, total: 7, lastCal: "2565-09-30");
            Compute(new frm_Asset3());
            Assert.Equal(new[] { 200000.0, 200000, 1200000 }, Stored("HD7"));
            Assert.Equal(new[] { 48000.0, 48000, 68000 }, Stored("HD8"));      // 17 months
            Assert.Equal(new[] { 7.0, 7, 7 }, Stored("HD9"));                 // equipment: frm_Asset's
        }

        /// <summary>
        /// Saves computed values dated in budget year 2590 (2589-10-01 to 2590-09-30), which only
        /// these tests use, plus one dated the day before the year and one written off.
        /// </summary>
        static void Computed()
        {
            Asset("HD1", "HA.00", 8, 12.5, 50000, 1, "2585-10-01", "T9002", lastPrice: 6250, perYear: 6250, total: 31250, lastCal: "2590-09-30");
            Asset("HD2", "HB.00", 10, 10, 12000, 2, "2585-10-01", "T9002", lastPrice: 2400, perYear: 2400, total: 12000, lastCal: "2589-10-01");
            Asset("HD3", "HB.00", 10, 10, 6000, 1, "2589-04-20", "T9003", lastPrice: 600, perYear: 600, total: 850, lastCal: "2590-09-30");
            Asset("HD4", "HB.00", 10, 10, 9000, 1, "2585-10-01", "T9003", lastPrice: 900, perYear: 900, total: 4500, lastCal: "2589-09-30");
            Asset("HD5", "HB.00", 10, 10, 7000, 1, "2585-10-01", "T9003", outof: "2590-01-01", lastPrice: 700, perYear: 700, total: 3500, lastCal: "2590-09-30");
        }

        static ISheet Report(Form_Report_Asset1 f)
        {
            TestUtil.Text(f, "txt_Year", "2590");
            TestUtil.Click(f, "btn_report_Click");
            f.Dispose();
            return AssetReportTests.Sheet("ASDepreciation1_p.xls");
        }

        static string[] Row(ISheet s, int row)
        {
            string[] a = new string[11];
            for (int c = 0; c < 11; c++) a[c] = AssetReportTests.Cell(s, row, c + 1);
            return a;
        }

        [Fact]
        public void AnnualDepreciationReportTotalsTheYearsAssets()
        {
            Computed();
            ISheet s = Report(new Form_Report_Asset1());
            Assert.Equal("รายงานค่าเสื่อมราคาประจำปีงบประมาณ 2590", AssetReportTests.Cell(s, 1, 1));
            Assert.Equal("ค่าเสื่อมปีนี้", AssetReportTests.Cell(s, 2, 9));
            Assert.Equal(new[] { "1", "HD1", "ทรัพย์ HD1", "1", "8", "12.5", "50,000.00", "6,250.00", "6,250.00", "31,250.00", "18,750.00" }, Row(s, 3));
            Assert.Equal(new[] { "2", "HD2", "ทรัพย์ HD2", "1", "10", "10", "24,000.00", "2,400.00", "2,400.00", "12,000.00", "12,000.00" }, Row(s, 4));
            Assert.Equal("HD3", AssetReportTests.Cell(s, 5, 2));
            Assert.Equal(new[] { "", "", "ยอดรวม", "", "", "", "80,000.00", "9,250.00", "9,250.00", "44,100.00", "35,900.00" }, Row(s, 6));
        }

        [Fact]
        public void DepreciationByAssetTypeTotalsPerClass()
        {
            Computed();
            ISheet s = Report(new Form_Report_AssetType());
            Assert.Equal("รายงานค่าเสื่อมราคาประจำปีงบประมาณ 2590 แยกตามประเภทสินทรัพย์", AssetReportTests.Cell(s, 1, 1));
            Assert.Equal(new[] { "1", "HA.00", "ครุภัณฑ์แปดปี", "1", "8", "12.5", "50,000.00", "6,250.00", "6,250.00", "31,250.00", "18,750.00" }, Row(s, 3));
            Assert.Equal(new[] { "2", "HB.00", "ครุภัณฑ์สิบปี", "2", "10", "10", "30,000.00", "3,000.00", "3,000.00", "12,850.00", "17,150.00" }, Row(s, 4));
            Assert.Equal("80,000.00", AssetReportTests.Cell(s, 5, 7));
        }

        [Fact]
        public void DepreciationByDepartmentTotalsPerDepartment()
        {
            Computed();
            ISheet s = Report(new Form_Report_AssetDep());
            Assert.Equal("รายงานค่าเสื่อมราคาประจำปีงบประมาณ 2590 แยกตามหน่วยงาน", AssetReportTests.Cell(s, 1, 1));
            Assert.Equal(new[] { "1", "T9002", "หน่วยค่าเสื่อม", "2", "", "", "74,000.00", "8,650.00", "8,650.00", "43,250.00", "30,750.00" }, Row(s, 3));
            Assert.Equal(new[] { "2", "T9003", "หน่วยอาคาร", "1", "", "", "6,000.00", "600.00", "600.00", "850.00", "5,150.00" }, Row(s, 4));
            Assert.Equal("ยอดรวม", AssetReportTests.Cell(s, 5, 3));
        }
    }
}
