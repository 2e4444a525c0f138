/*
 * Drives the return, fact-finding, return-list-data and auction-winner forms through their own
 * handlers, as an operator would, and checks the rows they write to the mis tables and the Word
 * reports they print. Each modal window a handler opens is answered by a Dialogs callback that
 * fills its fields, presses its buttons and closes it, so control comes back to the list form's
 * Add click. Seed resets two TR- assets in department 00101 with status 8. RecordReturn records a
 * return of them, and the fact-finding test builds on that return because its items must take the
 * return's pictures and remarks.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// Issue 10, the rest: returned equipment and its count report, fact-finding records, the data
    /// from the return lists, auction winners.
    /// </summary>
    public class ReturnAuctionTests
    {
        /// <summary>
        /// The name is appended to the report path as it is, with no separator added.
        /// </summary>
        static string Report(string name) => new ProjectPublicDatas().getPathReport() + name;

        /// <summary>
        /// Reads the printed report as a Word document and joins its body paragraphs with newlines,
        /// so the tests can search its text with Contains.
        /// </summary>
        static string DocText(string file)
        {
            using (var fs = File.OpenRead(file))
                return string.Join("\n", new NPOI.XWPF.UserModel.XWPFDocument(fs).Paragraphs.Select(p => p.Text));
        }

        /// <summary>
        /// Answers a confirmation by clicking its Yes button; the "&amp;" is removed so a mnemonic
        /// caption such as "&amp;Yes" also matches. Windows without one return false, so Dialogs
        /// closes them and keeps their text in Shown.
        /// </summary>
        static bool Yes(Form f)
        {
            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Yes");
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>Two assets in use by the operator's department, with a status of their own.</summary>
        static void Seed()
        {
            Logon();
            // Item rows are deleted before the Asset1 rows they refer to, and earlier runs'
            // returns and fact-findings of TR- assets are cleared with them.
            Exec("delete from mis.Asset1_Fac_Item where Asset_Id like 'TR-%'; delete from mis.Asset1_Ret_Item where Asset_Id like 'TR-%'; delete from mis.Asset1 where Asset_Id like 'TR-%'");
            // The department and status are recreated with fixed names because later asserts look
            // for "งานพัสดุทดสอบ" and "ชำรุดทดสอบ" in the grid and the report.
            Exec("delete from mis.Department where Dep_Id='00101'; insert into mis.Department (Dep_Id,Dep_Name) values ('00101','งานพัสดุทดสอบ')");
            Exec("delete from mis.AssetUStatus where Used_Status='8'; insert into mis.AssetUStatus (Used_Status,Used_Status_Name) values ('8','ชำรุดทดสอบ')");
            foreach (string id in new[] { "TR-1", "TR-2" })
                Exec("insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Detail,Regist_Date,Asset_Price,Asset_Num,Used_Status,Dep_Id) values ('" + id + "','เก้าอี้ " + id + "','สีดำ','2560-01-05',1500,1,'8','00101')");
        }

        /// <summary>Checks every asset the picker finds for the word and presses OK.</summary>
        static Func<Form, bool> PickAssets(string word) => f =>
        {
            // Any other window returns false and is closed, so only the asset picker is filled in.
            if (!(f is frm_Find_Asset_NoUsed1)) return false;
            Text(f, "txt_Serach", word);
            Click(f, "btn_Serach_Click");
            // Every row the search found is checked; with the word "TR-" these are TR-1 and TR-2
            // from Seed.
            foreach (ListViewItem i in Get<ListView>(f, "listView1").Items) i.Checked = true;
            Click(f, "btn_Ok_Click");
            return true;
        };

        /// <summary>Attaches the picture in Form_AttractFile1 (uploaded through the file service).</summary>
        static Func<Form, bool> Attach(string picture) => f =>
        {
            if (!(f is Form_AttractFile1)) return false;
            ((Form_AttractFile1)f).setFile1(picture);
            // The inner Dialogs closes any message box raised during the upload, so the attach
            // form's click returns.
            using (new Dialogs()) Click(f, "bt_AttFile_Click");
            return true;
        };

        static string Picture()
        {
            // A fixed temp name is overwritten on each call; a 4 by 4 bitmap is enough to give the
            // upload a non-empty file.
            string p = Path.Combine(Path.GetTempPath(), "miriza_ret.jpg");
            using (var b = new System.Drawing.Bitmap(4, 4)) b.Save(p, System.Drawing.Imaging.ImageFormat.Jpeg);
            return p;
        }

        /// <summary>Records a received return of the two assets through the list's Add, as a GF operator does.</summary>
        static string RecordReturn()
        {
            string no = null, picture = Picture();
            var shown = new System.Collections.Generic.List<string>();
            var list = new Form_VCReturn_Asset1_List();
            // Add on the list opens Form_VCReturn_Asset1 modally, and this callback does all the
            // work inside it. The nested Dialogs objects answer the windows that the return form
            // opens in turn.
            using (new Dialogs(f =>
            {
                if (!(f is Form_VCReturn_Asset1)) return false;
                // The date is entered as day/month/Buddhist year; the test then expects it stored
                // as "2570-03-20".
                Text(f, "mtb_Req_Date", "20/03/2570");
                Text(f, "txt_Actor_Pos", "เจ้าหน้าที่พัสดุ");
                using (new Dialogs(PickAssets("TR-"))) Click(f, "btn_Add_Click");
                var g = Get<DataGridView>(f, "dataGridView1");
                for (int r = 0; r < g.Rows.Count; r++)
                {
                    // Raising CellBeginEdit for column 7 of each row opens the attach form for
                    // that row. The remark set in column 8 is checked again on the fact-finding
                    // items.
                    using (new Dialogs(Attach(picture))) Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(7, r));
                    g.Rows[r].Cells[8].Value = "ขาชำรุด";
                }
                Get<CheckBox>(f, "Chk_Return").Checked = true;
                // The Dialogs is kept in a variable so its Shown texts can be read after the save.
                // If no number comes back, they become the message of the assert below.
                var d = new Dialogs(Yes);
                using (d) Click(f, "bt_Save_Click");
                shown.AddRange(d.Shown);
                var result = (ArrayList)Call(f, "GetResult");
                // The first element of GetResult is taken as the new document number. An empty
                // result leaves null and fails the assert.
                no = result.Count > 0 ? (string)result[0] : null;
                // Closing the form ends its modal run, so the Add click on the list returns.
                f.Close();
                return true;
            }))
                Click(list, "btn_Add_Click");
            Assert.True(no != null, string.Join(" | ", shown));
            // The list must show the new number in column 0 once Add returns.
            Assert.Contains(Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == no);
            list.Dispose();
            return no;
        }

        [Fact]
        public void A_return_of_two_assets_is_received_and_its_count_report_printed()
        {
            Seed();
            string no = RecordReturn();
            Assert.StartsWith("70AR", no);
            var head = Rows("select * from mis.Asset1_Ret_Head where ARet_No='" + no + "'")[0];
            Assert.Equal("1", head["Acept_Stt"].ToString());
            Assert.Equal("2570-03-20", head["Acept_Date"].ToString());
            Assert.Equal("00101", head["Dep_Id"].ToString());
            var items = Rows("select * from mis.Asset1_Ret_Item where ARet_No='" + no + "' order by item_Count");
            Assert.Equal(new[] { "TR-1", "TR-2" }, items.Cast<System.Data.DataRow>().Select(r => r["Asset_Id"].ToString()));
            // The item keeps the asset's status; the asset itself stays as it was, still in use.
            Assert.All(items.Cast<System.Data.DataRow>(), r => Assert.Equal("8", r["Used_Status"].ToString()));
            // Both assets still have status 8 and a blank Outof_Date, so receiving the return did
            // not mark them out.
            Assert.Equal(2, Rows("select * from mis.Asset1 where Asset_Id like 'TR-%' and Used_Status='8' and rtrim(Outof_Date)=''").Count);
            // The pictures leave the file service's Temp for Buy1 under the document's number.
            Assert.Equal(no + "00011.jpg", items[0]["AttFile1"].ToString());
            // The second item's picture must exist with a size above zero in the service's Buy1
            // folder.
            Assert.True(new wrs1_FileService2().getFileSize(no + "00021.jpg", "D:\\MiriZaFile1\\Buy1\\") > 0);

            // The second menu item opens the same list to print the count report.
            var list = new Form_VCReturn_Asset1_List();
            // The same list form is given the count-report title, as the second menu item does.
            list.setTitle("การพิมพ์รายงานการตรวจนับทรัพย์สิน");
            Call(list, "LoadData", no);
            // LoadData was filtered on this number, so row 0 is this return.
            Get<DataGridView>(list, "dataGridView1").Rows[0].Selected = true;
            // The old report is deleted first, so reading it afterwards proves that this print
            // wrote it.
            File.Delete(Report("VCAReturn1_p.doc"));
            using (new Dialogs()) Click(list, "btn_Print_Click");
            list.Dispose();
            string text = DocText(Report("VCAReturn1_p.doc"));
            Assert.Contains(no, text);
            Assert.Contains("งานพัสดุทดสอบ", text);
        }

        [Fact]
        public void A_fact_finding_takes_the_returned_assets_and_is_listed_and_printed()
        {
            Seed();
            string ret = RecordReturn();
            var board = new Form_Board_Set2();
            board.setTitle("การบันทึกสอบหาข้อเท็จจริง/สาเหตุ");
            string no = null;
            var shown = new System.Collections.Generic.List<string>();
            using (new Dialogs(f =>
            {
                if (!(f is Form_Board_Set2_Add1)) return false;
                Text(f, "mtb_Refer_Date", "25/03/2570");
                Text(f, "txt_Actor_Name", "ผู้สอบทดสอบ");
                var cbb = Get<ComboBox>(f, "cbb_Dep_Id");
                // FindIndex gives -1 when no item starts with "00101", which leaves no department
                // selected.
                cbb.SelectedIndex = cbb.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("00101"));
                using (new Dialogs(PickAssets("TR-"))) Click(f, "btn_Add_Click");
                var d = new Dialogs(Yes);
                using (d) Click(f, "bt_Save_Click");
                shown.AddRange(d.Shown);
                var result = (ArrayList)Call(f, "GetResult");
                no = result.Count > 0 ? (string)result[0] : null;
                f.Close();
                return true;
            }))
                Click(board, "btn_Add_Click");
            Assert.True(no != null, string.Join(" | ", shown));
            Assert.StartsWith("70AF", no);
            // Fact-finding items are joined to the return's items by Asset_Id, so each row pairs
            // an asset's fact-finding picture with its return picture.
            var items = Rows("select a.AttFile1,a.Facts_Remark,b.AttFile1 as Ret_File from mis.Asset1_Fac_Item a join mis.Asset1_Ret_Item b on a.Asset_Id=b.Asset_Id where a.AFac_No='" + no + "' and b.ARet_No='" + ret + "'");
            Assert.Equal(2, items.Count);
            // Each fact-finding item must carry the return's picture and the remark "ขาชำรุด"
            // entered in RecordReturn.
            Assert.All(items.Cast<System.Data.DataRow>(), r => { Assert.Equal(r["Ret_File"], r["AttFile1"]); Assert.Equal("ขาชำรุด", r["Facts_Remark"]); });

            // Column 1 of the board's grid holds the document number.
            var row = Get<DataGridView>(board, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == no);
            row.Selected = true;
            File.Delete(Report("IVE_Report3_p.doc"));
            using (new Dialogs()) Click(board, "btn_Print_Click");
            Text(board, "txt_Serach", "ผู้สอบทดสอบ");
            Click(board, "btn_Serach_Click");
            Assert.Contains(Get<DataGridView>(board, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == no);
            // A name nobody was recorded under must give an empty grid, so the search does filter.
            Text(board, "txt_Serach", "ไม่มีผู้สอบนี้");
            Click(board, "btn_Serach_Click");
            Assert.Equal(0, Get<DataGridView>(board, "dataGridView1").Rows.Count);
            board.Dispose();
            Assert.True(File.Exists(Report("IVE_Report3_p.doc")));
        }

        [Fact]
        public void The_return_list_data_shows_the_fact_finding_items_by_department_and_key()
        {
            Seed();
            Exec("delete from mis.Asset1_Fac_Head where AFac_No='70AF9901'");
            // A fact-finding head and two items are written directly, with the file names that
            // RecordReturn's naming gives document 70AR0001.
            Exec("insert into mis.Asset1_Fac_Head (AFac_No,AFac_Date,Dep_Id,Dep_Name,Actor_Name,Acept_Stt,Chk) values ('70AF9901','2570-03-25','00101','งานพัสดุทดสอบ','ผู้สอบ','1',' ')");
            Exec("insert into mis.Asset1_Fac_Item (AFac_No,item_Count,Asset_Id,Asset_Name,Asset_Price,Regist_Date,Used_Status,AttFile1,Facts_Remark,Chk) values " +
                 "('70AF9901',1,'TR-1','เก้าอี้ TR-1',1500,'2560-01-05','8','70AR000100011.jpg','ขาชำรุด',' '),('70AF9901',2,'TR-2','เก้าอี้ TR-2',1500,'2560-01-05','8','70AR000100021.jpg','ขาชำรุด',' ')");
            var f = new Form_Board_Set2_Show1();
            // The form is never shown, so its Load handler is called directly to fill the
            // department list.
            Call(f, "Form_Board_Set2_Show1_Load", f, EventArgs.Empty);
            var cbb = Get<ComboBox>(f, "cbb_Dep_Id");
            cbb.SelectedIndex = cbb.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("00101"));
            Text(f, "txt_Serach", "TR-");
            Click(f, "btn_Serach_Click");
            var rows = Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
            Assert.Equal(new[] { "TR-1", "TR-2" }, rows.Select(r => (string)r.Cells[2].Value));
            // Columns 5, 4, 7 and 8 of the first row must hold the picture, the asset detail from
            // Asset1, the status name from AssetUStatus and the remark.
            Assert.Equal(new object[] { "70AR000100011.jpg", "สีดำ", "ชำรุดทดสอบ", "ขาชำรุด" }, new[] { 5, 4, 7, 8 }.Select(c => rows[0].Cells[c].Value));
            // The total is 1500 + 1500 = 3000, shown with grouping and two decimals.
            Assert.Equal("3,000.00", Get<TextBox>(f, "txt_Total").Text);
            f.Dispose();
        }

        [Fact]
        public void An_auction_winner_is_recorded_for_a_disposal_and_the_announcement_printed()
        {
            Logon();
            Exec("delete from mis.Asset1_SellOut2_Head where ADisp_No='70AD9901'; delete from mis.Asset1_Dispose_Head where ADisp_No='70AD9901'");
            // A disposal record for the winner to refer to; the combo box below is searched for
            // its number.
            Exec("insert into mis.Asset1_Dispose_Head (ADisp_No,ADisp_Date,Total_Amount,Chk) values ('70AD9901','2570-03-15',2000,' ')");
            Exec("delete from mis.gf_Supplier where Tax_No='1234567890123'; insert into mis.gf_Supplier (Tax_No,Supp_Name,Supp_Address) values ('1234567890123','ร้านผู้ชนะทดสอบ','1 ถนนทดสอบ')");
            var list = new Form_VCSellAsset2_List();
            string no = null;
            var shown = new System.Collections.Generic.List<string>();
            using (new Dialogs(f =>
            {
                if (!(f is Form_VCSellAsset2)) return false;
                Text(f, "mtb_Refer_Date", "30/03/2570");
                var cbb = Get<ComboBox>(f, "cbb_ADisp_No");
                cbb.SelectedIndex = cbb.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("70AD9901"));
                Text(f, "txt_base_price", "2000");
                Text(f, "txt_req_price", "2500");
                // The supplier finder is answered by searching for the seeded supplier and taking
                // the first row found.
                using (new Dialogs(w =>
                {
                    if (!(w is frm_Find_Supplier)) return false;
                    Text(w, "txt_Serach", "ผู้ชนะทดสอบ");
                    Click(w, "btn_Serach_Click");
                    Get<ListView>(w, "listView1").Items[0].Selected = true;
                    Click(w, "btn_Ok_Click");
                    return true;
                }))
                    Click(f, "btn_Find_Supp_Click");
                var d = new Dialogs(Yes);
                using (d) Click(f, "bt_Save_Click");
                shown.AddRange(d.Shown);
                var result = (ArrayList)Call(f, "GetResult");
                no = result.Count > 0 ? (string)result[0] : null;
                f.Close();
                return true;
            }))
                Click(list, "btn_Add_Click");
            Assert.True(no != null, string.Join(" | ", shown));
            var head = Rows("select * from mis.Asset1_SellOut2_Head where ASell2_No='" + no + "'")[0];
            // Diff_Price is expected as base minus requested price: 2000 − 2500 = −500.
            Assert.Equal(new object[] { "70AD9901", "1234567890123", 2000m, 2500m, -500m }, new[] { "ADisp_No", "Supp_Id", "Base_Price", "Req_Price", "Diff_Price" }.Select(c => head[c]));

            // An empty filter is passed, and the new winner record is then looked up by its number
            // in column 1.
            Call(list, "LoadData", "");
            Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == no).Selected = true;
            File.Delete(Report("AS_Announce1_p.doc"));
            using (new Dialogs()) Click(list, "btn_Print_Click");
            list.Dispose();
            string text = DocText(Report("AS_Announce1_p.doc"));
            Assert.Contains("ร้านผู้ชนะทดสอบ", text);
            Assert.Contains("1 ถนนทดสอบ", text);
            // The requested price appears as "2,500.00", with grouping and two decimals.
            Assert.Contains("2,500.00", text);
            Assert.DoesNotContain("30/0", text); // [year] is the year, not the start of the date
            // No bracketed placeholder may be left unreplaced in the announcement.
            Assert.DoesNotContain("[", text);
        }
    }
}
