/*
 * Tests the durable-material forms end to end on items that NewAsset creates in mis.Asset2. It
 * covers withdrawal, transfer and write-off, the pick list's data string, the yearly report with
 * an edited location, the ten reports of one form, the register with its key-defined selection and
 * the stock card. Each test answers the windows a form opens inside a Dialogs scope, then checks
 * rows in the database and texts in the printed files. CellTexts flattens a sheet into one string
 * for contains checks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;
using static MiriZa.Tests.AssetMovementTests;

namespace MiriZa.Tests
{
    /// <summary>
    /// วัสดุคงทน: withdrawals, transfers and write-offs of durable materials (mis.Asset2) and
    /// their reports, through the forms the menu opens.
    /// </summary>
    public class DurableMaterialTests : IDisposable
    {
        /// <summary>
        /// The year is given in the Buddhist era, so 5 March 2024 gives "05/03/2567".
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd/MM/") + (DateTime.Today.Year + 543);
        static string Report(string name) => new ProjectPublicDatas().getPathReport() + name;

        /// <summary>
        /// xUnit calls Dispose after each test, just as it calls the constructor, and so Setup,
        /// before each one.
        /// </summary>
        public void Dispose() => DisposeAnswered();

        public DurableMaterialTests()
        {
            Setup();
        }

        /// <summary>Presses a report form's print button for all dates.</summary>
        static void PrintAll(Form f)
        {
            f.Show();
            // Choosing all dates keeps the rows just saved in the printout, whatever their dates.
            Get<RadioButton>(f, "rb_All").Checked = true;
            using (new Dialogs()) Click(f, "btn_Print_Click");
            f.Close();
        }

        [Fact]
        public void Withdraw_durable_materials_prints_the_voucher_and_the_withdrawal_report()
        {
            string a = NewAsset("mis.Asset2", "เก้าอี้พลาสติก"), b = NewAsset("mis.Asset2", "พัดลมตั้งพื้น");
            File.Delete(Report("VCAssetOut1M_p.doc"));
            var list = new frm_Asset1_UsingL_List();
            list.Show();
            // The pick list returns a and b; the withdrawal form presses add, takes department
            // 91002, the actor and today's date, and gives each grid row a sub-department and
            // location in columns 2 and 3. It then saves and closes, and other windows get Yes.
            using (new Dialogs(Seen(f => f is frm_Find_Asset_UsingL ? Pick(f, a, b) : f is frm_Asset1_UsingL ? Later(f, () =>
            {
                Click(f, "btn_Add_Click");
                ComboBox dep = Get<ComboBox>(f, "cbb_Dep_Id");
                dep.SelectedIndex = dep.Items.IndexOf("91002,กองช่าง");
                Text(f, "txt_Actor_Name", "นายช่าง ซ่อมดี");
                Text(f, "mtb_Req_Date", Today);
                foreach (DataGridViewRow r in Get<DataGridView>(f, "dataGridView1").Rows) { r.Cells[2].Value = "งานโยธา"; r.Cells[3].Value = "ห้อง 2"; }
                Click(f, "bt_Save_Click");
                f.Close();
            }) : Yes(f))))
                Click(list, "btn_Add_Click");
            list.Close();

            // The request number is read through b; a and b must both carry it and now belong to
            // department 91002.
            string no = Rows("select Req_No from mis.Asset2_UsingSet where Asset_Id='" + b + "'")[0][0].ToString().Trim();
            Assert.Equal(2, Rows("select * from mis.Asset2_UsingSet where Req_No='" + no + "'").Count);
            Assert.Equal(2, Rows("select * from mis.Asset2 where Asset_Id in ('" + a + "','" + b + "') and Dep_Id='91002'").Count);
            Assert.Contains(no, NpoiText(Report("VCAssetOut1M_p.doc")));

            PrintAll(new frm_Asset1_UsingL_Report());
            Assert.Contains(no, CellTexts(Report("MO_Using_p.xls")));
        }

        [Fact]
        public void Transfer_a_durable_material_and_print_the_transfer_report()
        {
            string a = NewAsset("mis.Asset2", "ตู้เหล็ก");
            var find = new frm_Find_Asset_UsedL();
            find.Show();
            Text(find, "txt_Serach", a);
            // In this scope the transfer list presses its add and closes, and the transfer entry
            // form receives the new department, sub-department, location, actor and date before
            // saving.
            using (new Dialogs(Seen(f => f is frm_Asset_UsedL_List ? Later(f, () => { Click(f, "btn_Add_Click"); f.Close(); })
                : f is frm_Asset_UsedL ? Later(f, () =>
            {
                ComboBox dep = Get<ComboBox>(f, "cbb_Dep_Id_New");
                dep.SelectedIndex = dep.Items.IndexOf("91002,กองช่าง");
                Text(f, "txt_SubDep_Name_New", "งานไฟฟ้า");
                Text(f, "txt_Location_Name_New", "โรงซ่อม");
                Text(f, "txt_Actor_Name_New", "นายไฟ ฟ้า");
                Text(f, "mtb_Post_date", Today);
                Click(f, "bt_Save_Click");
            }) : Yes(f))))
            {
                Click(find, "btn_Serach_Click");
                Get<ListView>(find, "listView1").Items[0].Selected = true;
                Click(find, "btn_Add_Click");
            }
            find.Close();

            // Rows are ordered by Post_date, so the last one is the transfer just saved.
            var used = Rows("select * from mis.Asset2_Used where Asset_Id='" + a + "' order by Post_date");
            Assert.Equal("โรงซ่อม", used[used.Count - 1]["Location_Name"].ToString().Trim());
            PrintAll(new frm_Asset_UsedL_Report());
            Assert.Contains("โรงซ่อม", CellTexts(Report("MO_Used_p.xls")));
        }

        [Fact]
        public void Write_a_durable_material_off_leaves_the_pick_list_and_is_reported()
        {
            string a = NewAsset("mis.Asset2", "ถังน้ำ");
            var find = new frm_Find_Asset_OutofL();
            find.Show();
            Text(find, "txt_Serach", a);
            using (new Dialogs(Seen(f => f is frm_Asset_OutofL ? Later(f, () =>
            {
                Text(f, "mtb_Outof_Date", Today);
                // The Leave handler is called by hand after the date is typed, as focus leaving
                // the box would.
                Click(f, "mtb_Outof_Date_Leave");
                Text(f, "rtb_Remark", "รั่ว");
                Click(f, "bt_Save_Click");
            }) : Yes(f))))
            {
                Click(find, "btn_Serach_Click");
                Get<ListView>(find, "listView1").Items[0].Selected = true;
                Click(find, "btn_Add_Click");
            }
            find.Close();

            // A length of 10 means a full yyyy-MM-dd date was saved in Outof_Date.
            Assert.Equal(10, Rows("select Outof_Date from mis.Asset2 where Asset_Id='" + a + "'")[0][0].ToString().Trim().Length);
            // A written-off item must no longer be offered for withdrawal or transfer.
            Assert.Empty(Search(new frm_Find_Asset_UsingL(), a));
            Assert.Empty(Search(new frm_Find_Asset_UsedL(), a));
            PrintAll(new frm_Asset_OutofL_Report());
            Assert.Contains(a, CellTexts(Report("MO_Outof_p.xls")));
        }

        [Fact]
        public void The_durable_pick_list_gives_the_fields_in_the_order_the_withdrawal_reads()
        {
            string a = NewAsset("mis.Asset2", "บันได");
            var f = new frm_Find_Asset_UsingL();
            f.Show();
            Text(f, "txt_Serach", a);
            Click(f, "btn_Serach_Click");
            // Checking the item and pressing OK fills getDatas with one '~'-separated string per
            // item.
            Get<ListView>(f, "listView1").Items[0].Checked = true;
            Click(f, "btn_Ok_Click");
            string[] s = f.getDatas()[0].ToString().Split('~');
            // The first eight fields are compared as text against the item's seeded values, the
            // registration date as stored in mis.Asset2; field 8 is compared as a decimal, so 1500
            // and 1500.00 both pass.
            Assert.Equal(new[] { a, "บันได", Rows("select Regist_Date from mis.Asset2 where Asset_Id='" + a + "'")[0][0].ToString().Trim(),
                "นายเก็บ รักษา", "91001", "กองคลัง", "งานพัสดุ", "ห้องพัสดุ" }, s.Take(8).ToArray());
            Assert.Equal(1500m, decimal.Parse(s[8]));
            Assert.Equal("R1", s[9]);
        }

        /// <summary>
        /// The yearly report lists the operator's department's items not written off; a location
        /// edited in its grid is saved to mis.Asset2 and printed.
        /// </summary>
        [Fact]
        public void Yearly_durable_material_report_saves_an_edited_location_and_prints_it()
        {
            string a = NewAsset("mis.Asset2", "ตู้ไม้"), gone = NewAsset("mis.Asset2", "ตู้เก่า");
            // Both items move to the operator's department, the one the yearly report lists; gone
            // is then written off, so it must be missing from the grid.
            Exec("update mis.Asset2 set Dep_Id='" + LogonDatas.cUserDepartment + "' where Asset_Id in ('" + a + "','" + gone + "')");
            Exec("update mis.Asset2 set Outof_Date='2560-01-01' where Asset_Id='" + gone + "'");
            var f = new frm_Asset2_Report();
            f.Show();
            DataGridView g = Get<DataGridView>(f, "dataGridView1");
            var ids = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToList();
            Assert.DoesNotContain(gone, ids);
            int row = ids.IndexOf(a);
            // The begin and end edit handlers are called around the value change, as the grid
            // would raise them, so the form sees the edit of column 11 in that row.
            Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(11, row));
            g[11, row].Value = "ห้องประชุม";
            Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(11, row));
            using (new Dialogs(Seen(Yes)))
            {
                Click(f, "btn_Save_Click");
                Click(f, "btn_Print_Click");
            }
            f.Close();

            Assert.Equal("ห้องประชุม", Rows("select Location_Name from mis.Asset2 where Asset_Id='" + a + "'")[0][0].ToString().Trim());
            // CellTexts joins cells with '|', so this checks id and name in adjacent cells.
            Assert.Contains(a + "|ตู้ไม้", CellTexts(Report("Asset_Report_p.xls")));
        }

        /// <summary>
        /// The ten reports of Form_AMeterial_Report1 (menu order): 1-4 list the withdrawals in the
        /// period (a cancelled one left out), 5-10 the register of items not written off, 5, 6, 8
        /// and 10 only of the chosen type. Each report names an item by id, lot or name (all made the id here).
        /// </summary>
        [Theory]
        [InlineData(1, "AM_Report2_p.xls"), InlineData(2, "AM_Report3_p.xls"), InlineData(3, "AM_Report4_p.xls"), InlineData(4, "AM_Report5_p.xls"), InlineData(5, "AM_Report6_p.xls")]
        [InlineData(6, "AM_Report7_p.xls"), InlineData(7, "AM_Report8_p.xls"), InlineData(8, "AM_Report9_p.xls"), InlineData(9, "AM_Report10_p.xls"), InlineData(10, "AM_Report11_p.xls")]
        public void Durable_material_report_selects_its_items(int report, string workbook)
        {
            // year is this Buddhist year and last the one before; the period from year-3 to the
            // end of year covers the withdrawals dated last-01-20.
            string year = (DateTime.Today.Year + 543).ToString(), last = (int.Parse(year) - 1).ToString();
            string kept = NewAsset("mis.Asset2", "x"), gone = NewAsset("mis.Asset2", "x"), other = NewAsset("mis.Asset2", "x");
            // Name and lot are set to the id, so whichever field a report prints, the id shows;
            // kept and gone get type 7510-00-002, and other gets a second type.
            Exec("update mis.Asset2 set Asset_Name=Asset_Id,Asset_Lot_No=Asset_Id,ASType_Id='7510-00-002' where Asset_Id in ('" + kept + "','" + gone + "')");
            Exec("update mis.Asset2 set Asset_Name=Asset_Id,Asset_Lot_No=Asset_Id,ASType_Id='9999-00-015' where Asset_Id='" + other + "'");
            Exec("update mis.Asset2 set Outof_Date='" + last + "-06-01' where Asset_Id='" + gone + "'");
            Exec("delete from mis.AssetTypeM where ASType_Id in ('7510-00-002','9999-00-015')");
            Exec("insert into mis.AssetTypeM (ASType_Id,ASType_Name) values ('7510-00-002','กระดาษ'),('9999-00-015','กรรไกร')");
            // kept gets a live withdrawal and gone a cancelled one with Chk 'x'; gone is also
            // written off last year, so it must be absent from both withdrawal and register
            // reports.
            foreach (var r in new[] { new[] { kept, " " }, new[] { gone, "x" } })
            {
                Exec("insert into mis.Asset2_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Chk) values ('R" + r[0] + "','" + last + "-01-20','91002','กองช่าง','นายเบิก " + r[0] + "','" + r[1] + "')");
                Exec("insert into mis.Asset2_UsingSet (Req_No,Asset_Id) values ('R" + r[0] + "','" + r[0] + "')");
            }
            File.Delete(Report(workbook));

            var f = new Form_AMeterial_Report1();
            f.setReport(report);
            f.Show();
            Get<ComboBox>(f, "cbb_Dep_Id").SelectedIndex = 0; // 00000: every department
            ComboBox type = Get<ComboBox>(f, "cbb_PGType_Id");
            // The type box is set only where the report enables it, and the actor name is kept's
            // withdrawer.
            if (type.Enabled) type.SelectedItem = "7510-00-002, กระดาษ";
            Text(f, "txt_Actor_Name", "นายเบิก " + kept);
            Text(f, "mtb_Start_Date", "01/01/" + (int.Parse(year) - 3));
            Text(f, "mtb_Stop_Date", "31/12/" + year);
            using (new Dialogs()) Click(f, "btn_Print1_Click");
            f.Close();

            string cells = CellTexts(Report(workbook));
            Assert.Contains(kept, cells);
            Assert.DoesNotContain(gone, cells);
            // other has no withdrawal and a different type, so only reports 7 and 9, registers not
            // limited to a type, may show it.
            Assert.Equal(report == 7 || report == 9, cells.Contains(other));
        }

        /// <summary>
        /// The durable-material register (frm_AssetL2) lists the items of a registration year not
        /// written off; its key-defined report lists the items a Form_Find_KeySet2 condition finds.
        /// </summary>
        [Fact]
        public void Durable_register_lists_a_year_and_a_key_defined_selection()
        {
            string a = NewAsset("mis.Asset2", "หม้อหุงข้าว"), gone = NewAsset("mis.Asset2", "หม้อเก่า");
            // Registration year 2501 sets these two items apart, so the year report holds only
            // them.
            Exec("update mis.Asset2 set Regist_Year='2501' where Asset_Id in ('" + a + "','" + gone + "')");
            Exec("update mis.Asset2 set Outof_Date='2560-01-01' where Asset_Id='" + gone + "'");
            File.Delete(Report("p_report3_p.xls"));
            File.Delete(Report("p_report33_p.xls"));
            var f = new frm_AssetL2();
            f.Show();
            Get<CheckBox>(f, "chk_Dep_All").Checked = true;
            Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            Text(f, "txt_Year", "2501");
            using (new Dialogs()) Click(f, "btn_report_Click");
            // The key form searches Asset_Name like the text, which both items match; gone must
            // still be absent, so written-off items stay out of the key-defined report too.
            using (new Dialogs(Seen(d => d is Form_Find_KeySet2 ? Later(d, () =>
            {
                Get<ComboBox>(d, "cbb_field1").SelectedIndex = 1; // Asset_Name
                Get<ComboBox>(d, "cbb_operation1").SelectedItem = "like (บางส่วน)";
                Text(d, "cbb_key1", "หม้อ");
                Click(d, "btn_Ok_Click");
            }) : Yes(d))))
                Click(f, "btn_KeyDefine_Click");
            f.Close();

            string year = CellTexts(Report("p_report3_p.xls")), key = CellTexts(Report("p_report33_p.xls"));
            Assert.Contains(a, year);
            Assert.DoesNotContain(gone, year);
            Assert.Contains(a, key);
            Assert.DoesNotContain(gone, key);
        }

        /// <summary>
        /// The stock card (Form_Report_Meterial_Card2) of a type lists its items, and the card
        /// printed for them shows the first item and each withdrawal not cancelled.
        /// </summary>
        [Fact]
        public void Stock_card_of_a_type_shows_its_items_and_their_withdrawals()
        {
            // The time of day down to milliseconds gives a type id that earlier runs are unlikely
            // to have used.
            string type = "T9-" + DateTime.Now.ToString("HHmmssfff");
            string a = NewAsset("mis.Asset2", "โต๊ะพับ"), b = NewAsset("mis.Asset2", "โต๊ะพับ");
            Exec("update mis.Asset2 set ASType_Id='" + type + "' where Asset_Id in ('" + a + "','" + b + "')");
            // Request W is live and C is cancelled with Chk 'x'; both withdraw item a, and only W
            // must appear on the card.
            foreach (var r in new[] { new[] { "W" + a, " " }, new[] { "C" + a, "x" } })
            {
                Exec("insert into mis.Asset2_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Chk) values ('" + r[0] + "','2565-02-01','91002','กองช่าง','นายเบิก','" + r[1] + "')");
                Exec("insert into mis.Asset2_UsingSet (Req_No,Asset_Id,Location_Name) values ('" + r[0] + "','" + a + "','ห้อง 5')");
            }
            File.Delete(Report("MeterialCard1_p.doc"));
            var f = new Form_Report_Meterial_Card2();
            f.Show();
            Text(f, "txt_Serach", type);
            using (new Dialogs(Seen(Yes)))
            {
                Click(f, "btn_Serach_Click");
                Assert.Equal(2, Get<DataGridView>(f, "dataGridView1").RowCount);
                Click(f, "btn_Print_Click");
            }
            f.Close();

            string card;
            using (var fs = File.OpenRead(Report("MeterialCard1_p.doc")))
                card = new NPOI.XWPF.Extractor.XWPFWordExtractor(new NPOI.XWPF.UserModel.XWPFDocument(fs)).Text;
            Assert.Contains(a, card);
            Assert.Contains("W" + a, card);
            Assert.DoesNotContain("C" + a, card);
        }

        /// <summary>Every cell text of the first sheet of a workbook.</summary>
        static string CellTexts(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                var sheet = NPOI.SS.UserModel.WorkbookFactory.Create(fs).GetSheetAt(0);
                // Rows run from 0 to LastRowNum, missing rows are skipped, and all cells are
                // joined with '|'.
                return string.Join("|", Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()));
            }
        }
    }
}
