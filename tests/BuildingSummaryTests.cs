using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NPOI.HSSF.UserModel;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// The building summaries (menu รายงานสรุปสิ่งก่อสร้าง, Form_Report_BDAsset1-4): each charts the
    /// total price (Asset_Price * Asset_Num) of the in-service assets of one group per point. The
    /// tests save their own assets 'CH…' in department T9CH1 and pick that department, so no
    /// other test's rows are counted.
    /// </summary>
    public class BuildingSummaryTests
    {
        public BuildingSummaryTests()
        {
            Logon();
            foreach (string sql in new[] {
                "delete from mis.Asset1 where Asset_Id like 'CH%'", "delete from mis.Department where Dep_Id='T9CH1'",
                "delete from mis.AssetClass where ASClass_Id in ('01.00','03.10','05.00')", "delete from mis.Asset_BudgetType where BudgetType_Id in ('K','L')",
                "insert into mis.Department (Dep_Id,Dep_Name) values ('T9CH1','หน่วยทดสอบกราฟ')",
                "insert into mis.AssetClass (ASClass_Id,ASClass_Name) values ('01.00','อาคารทดสอบ'),('03.10','ถนนทดสอบ'),('05.00','ครุภัณฑ์ทดสอบ')",
                "insert into mis.Asset_BudgetType (BudgetType_Id,BudgetType_Name,Chk) values ('K','เงินงบประมาณ',' '),('L','เงินรายได้',' ')",
                // CH4 is written off and CH5 is no building: only Form_Report_BDAsset4 counts CH5.
                // Registration dates come after 30/09/2566, the day DepreciationTests compute to.
                "insert into mis.Asset1 (Asset_Id,Asset_Name,ASClass_Id,Regist_Year,Regist_Date,Budget_Id,Asset_Price,Asset_Num,Dep_Id,Outof_Date) values " +
                "('CH1','อาคารเรียน','01.00','2560',null,'K',1000,2,'T9CH1',null),('CH2','โรงจอดรถ','01.00','2561','2568-03-01','L',500,1,'T9CH1',' ')," +
                "('CH3','ถนนภายใน','03.10','2561','2568-06-01','K',300,3,'T9CH1',' '),('CH4','อาคารเก่า','01.00','2561','2568-02-01','K',9999,1,'T9CH1','2562-01-01')," +
                "('CH5','โต๊ะ','05.00','2561','2568-04-01','L',100,1,'T9CH1',' ')" })
                Exec(sql);
        }

        /// <summary>Loads the form, picks department T9CH1, presses Show and reads the chart's points.</summary>
        static string[] Show(Form f, string load, Action<Form> set = null)
        {
            Call(f, load, f, EventArgs.Empty);
            ComboBox dep = Get<ComboBox>(f, "cbb_Dep_Id");
            dep.SelectedItem = dep.Items.Cast<string>().Single(i => i.StartsWith("T9CH1, "));
            set?.Invoke(f);
            Click(f, "btn_Show_Click");
            Series s = Get<Chart>(f, "chart1").Series.Single();
            f.Dispose();
            return s.Points.Select(p => p.AxisLabel + "=" + p.YValues[0]).ToArray();
        }

        [Fact]
        public void BuildingsByClass()
        {
            Assert.Equal(new[] { "อาคารทดสอบ=2500", "ถนนทดสอบ=900" }, Show(new Form_Report_BDAsset1(), "Form_Report_BDAsset1_Load"));
        }

        [Fact]
        public void BuildingsByRegistrationYear()
        {
            Assert.Equal(new[] { "2560=2000", "2561=1400" }, Show(new Form_Report_BDAsset2(), "Form_Report_BDAsset2_Load"));
        }

        [Fact]
        public void BuildingsByFundType()
        {
            Assert.Equal(new[] { "K, เงินงบประมาณ=2900", "L, เงินรายได้=500" }, Show(new Form_Report_BDAsset3(), "Form_Report_BDAsset2_Load"));
        }

        [Fact]
        public void AllKindsOfAYearRange()
        {
            Assert.Equal(new[] { "อาคารทดสอบ=500", "ถนนทดสอบ=900", "ครุภัณฑ์ทดสอบ=100" },
                Show(new Form_Report_BDAsset4(), "Form_Report_BDAsset4_Load", f => { Text(f, "txt_Year1", "2561"); Text(f, "txt_Year2", "2561"); }));
        }

        /// <summary>
        /// รายงานสรุปการได้มาของสิ่งก่อสร้าง (Form_Asset_BReport1): the lines per class of a budget
        /// year, of one budget type, of a period; no year and no dates only warns.
        /// </summary>
        [Fact]
        public void AcquisitionsReportByYearTypeAndPeriod()
        {
            string file = new ProjectPublicDatas().getPathReport() + "AS_BReport1_p.xls";
            Func<Action<Form>, string[]> print = set =>
            {
                File.Delete(file);
                var f = new Form_Asset_BReport1();
                f.Show();
                set(f);
                var d = new Dialogs();
                using (d) Click(f, "btn_Print1_Click");
                f.Close();
                if (!File.Exists(file)) return d.Shown.ToArray();
                using (var s = File.OpenRead(file))
                {
                    var sh = new HSSFWorkbook(s).GetSheet("Sheet1");
                    return Enumerable.Range(4, sh.LastRowNum - 3).Select(r => string.Join("|", sh.GetRow(r).Cells)).ToArray();
                }
            };
            string[] year = print(f => Text(f, "txt_Budget_Year", "2561"));
            Assert.Equal(new[] { "01.00|อาคารทดสอบ|1|500.00", "03.10|ถนนทดสอบ|1|900.00", "รวม|2|1,400.00" }, year);
            Assert.Equal(new[] { "03.10|ถนนทดสอบ|1|900.00", "รวม|1|900.00" }, print(f =>
            {
                Text(f, "txt_Budget_Year", "2561");
                ComboBox budget = Get<ComboBox>(f, "cbb_budget_id");
                budget.SelectedItem = budget.Items.Cast<string>().Single(i => i.StartsWith("K,"));
            }));
            Assert.Equal(year, print(f => { Text(f, "txt_Budget_Year", ""); Text(f, "mtb_Start_Date", "01/01/2568"); Text(f, "mtb_Stop_Date", "31/12/2568"); }));
            Assert.Contains(print(f => Text(f, "txt_Budget_Year", "")), x => x.Contains("กรุณาใส่ปีงบประมาณ"));
        }
    }
}
