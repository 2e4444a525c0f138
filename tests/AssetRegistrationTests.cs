/*
 * Exercises asset registration and its related screens. The constructor clears every row under the
 * test codes (7710- asset ids, 7701 cut-off numbers, 77 codes) and inserts the reference data,
 * then adds the equipment type Type1 through the type form. Purchase writes a paid purchase into
 * the procurement tables. Register turns its rows into equipment through frm_reg_asset1, answering
 * each search and confirmation window by type. Tests then read back mis.Asset1, the running-number
 * table and the printed reports. Expected ids are Type1, the budget year's last two digits, 777
 * and a three-digit number, for example 7710-001-0001-67777-001.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// สินทรัพย์ (first part): registering equipment, buildings and land, editing the register,
    /// vouchers by cut-off number, checking purchases, reference prices, the yearly checking
    /// committee, the asset search and stickers, through the forms the menu opens.
    /// </summary>
    public class AssetRegistrationTests
    {
        /// <summary>
        /// Buddhist-era year, for example 2567 for 2024.
        /// </summary>
        static readonly string Year = (DateTime.Today.Year + 543).ToString();
        /// <summary>
        /// Date as typed into the forms' date boxes, dd/MM/ followed by the Buddhist year.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd/MM/") + Year;
        /// <summary>
        /// Equipment type used by most registrations here. Its asset ids fall under the 7710-
        /// prefix that the constructor clears.
        /// </summary>
        const string Type1 = "7710-001-0001";
        /// <summary>
        /// Budget year as the program reports it after logon; asset ids and request numbers use its
        /// last two digits.
        /// </summary>
        readonly string BYear;

        /// <summary>
        /// Both helpers hand over to AssetTypeTests, so the test classes answer dialogs the same
        /// way.
        /// </summary>
        static bool Yes(Form f) { return AssetTypeTests.Yes(f); }
        static bool Later(Form f, Action a) { return AssetTypeTests.Later(f, a); }

        /// <summary>
        /// Reference data kept by other parts of the program (class, department, budget, fund,
        /// unit, activity, supplier, people) and purchases from the procurement side; the
        /// equipment type is added through Form_AssetType_List.
        /// </summary>
        public AssetRegistrationTests()
        {
            // The logon comes first, and BYear is read only after it.
            Logon();
            BYear = new ProjectPublicDatas().getBudgetYear();
            // The deletes remove what an earlier run left under the same ids, so the inserts that
            // follow do not meet existing keys. A new instance is built for every test, so each
            // test starts from this same data.
            foreach (string sql in new[] {
                "delete from mis.Asset1 where Asset_Id like '7710-%'", "delete from mis.Asset2 where Asset_Id like '7710-%'",
                "delete from mis.Asset1_BuySet where Asset_Id like '7710-%'", "delete from mis.Asset1_CUsing where CutPaid_No like '7701%'",
                "delete from mis.gf_buy_head where CutPaid_No like '7701%'", "delete from mis.gf_buy_item where CutPaid_No like '7701%'",
                "delete from mis.gf_buy_checker where CutPaid_No like '7701%'", "delete from mis.AssetClass where ASClass_Id in ('77.10','90.00')",
                "delete from mis.Asset_Department where Dep_Id='77001'", "delete from mis.Department where Dep_Id='77001'",
                "delete from mis.Asset_BudgetType where BudgetType_Id='7'", "delete from mis.BudgetType where BudgetType_Id='7'",
                "delete from mis.FundCenter where FundCenter_Id='7701'", "delete from mis.gf_unit where unit_id='U77'",
                "delete from mis.Activity where act_id='70000000013'", "delete from mis.gf_Supplier where tax_no='7700000000021'",
                "delete from mis.Personal where P_Id in ('7700000000031','7700000000032')",
                "insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('77.10','ครุภัณฑ์ทดสอบ',5,20),('90.00','ที่ดิน',0,0)",
                "insert into mis.Asset_Department (Dep_Id,Dep_Code,Dep_Name,Chk) values ('77001','77','กองทดสอบ',' ')",
                "insert into mis.Department (Dep_Id,Dep_Name) values ('77001','กองทดสอบ')",
                "insert into mis.Asset_BudgetType (BudgetType_Id,BudgetType_Name,Chk) values ('7','งบทดสอบ',' ')",
                "insert into mis.BudgetType (BudgetType_Id,BudgetType_Name) values ('7','งบทดสอบ')",
                "insert into mis.FundCenter (FundCenter_Id,FundCenter_Name,BudgetType_Id) values ('7701','ศูนย์ทดสอบ','7')",
                "insert into mis.gf_unit (unit_id,unit_name,chk) values ('U77','เครื่อง',' ')",
                "insert into mis.Activity (act_id,fund_id) values ('70000000013','7701')",
                "insert into mis.gf_Supplier (tax_no,supp_id,supp_name) values ('7700000000021','7700000000021','บริษัท ทดสอบ จำกัด')",
                "insert into mis.Personal (P_Id,P_Name,F_Name,L_Name,Position,Chk) values ('7700000000031','นาย','ตรวจ','ทดสอบ','นักวิชาการพัสดุ',' '),('7700000000032','นาง','นับ','ทดสอบ','เจ้าพนักงานพัสดุ',' ')" })
                Exec(sql);
            // The last argument is the counter the type starts from. With 0 the first asset issued
            // ends in 001, and the counter then reads 1, as the first test checks.
            AssetTypeTests.AddEquipmentType(Type1, "เครื่องคอมพิวเตอร์ทดสอบ", "77.10", 0);
        }

        /// <summary>A paid purchase (cut-off number) of equipment, one item per price.</summary>
        static void Purchase(string cut, params double[] prices)
        {
            // The purchase date is today with the Buddhist year put in front, for example
            // 2567-03-14.
            Exec("insert into mis.gf_buy_head (CutPaid_No,CutPaid_Date,Budget_Year,Act_Id,Dep_Id,Dep_Name,PGI_ID,Vat_Rate,Chk,Buy_Rem1,Buy_Name1) values ('" +
                 cut + "','" + DateTime.Today.ToString("-MM-dd").Insert(0, Year) + "','" + Year + "','70000000013','77001','กองทดสอบ','3101',0,' ','ซื้อครุภัณฑ์ทดสอบ','บริษัท ทดสอบ จำกัด')");
            // One item per price, numbered from 1, with quantity 1, so each total equals its
            // price. Prices 12000 and 15000 give items 1 and 2.
            for (int i = 0; i < prices.Length; i++)
                Exec("insert into mis.gf_buy_item (CutPaid_No,item_no,Item,Price,Num,Total_Amt,supp_id,unit_id,AttFile1,AttFile2,Chk) values ('" +
                     cut + "','" + (i + 1) + "','คอมพิวเตอร์ชุดที่ " + (i + 1) + "'," + prices[i] + ",1," + prices[i] + ",'7700000000021','U77','" + cut + "_1.jpg','" + cut + "_2.jpg',' ')");
        }

        /// <summary>
        /// Registers the purchase rows of the cut-off number as equipment through frm_reg_asset1:
        /// the rows are picked in frm_find_buy1 (several rows are confirmed in frm_confirm_buy1),
        /// the type in frm_find_asset_class, the rest typed in, the asset number issued, saved.
        /// </summary>
        static frm_reg_asset1 Register(string cut, int rows, bool save = true)
        {
            var f = new frm_reg_asset1();
            f.setDatas("ลงทะเบียนสินทรัพย์ (ครุภัณฑ์)", "1", "");
            f.Show();
            // The handler answers by window type: purchase search, confirmation of several rows,
            // and type search. Any other window gets Yes.
            using (new Dialogs(d => d is frm_find_buy1 ? Later(d, () =>
            {
                Text(d, "txt_find", cut);
                Click(d, "btn_find_Click");
                ListView lv = Get<ListView>(d, "lv_result");
                // Selects the first rows items of the result list.
                for (int i = 0; i < rows; i++) lv.Items[i].Selected = true;
                Click(d, "btn_submit_Click");
            }) : d is frm_confirm_buy1 ? Later(d, () => Click(d, "btn_Ok_Click"))
               : d is frm_find_asset_class ? Later(d, () =>
            {
                Text(d, "txt_Serach", Type1);
                Click(d, "btn_Serach_Click");
                Get<ListView>(d, "listView1").Items[0].Selected = true;
                Click(d, "btn_Ok_Click");
            }) : Yes(d)))
            {
                // Both clicks open windows that the handler above answers.
                Click(f, "load_buy_Click");
                Click(f, "button1_Click");
                Text(f, "txt_actor_name", "นายใช้ ทดสอบ");
                Text(f, "txt_subdep_name", "งานพัสดุ");
                Text(f, "txt_location_name", "ห้อง 201");
                Text(f, "txt_regist_date", Today);
                Text(f, "txt_refer_no", "บส.77/" + Year);
                Text(f, "txt_refer_date", Today);
                Text(f, "txt_guarantee_detail", "รับประกัน 1 ปี");
                Text(f, "txt_guarantee_end_date", Today);
                // The asset numbers are issued only after the other fields are filled; the last
                // test shows an empty field makes this refuse.
                Click(f, "btn_gen_id_Click");
                // With save false the form comes back open with its issued ids, so a test can read
                // them without anything being stored.
                if (save) Click(f, "btn_save_Click");
            }
            return f;
        }

        [Fact]
        public void Register_equipment_from_two_purchase_rows_then_find_and_edit_it()
        {
            // Two rows priced 12000 and 15000 are registered as one asset.
            Purchase("77010001", 12000, 15000);
            Register("77010001", 2).Close();

            // For example 7710-001-0001-67777-001 when BYear is 2567.
            string id = Type1 + "-" + BYear.Substring(2) + "777-001";
            var a = Rows("select * from mis.Asset1 where Asset_Lot_No='77010001'");
            Assert.Single(a);
            Assert.Equal(id, a[0]["Asset_Id"].ToString().Trim());
            // The single asset's price is the sum of both purchase rows, 12000 + 15000 = 27000.
            Assert.Equal(27000m, Convert.ToDecimal(a[0]["Asset_Price"]));
            Assert.Equal("77.10", a[0]["ASClass_Id"].ToString().Trim());
            // Each purchase row is linked to the asset in mis.Asset1_BuySet.
            Assert.Equal(2, Rows("select * from mis.Asset1_BuySet where Asset_Id='" + id + "'").Count);
            // The year's counter for Type1 now reads 1, the number just issued.
            Assert.Equal(1, Convert.ToInt32(Rows("select * from mis.AssetRunNo where ASType_Id='" + Type1 + "' and BYear='" + BYear + "'")[0]["No1"]));

            var e = new frm_reg_asset2();
            e.Show();
            Text(e, "txt_find_asset", "7710-001");
            // The search window lists its matches in a ListBox; double-clicking the first loads it
            // into the edit form.
            using (new Dialogs(d => d is frm_find_asset2 ? Later(d, () =>
            {
                Get<ListBox>(d, "lv_result").SelectedIndex = 0;
                Click(d, "lv_result_DoubleClick");
            }) : Yes(d)))
            {
                Click(e, "btn_find_asset_Click");
                Assert.Equal(id, Get<TextBox>(e, "txt_asset_id").Text.Trim());
                Text(e, "txt_location_name", "ห้อง 305");
                // Typed as dd/MM/year and stored as year-MM-dd: 01/02/2567 becomes 2567-02-01.
                Text(e, "txt_refer_date", "01/02/" + Year);
                Click(e, "btn_save_Click");
            }
            var saved = Rows("select * from mis.Asset1 where Asset_Id='" + id + "'")[0];
            Assert.Equal("ห้อง 305", saved["Location_Name"].ToString().Trim());
            Assert.Equal(Year + "-02-01", saved["Refer_Date"].ToString().Trim());

            // A cancelled search clears the acquisition method; the save is then refused.
            Text(e, "txt_find_asset", "7710-001");
            // Only Yes is passed this time; no answer is given for the search window, unlike the
            // search above.
            var cancelled = new Dialogs(Yes);
            using (cancelled)
            {
                Click(e, "btn_find_asset_Click");
                Click(e, "btn_save_Click");
            }
            Assert.Contains(cancelled.Shown, s => s.Contains("กรอกข้อมูลไม่ครบครับ"));

            // A stored record without a guarantee date, and with a status the list lacks, shows them blank, not those shown before, and is not saved so.
            Exec("update mis.Asset1 set Guarantee_End_Date=' ', Used_Status='4' where Asset_Id='" + id + "'");
            Assert.Contains(FindWithBlankDatesAndSave(e, "7710-001"), s => s.Contains("กรอกข้อมูลไม่ครบครับ"));
            e.Close();
        }

        /// <summary>
        /// Finds the asset again in its edit window (frm_reg_asset2 or frm_reg_assetL2), checks
        /// that its dates and status came blank and saves; returns the messages shown.
        /// </summary>
        internal static System.Collections.Generic.List<string> FindWithBlankDatesAndSave(Form e, string key)
        {
            Text(e, "txt_find_asset", key);
            var shown = new Dialogs(d => d is frm_find_asset2 ? Later(d, () =>
            {
                Get<ListBox>(d, "lv_result").SelectedIndex = 0;
                Click(d, "lv_result_DoubleClick");
            }) : Yes(d));
            using (shown)
            {
                Click(e, "btn_find_asset_Click");
                // The three texts are joined so one assertion requires every one of them to be
                // empty.
                Assert.Equal("", Get<TextBox>(e, "txt_guarantee_end_date").Text + Get<TextBox>(e, "txt_refer_date").Text + Get<ComboBox>(e, "cbb_used_status").Text);
                Click(e, "btn_save_Click");
            }
            return shown.Shown;
        }

        [Fact]
        public void Register_a_building_with_its_details_and_land_of_class_90()
        {
            var b = new frm_reg_asset1();
            b.setDatas("ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)", "2", "");
            b.Show();
            // The detail button is enabled for a building, which is type 2.
            Assert.True(Get<Button>(b, "bt_Add_detail").Enabled);
            // Any window other than the detail form gets false from the handler.
            using (new Dialogs(d => d is Form_Asset1_Detail1_Add ? Later(d, () =>
            {
                Text(d, "txt_build_name", "อาคารเรียน 1");
                Text(d, "txt_build_type", "คอนกรีตเสริมเหล็ก 3 ชั้น");
                Text(d, "txt_area", "1250.5");
                Click(d, "btn_Ok_Click");
            }) : false))
                Click(b, "bt_Add_detail_Click");
            // The area typed as 1250.5 comes back with two decimals, 1250.50, inside the joined
            // detail text.
            Assert.Equal("ชื่ออาคาร: อาคารเรียน 1,ลักษณะอาคาร: คอนกรีตเสริมเหล็ก 3 ชั้น,พื้นที่ใช้สอย: 1250.50 ตารางเมตร", Get<TextBox>(b, "txt_asset_detail").Text);
            b.Close();

            var land = new frm_reg_asset1();
            land.setDatas("ลงทะเบียนสินทรัพย์ (ที่ดิน)", "3", "");
            land.Show();
            // Blank entries are dropped first; every remaining class must then start with 90, as
            // the inserted class 90.00 does.
            var classes = Get<ComboBox>(land, "cbb_asclass_id").Items.Cast<object>().Select(x => x.ToString().Trim()).Where(x => x.Length > 0).ToList();
            Assert.All(classes, x => Assert.StartsWith("90", x));
            land.Close();
        }

        [Fact]
        public void Print_the_withdrawal_voucher_of_a_cut_off_number()
        {
            Purchase("77010002", 18000);
            // The voucher needs a registered asset of this cut-off number.
            Register("77010002", 1).Close();
            string voucher = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.doc";
            File.Delete(voucher);
            var f = new frm_print_vc1();
            f.Show();
            Text(f, "txt_CutPaidNo", "77010002");
            using (new Dialogs(Yes))
                Click(f, "btn_find_Click");
            f.Close();
            var req = Rows("select * from mis.Asset1_CUsing where CutPaid_No='77010002'");
            Assert.Single(req);
            // The withdrawal request number starts with 1- and the budget year's last two digits,
            // for example 1-67.
            Assert.StartsWith("1-" + BYear.Substring(2), req[0]["Req_No"].ToString().Trim());
            // The department is taken from the purchase head, 77001.
            Assert.Equal("77001", req[0]["Dep_Id"].ToString().Trim());
            Assert.True(File.Exists(voucher));
        }

        [Fact]
        public void Check_a_purchased_item()
        {
            Purchase("77010003", 11000, 13000);
            var f = new Form_BuyChecker1();
            f.Show();
            using (new Dialogs(d => d is FormFind1 ? Later(d, () =>
            {
                ListBox lb = Get<ListBox>(d, "listBox1");
                // Selects the entry whose text begins with this cut-off number.
                lb.SelectedIndex = lb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("77010003"));
                Click(d, "btn_Ok_Click");
            }) : d is Form_BuyChecker2 ? Later(d, () =>
            {
                // Chooses the second status in the list; the grid then shows its code, 1.
                Get<ComboBox>(d, "cbb_CheckedStatus").SelectedIndex = 1;
                Text(d, "txt_Remark", "ตรงตามใบส่งของ");
                Click(d, "btn_Ok_Click");
                if (!d.IsDisposed) d.Close();   // a refused save leaves it open
            }) : Yes(d)))
            {
                Click(f, "btn_find_Click");
                // The first listed item is purchase item 1, which is the only one checked.
                Get<ListView>(f, "listView1").Items[0].Selected = true;
                Click(f, "btn_Appv_Click");
            }
            // The eighth column shows the status code and its text, joined by a comma.
            Assert.Equal("1, ตรวจสอบถูกต้อง", Get<ListView>(f, "listView1").Items[0].SubItems[7].Text);
            f.Close();
            var c = Rows("select * from mis.gf_buy_checker where CutPaid_No='77010003'");
            Assert.Single(c);
            Assert.Equal("1", c[0]["item_no"].ToString().Trim());
            // Exactly one checker row is stored, for item 1, with status 1.
            Assert.Equal("1", c[0]["Check_Status"].ToString().Trim());
        }

        [Fact]
        public void Add_and_edit_a_reference_price()
        {
            // Earlier price rows for the type are removed, so the list starts empty.
            Exec("delete from mis.Asset1_PriceList where ASType_Id='" + Type1 + "'");
            var list = new Form_Asset1_PriceList_List();
            list.Show();
            using (new Dialogs(d => d is Form_Asset1_PriceList ? Later(d, () =>
            {
                // The type combo is enabled only when adding. The same handler therefore fills
                // every field on Add, and on Edit changes only the second price.
                if (Get<ComboBox>(d, "cbb_ASType").Enabled)
                {
                    ComboBox cb = Get<ComboBox>(d, "cbb_ASType");
                    cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith(Type1));
                    Text(d, "txt_Asset_Name", "คอมพิวเตอร์ตั้งโต๊ะ");
                    Text(d, "txt_Asset_Detail", "CPU 4 แกน");
                    // Typed with a thousands separator; the stored price is 22000.
                    Text(d, "txt_Price1", "22,000");
                }
                else Text(d, "txt_Price2", "21500");
                Click(d, "bt_Save_Click");
            }) : Yes(d)))
            {
                Click(list, "btn_Add_Click");
                DataGridView g = Get<DataGridView>(list, "dataGridView1");
                // The first row's third column reads 1 after the add.
                Assert.Equal("1", g[2, 0].Value);
                g.Rows[0].Selected = true;
                Click(list, "btn_Edit_Click");
                // After the edit, the seventh column shows the second price with separators and
                // two decimals.
                Assert.Equal("21,500.00", g[6, 0].Value);
            }
            list.Close();
            var p = Rows("select * from mis.Asset1_PriceList where ASType_Id='" + Type1 + "'");
            Assert.Single(p);
            Assert.Equal(22000m, Convert.ToDecimal(p[0]["Asset_Price1"]));
            Assert.Equal(21500m, Convert.ToDecimal(p[0]["Asset_Price2"]));
        }

        [Fact]
        public void Set_the_yearly_checking_committee_of_a_department()
        {
            // Head and item rows for year 2598 are deleted first, so every run starts with none.
            Exec("delete from mis.AssetChecker1_Head where BYear='2598'");
            Exec("delete from mis.AssetChecker1_Item where BYear='2598'");
            var f = new Form_SetAssetChecker1();
            f.Show();
            Text(f, "txt_budget_year", "2598");
            Get<ComboBox>(f, "cbb_check_no").Text = "1";
            Text(f, "txt_start_date", Today);
            Text(f, "txt_stop_date", Today);
            Text(f, "txt_comm_no", "77/2598");
            Text(f, "txt_comm_date", Today);
            ComboBox dep = Get<ComboBox>(f, "cbb_dep_id");
            using (new Dialogs(d => d is FormFind2 ? Later(d, () =>
            {
                Text(d, "txt_Serach", "ทดสอบ");
                Click(d, "btn_Serach_Click");
                // Selects every person the search lists for the surname that both inserted people
                // share.
                foreach (ListViewItem it in Get<ListView>(d, "listView1").Items) it.Selected = true;
                Click(d, "btn_Ok_Click");
            }) : Yes(d)))
            {
                dep.SelectedIndex = dep.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("77001"));
                Click(f, "bt_Add_Click");
                Click(f, "bt_save_Click");
            }
            f.Close();
            // The head row keeps the order number typed into txt_comm_no.
            Assert.Equal("77/2598", Rows("select * from mis.AssetChecker1_Head where BYear='2598' and Check_No='1'")[0]["Command_No"].ToString().Trim());
            var items = Rows("select * from mis.AssetChecker1_Item where BYear='2598' and Dep_Id='77001' order by Order_No");
            Assert.Equal(2, items.Count);
            // Both people are stored for the department; ordered by Order_No, the first is
            // 7700000000031.
            Assert.Equal("7700000000031", items[0]["P_Id"].ToString().Trim());
        }

        [Fact]
        public void Search_assets_by_key_word_and_by_conditions()
        {
            Purchase("77010004", 16000);
            Register("77010004", 1).Close();
            var f = new Form_Search_Asset1();
            f.Show();
            Text(f, "txt_Serach", "7710-001");
            Click(f, "btn_Serach_Click");
            DataGridView g = Get<DataGridView>(f, "dataGridView1");
            // The keyword search puts the registered asset id in the first cell.
            Assert.Equal(Type1 + "-" + BYear.Substring(2) + "777-001", g[0, 0].Value);
            using (new Dialogs(d => d is Form_Find_KeySet1 ? Later(d, () =>
            {
                // A single condition goes in the first row of the condition form: the field at
                // list position 19, the cut-off number as key, and the equality operator.
                Get<ComboBox>(d, "cbb_field1").SelectedIndex = 19;
                Get<ComboBox>(d, "cbb_key1").Text = "77010004";
                Get<ComboBox>(d, "cbb_operation1").Text = "เท่ากับ";
                Click(d, "btn_Ok_Click");
            }) : Yes(d)))
                Click(f, "btn_KeyDefine_Click");
            // The condition leaves only the one asset of this cut-off number.
            Assert.Equal(1, g.Rows.Count);
            // The price column shows 16000 with separators and two decimals.
            Assert.Equal("16,000.00", g[3, 0].Value);
            f.Close();
        }

        [Fact]
        public void Print_stickers_of_equipment_and_of_durable_materials()
        {
            Purchase("77010005", 14000);
            Register("77010005", 1).Close();
            // A durable-material row is written directly, with its own lot number 77010006, for
            // the second sticker type.
            Exec("insert into mis.Asset2 (Asset_Id,Asset_Name,Dep_Name,Regist_Date,Asset_Lot_No) values ('7710-008-0001-70777-001','เก้าอี้ทดสอบ','กองทดสอบ','" + Year + "-01-15','77010006')");
            string path = new ProjectPublicDatas().getPathReport();
            foreach (string type in new[] { "1", "2" })
            {
                // Deleted on each pass, so the assertion reads the report this pass prints.
                File.Delete(path + "AS_ID_p0.doc");
                var f = new Form_Asset_Ticker1();
                // Type 2 switches the sticker form to durable materials in mis.Asset2.
                if (type == "2") f.setType("2");
                f.Show();
                Text(f, "txt_Serach", type == "2" ? "77010006" : "77010005");
                Click(f, "btn_Serach_Click");
                // The single match comes up already checked.
                Assert.Equal(1, Get<ListView>(f, "listView1").CheckedItems.Count);
                Click(f, "btn_Print_Click");
                f.Close();
                var doc = new NPOI.XWPF.UserModel.XWPFDocument(File.OpenRead(path + "AS_ID_p0.doc"));
                string text = string.Join("\n", doc.Paragraphs.Select(p => p.Text));
                // Each type's sticker shows its own caption and number.
                Assert.Contains(type == "2" ? "หมายเลขวัสดุคงทน 7710-008-0001-70777-001" : "หมายเลขครุภัณฑ์ " + Type1, text);
            }
        }

        [Fact]
        public void A_type_without_a_counter_for_the_year_goes_on_from_its_last_one_and_gets_one()
        {
            // Moves Type1's counter row to the previous budget year, so no counter for BYear
            // exists when registering starts.
            Exec("update mis.AssetRunNo set BYear='" + (int.Parse(BYear) - 1) + "' where ASType_Id='" + Type1 + "'");
            Purchase("77010021", 12000);
            Purchase("77010022", 13000);
            Register("77010021", 1).Close();
            Register("77010022", 1).Close();
            var a = Rows("select Asset_Id from mis.Asset1 where Asset_Lot_No in ('77010021','77010022') order by Asset_Id");
            Assert.Equal(2, a.Count);
            // The second asset ends in 002 and the year's counter reads 2. So the first
            // registration created this year's counter, and the second carried on from it.
            Assert.Equal(Type1 + "-" + BYear.Substring(2) + "777-002", a[1][0].ToString().Trim());
            Assert.Equal(2, Convert.ToInt32(Rows("select No1 from mis.AssetRunNo where ASType_Id='" + Type1 + "' and BYear='" + BYear + "'")[0]["No1"]));
        }

        [Fact]
        public void Asset_numbers_run_on_per_type_and_year_and_empty_required_fields_are_refused()
        {
            // A second type under the same class, with its counter starting at 7.
            AssetTypeTests.AddEquipmentType("7710-002-0001", "โต๊ะทดสอบ", "77.10", 7);
            Purchase("77010007", 10500);
            // Registered without saving, so the issued ids can be inspected and changed.
            var f = Register("77010007", 1, false);
            // Type1's numbering is not touched by another type; this type goes on from its own 7.
            Assert.StartsWith(Type1, Get<TextBox>(f, "txt_start_id").Text);
            ComboBox types = Get<ComboBox>(f, "cbb_astype_id");
            using (new Dialogs(Yes))
            {
                // Switches to the second type and asks for two numbers before issuing them again.
                types.SelectedIndex = types.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("7710-002-0001"));
                Text(f, "txt_num", "2");
                Click(f, "btn_gen_id_Click");
            }
            // With the counter at 7 and two items, the range runs from 008 to 009: for example
            // 7710-002-0001-67777-008 through 7710-002-0001-67777-009.
            Assert.Equal("7710-002-0001-" + BYear.Substring(2) + "777-008", Get<TextBox>(f, "txt_start_id").Text);
            Assert.Equal("7710-002-0001-" + BYear.Substring(2) + "777-009", Get<TextBox>(f, "txt_stop_id").Text);

            // The start id and the user name are emptied to test the refusal.
            Text(f, "txt_start_id", "");
            Text(f, "txt_actor_name", "");
            var dialogs = new Dialogs();
            using (dialogs)
                Click(f, "btn_gen_id_Click");
            // The refused issue leaves the start id blank instead of filling it.
            Assert.Equal("", Get<TextBox>(f, "txt_start_id").Text);
            Assert.Contains(dialogs.Shown, s => s.Contains("กรอกข้อมูลไม่ครบครับ"));
            f.Close();
            // Nothing was ever saved for this cut-off number, because save was never pressed.
            Assert.Empty(Rows("select * from mis.Asset1 where Asset_Lot_No='77010007'"));
        }
    }
}
