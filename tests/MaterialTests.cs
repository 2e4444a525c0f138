/*
 * Exercises the material stock forms end to end. The tests record a type, receive purchase lines,
 * withdrawal vouchers and year-end stock into Meterial_In, withdraw from it, split a received
 * line, and print the withdrawal and carried-over reports. They seed rows with Exec, work forms
 * through their handlers by name with Click and Call, and answer pop-up forms with predicates
 * given to Dialogs. Then they check the stored rows or the NPOI-read sheets. Withdraw relies on
 * the lots from Receive, and the receiving tests rely on department 00101, unit T01 and type
 * TM0001 from Basics.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using NPOI.HSSF.UserModel;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// Issue 13: material types, withdrawals from received stock, splitting a received line,
    /// the withdrawal report.
    /// </summary>
    public class MaterialTests
    {
        static string Report(string name) => new ProjectPublicDatas().getPathReport() + name;

        /// <summary>
        /// Answers a confirmation by clicking its Yes button, ignoring the &amp; mnemonic marker.
        /// It returns false when the form has no such button, so the predicate tells Dialogs it did
        /// not answer.
        /// </summary>
        static bool Yes(Form f)
        {
            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Yes");
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>Three received items of 10 at 5.00 each.</summary>
        static void Receive()
        {
            // Withdrawal lines of TMIN1 are removed along with the lots, so every run starts with
            // nothing withdrawn.
            Exec("delete from mis.Meterial_Out_I where CutPaid_No='TMIN1'");
            Exec("delete from mis.Meterial_In where CutPaid_No='TMIN1'");
            for (int i = 1; i <= 3; i++)
                Exec("insert into mis.Meterial_In (Date_Save,CutPaid_No,Item_Count,Item,Price,Num,Total,dep_id,Unit_id,NumL,PGType_Id,Chk) values ('2569-11-01','TMIN1'," + i + ",'กระดาษ " + i + "',5,10,50,'00101','001',0,'TM0001',' ')");
        }

        /// <summary>Withdraws n of item 1, picked through frm_meterial_item.</summary>
        static string Withdraw(double n)
        {
            var f = new frm_meterial_out();
            using (new Dialogs(d =>
            {
                // Only the item picker is answered; other forms return false. The tick in column 0
                // is set only on the row whose lot is TMIN1 and whose line is 1.
                if (!(d is frm_meterial_item)) return false;
                foreach (DataGridViewRow r in Get<DataGridView>(d, "dataGridView1").Rows)
                    r.Cells[0].Value = r.Cells[1].Value.ToString() == "TMIN1" && r.Cells[2].Value.ToString() == "1";
                Click(d, "btn_Ok_Click");
                return true;
            }))
                Click(f, "btn_add_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            // Exactly one line is added, and column 4 shows its available 10.00.
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("10.00", g.Rows[0].Cells[4].Value);
            // Column 5 is the quantity and column 7 the total at price 5, so Withdraw(4) enters
            // "4.00" and "20.00".
            g.Rows[0].Cells[5].Value = n.ToString("0.00");
            g.Rows[0].Cells[7].Value = (n * 5).ToString("0.00");
            Text(f, "txt_mt_date", "10/11/2569");
            Text(f, "txt_vc_name", "ผู้เบิกทดสอบ");
            Text(f, "txt_vc_dep", "งานพัสดุ");
            // Saving asks for confirmation, which Yes answers.
            using (new Dialogs(Yes)) Click(f, "bt_Save_Click");
            // The voucher number is read back after the save and before the form is disposed.
            string no = Get<TextBox>(f, "txt_mt_no").Text;
            f.Dispose();
            return no;
        }

        [Fact]
        public void A_material_type_is_recorded_and_picked()
        {
            Logon();
            // Removed first so the save creates the type fresh and exactly one row is counted.
            Exec("delete from mis.Meterial where PGType_Id='TM0001'");
            var f = new frm_meterial_type();
            f.Show();
            Text(f, "txt_Id", "TM0001");
            Text(f, "txt_Name", "วัสดุสำนักงานทดสอบ");
            using (new Dialogs()) Click(f, "btn_Save_Click");
            Assert.Equal(1, Rows("select * from mis.Meterial where PGType_Id='TM0001'").Count);
            foreach (ListViewItem i in Get<ListView>(f, "listView1").Items) i.Selected = i.Text.Trim() == "TM0001";
            var d = new Dialogs();
            using (d) Click(f, "btn_Ok_Click");
            // After OK the form hands back exactly one chosen entry; d.Shown explains a failure.
            Assert.True(f.getDatas().Count == 1, string.Join(" | ", d.Shown));
            // The code comes at the width of its char(14) column: receiving cuts 14 characters back out.
            Assert.Equal("TM0001        ,วัสดุสำนักงานทดสอบ", f.getDatas()[0]);
            f.Dispose();
        }

        [Fact]
        public void A_withdrawal_lowers_the_balance_and_its_report_holds_it()
        {
            Logon(); Receive();
            string no = Withdraw(4);
            // Characters 3 and 4 of the new voucher number are "MO", as in the seeded sub-stock
            // number 75MO0001.
            Assert.EndsWith("MO", no.Substring(0, 4));
            // NumL goes from 0 to 4, so it counts what was withdrawn, not what is left.
            Assert.Equal(4m, (decimal)Rows("select NumL from mis.Meterial_In where CutPaid_No='TMIN1' and Item_Count=1")[0][0]);
            var pick = new frm_meterial_item();
            // The picker shows the balance 10 − 4 = 6.00 in column 5.
            Call(pick, "LoadData", "TMIN1");
            Assert.Equal("6.00", Get<DataGridView>(pick, "dataGridView1").Rows[0].Cells[5].Value);
            pick.Dispose();

            var rep = new Form_Report_Meterial_Out();
            rep.SetDatas("1");
            // The load handler is called directly because the form is never shown.
            Call(rep, "Form_Report_Meterial_Out_Load", rep, EventArgs.Empty);
            Text(rep, "mtb_Start_Date", "10/11/2569");
            Text(rep, "mtb_Stop_Date", "10/11/2569");
            File.Delete(Report("MT_Report1_p.xls"));
            using (new Dialogs()) Click(rep, "btn_Print1_Click");
            rep.Dispose();
            using (var s = File.OpenRead(Report("MT_Report1_p.xls")))
            {
                var sh = new HSSFWorkbook(s).GetSheet("Sheet1");
                // Searches from row index 5 to LastRowNum for the voucher number in column 1.
                // Column 6 holds quantity 4 and column 9 the total 4 × 5 = 20.00.
                var line = Enumerable.Range(5, sh.LastRowNum - 4).Select(sh.GetRow).First(r => r.GetCell(1)?.StringCellValue == no);
                Assert.Equal("4", line.GetCell(6).StringCellValue);
                Assert.Equal("20.00", line.GetCell(9).StringCellValue);
            }
        }

        [Fact]
        public void A_withdrawal_cannot_exceed_the_balance()
        {
            Logon(); Receive();
            var f = new frm_meterial_out();
            var g = Get<DataGridView>(f, "dataGridView1");
            // The columns are lot, line, item, price, available 10.00, quantity, unit and total.
            g.Rows.Add("TMIN1", "1", "กระดาษ 1", "5.00", "10.00", "0.00", "001", "0.00");
            // Each edit goes through the begin/end handler pair, as the grid itself would call
            // them.
            Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(5, 0));
            g.Rows[0].Cells[5].Value = "11";
            var d = new Dialogs();
            using (d) Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            // 11 exceeds the 10 available, so the quantity is reset to 0.00 and exactly one
            // message is shown.
            Assert.Equal("0.00", g.Rows[0].Cells[5].Value);
            Assert.Single(d.Shown);
            f.Dispose();
        }

        [Fact]
        public void A_negative_or_cleared_quantity_leaves_the_total_right()
        {
            Logon();
            var f = new frm_meterial_out();
            var g = Get<DataGridView>(f, "dataGridView1");
            g.Rows.Add("TMIN1", "1", "กระดาษ 1", "5.00", "10.00", "0.00", "001", "0.00");
            Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(5, 0));
            g.Rows[0].Cells[5].Value = "4";
            Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(5, 0));
            g.Rows[0].Cells[5].Value = "-1";
            // After a valid 4 (total 20), entering −1 is rejected. The total must fall back to
            // 0.00, not stay at 20.00 or become −5.00.
            using (new Dialogs()) Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Assert.Equal("0.00", Get<TextBox>(f, "txt_total").Text);
            Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(5, 0));
            // A cleared cell becomes "0.00" instead of staying null.
            g.Rows[0].Cells[5].Value = null;
            Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Assert.Equal("0.00", g.Rows[0].Cells[5].Value);
            f.Dispose();
        }

        [Fact]
        public void A_received_line_splits_only_into_its_own_quantity()
        {
            var f = new frm_meterial_in_add1();
            // Entries are "lot, item", item, price 5.00, quantity 10.00 and total 50.00. The add
            // button then opens a second row for the split part.
            f.SetDatas(new System.Collections.ArrayList { "TMIN1, กระดาษ", "กระดาษ", "5.00", "10.00", "50.00" });
            Click(f, "btn_add_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            g.Rows[0].Cells[3].Value = "6";
            g.Rows[1].Cells[1].Value = "กระดาษสี";
            g.Rows[1].Cells[3].Value = "5";
            // 6 + 5 = 11 exceeds the line's 10, so OK is refused and GetDatas stays empty.
            using (new Dialogs()) Click(f, "bt_Ok_Click");
            Assert.Empty(f.GetDatas());
            // 6 + 4 = 10 matches the line exactly and is accepted.
            g.Rows[1].Cells[3].Value = "4";
            Click(f, "bt_Ok_Click");
            var rows = f.GetDatas().Cast<System.Collections.ArrayList>().ToList();
            Assert.Equal(new[] { "6.00", "4.00" }, rows.Select(r => r[3]));
            // The split row's total is recomputed as 4 × 5 = 20.00.
            Assert.Equal("20.00", rows[1][4]);
            f.Dispose();
        }

        /// <summary>Department 00101, unit T01 and material type TM0001 the forms pick from.</summary>
        static void Basics()
        {
            // Each row is deleted before it is inserted, so reruns do not collide on keys.
            Exec("delete from mis.Department where Dep_Id='00101'");
            Exec("insert into mis.Department (Dep_Id,Dep_Name) values ('00101','งานพัสดุ')");
            Exec("delete from mis.gf_unit where unit_id='T01'");
            Exec("insert into mis.gf_unit (unit_id,unit_name) values ('T01','ด้าม')");
            Exec("delete from mis.Meterial where PGType_Id='TM0001'");
            Exec("insert into mis.Meterial (PGType_Id,PGType_Name) values ('TM0001','วัสดุสำนักงานทดสอบ')");
        }

        /// <summary>Answers the pickers: every line of purchase TBUY1, type TM0001, unit T01.</summary>
        static bool Pick(Form d)
        {
            // In the purchase picker, only TBUY1 is ticked.
            if (d is frm_find_buy2)
            {
                foreach (ListViewItem i in Get<ListView>(d, "lv_result").Items) i.Checked = i.Text == "TBUY1";
                Click(d, "btn_submit_Click");
                return true;
            }
            // The type and unit pickers share a listView1. Their item is matched by trimmed text
            // TM0001 or by T01, and any other form is offered to Yes.
            if (d is frm_meterial_type || d is frm_Find_Unit)
            {
                foreach (ListViewItem i in Get<ListView>(d, "listView1").Items) i.Selected = i.Text.Trim() == "TM0001" || i.Text == "T01";
                Click(d, "btn_Ok_Click");
                return true;
            }
            return Yes(d);
        }

        [Fact]
        public void Three_items_of_a_purchase_are_received_into_stock()
        {
            Logon(); Basics();
            Exec("delete from mis.Meterial_In where CutPaid_No='TBUY1'");
            Exec("delete from mis.gf_buy_item where CutPaid_No='TBUY1'");
            Exec("delete from mis.gf_buy_head where CutPaid_No='TBUY1'");
            // The head has Vat_Rate 7. Item i costs 100 with Num i.
            Exec("insert into mis.gf_buy_head (CutPaid_No,dep_id,Act_Id,PGI_ID,Vat_Rate,chk,budget_year) values ('TBUY1','00101','A01','213100',7,' ','2570')");
            for (int i = 1; i <= 3; i++)
                Exec("insert into mis.gf_buy_item (CutPaid_No,Item,Price,Num,supp_id,unit_id) values ('TBUY1','ปากกา " + i + "',100," + i + ",'0105500000001','001')");

            var f = new frm_meterial_in(); // as frm_meterial_item2's add button opens it
            f.Show();
            using (new Dialogs(Pick)) Click(f, "btn_add_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            // One grid line per purchase item.
            Assert.Equal(3, g.Rows.Count);
            for (int r = 0; r < 3; r++)
            {
                // Before the third line gets its type, the save must be refused with the
                // missing-type message and nothing stored.
                if (r == 2)
                {
                    var d = new Dialogs(Pick); // the third line has no type yet
                    using (d) Click(f, "bt_Save_Click");
                    Assert.Contains(d.Shown, x => x.Contains("คุณยังใส่ประเภทวัสดุไม่ครบครับ!"));
                    Assert.Empty(Rows("select * from mis.Meterial_In where CutPaid_No='TBUY1'"));
                }
                // Column 8 is the type. Double-clicking it opens the type picker that Pick
                // answers.
                Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(8, r));
                using (new Dialogs(Pick)) Call(f, "dataGridView1_CellMouseDoubleClick", g, new DataGridViewCellMouseEventArgs(8, r, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            }
            // Column 13 of row 2 opens the unit picker, which sets T01 on the third line only.
            using (new Dialogs(Pick)) Call(f, "dataGridView1_CellMouseDoubleClick", g, new DataGridViewCellMouseEventArgs(13, 2, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            using (new Dialogs(Pick)) Click(f, "bt_Save_Click");
            f.Dispose();

            var rows = Rows("select Item_Count,Price,Num,Total,Unit_id from mis.Meterial_In where CutPaid_No='TBUY1' and PGType_Id='TM0001' and dep_id='00101' order by Item_Count");
            Assert.Equal(3, rows.Count);
            // The price includes 7% VAT: 100 × 1.07 = 107. The third line's total is 3 × 107 =
            // 321.
            Assert.Equal(107m, (decimal)rows[0]["Price"]);
            Assert.Equal(321m, (decimal)rows[2]["Total"]);
            Assert.Equal("T01", rows[2]["Unit_id"]);
            var list = new frm_meterial_item2();
            // Lists the stored lines of TBUY1; SubItems[8] begins with the type code.
            Call(list, "LoadsDatas", "TBUY1");
            Assert.Equal(3, Get<ListView>(list, "listView1").Items.Count);
            Assert.StartsWith("TM0001", Get<ListView>(list, "listView1").Items[0].SubItems[8].Text);
            list.Dispose();
        }

        /// <summary>
        /// A withdrawal voucher's line is received into the department's stock from
        /// frm_meterial_in's voucher button, under the voucher number, and is not offered again.
        /// </summary>
        [Fact]
        public void A_withdrawal_voucher_is_received_into_stock_once()
        {
            Logon(); Basics(); Receive();
            string no = Withdraw(4);
            Exec("update mis.Meterial_In set NumL=0 where CutPaid_No='TMIN1'"); // a second voucher from the full stock
            string no2 = Withdraw(2);
            var f = new frm_meterial_in();
            f.Show();
            using (new Dialogs(d =>
            {
                if (!(d is frm_find_buy2)) return false;
                // Both new vouchers are ticked in the picker the voucher button opens.
                foreach (ListViewItem i in Get<ListView>(d, "lv_result").Items) i.Checked = i.Text == no || i.Text == no2;
                Click(d, "btn_submit_Click");
                return true;
            }))
                Click(f, "btn_add2_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            // Column 1 is the voucher number and column 6 its withdrawn quantity: 4.00 and 2.00.
            Assert.Equal(new object[] { no, "4.00", no2, "2.00" }, new[] { g[1, 0].Value, g[6, 0].Value, g[1, 1].Value, g[6, 1].Value });
            using (new Dialogs(Yes)) Click(f, "bt_Save_Click");
            f.Dispose();
            var r = Rows("select Num,PGType_Id,dep_id from mis.Meterial_In where CutPaid_No='" + no + "'");
            // Stored under the voucher number with the voucher's type and department. The type is
            // trimmed because of its fixed-width column.
            Assert.Equal(new object[] { 4m, "TM0001", "00101" }, new[] { r[0][0], r[0][1].ToString().Trim(), r[0][2] });

            var pick = new frm_find_buy2();
            // Mode 4 with an empty filter lists every voucher still offered; neither received
            // voucher may appear.
            pick.SetDatas(4);
            using (new Dialogs()) Call(pick, "LoadDatas", "");
            Assert.DoesNotContain(Get<ListView>(pick, "lv_result").Items.Cast<ListViewItem>(), i => i.Text == no || i.Text == no2);
            pick.Dispose();
        }

        [Fact]
        public void Year_end_stock_is_recorded_under_the_years_closing_number()
        {
            Logon(); Basics();
            Exec("delete from mis.Meterial_In where CutPaid_No='70000000'");
            var y = new frm_Budget_Year();
            Text(y, "txt_Budget_Year", "2570");
            string opened = null;
            // Captures the cutpaid_no field of the opened frm_meterial_in2 and returns false,
            // leaving that form unanswered.
            using (new Dialogs(d => { if (d is frm_meterial_in2) opened = Get<string>(d, "cutpaid_no"); return false; }))
                Click(y, "btn_Ok_Click");
            // For year 2570 the closing number is 70000000.
            Assert.Equal("70000000", opened);
            y.Dispose();

            var f = new frm_meterial_in2_2(); // as frm_meterial_in2's add button opens it
            f.SetDatas(opened);
            f.Show();
            var g = Get<DataGridView>(f, "dataGridView1");
            Click(f, "btn_add_Click");
            // Commits the new row before its cells are filled.
            g.EndEdit();
            var row = g.Rows[0];
            // Columns 3 to 6 are item, price 5.00, quantity 12 and total 12 × 5 = 60.00. Column 11
            // holds the unit as "name,id".
            row.Cells[3].Value = "ปากกาคงเหลือ";
            row.Cells[4].Value = "5.00";
            row.Cells[5].Value = "12";
            row.Cells[6].Value = "60.00";
            row.Cells[11].Value = "ด้าม,T01";
            // The type button acts on the current cell, so column 7 of this row is selected first.
            g.CurrentCell = row.Cells[7];
            using (new Dialogs(Pick)) Click(f, "meterial_Click");
            using (new Dialogs(Pick)) Click(f, "bt_Save_Click");
            // ChkOK is true once the save has gone through.
            Assert.True(f.ChkOK);
            f.Dispose();

            var r = Rows("select * from mis.Meterial_In where CutPaid_No='70000000' and dep_id='00101'");
            Assert.Equal(1, r.Count);
            Assert.Equal("TM0001", r[0]["PGType_Id"].ToString().Trim());
            Assert.Equal(60m, (decimal)r[0]["Total"]);
            Assert.Equal("T01", r[0]["Unit_id"]);
            var list = new frm_meterial_in2();
            list.SetDatas("2570");
            // The load handler is called directly, and it finds the single saved line.
            Call(list, "frm_meterial_in_Load", list, EventArgs.Empty);
            Assert.Equal(1, Get<DataGridView>(list, "dataGridView1").Rows.Count);
            // Another type picked with the type button for the stored line is saved.
            Exec("delete from mis.Meterial where PGType_Id='TM0009'");
            Exec("insert into mis.Meterial (PGType_Id,PGType_Name) values ('TM0009','วัสดุอื่นทดสอบ')");
            list.Show();
            var lg = Get<DataGridView>(list, "dataGridView1");
            // The type button must change the stored line's type, and that change must be saved
            // over the stored row.
            lg.CurrentCell = lg[7, 0];
            using (new Dialogs(d =>
            {
                if (!(d is frm_meterial_type)) return false;
                foreach (ListViewItem i in Get<ListView>(d, "listView1").Items) i.Selected = i.Text.Trim() == "TM0009";
                Click(d, "btn_Ok_Click");
                return true;
            })) Click(list, "meterial_Click");
            using (new Dialogs(Yes)) Click(list, "bt_Save_Click");
            list.Dispose();
            Assert.Equal("TM0009", Rows("select PGType_Id from mis.Meterial_In where CutPaid_No='70000000' and dep_id='00101'")[0][0].ToString().Trim());
        }

        /// <summary>
        /// The year-end report (second button) carries into a year what was received up to
        /// 30 September of the year before, less what was withdrawn up to that day.
        /// </summary>
        [Fact]
        public void Stock_carried_into_a_year_is_received_less_withdrawn_before_it()
        {
            Logon(); Basics();
            Exec("delete from mis.Meterial_In where CutPaid_No='TCAR1'");
            Exec("delete from mis.Meterial_Out_I where MT_No='TCAROUT'");
            Exec("delete from mis.Meterial_Out_H where MT_No='TCAROUT'");
            // Lot TCAR1 is received before the year opens: 10 at 5, with NumL 4.
            Exec("insert into mis.Meterial_In (Date_Save,CutPaid_No,Item_Count,Item,Price,Num,Total,dep_id,Unit_id,NumL,PGType_Id,Chk) values ('2569-09-01','TCAR1',1,'แฟ้ม',5,10,50,'00101','T01',4,'TM0001',' ')");
            Exec("insert into mis.Meterial_Out_H (MT_No,MT_Date,Chk) values ('TCAROUT','2569-09-15',' ')");
            // The matching withdrawal of 4 is also dated before the year.
            Exec("insert into mis.Meterial_Out_I (MT_No,MT_Count,CutPaid_No,Item_Count,Item,Price,NumL,Total,dep_id,Chk) values ('TCAROUT',1,'TCAR1',1,'แฟ้ม',5,4,20,'00101',' ')");
            var f = new frm_meterial_in2_report();
            Call(f, "frm_report_meterial_in2_Load", f, EventArgs.Empty);
            Text(f, "txt_Year", "2570");
            File.Delete(Report("MO_Meterial_p.xls"));
            using (new Dialogs()) Click(f, "btn_Print2_Click");
            f.Dispose();
            using (var s = File.OpenRead(Report("MO_Meterial_p.xls")))
            {
                var sh = new HSSFWorkbook(s).GetSheet("Sheet1");
                // The carried line is found by "(TCAR1)" in column 2. Column 4 holds 10 − 4 = 6.00
                // and column 6 holds 6 × 5 = 30.00.
                var line = Enumerable.Range(0, sh.LastRowNum + 1).Select(sh.GetRow).First(r => r?.GetCell(2)?.StringCellValue.Contains("(TCAR1)") == true);
                Assert.Equal("6.00", line.GetCell(4).StringCellValue);
                Assert.Equal("30.00", line.GetCell(6).StringCellValue);
            }
            // Every department ticked: the heading names the whole body, not the first row's department.
            f = new frm_meterial_in2_report();
            Call(f, "frm_report_meterial_in2_Load", f, EventArgs.Empty);
            Text(f, "txt_Year", "2570");
            // Ticks every department at once.
            Get<CheckBox>(f, "cb_ChekAll").Checked = true;
            using (new Dialogs()) Click(f, "btn_Print2_Click");
            f.Dispose();
            // Row 2, column 1 must be the body's name, not department 00101's.
            using (var s = File.OpenRead(Report("MO_Meterial_p.xls")))
                Assert.Equal("หน่วยงาน สถาบันตัวอย่าง", new HSSFWorkbook(s).GetSheet("Sheet1").GetRow(1).GetCell(0).StringCellValue);
        }
    }
}
