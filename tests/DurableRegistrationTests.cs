/*
 * Registers durable materials from seeded paid purchases through the registration windows, then
 * checks the Asset2 rows, the run counters per department and year, the withdrawal voucher and the
 * purchase check. xUnit builds a new instance for each test, so the constructor logs on, takes the
 * budget year and rewrites the reference rows before every test. It also deletes earlier test
 * purchases and counters, so numbering restarts each time. A test inserts purchases with Purchase,
 * then Register loads one into frm_reg_assetL1, fills in what the purchase lacks, issues ids and
 * saves. It returns the first and last id, which tests compare with ids built by Id. Counter reads
 * back the stored counter of a year and department.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// วัสดุคงทน (registration): registering durable materials from purchases, showing and editing
    /// them, their withdrawal voucher by cut-off number and the check of purchased items, through
    /// the forms the menu opens; and the durable numbering per department and year.
    /// </summary>
    public class DurableRegistrationTests
    {
        /// <summary>
        /// This type id starts every expected durable id and is the type searched for in
        /// frm_find_asset_class.
        /// </summary>
        const string Type = "7810-001-0001";
        /// <summary>
        /// The date as day/month/Buddhist year, the Gregorian year plus 543; for example, 7 May
        /// 2024 gives "07/05/2567".
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd/MM/") + (DateTime.Today.Year + 543);
        /// <summary>
        /// The same date as stored text, for example "2567-05-07"; Purchase takes its first four
        /// characters as the budget year.
        /// </summary>
        static readonly string Ymd = (DateTime.Today.Year + 543) + DateTime.Today.ToString("-MM-dd");
        /// <summary>
        /// The logged-on budget year, set in the constructor after Logon; ids, counters and the
        /// voucher number are built from it.
        /// </summary>
        readonly string BYear;

        /// <summary>
        /// Both helpers are shared with AssetTypeTests, so the windows here are answered the same
        /// way.
        /// </summary>
        static bool Yes(Form f) { return AssetTypeTests.Yes(f); }
        static bool Later(Form f, Action a) { return AssetTypeTests.Later(f, a); }

        /// <summary>
        /// Reference data kept by other parts of the program: class, two departments (with their
        /// durable-material names in mis.AssetDepM), budget, fund, activity, unit, supplier, and
        /// the durable type of mis.AssetTypeM with its class in mis.AssetRunNoM.
        /// </summary>
        public DurableRegistrationTests()
        {
            // Logon must come first, since it sets LogonDatas.cBudgetYear, which is read on the
            // next line.
            Logon();
            BYear = LogonDatas.cBudgetYear;
            // Each table gets its delete before its insert, so reruns don't meet duplicate keys.
            // The counter rows for Type are removed as well, so numbering starts at 001.
            foreach (string sql in new[] {
                "delete from mis.Asset2 where Asset_Id like '7810-%'", "delete from mis.AssetRunnoM2 where ASType_Id='" + Type + "'",
                "delete from mis.gf_buy_head where CutPaid_No like '7078%'", "delete from mis.gf_buy_item where CutPaid_No like '7078%'",
                "delete from mis.gf_buy_Asset1 where CutPaid_No like '7078%'", "delete from mis.gf_buy_checker where CutPaid_No like '7078%'",
                "delete from mis.gf_PO_Head where CutPaid_No like '7078%'", "delete from mis.Asset1_CUsing where CutPaid_No like '7078%'",
                "delete from mis.AssetClass where ASClass_Id='78.10'", "delete from mis.Asset_Department where Dep_Id in ('78001','79001')",
                "delete from mis.Department where Dep_Id in ('78001','79001')", "delete from mis.AssetDepM where Dep_Id in ('78001','79001')",
                "delete from mis.Asset_BudgetType where BudgetType_Id='8'", "delete from mis.BudgetType where BudgetType_Id='8'",
                "delete from mis.FundCenter where FundCenter_Id='7801'", "delete from mis.Activity where act_id='80000000013'",
                "delete from mis.gf_unit where unit_id='U78'", "delete from mis.gf_Supplier where tax_no='7800000000021'",
                "delete from mis.AssetTypeM where ASType_Id='" + Type + "'", "delete from mis.AssetRunNoM where ASType_Id='" + Type + "'",
                "insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('78.10','วัสดุคงทนทดสอบ',3,0)",
                "insert into mis.Asset_Department (Dep_Id,Dep_Code,Dep_Name,Chk) values ('78001','78','กองวัสดุ',' '),('79001','79','กองอาคาร',' ')",
                "insert into mis.Department (Dep_Id,Dep_Name) values ('78001','กองวัสดุ'),('79001','กองอาคาร')",
                "insert into mis.AssetDepM (Dep_Id,Dep_Name,ASName,Chk) values ('78001','กองวัสดุ','กว.',' '),('79001','กองอาคาร','กอ.',' ')",
                "insert into mis.Asset_BudgetType (BudgetType_Id,BudgetType_Name,Chk) values ('8','งบวัสดุ',' ')",
                "insert into mis.BudgetType (BudgetType_Id,BudgetType_Name) values ('8','งบวัสดุ')",
                "insert into mis.FundCenter (FundCenter_Id,FundCenter_Name,BudgetType_Id) values ('7801','ศูนย์วัสดุ','8')",
                "insert into mis.Activity (act_id,fund_id) values ('80000000013','7801')",
                "insert into mis.gf_unit (unit_id,unit_name,chk) values ('U78','ตัว',' ')",
                "insert into mis.gf_Supplier (tax_no,supp_id,supp_name) values ('7800000000021','7800000000021','ร้าน วัสดุดี')",
                "insert into mis.AssetTypeM (ASType_Id,ASType_Name) values ('" + Type + "','เก้าอี้ทดสอบ')",
                "insert into mis.AssetRunNoM (ASClass_Id,ASType_Id,BYear) values ('78.10','" + Type + "','" + BYear + "')" })
                Exec(sql);
        }

        /// <summary>A durable-material id: type-year, budget 8, department code-number.</summary>
        string Id(string dep, int no, string year = null) { return Type + "-" + (year ?? BYear).Substring(2) + "8" + dep + "-" + no.ToString("000"); }

        /// <summary>A paid purchase (cut-off number) of one item line, of durable materials unless pgi says otherwise.</summary>
        static void Purchase(string cut, string dep, string item, double price, int num, string pgi = "2130")
        {
            // The reservation number is "R" plus the cut-off number, and PGI_ID defaults to 2130;
            // the last test passes 3101 to get a purchase that should stay out of the durable
            // list.
            Exec("insert into mis.gf_buy_head (CutPaid_No,Resv_No,CutPaid_Date,Budget_Year,Act_Id,Dep_Id,Dep_Name,PGI_ID,Vat_Rate,Chk,Buy_Rem1,Buy_Name1,PBuyType_Id) values ('" +
                 cut + "','R" + cut + "','" + Ymd + "','" + Ymd.Substring(0, 4) + "','80000000013','" + dep + "','กองวัสดุ','" + pgi + "',0,' ','ซื้อ" + item + "','ร้าน วัสดุดี','07')");
            // Total_Amt is price times count; for example, 3500 × 2 gives 7000.
            Exec("insert into mis.gf_buy_item (CutPaid_No,Resv_No,item_no,Item,Price,Num,Total_Amt,supp_id,unit_id,Vat_Type,Vat_Amount,AttFile1,AttFile2,Chk) values ('" +
                 cut + "','R" + cut + "',1,'" + item + "'," + price + "," + num + "," + price * num + ",'7800000000021','U78',0,0,'" + cut + "_1.jpg','" + cut + "_2.jpg',' ')");
        }

        /// <summary>
        /// Registers the purchase of the cut-off number through frm_reg_assetL1: the purchase row
        /// picked in frm_find_buy1; when the purchase side left no description in gf_buy_Asset1,
        /// the type is picked in frm_find_asset_class and the rest typed in. The ids are issued
        /// (for another budget year when year is given) and saved, in the window given or a new one;
        /// returns the first and last id.
        /// </summary>
        static string[] Register(string cut, string year = null, frm_reg_assetL1 window = null)
        {
            // When a window is passed in, it is reused and left open, so a second registration can
            // run in it.
            var f = window ?? new frm_reg_assetL1();
            f.Show();
            // The purchase finder is searched for the cut-off number and its first result taken.
            // The type finder is searched for Type and its first row taken. Any other box gets
            // Yes.
            var dialogs = new Dialogs(d => d is frm_find_buy1 ? Later(d, () =>
            {
                Text(d, "txt_find", cut);
                Click(d, "btn_find_Click");
                Get<ListView>(d, "lv_result").Items[0].Selected = true;
                Click(d, "btn_submit_Click");
            }) : d is frm_find_asset_class ? Later(d, () =>
            {
                Text(d, "txt_Serach", Type);
                Click(d, "btn_Serach_Click");
                Get<ListView>(d, "listView1").Items[0].Selected = true;
                Click(d, "btn_Ok_Click");
            }) : Yes(d));
            using (dialogs)
            {
                // Loading the purchase fills the form; an empty type box means the purchase had no
                // gf_buy_Asset1 description, so the type is looked up and the rest typed.
                Click(f, "load_buy_Click");
                if (Get<ComboBox>(f, "cbb_astype_id").Text == "")
                {
                    Click(f, "bt_find_assettype_Click");
                    Text(f, "txt_asset_detail", "โครงเหล็ก บุนวม");
                    Text(f, "txt_actor_name", "นายใช้ ทดสอบ");
                    Text(f, "txt_subdep_name", "งานพัสดุ");
                    Text(f, "txt_location_name", "ห้อง 101");
                    Text(f, "txt_regist_date", Today);
                    Text(f, "txt_refer_no", "บส.78/1");
                    Text(f, "txt_refer_date", Today);
                    Text(f, "txt_guarantee_detail", "รับประกัน 1 ปี");
                    Text(f, "txt_guarantee_end_date", Today);
                }
                // The budget year is overridden before the ids are generated, so they carry that
                // year's digits.
                if (year != null) Text(f, "txt_budget_year", year);
                // The ids are generated before the save.
                Click(f, "btn_gen_id_Click");
                Click(f, "btn_save_Click");
            }
            // The save must show its success message.
            Assert.Contains(dialogs.Shown, s => s.Contains("เพิ่มรายการเรียบร้อยแล้วครับ"));
            // The first and last ids are read from the form after the save; they are equal when
            // only one item is registered.
            string[] ids = { Get<TextBox>(f, "txt_start_id").Text, Get<TextBox>(f, "txt_stop_id").Text };
            // Only a window created here is closed.
            if (window == null) f.Close();
            return ids;
        }

        /// <summary>
        /// Returns the trimmed No2 values of the matching counter rows joined with commas: "2" for
        /// one row holding 2, and an empty string when there is no row.
        /// </summary>
        static string Counter(string year, string dep)
        {
            var r = Rows("select No2 from mis.AssetRunnoM2 where BYear='" + year + "' and BudgetType_Id='8' and Dep_Id='" + dep + "' and ASType_Id='" + Type + "'");
            return string.Join(",", r.Cast<DataRow>().Select(x => x[0].ToString().Trim()));
        }

        [Fact]
        public void Register_two_durable_items_from_a_purchase_then_find_and_edit_one()
        {
            Purchase("70780001", "78001", "เก้าอี้สำนักงาน", 3500, 2);
            // With BYear 2568, Id("78", 1) is "7810-001-0001-68878-001": the year's last two
            // digits, budget 8, department code 78, then the number.
            Assert.Equal(new[] { Id("78", 1), Id("78", 2) }, Register("70780001"));

            var a = Rows("select * from mis.Asset2 where Asset_Lot_No='70780001' order by Asset_Id");
            Assert.Equal(new[] { Id("78", 1), Id("78", 2) }, a.Cast<DataRow>().Select(r => r["Asset_Id"].ToString()));
            Assert.All(a.Cast<DataRow>(), r =>
            {
                // Each row carries the unit price, 3500, not the line total of 7000.
                Assert.Equal(3500m, Convert.ToDecimal(r["Asset_Price"]));
                Assert.Equal("78001", r["Dep_id"].ToString());
                Assert.Equal("78.10", r["ASClass_Id"].ToString());
                Assert.Equal("ตัว", r["Asset_Unit"].ToString());
                Assert.Equal("7801", r["Fund_Id"].ToString());
            });
            // Two items issued from zero leave the department's counter at 2.
            Assert.Equal("2", Counter(BYear, "78001"));

            var e = new frm_reg_assetL2();
            e.Show();
            Text(e, "txt_find_asset", Id("78", 2));
            // The asset finder's first entry is chosen by its double-click handler; other boxes
            // get Yes.
            using (new Dialogs(d => d is frm_find_asset2 ? Later(d, () =>
            {
                Get<ListBox>(d, "lv_result").SelectedIndex = 0;
                Click(d, "lv_result_DoubleClick");
            }) : Yes(d)))
            {
                Click(e, "btn_find_asset_Click");
                Assert.Equal("เก้าอี้สำนักงาน", Get<TextBox>(e, "txt_asset_name").Text);
                Text(e, "txt_location_name", "ห้องประชุม 2");
                // The typed date 01/02/BYear is expected back as BYear-02-01.
                Text(e, "txt_refer_date", "01/02/" + BYear);
                Click(e, "btn_save_Click");
            }
            Assert.Equal("ห้องประชุม 2", Rows("select Location_Name from mis.Asset2 where Asset_Id='" + Id("78", 2) + "'")[0][0]);
            Assert.Equal(BYear + "-02-01", Rows("select Refer_Date from mis.Asset2 where Asset_Id='" + Id("78", 2) + "'")[0][0].ToString().Trim());

            // A stored record without a guarantee date, and with a status the list lacks, shows them blank, not those shown before, and is not saved so.
            Exec("update mis.Asset2 set Guarantee_End_Date=' ', Used_Status='4' where Asset_Id='" + Id("78", 2) + "'");
            // The shared helper finds the record again, saves it and returns the texts shown,
            // which must include the incomplete-data alert.
            Assert.Contains(AssetRegistrationTests.FindWithBlankDatesAndSave(e, Id("78", 2)), s => s.Contains("กรอกข้อมูลไม่ครบครับ"));
            e.Close();
            // Item 1 keeps the location typed at registration, so editing item 2 changed only its
            // own row.
            Assert.Equal("ห้อง 101", Rows("select Location_Name from mis.Asset2 where Asset_Id='" + Id("78", 1) + "'")[0][0]);
        }

        [Fact]
        public void A_second_registration_in_one_window_shows_its_own_numbers_and_the_price_must_be_a_number()
        {
            Purchase("70780008", "78001", "ตู้ไม้", 3000, 1);
            Purchase("70780009", "78001", "ตู้เหล็ก", 3200, 1);
            var f = new frm_reg_assetL1();
            // Each registration in the shared window must return only its own single id: 001 for
            // the first, then 002.
            Assert.Equal(new[] { Id("78", 1), Id("78", 1) }, Register("70780008", null, f));
            Assert.Equal(new[] { Id("78", 2), Id("78", 2) }, Register("70780009", null, f));

            var d = new Dialogs(Yes);
            // The price is non-numeric text, and the save must refuse it with the number alert.
            Text(f, "txt_price", "สามพัน");
            using (d) Click(f, "btn_save_Click");
            f.Close();
            Assert.Contains(d.Shown, s => s.Contains("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ"));
            // Only the two registered rows exist, so the refused save added none.
            Assert.Equal(2, Rows("select * from mis.Asset2 where Asset_Lot_No in ('70780008','70780009')").Count);
        }

        [Fact]
        public void Durable_numbers_run_on_per_department_and_year()
        {
            // Earlier registrations left the department's counter for the year at 5.
            Exec("insert into mis.AssetRunnoM2 values ('" + BYear + "','8','78001','78.10','" + Type + "','0','5','0','0')");
            // The purchase side described this one in gf_buy_Asset1, bought by method 07 (คัดเลือก).
            Purchase("70780002", "78001", "โต๊ะพับ", 2500, 1);
            // With this description present, the type box is filled on load and Register skips the
            // type lookup and the typing.
            Exec("insert into mis.gf_buy_Asset1 (Resv_No,CutPaid_No,Item_No,Asset_Lot_No,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit," +
                 "Regist_Date,Refer_No,Refer_Date,Dep_Id,BudgetType_Id,SubDep_Name,Actor_Name,Location_Name,Supp_Id,Supp_Name,Guarantee_Detail," +
                 "Guarantee_End_Date,ASClass_Id,ASType_Id) values ('R70780002','70780002',1,'70780002','โต๊ะพับ','ขาเหล็ก หน้าไม้',2500,1,'ตัว','" +
                 Ymd + "','บส.79/" + BYear + "','" + Ymd + "','78001','8','งานพัสดุ','นายใช้ ทดสอบ','ห้อง 102','7800000000021','ร้าน วัสดุดี'," +
                 "'รับประกัน 1 ปี','" + Ymd + "','78.10','" + Type + "')");
            // The counter of 5 plus one gives number 006.
            Assert.Equal(new[] { Id("78", 6), Id("78", 6) }, Register("70780002"));
            var b = Rows("select * from mis.Asset2 where Asset_Lot_No='70780002'")[0];
            Assert.Equal("3", b["Asset_inType"].ToString());
            Assert.Equal("ขาเหล็ก หน้าไม้", b["Asset_Detail"].ToString());
            // The issued id is written back to the purchase description row.
            Assert.Equal(Id("78", 6), Rows("select Asset_Id from mis.gf_buy_Asset1 where CutPaid_No='70780002'")[0][0]);

            // Another department, and the same department in another year, start their own.
            Purchase("70780003", "79001", "ตู้ล็อกเกอร์", 4000, 1);
            // Department 79001 has no counter row, so it starts at 001.
            Assert.Equal(Id("79", 1), Register("70780003")[0]);
            string next = (int.Parse(BYear) + 1).ToString();
            Purchase("70780004", "78001", "ชั้นวางของ", 1500, 2);
            // With BYear 2568, the next year's ids read "7810-001-0001-69878-001" and "-002".
            Assert.Equal(new[] { Id("78", 1, next), Id("78", 2, next) }, Register("70780004", next));

            // Each year and department keeps its own counter row.
            Assert.Equal("6", Counter(BYear, "78001"));
            Assert.Equal("1", Counter(BYear, "79001"));
            Assert.Equal("2", Counter(next, "78001"));
        }

        [Fact]
        public void Print_the_withdrawal_voucher_of_durable_materials_by_cut_off_number()
        {
            // Two cabinets at 4200 each total 8400, which the voucher shows as "8,400.0000".
            Purchase("70780005", "78001", "ตู้เอกสาร", 4200, 2);
            Exec("insert into mis.gf_PO_Head (CutPaid_No,Resv_No,PO_No,PO_Date) values ('70780005','R70780005','สญ.78/" + BYear + "','" + Ymd + "')");
            string[] ids = Register("70780005");
            // The voucher is deleted first so the asserts read the file this print wrote.
            string voucher = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M_p.xls";
            File.Delete(voucher);

            var f = new frm_print_vc1();
            // With type "2", the request number is expected to start with "2-" and the budget
            // year's last two digits.
            f.setType("2");
            f.Show();
            Text(f, "txt_CutPaidNo", "70780005");
            using (new Dialogs())
                Click(f, "btn_find_Click");
            f.Close();

            // The print must have stored exactly one request for the purchase, under the
            // purchase's department.
            var req = Rows("select * from mis.Asset1_CUsing where CutPaid_No='70780005'");
            Assert.Single(req);
            string no = req[0]["Req_No"].ToString().Trim();
            Assert.StartsWith("2-" + BYear.Substring(2), no);
            Assert.Equal("78001", req[0]["Dep_Id"].ToString().Trim());
            using (var fs = File.OpenRead(voucher))
            {
                var sheet = NPOI.SS.UserModel.WorkbookFactory.Create(fs).GetSheetAt(0);
                // Takes 1-based row and column, as in the sheet, and turns them into NPOI's
                // 0-based indexes, so cell(3, 6) reads F3; a missing row or cell gives null.
                Func<int, int, string> cell = (r, c) => sheet.GetRow(r - 1)?.GetCell(c - 1)?.ToString();
                Assert.Equal(no, cell(3, 6));
                Assert.Equal("สญ.78/" + BYear, cell(4, 6));
                // The first and last issued ids are expected in rows 11 and 12.
                Assert.Equal(ids[0], cell(11, 6));
                Assert.Equal(ids[1], cell(12, 6));
                Assert.Equal("8,400.0000", cell(17, 5));
            }
        }

        [Fact]
        public void Check_a_purchased_durable_item_from_the_durable_menu()
        {
            // This purchase has the default PGI 2130; the next one, with 3101, must not appear in
            // the durable list.
            Purchase("70780006", "78001", "พัดลมตั้งพื้น", 1800, 3);
            Purchase("70780007", "78001", "เครื่องปรับอากาศ", 28000, 1, "3101");
            var f = new Form_BuyChecker1();
            f.setTitle("การตรวจสอบรายการทรัพย์สิน (วัสดุคงทน)");
            f.setType(1);
            f.Show();
            List<string> listed = null;
            using (new Dialogs(d => d is FormFind1 ? Later(d, () =>
            {
                // The listed entries are kept for the asserts after the window closes, and the one
                // starting with the cut-off number is selected.
                ListBox lb = Get<ListBox>(d, "listBox1");
                listed = lb.Items.Cast<object>().Select(x => x.ToString()).ToList();
                lb.SelectedIndex = listed.FindIndex(x => x.StartsWith("70780006"));
                Click(d, "btn_Ok_Click");
            }) : d is Form_BuyChecker2 ? Later(d, () =>
            {
                // Status index 1 is expected to be stored as Check_Status "1".
                Get<ComboBox>(d, "cbb_CheckedStatus").SelectedIndex = 1;
                Text(d, "txt_Remark", "ครบ 3 ตัว");
                Click(d, "btn_Ok_Click");
                if (!d.IsDisposed) d.Close();   // a refused save leaves it open
            }) : Yes(d)))
            {
                Click(f, "btn_find_Click");
                // The purchase's only item line, item 1, is approved.
                Get<ListView>(f, "listView1").Items[0].Selected = true;
                Click(f, "btn_Appv_Click");
            }
            f.Close();
            Assert.Contains(listed, x => x.StartsWith("70780006"));
            Assert.DoesNotContain(listed, x => x.StartsWith("70780007"));
            var c = Rows("select * from mis.gf_buy_checker where CutPaid_No='70780006'");
            Assert.Single(c);
            Assert.Equal(1, Convert.ToInt32(c[0]["item_no"]));
            Assert.Equal("1", c[0]["Check_Status"].ToString());
        }
    }
}
