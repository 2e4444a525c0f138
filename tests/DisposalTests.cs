/*
 * Drives the disposal and committee forms by setting their controls and calling their handlers by
 * name, then checks the database rows and report files they leave. The disposal forms are never
 * shown. SeedAssets writes two fresh assets, TD-1 and TD-2. Sell records a sale of both through
 * Form_VCDispose_Asset1 and returns its number, and each disposal test calls Logon and SeedAssets
 * before it. Message boxes raised during a click are answered by the handler of the Dialogs scope
 * around that click, and the texts in its Shown list go into failure messages. The committee test
 * runs six kinds in turn, appointing, printing and searching one committee of each.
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
    /// Issue 10: disposals, the disposed-assets list, committees of each kind.
    /// </summary>
    public class DisposalTests
    {
        /// <summary>
        /// The file name is appended directly to the report folder, with no separator added here.
        /// </summary>
        static string Report(string name) => new ProjectPublicDatas().getPathReport() + name;

        /// <summary>
        /// The disposal forms are named at run time: Form_VCDispose_Asset1 stays out of the build
        /// until frm_Find_Asset_Using exists, and its two lists with it.
        /// </summary>
        static Form New(string cls) => (Form)Activator.CreateInstance(typeof(Form_Board_Set1).Assembly.GetType("MiriZa." + cls, true));

        /// <summary>Presses Yes on a question box; any other modal is closed.</summary>
        static bool Yes(Form f)
        {
            // Any '&' mnemonic is stripped before the compare, so a button captioned "&Yes"
            // matches too.
            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Yes");
            // False tells the Dialogs scope that this form was not answered here.
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>
        /// Any TD- rows are deleted first, so each run and each Sell start from two fresh, not yet
        /// disposed assets priced 1000 with one unit each.
        /// </summary>
        static void SeedAssets()
        {
            Exec("delete from mis.Asset1 where Asset_Id like 'TD-%'");
            foreach (string id in new[] { "TD-1", "TD-2" })
                Exec("insert into mis.Asset1 (Asset_Id,Asset_Name,Regist_Date,Asset_Price,Asset_Num,VD_Total,Outof_Remark,Outof_User) values ('" + id + "','โต๊ะ " + id + "','2560-01-05',1000,1,100,' ',' ')");
        }

        /// <summary>Records a sale of the two seeded assets through the disposal form.</summary>
        static string Sell()
        {
            var f = New("Form_VCDispose_Asset1");
            // The form is never shown, so SetDatas is called first and the load handler is then
            // invoked by hand.
            Call(f, "SetDatas", "0", "");
            Call(f, "Form_VCDispose_Asset1_Load", f, EventArgs.Empty);
            // The date is day/month/Buddhist year; the first test expects 15/03/2570 to be stored
            // as '2570-03-15'.
            Text(f, "mtb_Req_Date", "15/03/2570");
            Text(f, "txt_Actor_Name", "ผู้ทดสอบ");
            Text(f, "txt_Actor_Pos", "เจ้าหน้าที่พัสดุ");
            var cbb = Get<ComboBox>(f, "cbb_DocType");
            // SelectedIndex = 0 throws on an empty ComboBox, so one item is added if the load
            // filled none.
            if (cbb.Items.Count == 0) cbb.Items.Add("1, ขาย ทอดตลาด");
            cbb.SelectedIndex = 0;
            Text(f, "txt_Refer_No", "R-1");
            Text(f, "txt_Remark", "ผู้ซื้อทดสอบ");
            Text(f, "txt_Dispose_Amount", "500.00");
            // With this box checked, the first test expects both assets' Outof_Date to be set by
            // the save.
            Get<CheckBox>(f, "Chk_OutOf").Checked = true;
            var g = Get<DataGridView>(f, "dataGridView1");
            // Each grid row holds the asset id, name, date, price and a blank last cell, matching
            // the seeded rows.
            g.Rows.Add("TD-1", "โต๊ะ TD-1", "05/01/2560", "1,000.00", "");
            g.Rows.Add("TD-2", "โต๊ะ TD-2", "05/01/2560", "1,000.00", "");
            // Yes answers the confirmation boxes the save raises.
            var d = new Dialogs(Yes);
            using (d) Click(f, "bt_Save_Click");
            // GetResult must hold exactly one entry, the new disposal number; the shown texts
            // explain a failure.
            var result = (System.Collections.ArrayList)Call(f, "GetResult");
            // The form is disposed before the assertion, so a failed sale does not leave it open.
            f.Dispose();
            Assert.True(result.Count == 1, string.Join(" | ", d.Shown));
            return (string)result[0];
        }

        [Fact]
        public void Sale_records_items_writes_off_the_assets_and_prints()
        {
            Logon(); SeedAssets();
            string no = Sell();
            // Both seeded assets must appear as items under the new number.
            Assert.Equal(2, Rows("select * from mis.Asset1_Dispose_Item where ADisp_No='" + no + "'").Count);
            Assert.Equal(2, Rows("select * from mis.Asset1 where Asset_Id like 'TD-%' and Outof_Date='2570-03-15'").Count);

            // This scope has no handler; its Shown texts go into the message if the sales report
            // is missing.
            var d = new Dialogs();
            using (d)
            {
            var list = New("Form_VCDispose_Asset1_List");
            Call(list, "LoadData", "");
            Call(list, "SelectNo", no);
            // The old report is deleted so File.Exists proves that this print wrote it;
            // File.Delete does not throw when the file is absent.
            File.Delete(Report("VCADispose1_p.doc"));
            Click(list, "btn_Print_Click");
            Assert.True(File.Exists(Report("VCADispose1_p.doc")));

            var sold = New("Form_VCSellAsset1_List");
            // The number goes both into the search box and into LoadData.
            Text(sold, "txt_Serach", no);
            Call(sold, "LoadData", no);
            Assert.Equal(2, Get<DataGridView>(sold, "dataGridView1").Rows.Count);
            File.Delete(Report("VCASell1_p.xls"));
            Click(sold, "btn_Print_Click");
            Assert.True(File.Exists(Report("VCASell1_p.xls")), string.Join(" | ", d.Shown));
            }
        }

        [Fact]
        public void Disposal_numbers_run_per_budget_year_and_a_cancelled_one_leaves_the_lists()
        {
            Logon(); SeedAssets();
            string a = Sell();
            // The first sale wrote off TD-1 and TD-2, so they are seeded fresh before the second
            // sale.
            SeedAssets();
            string b = Sell();
            Assert.StartsWith("70AD", a);
            // The part after the four-character prefix is compared as a number, so a first number
            // ending in 0041 requires the second to end in 0042.
            Assert.Equal(int.Parse(a.Substring(4)) + 1, int.Parse(b.Substring(4)));

            var list = New("Form_VCDispose_Asset1_List");
            // Yes confirms the cancellation.
            using (new Dialogs(Yes))
            {
            Call(list, "LoadData", "");
            Call(list, "SelectNo", b);
            Click(list, "btn_Delete_Click");
            // The disposal number is in the first cell of each list row.
            Assert.DoesNotContain(Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == b);
            var sold = New("Form_VCSellAsset1_List");
            Call(sold, "LoadData", b);
            Assert.Equal(0, Get<DataGridView>(sold, "dataGridView1").Rows.Count);
            }
            // SeedAssets replaced the assets of the first sale, so only the cancelled sale's
            // assets remain, and cancelling it must have cleared their Outof_Date.
            Assert.Equal(0, Rows("select * from mis.Asset1 where Asset_Id like 'TD-%' and rtrim(Outof_Date)<>''").Count);
        }

        /// <summary>Picks the two test people in FormFind2.</summary>
        static bool Pick(Form f)
        {
            if (!(f is FormFind2)) return false;
            // Selects every item whose third column starts with "TP" and deselects all others.
            foreach (ListViewItem i in Get<ListView>(f, "listView1").Items) i.Selected = i.SubItems[2].Text.StartsWith("TP");
            Click(f, "btn_Ok_Click");
            return true;
        }

        [Fact]
        public void A_committee_of_each_kind_is_appointed_with_members_picked_in_FormFind2()
        {
            Logon();
            Exec("delete from mis.Personal where P_Id like 'TP%'");
            Exec("insert into mis.Personal (P_Id,P_Name,F_Name,L_Name,Position,Chk) values ('TP1','นาย','กรรมการ','หนึ่ง','ผู้อำนวยการ',' '),('TP2','นาง','กรรมการ','สอง','นักวิชาการ',' ')");
            // Committees of budget year 2570 left by earlier runs are removed, so each board lists
            // only the one added here.
            Exec("delete from mis.AssetChecker2_Item where BYear='2570'; delete from mis.AssetChecker2_Head where BYear='2570'");
            Exec("delete from mis.AssetSellComm1_Item where BYear='2570'; delete from mis.AssetSellComm1_Head where BYear='2570'");
            var saved = new System.Collections.Generic.List<string>();
            var opened = new System.Collections.Generic.List<Form>();
            // k runs from 0 to 5, six committee kinds, and setTitle passes the kind to the board.
            for (int k = 0; k <= 5; k++)
            {
                var board = new Form_Board_Set1();
                board.setTitle("คณะกรรมการ " + k, k);
                Call(board, "LoadDatas", "");
                using (new Dialogs(f =>
                {
                    // Only the two add dialogs are answered here; false leaves any other form to
                    // the scope's default.
                    if (!(f is Form_Board_Set1_Add1 || f is Form_Board_Set1_Add2)) return false;
                    Text(f, "txt_BGYear", "2570");
                    Text(f, "txt_comm_date", "01/04/2570");
                    // Each nested dialog gets its own answerer: the outer one is busy here.
                    using (new Dialogs(Pick)) Click(f, "bt_Add_Click");
                    // Texts shown while saving are gathered across all kinds for the failure
                    // message below.
                    var ds = new Dialogs();
                    using (ds) Click(f, "bt_save_Click");
                    saved.AddRange(ds.Shown);
                    // The dialog is closed here and only disposed after the board's Click has
                    // returned.
                    f.Close();
                    opened.Add(f);
                    return true;
                }))
                    Click(board, "btn_Add_Click");
                opened.ForEach(f => f.Dispose());
                var g = Get<DataGridView>(board, "dataGridView1");
                Assert.True(g.Rows.Count == 1, k + ": " + string.Join(" | ", saved));
                Assert.Equal("2570-1", g.Rows[0].Cells[0].Value);
                g.Rows[0].Selected = true;
                // For example, k = 0 prints IVE_Report1_p.doc and k = 3 prints AS_Comman3_p.doc.
                string doc = k == 0 ? "IVE_Report1_p.doc" : "AS_Comman" + k + "_p.doc";
                File.Delete(Report(doc));
                var dp = new Dialogs();
                using (dp) Click(board, "btn_Print_Click");
                Assert.True(File.Exists(Report(doc)), doc + " " + string.Join(" | ", dp.Shown));
                // Searching for the year keeps the single row, and a text matching no order
                // empties the grid.
                Text(board, "txt_Serach", "2570");
                Click(board, "btn_Serach_Click");
                Assert.Equal(1, g.Rows.Count);
                Text(board, "txt_Serach", "ไม่มีคำสั่งนี้");
                Click(board, "btn_Serach_Click");
                Assert.Equal(0, g.Rows.Count);
                board.Dispose();
            }
            // With two members each, 2 + 10 items account for six committees: one pair in
            // AssetChecker2_Item and five kinds' pairs in AssetSellComm1_Item.
            Assert.Equal(2, Rows("select * from mis.AssetChecker2_Item where BYear='2570'").Count);
            Assert.Equal(10, Rows("select * from mis.AssetSellComm1_Item where BYear='2570'").Count);
            Assert.Equal(5, Rows("select distinct Command_Type from mis.AssetSellComm1_Head where BYear='2570'").Count);
        }
    }
}
