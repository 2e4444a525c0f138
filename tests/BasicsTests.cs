/*
 * Runs a committee order from picking members to reading it back. FormFind2 is answered inside a
 * Dialogs scope and the order is saved. The head and item rows are checked in the database, and a
 * new form then loads the order by its key.
 */
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    public class BasicsTests
    {
        /// <summary>
        /// A committee order picks its members from mis.Personal through FormFind2 (multi-pick,
        /// "name,position,P_Id"), saves through DB_MIS1, and the saved rows read back.
        /// </summary>
        [Fact]
        public void CommitteeMembersPickedThroughFormFind2AreSavedAndReadBack()
        {
            Logon();
            // All three people match the search text, but the third has Chk 'X' and must not be
            // listed, so listed has to be 2.
            Exec("insert into mis.Personal (P_Id,P_Name,F_Name,L_Name,Position,Chk) values ('3100000000011','นาย','สมชาย','ใจดีพื้นฐาน','นักวิชาการพัสดุ',' '),('3100000000012','นาง','สมศรี','มีสุขพื้นฐาน','เจ้าหน้าที่พัสดุ',' '),('3100000000013','นาย','ยกเลิก','พื้นฐาน','พนักงาน','X')");
            var f = new Form_Board_Set1_Add1();
            f.Show();
            int listed = -1;
            using (new Dialogs(d =>
            {
                if (!(d is FormFind2)) return false;
                Text(d, "txt_Serach", "พื้นฐาน");
                Click(d, "btn_Serach_Click");
                var lv = Get<ListView>(d, "listView1");
                listed = lv.Items.Count;
                foreach (ListViewItem i in lv.Items) i.Selected = true;
                Click(d, "btn_Ok_Click");
                return true;
            }))
            {
                Click(f, "bt_Add_Click");
            }
            Assert.Equal(2, listed);
            var grid = Get<DataGridView>(f, "dataGridView1");
            // Title and first name are joined without a space, with two spaces before the surname;
            // column 4 holds P_Id.
            Assert.Equal("นายสมชาย  ใจดีพื้นฐาน", grid.Rows[0].Cells[1].Value);
            Assert.Equal("3100000000012", grid.Rows[1].Cells[4].Value);

            Text(f, "txt_BGYear", "2570");
            Text(f, "txt_no", "1");
            // The date typed as dd/MM/yyyy is saved as 2570-01-15, and the first member's position
            // is saved as the chair title rather than the one in mis.Personal.
            Text(f, "txt_comm_date", "15/01/2570");
            using (var d = new Dialogs()) Click(f, "bt_save_Click");
            f.Close();

            Assert.Equal("2570-01-15", Rows("select Command_Date from mis.AssetChecker2_Head where BYear='2570' and Check_No='1'")[0][0].ToString().Trim());
            var items = Rows("select Checker_Name,Checker_Postition,P_Id from mis.AssetChecker2_Item where BYear='2570' and Check_No='1' order by Order_No");
            Assert.Equal(new[] { "3100000000011", "3100000000012" }, items.Cast<System.Data.DataRow>().Select(r => r["P_Id"].ToString().Trim()));
            Assert.Equal("ประธานกรรมการ", items[0]["Checker_Postition"].ToString().Trim());

            var again = new Form_Board_Set1_Add1();
            // The key is the budget year and the order number joined by a hyphen.
            again.LoadDatas("2570-1");
            Assert.Equal(2, Get<DataGridView>(again, "dataGridView1").RowCount);
        }
    }
}
