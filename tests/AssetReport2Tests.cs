/*
 * Drives the asset report forms without showing them. Each test saves its own 'HS…' rows, sets the
 * form's controls and calls its handlers by name through TestUtil, then reads the file the print
 * step wrote. Excel output is read with Sheet and Cell from AssetReportTests; Word output is read
 * with Doc, Text and DocCell below. Each test deletes its rows before inserting them, so a rerun
 * starts from the same data and no insert hits a duplicate key.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;
using static MiriZa.Tests.AssetReportTests;

namespace MiriZa.Tests
{
    /// <summary>
    /// Asset reports, second part: withdrawal, repair, write-off, control register, transfer,
    /// capitalised-past-life and not-capitalised reports, on rows the tests save (assets 'HS…',
    /// dated in the Buddhist year 2590 so no other test's rows fall in the period).
    /// </summary>
    public class AssetReport2Tests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each fact. The
        /// AssetReportTests instance is created only for its constructor's side effects and is then
        /// dropped.
        /// </summary>
        public AssetReport2Tests()
        {
            new AssetReportTests(); // department T9001, class H1.00, kinds HT1/HT2, fund types X/Y, logon
            TestUtil.Exec("delete from mis.Asset1 where Asset_Id like 'HS%'");
            // The department is deleted and then inserted, so the insert never meets an existing
            // Dep_Id 'T9002' left by an earlier test.
            TestUtil.Exec("delete from mis.Department where Dep_Id='T9002'");
            TestUtil.Exec("insert into mis.Department (Dep_Id,Dep_Name) values ('T9002','หน่วยรับโอนทดสอบ')");
        }

        /// <summary>
        /// Switches the form to its date-range mode and fills both masked boxes with
        /// day/month/Buddhist-year text, such as "01/01/2590".
        /// </summary>
        static void Period(Form f, string start, string stop)
        {
            TestUtil.Get<RadioButton>(f, "rb_Date").Checked = true;
            TestUtil.Text(f, "mtb_Date_Start", start);
            TestUtil.Text(f, "mtb_Date_Stop", stop);
        }

        /// <summary>
        /// Parses the file under getPathReport() as an OOXML document, so the test needs OOXML
        /// content whatever the extension (".doc" for the transfer voucher). The stream is closed
        /// once the constructor has read it.
        /// </summary>
        static XWPFDocument Doc(string file)
        {
            using (FileStream fs = File.OpenRead(new ProjectPublicDatas().getPathReport() + file))
                return new XWPFDocument(fs);
        }

        /// <summary>
        /// Paragraphs holds only body-level paragraphs, so text inside tables is not part of this
        /// string; table contents are checked with DocCell.
        /// </summary>
        static string Text(XWPFDocument d)
        {
            return string.Join("\n", d.Paragraphs.Select(p => p.Text));
        }

        /// <summary>
        /// Takes 1-based table, row and column numbers: DocCell(d, 1, 12, 3) reads Tables[0], row
        /// index 11, cell index 2. A missing table, row or cell makes the call throw.
        /// </summary>
        static string DocCell(XWPFDocument d, int table, int row, int col)
        {
            return d.Tables[table - 1].GetRow(row - 1).GetCell(col - 1).GetText().Trim();
        }

        [Fact]
        public void WithdrawalReportListsTheRequestsOfThePeriod()
        {
            TestUtil.Exec("delete from mis.Asset1_Using where Req_No like 'HS%'");
            // These rows test three filters. HS-R2 has Chk 'x' and is expected to be left out.
            // HS-R4 falls in February and is outside the period. HS-R3 belongs to T9002 and still
            // appears, because this report is filtered only by period.
            TestUtil.Exec("insert into mis.Asset1_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Chk) values " +
                "('HS-R1','2590-01-05','T9001','หน่วยทดสอบรายงาน','นายเบิกหนึ่ง',' '),('HS-R2','2590-01-10','T9001','หน่วยทดสอบรายงาน','นายยกเลิก','x')," +
                "('HS-R3','2590-01-20','T9002','หน่วยรับโอนทดสอบ','นายเบิกสอง',' '),('HS-R4','2590-02-01','T9001','หน่วยทดสอบรายงาน','นายนอกช่วง',' ')");
            frm_Asset1_Using_Report f = new frm_Asset1_Using_Report();
            // The form is never shown, so its Load event never fires; the handler is called by
            // hand so it can fill the controls before they are set.
            TestUtil.Call(f, "frm_Asset1_Using_Report_Load", f, EventArgs.Empty);
            Period(f, "01/01/2590", "31/01/2590");
            TestUtil.Click(f, "btn_Print_Click");
            ISheet s = Sheet("MO_Using_p.xls");
            // The heading must match exactly, including the two spaces after each date label.
            Assert.Equal("ประจำวันที่  01/01/2590 ถึงวันที่  31/01/2590", Cell(s, 2, 1));
            Assert.Equal(new[] { "1", "05/01/2590", "HS-R1", "หน่วยทดสอบรายงาน", "นายเบิกหนึ่ง" }, Enumerable.Range(1, 5).Select(c => Cell(s, 4, c)));
            Assert.Equal(new[] { "2", "20/01/2590", "HS-R3" }, Enumerable.Range(1, 3).Select(c => Cell(s, 5, c)));
            // An empty third column in row 6 shows the list stops after HS-R1 and HS-R3.
            Assert.Equal("", Cell(s, 6, 3));
            f.Dispose();
        }

        [Fact]
        public void RepairReportListsTheDepartmentsRepairsOfExistingAssets()
        {
            Asset("HS11", "H1.00", "HT1", 20000, 1, "2566-01-10", "T9001");
            TestUtil.Exec("delete from mis.Asset1_Maintenance where Refer_No like 'HS%'");
            // HS-M2 is inserted before HS-M1 but dated later, so the expected order checks that
            // rows are sorted by date. HS-M3 names HS99, which has no asset row. HS-M4 belongs to
            // T9002, which is not the chosen department. Neither of these two is expected.
            TestUtil.Exec("insert into mis.Asset1_Maintenance (Refer_No,Refer_Date,Asset_Id,Maint_Detail,Maint_Amount,Asset_Amount,Dep_Id,Dep_Name,SubDep_Name,Maint_Actor) values " +
                "('HS-M2','2590-03-20','HS11','เปลี่ยนจอ',3500,20000,'T9001','หน่วยทดสอบรายงาน','งานหนึ่ง','ช่างสอง')," +
                "('HS-M1','2590-03-02','HS11','ล้างเครื่อง',500,20000,'T9001','หน่วยทดสอบรายงาน','งานหนึ่ง','ช่างหนึ่ง')," +
                "('HS-M3','2590-03-05','HS99','ไม่มีทะเบียน',100,0,'T9001','หน่วยทดสอบรายงาน','งานหนึ่ง','ช่างสาม')," +
                "('HS-M4','2590-03-06','HS11','หน่วยอื่น',100,20000,'T9002','หน่วยรับโอนทดสอบ','งานสอง','ช่างสี่')");
            frm_Asset_Maintenance_Report f = new frm_Asset_Maintenance_Report();
            // The handler name is the one this form declares, even though it differs from the
            // form's own name.
            TestUtil.Call(f, "frm_Asset1_Using_Report_Load", f, EventArgs.Empty);
            ComboBox dep = TestUtil.Get<ComboBox>(f, "cbb_Dep_Id");
            // Picks the item whose text begins "T9001,". If nothing matches, FindIndex gives -1,
            // which only clears the selection.
            dep.SelectedIndex = dep.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("T9001,"));
            TestUtil.Get<RadioButton>(f, "rb_All").Checked = true;
            TestUtil.Click(f, "btn_Print_Click");
            ISheet s = Sheet("MO_Maintenance_p.xls");
            Assert.Equal("หน่วยงาน (ทั้งหมด)", Cell(s, 2, 1));
            // Mis.Asset1_Maintenance holds no asset name, so "ทรัพย์ HS11" in column 5 must come
            // from the HS11 asset row.
            Assert.Equal(new[] { "1", "02/03/2590", "HS-M1", "HS11", "ทรัพย์ HS11", "ล้างเครื่อง", "500", "20000", "หน่วยทดสอบรายงาน", "งานหนึ่ง", "ช่างหนึ่ง" },
                Enumerable.Range(1, 11).Select(c => Cell(s, 4, c)));
            Assert.Equal(new[] { "2", "HS-M2", "3500" }, new[] { Cell(s, 5, 1), Cell(s, 5, 3), Cell(s, 5, 7) });
            Assert.Equal("", Cell(s, 6, 3));
            f.Dispose();
        }

        [Fact]
        public void WriteOffReportListsAssetsWrittenOffInThePeriodByDate()
        {
            Asset("HS21", "H1.00", "HT1", 20000, 1, "2566-01-10", "T9001", outof: "2590-04-20");
            Asset("HS22", "H1.00", "HT1", 15000, 1, "2566-01-10", "T9001", outof: "2590-04-02");
            Asset("HS23", "H1.00", "HT1", 15000, 1, "2566-01-10", "T9001", outof: "2590-05-01");
            // The pattern 'HS2%' sets the same amount and remark on HS21, HS22 and HS23. Only the
            // write-off dates set those three apart.
            TestUtil.Exec("update mis.Asset1 set Outof_Amount=1200, Outof_Remark='ขายทอดตลาด' where Asset_Id like 'HS2%'");
            frm_Asset_Outof_Report f = new frm_Asset_Outof_Report();
            TestUtil.Call(f, "frm_Asset1_Using_Report_Load", f, EventArgs.Empty);
            Period(f, "01/04/2590", "30/04/2590");
            TestUtil.Click(f, "btn_Print_Click");
            ISheet s = Sheet("MO_Outof_p.xls");
            Assert.Equal("ประจำวันที่  01/04/2590 ถึงวันที่  30/04/2590", Cell(s, 2, 1));
            // HS22 (2 April) comes before HS21 (20 April), and HS23 (1 May) is outside the period.
            // The amount is printed unformatted, as "1200".
            Assert.Equal(new[] { "1", "02/04/2590", "HS22", "ทรัพย์ HS22", "1200", "ขายทอดตลาด" }, Enumerable.Range(1, 6).Select(c => Cell(s, 4, c)));
            Assert.Equal(new[] { "2", "20/04/2590", "HS21" }, Enumerable.Range(1, 3).Select(c => Cell(s, 5, c)));
            Assert.Equal("", Cell(s, 6, 3));
            f.Dispose();
        }

        /// <summary>
        /// The control register card, from สินทรัพย์ (equipment, mis.Asset1, with its latest
        /// depreciation row) and from วัสดุคงทน (SetType("2"): durable material, mis.Asset2). There
        /// is no PDF renderer: the card's document is left beside the pdf name, as .docx.
        /// </summary>
        [Fact]
        public void ControlRegisterPrintsTheCheckedAssetsCard()
        {
            TestUtil.Exec("delete from mis.gf_Supplier where tax_no='HS-TAX'");
            TestUtil.Exec("insert into mis.gf_Supplier (tax_no,supp_name,supp_address) values ('HS-TAX','ร้านทดสอบ','1 ถนนทดสอบ')");
            Asset("HS31", "H1.00", "HT2", 18250, 2, "2566-01-10", "T9001");
            TestUtil.Exec("update mis.Asset1 set Supp_Id='HS-TAX', Supp_Name='ร้านทดสอบ', Asset_InType='6' where Asset_Id='HS31'");
            TestUtil.Exec("delete from mis.AssetCal1 where Asset_Id='HS31'");
            // The expected card values are those of the 2567 row: 7,300.00, 8,300.00, 28,200.00
            // and a daily 20.00. They are not from the 2566 row, and not from the later 2568 row,
            // whose Chk is 'x'.
            TestUtil.Exec("insert into mis.AssetCal1 (Asset_Id,Cal_Date,Chk,VD_Cal_Amt,VD_Total_Amt,Bal_Amt,CostPerDay,Max_Age) values " +
                "('HS31','2566-09-30',' ',1000,1000,35500,10,5),('HS31','2567-09-30',' ',7300,8300,28200,20,5),('HS31','2568-09-30','x',1,1,1,1,5)");
            string card = new ProjectPublicDatas().getPathReport() + "temp/Register_Asset1_p0.docx";
            // File.Delete does nothing if the file is missing. Deleting first keeps a card left
            // from an earlier run from satisfying the checks.
            File.Delete(card);

            Form_Report_Register_Asset1 f = new Form_Report_Register_Asset1();
            TestUtil.Text(f, "txt_Find", "HS31");
            TestUtil.Click(f, "btn_Find_Click");
            // Only checked list items are printed, so the single item HS31 found by the search is
            // ticked.
            TestUtil.Get<ListView>(f, "listView1").Items[0].Checked = true;
            using (new Dialogs()) TestUtil.Click(f, "btn_Print_Click");
            f.Dispose();
            XWPFDocument d = Doc("temp/Register_Asset1_p0.docx");
            string t = Text(d);
            Assert.Contains("หน่วยทดสอบรายงาน", t);
            Assert.Contains("ชนิดสอง", t);
            Assert.Contains("HS31", t);
            Assert.Contains("ร้านทดสอบ", t);
            Assert.Contains("1 ถนนทดสอบ", t);
            Assert.Contains("เงินทดสอบ", t);
            Assert.Contains("บริจาค", t);
            // Column 6, 36,500.00, is the price 18,250 times the 2 units saved for HS31. Column 12
            // carries the date of the depreciation row that was used.
            Assert.Equal(new[] { "10/01/2566", "-", "ทรัพย์ HS31", "2", "18,250.00", "36,500.00", "5", "ร้อยละ 20.00/ปี วันละ 20.00 บาท", "7,300.00", "8,300.00", "28,200.00", "ณ วันที่ 30/09/2567" },
                Enumerable.Range(1, 12).Select(c => DocCell(d, 1, 12, c)));

            TestUtil.Exec("delete from mis.Asset2 where Asset_Id='HS41'");
            TestUtil.Exec("delete from mis.AssetTypeM where ASType_Id='HM1'");
            TestUtil.Exec("insert into mis.AssetTypeM (ASType_Id,ASType_Name) values ('HM1','โต๊ะทดสอบ')");
            TestUtil.Exec("insert into mis.Asset2 (Asset_Id,Asset_Name,Asset_Price,Asset_Num,Max_Age,Regist_Date,Dep_Id,Dep_Name,ASType_Id,Budget_Id,Location_Name,Supp_Name) values " +
                "('HS41','โต๊ะทำงาน',3000,1,5,'2566-02-01','T9001','หน่วยทดสอบรายงาน','HM1','Y','ห้อง 2','ร้านโต๊ะ')");
            // Both card types are written to the same file name, so the first card is removed
            // before the second print.
            File.Delete(card);
            f = new Form_Report_Register_Asset1();
            // SetType runs before the search, so the lookup of HS41 is made in durable-material
            // mode.
            f.SetType("2");
            TestUtil.Text(f, "txt_Find", "HS41");
            TestUtil.Click(f, "btn_Find_Click");
            TestUtil.Get<ListView>(f, "listView1").Items[0].Checked = true;
            using (new Dialogs()) TestUtil.Click(f, "btn_Print_Click");
            f.Dispose();
            d = Doc("temp/Register_Asset1_p0.docx");
            t = Text(d);
            Assert.Contains("โต๊ะทดสอบ", t);
            Assert.Contains("HS41", t);
            Assert.Contains("เงินรายได้ทดสอบ", t);
            // HS41 has no depreciation rows, so the expected accumulated value is 0.00. The
            // balance in column 11 equals the 3,000.00 price, and column 12 shows "-" in place of
            // a date.
            Assert.Equal(new[] { "โต๊ะทำงาน", "3,000.00", "3,000.00", "0.00", "3,000.00", "-" },
                new[] { 3, 5, 6, 8, 11, 12 }.Select(c => DocCell(d, 1, 12, c)));
        }

        /// <summary>
        /// A transfer is the closed holding (End_Date/End_Time set) joined to the holding that
        /// starts at that moment; the report selects by the receiving department.
        /// </summary>
        [Fact]
        public void TransferReportPrintsTheTransfersToTheChosenDepartment()
        {
            Asset("HS51", "H1.00", "HT1", 20000, 1, "2566-01-10", "T9001");
            TestUtil.Exec("delete from mis.Asset1_Used where Asset_Id='HS51'");
            // The T9001 holding ends at 2590-06-10 09:00:00, the same moment the open T9002
            // holding starts. That matching pair forms the single transfer, dated 10/06/2590.
            TestUtil.Exec("insert into mis.Asset1_Used (Asset_Id,Dep_Id,Dep_Name,Actor_Name,Post_Date,Post_Time,End_Date,End_Time,Refer_No,AttFile1,Chk,VD_Total) values " +
                "('HS51','T9001','หน่วยทดสอบรายงาน','นายผู้โอน','2589-12-01','10:00:00','2590-06-10','09:00:00','HS-TR1','',' ',0)," +
                "('HS51','T9002','หน่วยรับโอนทดสอบ','นายผู้รับ','2590-06-10','09:00:00',' ',' ','HS-TR2','',' ',0)");
            Form_Transfer_Report1 f = new Form_Transfer_Report1();
            TestUtil.Call(f, "Form_Transfer_Report1_Load", f, EventArgs.Empty);
            TestUtil.Text(f, "mtb_Date_Start", "01/06/2590");
            TestUtil.Text(f, "mtb_Date_Stop", "30/06/2590");
            CheckedListBox deps = TestUtil.Get<CheckedListBox>(f, "clb_Dep_Id");
            // If no item matched, FindIndex would give -1 and SetItemChecked would throw. So
            // T9002, inserted by the constructor, must be in the list after Load.
            deps.SetItemChecked(deps.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("T9002,")), true);
            TestUtil.Click(f, "btn_Find_Click");
            ListView list = TestUtil.Get<ListView>(f, "listView1");
            // The first five subitems read: asset id, the name with its details, the transfer
            // date, then the giving and the receiving department.
            Assert.Equal(new[] { "HS51", "ทรัพย์ HS51, รายละเอียด", "10/06/2590", "หน่วยทดสอบรายงาน", "หน่วยรับโอนทดสอบ" },
                list.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(x => x.Text));
            TestUtil.Click(f, "btn_Print_Click");
            f.Dispose();
            XWPFDocument d = Doc("VCTransfer2_p.doc");
            string t = Text(d);
            foreach (string v in new[] { "HS-TR1", "หน่วยทดสอบรายงาน", "หน่วยรับโอนทดสอบ", "นายผู้โอน", "นายผู้รับ" }) Assert.Contains(v, t);
            Assert.DoesNotContain("[", t);
            // The same single asset must appear as the first item, in row 2, of both the second
            // and the fifth table.
            Assert.Equal(new[] { "1", "HS51", "ทรัพย์ HS51, รายละเอียด" }, Enumerable.Range(1, 3).Select(c => DocCell(d, 2, 2, c)));
            Assert.Equal(new[] { "1", "HS51", "ทรัพย์ HS51, รายละเอียด" }, Enumerable.Range(1, 3).Select(c => DocCell(d, 5, 2, c)));
        }

        /// <summary>
        /// From 2562-10-01 an asset of 10,000 or more is capitalised (ขึ้นบัญชี); one whose
        /// depreciation leaves at most 1 baht is past its life. Below the price it is not
        /// capitalised.
        /// </summary>
        [Fact]
        public void CapitalisedPastLifeAndNotCapitalisedReportsSplitTheAssets()
        {
            if (new ProjectPublicDatas().getBudgetYear() == "")
                TestUtil.Exec("insert into mis.Asset_YearSet (Budget_Year,Chk) values ('2566',' ')");
            TestUtil.Logon();
            Asset("HS61", "H1.00", "HT1", 12000, 1, "2563-01-10", "T9001");
            Asset("HS62", "H1.00", "HT1", 12000, 1, "2563-01-10", "T9001");
            Asset("HS63", "H1.00", "HT2", 9000, 1, "2563-02-10", "T9001");
            // HS64 is below the price limit but was written off in 2566, and it is expected to be
            // missing from the not-capitalised report.
            Asset("HS64", "H1.00", "HT1", 4000, 1, "2563-02-10", "T9001", outof: "2566-01-01");
            // HS61 keeps 1 baht of its 12,000 price, so it counts as past its life. HS62 keeps
            // 7,000 and is expected in neither report.
            TestUtil.Exec("update mis.Asset1 set VD_Total=11999, Last_Price=1 where Asset_Id='HS61'");
            TestUtil.Exec("update mis.Asset1 set VD_Total=5000 where Asset_Id='HS62'");
            TestUtil.Exec("update mis.Asset1 set VD_Total=9000 where Asset_Id='HS63'");

            Form_Report_Asset24 f = new Form_Report_Asset24();
            TestUtil.Call(f, "Form_Report_Asset24_Load", f, EventArgs.Empty);
            TestUtil.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            Tick(TestUtil.Get<CheckedListBox>(f, "clb_Dep_Id"), "T9001,");
            TestUtil.Click(f, "btn_report1_Click");
            f.Dispose();
            ISheet s = Sheet("ASReport24_P.xls");
            // The expected age in whole years is the budget year minus the 2563 registration year.
            // For example, a budget year of 2566 gives "3".
            string years = (int.Parse(LogonDatas.cBudgetYear) - 2563).ToString();
            Assert.Equal(new[] { "1", "HT1", "ทรัพย์ HS61", "รายละเอียด", "12,000.00", years, "1", "11999", "1.00" }, Enumerable.Range(1, 9).Select(c => Cell(s, 3, c)));
            Assert.Equal("", Cell(s, 4, 3));

            Form_Report_Asset23 g = new Form_Report_Asset23();
            TestUtil.Call(g, "Form_Report_Asset23_Load", g, EventArgs.Empty);
            TestUtil.Get<CheckBox>(g, "chk_Budget_All").Checked = true;
            Tick(TestUtil.Get<CheckedListBox>(g, "clb_Dep_Id"), "T9001,");
            TestUtil.Click(g, "btn_report1_Click");
            g.Dispose();
            s = Sheet("ASReport23_P.xls");
            // Only HS63 (9,000, below 10,000 and still held) is listed. Its price prints
            // unformatted, while report 24 prints "12,000.00".
            Assert.Equal(new[] { "1", "HT2", "ทรัพย์ HS63", "รายละเอียด", "9000", "10/02/2563" }, Enumerable.Range(1, 6).Select(c => Cell(s, 3, c)));
            Assert.Equal("", Cell(s, 4, 3));
        }

        /// <summary>
        /// Ticks every item whose text starts with the prefix, not only the first. If none matches,
        /// the list is left unchanged rather than throwing.
        /// </summary>
        static void Tick(CheckedListBox l, string prefix)
        {
            for (int i = 0; i < l.Items.Count; i++)
                if (l.Items[i].ToString().StartsWith(prefix)) l.SetItemChecked(i, true);
        }
    }
}
