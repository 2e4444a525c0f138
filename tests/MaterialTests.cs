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
            Exec("delete from mis.Meterial_Out_I where CutPaid_No='TMIN1'");
            Exec("delete from mis.Meterial_In where CutPaid_No='TMIN1'");
            for (int i = 1; i <= 3; i++)
                Exec("insert into mis.Meterial_In (Date_Save,CutPaid_No,Item_Count,Item,Price,Num,Total,dep_id,Unit_id,NumL,PGType_Id,Chk) values ('2569-11-01','TMIN1'," + i + ",'กระดาษ " + i + "',5,10,50,'00101','001',0,'TM0001',' ')");
            if (Rows("select * from mis.Meterial_RunNo").Count == 0)
                Exec("insert into mis.Meterial_RunNo (Byear,RunNo1) values ('2570',0)");
        }

        /// <summary>Withdraws n of item 1, picked through frm_meterial_item.</summary>
        static string Withdraw(double n)
        {
            var f = new frm_meterial_out();
            using (new Dialogs(d =>
            {
                if (!(d is frm_meterial_item)) return false;
                foreach (DataGridViewRow r in Get<DataGridView>(d, "dataGridView1").Rows)
                    r.Cells[0].Value = r.Cells[1].Value.ToString() == "TMIN1" && r.Cells[2].Value.ToString() == "1";
                Click(d, "btn_Ok_Click");
                return true;
            }))
                Click(f, "btn_add_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("10.00", g.Rows[0].Cells[4].Value);
            g.Rows[0].Cells[5].Value = n.ToString("0.00");
            g.Rows[0].Cells[7].Value = (n * 5).ToString("0.00");
            Text(f, "txt_mt_date", "10/11/2569");
            Text(f, "txt_vc_name", "ผู้เบิกทดสอบ");
            Text(f, "txt_vc_dep", "งานพัสดุ");
            using (new Dialogs(Yes)) Click(f, "bt_Save_Click");
            string no = Get<TextBox>(f, "txt_mt_no").Text;
            f.Dispose();
            return no;
        }

        [Fact]
        public void A_material_type_is_recorded_and_picked()
        {
            Logon();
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
            Assert.True(f.getDatas().Count == 1, string.Join(" | ", d.Shown));
            Assert.Equal("TM0001,วัสดุสำนักงานทดสอบ", f.getDatas()[0]);
            f.Dispose();
        }

        [Fact]
        public void A_withdrawal_lowers_the_balance_and_its_report_holds_it()
        {
            Logon(); Receive();
            string no = Withdraw(4);
            Assert.EndsWith("MO", no.Substring(0, 4));
            Assert.Equal(4m, (decimal)Rows("select NumL from mis.Meterial_In where CutPaid_No='TMIN1' and Item_Count=1")[0][0]);
            var pick = new frm_meterial_item();
            Call(pick, "LoadData", "TMIN1");
            Assert.Equal("6.00", Get<DataGridView>(pick, "dataGridView1").Rows[0].Cells[5].Value);
            pick.Dispose();

            var rep = new Form_Report_Meterial_Out();
            rep.SetDatas("1");
            Call(rep, "Form_Report_Meterial_Out_Load", rep, EventArgs.Empty);
            Text(rep, "mtb_Start_Date", "10/11/2569");
            Text(rep, "mtb_Stop_Date", "10/11/2569");
            File.Delete(Report("MT_Report1_p.xls"));
            using (new Dialogs()) Click(rep, "btn_Print1_Click");
            rep.Dispose();
            using (var s = File.OpenRead(Report("MT_Report1_p.xls")))
            {
                var sh = new HSSFWorkbook(s).GetSheet("Sheet1");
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
            g.Rows.Add("TMIN1", "1", "กระดาษ 1", "5.00", "10.00", "0.00", "001", "0.00");
            Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(5, 0));
            g.Rows[0].Cells[5].Value = "11";
            var d = new Dialogs();
            using (d) Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Assert.Equal("0.00", g.Rows[0].Cells[5].Value);
            Assert.Single(d.Shown);
            f.Dispose();
        }

        [Fact]
        public void A_received_line_splits_only_into_its_own_quantity()
        {
            var f = new frm_meterial_in_add1();
            f.SetDatas(new System.Collections.ArrayList { "TMIN1, กระดาษ", "กระดาษ", "5.00", "10.00", "50.00" });
            Click(f, "btn_add_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            g.Rows[0].Cells[3].Value = "6";
            g.Rows[1].Cells[1].Value = "กระดาษสี";
            g.Rows[1].Cells[3].Value = "5";
            using (new Dialogs()) Click(f, "bt_Ok_Click");
            Assert.Empty(f.GetDatas());
            g.Rows[1].Cells[3].Value = "4";
            Click(f, "bt_Ok_Click");
            var rows = f.GetDatas().Cast<System.Collections.ArrayList>().ToList();
            Assert.Equal(new[] { "6.00", "4.00" }, rows.Select(r => r[3]));
            Assert.Equal("20.00", rows[1][4]);
            f.Dispose();
        }
    }
}
