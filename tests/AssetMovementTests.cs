/*
 * Drives the asset movement screens end to end. Each test creates fresh equipment rows in
 * mis.Asset1 with NewAsset, opens a list or search form, and passes Dialogs a handler that answers
 * each modal window by its type. Handlers wrapped in Seen record the windows they answer, so
 * Dispose can release them after the test in the reverse of the order they were answered. Steps
 * inside a modal window are posted with Later so they run inside that window's own loop.
 * Assertions then read the tables and the Word reports directly. Setup must run before any form
 * opens, because it supplies the departments, the budget year and the logon.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// สินทรัพย์ (second part): withdrawals, transfers, repairs, repair requests and write-offs of
    /// equipment (mis.Asset1), through the forms the menu opens.
    /// </summary>
    public class AssetMovementTests : IDisposable
    {
        /// <summary>
        /// Suffix counter shared by every test in the process. Together with the HHmmss time it
        /// keeps NewAsset ids apart within one run: at 14:30:05 the first call gives T9-143005001.
        /// </summary>
        static int seq;
        /// <summary>
        /// Buddhist-era year, which the program stores and shows; for example 2024 becomes 2567.
        /// Stored dates are written as this year, then month and day.
        /// </summary>
        static readonly string Year = (DateTime.Today.Year + 543).ToString();
        /// <summary>
        /// Date as typed into the masked date boxes, for example 05/03/2567.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd/MM/") + Year;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// </summary>
        public AssetMovementTests()
        {
            Setup();
        }

        /// <summary>Two departments, an open budget year and the logon.</summary>
        internal static void Setup()
        {
            // Deleting first keeps the insert below from failing on existing ids when tests run
            // again, and resets both names.
            Exec("delete from mis.Department where Dep_Id in ('91001','91002')");
            Exec("insert into mis.Department (Dep_Id,Dep_Name) values ('91001','กองคลัง'),('91002','กองช่าง')");
            // The budget year row is added only when it is missing, so an existing setting for the
            // year is kept.
            if (Rows("select * from mis.Asset_YearSet where Budget_Year='" + Year + "'").Count == 0)
                Exec("insert into mis.Asset_YearSet (Budget_Year,Chk) values ('" + Year + "',' ')");
            Logon();
        }

        /// <summary>The modal forms a test answered; disposed after the test, as Mono crashes finalizing them.</summary>
        internal static readonly List<Form> Answered = new List<Form>();

        /// <summary>
        /// Returns a handler that first adds the form to Answered and then returns the wrapped
        /// answer's result unchanged.
        /// </summary>
        internal static Func<Form, bool> Seen(Func<Form, bool> answer)
        {
            return f => { Answered.Add(f); return answer(f); };
        }

        public void Dispose()
        {
            DisposeAnswered();
        }

        internal static void DisposeAnswered()
        {
            // Reversed so that windows answered later, such as a search opened from another
            // dialog, are disposed before the windows answered earlier. The list is static and
            // shared by all tests, so it is cleared afterwards.
            Answered.Reverse();
            Answered.ForEach(f => f.Dispose());
            Answered.Clear();
        }

        /// <summary>An item registered on 15/01 two years ago, held by the first department.</summary>
        internal static string NewAsset(string table, string name)
        {
            // Example: at 09:12:44 with seq moving to 7, the id is T9-091244007. Every id starts
            // with T9-, which Pick relies on.
            string id = "T9-" + DateTime.Now.ToString("HHmmss") + (++seq).ToString("000");
            // Registration is 15 January two Buddhist years back, for example 2565-01-15 when Year
            // is 2567. Every Today used by the tests therefore falls after registration.
            // Outof_Date is not set here; the write-off tests fill it.
            Exec("insert into " + table + " (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Regist_Date,Dep_Id,Dep_Name,SubDep_Name," +
                 "Location_Name,Actor_Name,Budget_Id,Outof_Amount,Used_Status,Refer_No,Asset_Lot_No,Max_Age) values ('" + id + "','" + name +
                 "','S/N : X1',1500,1,'" + (int.Parse(Year) - 2) + "-01-15','91001','กองคลัง','งานพัสดุ','ห้องพัสดุ','นายเก็บ รักษา','1',0,'1','R1','',5)");
            return id;
        }

        /// <summary>Answers a Yes/No message box with Yes.</summary>
        internal static bool Yes(Form f)
        {
            // Matches the button by its DialogResult, or by its caption with the '&' accelerator
            // mark removed, so either kind of Yes button is found.
            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes || x.Text.Replace("&", "") == "Yes");
            // When no Yes button is found, nothing is clicked and false is returned to the dialog
            // handler.
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>Runs a step on a modal form once its own loop runs, so the dialog handler is free.</summary>
        internal static bool Later(Form f, Action a)
        {
            // BeginInvoke queues the step on the form's message loop and returns at once. The
            // handler can therefore answer true immediately, and the step runs later inside the
            // modal window.
            f.BeginInvoke(new MethodInvoker(() => a()));
            return true;
        }

        /// <summary>Picks the given ids in a frm_Find_Asset_Using dialog and presses OK.</summary>
        internal static bool Pick(Form f, params string[] ids)
        {
            return Later(f, () =>
            {
                // Every test asset id starts with T9-, so this search lists them all. The loop
                // then checks exactly the wanted ids and unchecks the rest.
                Text(f, "txt_Serach", "T9-");
                Click(f, "btn_Serach_Click");
                foreach (ListViewItem it in Get<ListView>(f, "listView1").Items) it.Checked = ids.Contains(it.Text);
                Click(f, "btn_Ok_Click");
            });
        }

        [Fact]
        public void Withdraw_two_assets_to_a_department_records_the_request_and_prints_its_voucher()
        {
            // Both assets go out on one slip. The list's Add opens frm_Asset1_Using, whose own Add
            // opens frm_Find_Asset_Using, where Pick checks the two assets. Any other window gets
            // Yes.
            string a = NewAsset("mis.Asset1", "เครื่องพิมพ์"), b = NewAsset("mis.Asset1", "โต๊ะทำงาน");
            // The old voucher is deleted so the last assertion can only pass on a file this test
            // writes.
            string voucher = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.doc";
            File.Delete(voucher);
            var list = new frm_Asset1_Using_List();
            list.Show();
            using (new Dialogs(Seen(f => f is frm_Find_Asset_Using ? Pick(f, a, b) : f is frm_Asset1_Using ? Later(f, () =>
            {
                Click(f, "btn_Add_Click");
                ComboBox dep = Get<ComboBox>(f, "cbb_Dep_Id");
                // The combo items join the id and the name with a comma, so the item is found by
                // that text.
                dep.SelectedIndex = dep.Items.IndexOf("91002,กองช่าง");
                Text(f, "txt_Actor_Name", "นายช่าง ซ่อมดี");
                Text(f, "txt_Actor_Pos", "นายช่างโยธา");
                Text(f, "mtb_Req_Date", Today);
                // Every picked row gets the same subdivision and location. The location column
                // value is checked against mis.Asset1 further down.
                foreach (DataGridViewRow r in Get<DataGridView>(f, "dataGridView1").Rows) { r.Cells[3].Value = "งานโยธา"; r.Cells[4].Value = "ห้อง 2"; }
                Click(f, "bt_Save_Click");
                f.Close();
            }) : Yes(f))))
                Click(list, "btn_Add_Click");
            list.Close();

            // The request number is issued by the program, so the slip is found through its detail
            // row for the first asset.
            var head = Rows("select a.* from mis.Asset1_Using a join mis.Asset1_UsingSet b on a.Req_No=b.Req_No where b.Asset_Id='" + a + "'");
            Assert.Equal("91002", head[0]["Dep_Id"].ToString().Trim());
            string no = head[0]["Req_No"].ToString().Trim();
            Assert.Equal(2, Rows("select * from mis.Asset1_UsingSet where Req_No='" + no + "'").Count);
            // Both assets now belong to the receiving department at the location typed into the
            // grid.
            Assert.Equal(2, Rows("select * from mis.Asset1 where Asset_Id in ('" + a + "','" + b + "') and Dep_Id='91002' and Location_Name='ห้อง 2'").Count);
            // The withdrawal also writes placement history: two rows for an asset that had none
            // before.
            Assert.Equal(2, Rows("select * from mis.Asset1_Used where Asset_Id='" + a + "'").Count);
            // The voucher shows the registration date in its stored form, for example 2565-01-15.
            Assert.Contains((int.Parse(Year) - 2) + "-01-15", NpoiText(voucher)); // [regist_date]
        }

        [Fact]
        public void Cancelling_a_withdrawal_whose_asset_has_no_history_cancels_the_slip()
        {
            // The slip number is built from the asset id, so it is new in every run.
            string a = NewAsset("mis.Asset1", "ตู้"), no = "TU" + a;
            // Chk starts blank for an active slip; after the cancel the test expects X.
            Exec("insert into mis.Asset1_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Actor_Pos,Chk) values ('" + no + "','" + Year + "-03-01','91002','กองช่าง','นายช่าง ซ่อมดี',' ',' ')");
            Exec("insert into mis.Asset1_UsingSet (Req_No,Asset_Id,SubDep_Name,Location_Name,Chk) values ('" + no + "','" + a + "','-','-',' ')");
            var list = new frm_Asset1_Using_List();
            list.Show();
            Text(list, "txt_Serach", no);
            Click(list, "btn_Serach_Click");
            // The search narrows the list to this one slip, so the first item is that slip.
            Get<ListView>(list, "listView1").Items[0].Selected = true;
            using (new Dialogs(Seen(Yes))) Click(list, "btn_Delete_Click");
            list.Close();
            Assert.Equal("X", Rows("select Chk from mis.Asset1_Using where Req_No='" + no + "'")[0][0].ToString().Trim());
        }

        [Fact]
        public void Transfer_an_asset_with_its_photo_and_see_its_location_history()
        {
            string a = NewAsset("mis.Asset1", "เครื่องปรับอากาศ");
            // A three-byte temporary file stands in as the photo; only the stored name of its copy
            // is checked.
            string photo = Path.GetTempFileName();
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
            int history = 0;
            var deps = new List<object>();
            var find = new frm_Find_Asset_Used();
            find.Show();
            Text(find, "txt_Serach", a);
            // The chain of windows is: the search's Add opens frm_Asset_Used_List; that list's Add
            // opens frm_Asset_Used; its attach button opens Form_AttractFile1. Every other window,
            // such as a confirmation, gets Yes.
            using (new Dialogs(Seen(f => f is frm_Asset_Used_List ? Later(f, () =>
            {
                Click(f, "btn_Add_Click");
                // Read after Add returns, once the modal transfer form has closed, so the count
                // includes the new placement.
                history = Get<ListView>(f, "listView1").Items.Count;
                f.Close();
            }) : f is frm_Asset_Used ? Later(f, () =>
            {
                // The department items are kept so the test can check, after the run, that the
                // list has no repeated entries.
                deps.AddRange(Get<ComboBox>(f, "cbb_Dep_Id_New").Items.Cast<object>());
                Get<ComboBox>(f, "cbb_Dep_Id_New").Text = "91002,กองช่าง";
                Text(f, "txt_SubDep_Name_New", "งานสถาปัตย์");
                Text(f, "txt_Location_Name_New", "อาคาร 3");
                Text(f, "txt_Actor_Name_New", "นางออกแบบ ดี");
                Text(f, "mtb_Post_date", Today);
                // The photo is attached before Save so that the saved row carries it.
                Click(f, "bt_attfile_Click");
                Click(f, "bt_Save_Click");
            }) : f is Form_AttractFile1 ? Later(f, () =>
            {
                Get<TextBox>(f, "att_filename1").Text = photo;
                Click(f, "bt_AttFile_Click");
                f.Close();
            }) : Yes(f))))
            {
                Click(find, "btn_Serach_Click");
                Get<ListView>(find, "listView1").Items[0].Selected = true;
                Click(find, "btn_Add_Click");
            }
            find.Close();

            // Two history rows: the registered placement and the transfer.
            Assert.Equal(2, history);
            Assert.Equal(deps.Distinct().Count(), deps.Count);
            var used = Rows("select * from mis.Asset1_Used where Asset_Id='" + a + "' order by Post_date");
            // Ordered by Post_date, the first row still holds the registration location and the
            // second holds the new one.
            Assert.Equal("ห้องพัสดุ", used[0]["Location_Name"].ToString().Trim());
            Assert.Equal("อาคาร 3", used[1]["Location_Name"].ToString().Trim());
            // The attachment is stored under a name that starts with the asset id and an
            // underscore.
            Assert.StartsWith(a + "_", used[1]["AttFile1"].ToString().Trim());
            Assert.Equal("91002", Rows("select * from mis.Asset1 where Asset_Id='" + a + "'")[0]["Dep_Id"].ToString().Trim());
        }

        [Fact]
        public void Record_and_edit_a_repair()
        {
            string a = NewAsset("mis.Asset1", "คอมพิวเตอร์");
            var find = new frm_Find_Asset_Maintenance();
            find.Show();
            Text(find, "txt_Serach", a);
            // The handler captures this variable and reads it whenever the form opens. Changing it
            // before Edit therefore makes the second opening save 3200.
            string amount = "2500";
            using (new Dialogs(Seen(f => f is frm_Asset_Maintenance ? Later(f, () =>
            {
                Text(f, "mtb_Refer_Date", Today);
                Get<ComboBox>(f, "cbb_Dep_Id").Text = "91001,กองคลัง";
                Text(f, "rtb_Maint_Detail", "เปลี่ยนพาวเวอร์ซัพพลาย");
                Text(f, "txt_Maint_Amount", amount);
                Text(f, "txt_Asset_Amount", amount);
                Click(f, "bt_Save_Click");
            }) : Yes(f))))
            {
                Click(find, "btn_Serach_Click");
                Get<ListView>(find, "listView1").Items[0].Selected = true;
                Click(find, "btn_Add_Click");
                amount = "3200";
                Get<ListView>(find, "listView1").Items[0].Selected = true;
                Click(find, "btn_Edit_Click");
            }
            find.Close();

            var m = Rows("select * from mis.Asset1_Maintenance where Asset_Id='" + a + "'");
            // There is a single row after add and edit, because the edit updates the saved repair
            // rather than adding another one.
            Assert.Equal(1, m.Count);
            Assert.Equal(3200m, Convert.ToDecimal(m[0]["Maint_Amount"]));
            Assert.Equal("เปลี่ยนพาวเวอร์ซัพพลาย", m[0]["Maint_Detail"].ToString().Trim());
        }

        [Fact]
        public void Record_a_repair_request_and_print_it()
        {
            string a = NewAsset("mis.Asset1", "เครื่องถ่ายเอกสาร");
            string doc = new ProjectPublicDatas().getPathReport() + "AssetMaint1_p.doc";
            File.Delete(doc);
            var f1 = new Form_Asset1_Maintenance1();
            f1.Show();
            using (new Dialogs(Seen(f => f is frm_Find_Asset_Using ? Pick(f, a) : Yes(f))))
            {
                Click(f1, "btn_Find_Click");
                Text(f1, "rtb_Maint_Detail", "กระดาษติด");
                Text(f1, "txt_Maint_Actor", "นางสาวแจ้ง ซ่อม");
                Click(f1, "bt_Save_Click");
            }
            // The request number is issued on save and read back from the form before it closes.
            string no = Get<TextBox>(f1, "txt_Req_No").Text;
            f1.Close();

            var m = Rows("select * from mis.Asset1_Maintenance where Asset_Id='" + a + "'");
            Assert.Equal(no, m[0]["Refer_No"].ToString().Trim());
            // Request numbers start with the budget year's last two digits and M, for example
            // 67M... when the year is 2567.
            Assert.StartsWith(LogonDatas.cBudgetYear.Substring(2) + "M", no);
            // The department comes from the asset, which NewAsset places in 91001.
            Assert.Equal("91001", m[0]["Dep_Id"].ToString().Trim());
            Assert.Contains(no, NpoiText(doc));
        }

        [Fact]
        public void Write_an_asset_off_and_it_leaves_the_active_lists()
        {
            string a = NewAsset("mis.Asset1", "พัดลม");
            var find = new frm_Find_Asset_Outof();
            find.Show();
            Text(find, "txt_Serach", a);
            using (new Dialogs(Seen(f => f is frm_Asset_Outof ? Later(f, () =>
            {
                Text(f, "mtb_Outof_Date", Today);
                // Invokes the date box's Leave handler, as tabbing out of the field would, before
                // the remark is typed and Save is pressed.
                Click(f, "mtb_Outof_Date_Leave");
                Text(f, "rtb_Remark", "ชำรุดใช้การไม่ได้");
                Click(f, "bt_Save_Click");
            }) : Yes(f))))
            {
                Click(find, "btn_Serach_Click");
                Get<ListView>(find, "listView1").Items[0].Selected = true;
                Click(find, "btn_Add_Click");
            }
            find.Close();

            // A date stored as yyyy-MM-dd text is 10 characters long. This proves a write-off date
            // was saved without depending on its value.
            Assert.Equal(10, Rows("select Outof_Date from mis.Asset1 where Asset_Id='" + a + "'")[0][0].ToString().Trim().Length);
            // A written-off item no longer appears in the transfer search or the withdrawal
            // search.
            Assert.Empty(Search(new frm_Find_Asset_Used(), a));
            Assert.Empty(Search(new frm_Find_Asset_Using(), a));
        }

        /// <summary>The ids a search form lists for a keyword (its "not found" message answered).</summary>
        internal static string[] Search(Form f, string key)
        {
            f.Show();
            Text(f, "txt_Serach", key);
            // No handler is given, so only the "not found" message needs answering.
            using (new Dialogs()) Click(f, "btn_Serach_Click");
            string[] ids = Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(x => x.Text).ToArray();
            f.Close();
            return ids;
        }

        [Fact]
        public void An_asset_written_off_cannot_be_withdrawn_or_sent_for_repair()
        {
            string a = NewAsset("mis.Asset1", "เก้าอี้");
            // The write-off is written straight into the table as 20 January of the current year,
            // which is after registration.
            Exec("update mis.Asset1 set Outof_Date='" + Year + "-01-20' where Asset_Id='" + a + "'");
            Assert.Empty(Search(new frm_Find_Asset_Using(), a));
            Assert.Empty(Search(new frm_Find_Asset_Maintenance(), a));

            var f1 = new Form_Asset1_Maintenance1();
            f1.Show();
            Text(f1, "txt_Asset_Id", a);
            Text(f1, "rtb_Maint_Detail", "ขาหัก");
            Text(f1, "txt_Maint_Actor", "นายแจ้ง");
            // Kept in a variable so the messages it recorded can be read after the using block.
            var d = new Dialogs();
            using (d)
            {
                // The Leave handler loads the typed asset before Save, so the save checks that
                // asset's write-off state.
                Click(f1, "txt_Asset_Id_Leave");
                Click(f1, "bt_Save_Click");
            }
            f1.Close();
            Assert.Contains(d.Shown, s => s.Contains("แทงจำหน่ายแล้ว"));
            // The refused request leaves no repair row behind.
            Assert.Empty(Rows("select * from mis.Asset1_Maintenance where Asset_Id='" + a + "'"));
        }

        [Fact]
        public void Dates_before_registration_or_the_last_transfer_are_refused()
        {
            string a = NewAsset("mis.Asset1", "ตู้เอกสาร");
            // One year before the 15/01 registration that NewAsset uses: 01/01/2564 when Year is
            // 2567. All three forms must refuse it.
            string early = "01/01/" + (int.Parse(Year) - 3);

            var use = new frm_Asset1_Using();
            use.SetDatas(0);
            use.Show();
            var d1 = new Dialogs(Seen(f => f is frm_Find_Asset_Using ? Pick(f, a) : Yes(f)));
            using (d1)
            {
                Click(use, "btn_Add_Click");
                Get<ComboBox>(use, "cbb_Dep_Id").Text = "91002,กองช่าง";
                Text(use, "txt_Actor_Name", "นายเบิก");
                Text(use, "mtb_Req_Date", early);
                Click(use, "bt_Save_Click");
            }
            use.Close();
            Assert.Contains(d1.Shown, s => s.Contains("วันที่เบิกต้องมากกว่า"));

            var req = new Form_Asset1_Maintenance1();
            req.Show();
            Text(req, "txt_Asset_Id", a);
            Text(req, "rtb_Maint_Detail", "ล็อกเสีย");
            Text(req, "txt_Maint_Actor", "นายแจ้ง");
            Text(req, "mtb_Req_Date", early);
            var d2 = new Dialogs();
            using (d2)
            {
                Click(req, "txt_Asset_Id_Leave");
                Click(req, "bt_Save_Click");
            }
            req.Close();
            Assert.Contains(d2.Shown, s => s.Contains("วันที่แจ้งซ่อมต้องไม่น้อยกว่า"));

            var tr = new frm_Asset_Used();
            tr.SetDatas(a, 0);
            tr.Show();
            Text(tr, "mtb_Post_date", early);
            Get<ComboBox>(tr, "cbb_Dep_Id_New").Text = "91002,กองช่าง";
            Text(tr, "txt_SubDep_Name_New", "งาน");
            Text(tr, "txt_Location_Name_New", "ห้อง");
            Text(tr, "txt_Actor_Name_New", "นาย");
            // Every other field is filled, so the date is the only thing left for the form to
            // refuse.
            Text(tr, "txt_AttFile1", "x.png");
            var d3 = new Dialogs();
            using (d3) Click(tr, "bt_Save_Click");
            tr.Close();
            Assert.Contains(d3.Shown, s => s.Contains("วันที่โอนย้าย ต้องมากกว่า"));
            // The refused transfer leaves no placement row for the asset.
            Assert.Empty(Rows("select * from mis.Asset1_Used where Asset_Id='" + a + "'"));
        }

        /// <summary>The text of a Word (docx-content) report.</summary>
        internal static string NpoiText(string path)
        {
            // Opens the report with NPOI's XWPF reader, so the .doc file is read as docx content;
            // paragraph texts are joined with newlines.
            using (var fs = File.OpenRead(path))
                return string.Join("\n", new NPOI.XWPF.UserModel.XWPFDocument(fs).Paragraphs.Select(p => p.Text));
        }
    }
}
