/*
 * Shows the transfer history of one asset and lets the user add, edit or delete entries in it. A
 * caller passes the asset id to LoadsDatas, which keeps it in Asset_id, fills the read-only header
 * box with the asset's details and lists its transfer rows oldest first, or shows the asset record
 * alone when there are none. Add and Edit open frm_Asset_UsedL as a modal dialog for that id and
 * reload afterwards, and Edit and Delete accept only the bottom row. Delete queues SQL statements
 * that remove history rows, move the asset's current department and location back to an earlier
 * row, and in one case flag a linked request, then runs them as one batch and reloads on success.
 * ChkDate converts dates between the list's dd/MM/yyyy form and the yyyy-MM-dd form used in the
 * SQL text, and SqlQuote doubles single quotes in the text values put into it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Asset_UsedL_List : Form
    {
        /// <summary>
        /// Id of the asset on show, set only by LoadsDatas; the three buttons reload and write
        /// against it, so it stays empty until a caller has run LoadsDatas.
        /// </summary>
        private string Asset_id = "";

        public frm_Asset_UsedL_List()
        {
            InitializeComponent();
        }
        /// <summary>
        /// สลับรูปแบบวันที่ระหว่าง yyyy-MM-dd กับ dd/MM/yyyy
        /// </summary>
        /// <param name="cDate"></param>
        /// <returns></returns>
        public string ChkDate(string cDate)
        {
            string xDate = "";
            // Only a 10-character value is converted, so "2019-03-01" becomes "01/03/2019" and
            // "01/03/2019" becomes "2019-03-01"; any other length returns an empty string.
            if (cDate.Trim().Length == 10)
            {
                // A value without '-' splits into a single part, which sends it to the '/' branch
                // below.
                string[] sDate = cDate.Split('-');
                if (sDate.Length == 3)
                    xDate = sDate[2] + "/" + sDate[1] + "/" + sDate[0];
                else
                {
                    sDate = cDate.Split('/');
                    xDate = sDate[2] + "-" + sDate[1] + "-" + sDate[0];
                }
            }
            return xDate;
        }

        private static string SqlQuote(string value)
        {
            // Doubling each quote keeps a value inside its quoted SQL literal, so O'Neil becomes
            // O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// สำหรับเรียกข้อมูลรายการที่โอนย้ายหมดักแล้วมาแสดง
        /// </summary>
        public void LoadsDatas(string Asset_ID)
        {
            // The trimmed id is stored first so that the button handlers work on the same asset
            // even when no rows are found.
            Asset_id = Asset_ID.Trim();
            // Clearing first means a reload never leaves rows from an earlier asset or an earlier
            // load.
            listView1.Items.Clear();///เคลียร์ข้อมูลที่อยู่ใน listview1 ทั้งหมด
            ListViewItem item1;
            DB_MIS1 xConn = new DB_MIS1();
            // The inner query c joins each Asset2_Used row to its Asset2 record for name, budget,
            // price, registration date and detail, then BudgetType adds the budget name; rows
            // whose chk is x or X are left out, and ordering by Post_date puts the latest transfer
            // at the bottom, which Edit and Delete rely on.
            string StrSql = "select " + 
                            " c.* ,d.BudgetType_Name " +
                            "from " +
                            "(select " +
                            " a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail " +
                            " from " +
                            " mis.Asset2_Used  a " +
                            " left  join " +
                            " mis.Asset2 " +
                            " b " +
                            " on " +
                            " a.Asset_Id = b.Asset_Id " +
                            ") " +
                            " c " +
                            " left " +
                            " join " +
                            "(" +
                            " select " +
                            " * from  mis.BudgetType  " +
                            ") d " +
                            " on " +
                            " c.Budget_Id = d.BudgetType_Id " +
                            "  where " +
                            " c.Asset_Id  = '" + SqlQuote(Asset_ID.Trim()) + "' " +
                            " and " +
                            " c.chk  not  in " +
                            " ('x','X') " +
                            " order by c.Post_date ";
            DataSet ds = xConn.DataSetSelect(StrSql);
            // Both the table and at least one row must exist before row 0 is read below.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // The asset columns come from the join, so every row carries the same values;
                    // the header is built from row 0 and rewritten with the same text on each
                    // pass. An empty or non-numeric price makes double.Parse throw, and 12500 is
                    // shown as 12,500.00.
                    rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                                            "รายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                                            "งบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                                            "ราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท" +
                                            "          วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n" +
                                            "รายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    // The first column holds the transfer date in dd/MM/yyyy form, for example
                    // 01/03/2019; Delete converts this text back to match Post_date.
                    item1 = new ListViewItem(ChkDate(ds.Tables[0].Rows[i]["Post_date"].ToString().Trim()));
                    item1.SubItems.Add(ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    item1.SubItems.Add(ds.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                    item1.SubItems.Add(ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    item1.SubItems.Add(ds.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
                    item1.SubItems.Add(ChkDate(ds.Tables[0].Rows[i]["End_Date"].ToString().Trim()));
                    // The seventh value, Dep_Id, has no column header (there are six), so it is
                    // not shown, but Delete reads it as SubItems[6] to restore the department id.
                    item1.SubItems.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim());
                    listView1.Items.Add(item1);
                }
            }
            else
            { 
                // With no transfer rows, the asset record alone is read so that the header still
                // shows its details.
                StrSql = "select " +
                        " a.*,b.BudgetType_Name " +
                        " from " +
                        " mis.Asset2 " +
                        " a " +
                        " left " +
                        " join " +
                        "(" +
                        " select " +
                        " * from  mis.BudgetType  " +
                        ") b " +
                        " on " +
                        " a.Budget_Id = b.BudgetType_Id " +
                        "  where " +
                        " Asset_Id ='" + SqlQuote(Asset_ID.Trim()) + "'" ;
                    DataSet ds1 = xConn.DataSetSelect(StrSql);
                    // If the asset itself is not found either, the header keeps whatever text it
                    // already had.
                    if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                    {
                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + ds1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                                            "รายการ :" + ds1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                                            "งบประมาณ :" + ds1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                                            "ราคา :" + double.Parse(ds1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท" +
                                            "          วันที่ลงทะเบียน :" + ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n" +
                                            "รายละเอียดครุภัณฑ์ :" + ds1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                    // The message appears whenever there are no transfer rows, whether or not the
                    // asset record was found.
                    MessageBox.Show(this, "ไม่มีข้อมูลการโอนย้าย", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// สำหรับเพิ่มข้อมูลการใช้งาน
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The second argument to SetDatas is 0 here and 1 in the Edit handler.
            frm_Asset_UsedL frmAsset_UsedL = new frm_Asset_UsedL();
            frmAsset_UsedL.SetDatas(Asset_id.Trim(), 0);
            frmAsset_UsedL.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before the list is reloaded.
            frmAsset_UsedL.Dispose();
            LoadsDatas(Asset_id.Trim());
        }
        /// <summary>
        /// สำหรับแก้ไข
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // With an empty list, or nothing selected, the handler does nothing and shows no
            // message.
            if (listView1.Items.Count > 0)
            {
                int iCount = listView1.Items.Count;
                if (listView1.SelectedItems.Count > 0)//เลือกรายการเพื่อแก้ไข
                {
                    // Only the last index qualifies: with 4 rows only index 3, the latest
                    // Post_date, can be edited.
                    if (listView1.SelectedItems[0].Index == iCount - 1)///แก้ไขได้เฉพาะรายการสุดท้ายเท่านั้น
                    {
                        frm_Asset_UsedL frmAsset_UsedL = new frm_Asset_UsedL();
                        frmAsset_UsedL.SetDatas(Asset_id.Trim(), 1);
                        frmAsset_UsedL.ShowDialog(this);
                        LoadsDatas(Asset_id.Trim());
                    }
                    else
                    {
                        MessageBox.Show(this, "สามารถทำการแก้ไขได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);    
                    }
                }
            }
        }
        /// <summary>
        /// สำหรับลบการโอนย้าย การรับใช้
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Deleting follows the same bottom-row rule as editing, but also needs exactly one
            // selected item and a Yes answer.
            int iCount = listView1.Items.Count;
            if (listView1.Items.Count > 0)
            {
                if (listView1.SelectedItems.Count == 1)
                {
                    if (listView1.SelectedItems[0].Index == iCount - 1)
                    {
                        if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DB_MIS1 xConn = new DB_MIS1();
                            // Statements are queued in gSQL and sent together at the end, so every
                            // branch below only adds statements.
                            wr_GenSQLStatement gSQL = new wr_GenSQLStatement();
                            // With three or more rows, the bottom row is removed and the row above
                            // it becomes the current one.
                            if (listView1.Items.Count > 2)//มีมากกว่า 2 รายการ
                            {
                                // The row is matched by asset and Post_date; ChkDate turns the
                                // shown "01/03/2019" back into "2019-03-01".
                                gSQL.AddStatement("Delete " +
                                    "  from " +
                                    " mis.Asset2_Used" +
                                    "  Where " +
                                    " Asset_Id ='" +
                                    SqlQuote(Asset_id.Trim()) + "' " +
                                    " and " +
                                    " Post_date " +
                                    " ='" +
                                    SqlQuote(ChkDate(listView1.SelectedItems[0].SubItems[0].Text.Trim())) + "'");

                                // The row above loses its end date and time (both set to a single
                                // space), which marks it as the open, current transfer again.
                                gSQL.AddStatement("Update " +
                                    " mis.Asset2_Used " +
                                    " Set " +
                                    "  End_Date =' ', " +
                                    " End_Time =' ' "+
                                    " Where " +
                                    " Asset_Id ='"+
                                    SqlQuote(Asset_id.Trim()) + "' " +
                                    " and " +
                                    " Post_date " +
                                    " ='" +
                                    SqlQuote(ChkDate(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[0].Text.Trim())) + "'");

                                // The asset record takes the department id, department,
                                // sub-department, location and actor of the row above, with the id
                                // read from the hidden seventh value.
                                gSQL.AddStatement("Update " +
                                   " mis.Asset2 " +
                                   " Set " +
                                   " Dep_Id ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[6].Text.Trim()) + "'" +
                                   " ,Dep_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[1].Text.Trim()) + "'" +
                                   "  ,SubDep_Name ='" + 
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[2].Text.Trim()) + "'" +
                                   " ,Location_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[3].Text.Trim()) + "'" +
                                   " ,Actor_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[4].Text.Trim()) + "'" +
                                   "  Where " +
                                   " Asset_Id ='" +
                                SqlQuote(Asset_id.Trim())+"' ");
                            }
                            // With exactly two rows the handling depends on whether the asset
                            // appears in an active request; with one row neither branch adds a
                            // statement, so the batch sent on is empty.
                            if (listView1.Items.Count == 2)///มี 2 รายการ
                            {
                                //ตรวจสอบรายการนี้ว่ามีการใช้ใบขอใช้จริงหรือไม่
                                //ให้ทำการเร่ง Chk ของการใช้เป็น X 

                                string cStrSQL = "select c.Asset_Id,c.Req_No,d.Post_date,d.Dep_Id,d.Dep_Name,d.SubDep_Name,d.Location_Name,d.Actor_Name from ";
                                // Finds active requests (Chk not x or X in both Asset2_Using and
                                // Asset2_UsingSet) that list this asset, joined to its Asset2_Used
                                // rows in order of Post_date.
                                cStrSQL += "( ";
                                cStrSQL += "select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name  ";
                                cStrSQL += ",b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset2_Using a  ";
                                cStrSQL += " left join  mis.Asset2_UsingSet b on a.Req_No = b.Req_No  where b.Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "'  and  a.Chk not in ('x','X')  and  b.Chk not in ('x','X') ";
                                cStrSQL += ")  c left  join mis.Asset2_Used d on c.Asset_Id = d.Asset_Id  order by d.Asset_Id,d.Post_date  ";

                                DataSet ds3 = xConn.DataSetSelect(cStrSQL);
                                // When no active request is found, the else branch below removes
                                // the history without touching any request.
                                if (ds3.Tables.Count > 0 && ds3.Tables[0].Rows.Count > 0)
                                {
                                    // Counts the active lines of that request before any flag is
                                    // changed, so the count includes this asset.
                                    DataSet ds1 = xConn.DataSetSelect("select * from " +
                                        " mis.Asset2_UsingSet " +
                                        " where " +
                                        "Req_No='" + SqlQuote(ds3.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "' and Chk not in ('x','X')");
                                    if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                                    {
                                        // The asset's line in the request is flagged X with the
                                        // logged-on user and the current date from
                                        // ThaiDate.getSDate.
                                        gSQL.AddStatement("update "+
                                            " mis.Asset2_UsingSet "+
                                            " set " +
                                            " Chk='X'" +
                                            ",User_Delete='" + SqlQuote(LogonDatas.cUserId) + "'" +
                                            ",Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "'"+
                                            " where " +
                                            "Req_No='" + SqlQuote(ds3.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'" +
                                            "  and " +
                                            "Asset_Id ='" + SqlQuote(ds3.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                        // A count of 1 means this asset was the request's only
                                        // active line, so the whole request is flagged X as well.
                                        if (ds1.Tables[0].Rows.Count == 1)
                                        {
                                            gSQL.AddStatement("update  mis.Asset2_Using " +
                                                " set " +
                                                " Chk ='X'"+
                                                ",User_Delete='" + SqlQuote(LogonDatas.cUserId) + "'" +
                                                ",Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "'" +
                                                "  where " +
                                                " Req_No ='" + SqlQuote(ds3.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'");
                                        }
                                    }
                                    // Every Asset2_Used row of the asset is deleted, so both
                                    // listed rows go, not only the selected one.
                                    gSQL.AddStatement("delete  from  mis.Asset2_Used  where  Asset_Id ='" + SqlQuote(ds3.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");

                                    // The asset record is reset from row 0 of the request query,
                                    // which holds the Asset2_Used row with the earliest Post_date.
                                    gSQL.AddStatement("update  mis.Asset2 " +
                                   " Set " +
                                   " Dep_Id ='" +
                                   SqlQuote(ds3.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "'" +
                                   " ,Dep_Name ='" +
                                   SqlQuote(ds3.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "'" +
                                   "  ,SubDep_Name ='" +
                                   SqlQuote(ds3.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "'" +
                                   " ,Location_Name ='" +
                                   SqlQuote(ds3.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "'" +
                                   " ,Actor_Name ='" +
                                   SqlQuote(ds3.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'" +
                                   "  Where " +
                                   " Asset_Id ='" +
                                SqlQuote(ds3.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");

                                }
                                else
                                {///ลบเลยไม่ต้อง update อะไรต่อ
                                    // Without a request, all history rows are deleted and the
                                    // asset record takes the values of the top row (index 0 when
                                    // two rows are listed).
                                    gSQL.AddStatement("Delete " +
                                    "  from " +
                                    " mis.Asset2_Used" +
                                    "  Where " +
                                    " Asset_Id ='" +
                                    SqlQuote(Asset_id.Trim()) + "' ");
                                    gSQL.AddStatement("Update " +
                                   " mis.Asset2 " +
                                   " Set " +
                                   " Dep_Id ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[6].Text.Trim()) + "'" +
                                   " ,Dep_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[1].Text.Trim()) + "'" +
                                   "  ,SubDep_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[2].Text.Trim()) + "'" +
                                   " ,Location_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[3].Text.Trim()) + "'" +
                                   " ,Actor_Name ='" +
                                   SqlQuote(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[4].Text.Trim()) + "'" +
                                   "  Where " +
                                   " Asset_Id ='" +
                                SqlQuote(Asset_id.Trim()) + "' ");
                                }
                            }///if (listView1.Items.Count == 2)///มี 2 รายการ
                            // The batch counts as done only when SQLExecuteRun returns a positive
                            // number; the list is reloaded only then, and the queue is cleared in
                            // both cases.
                            if (xConn.SQLExecuteRun(gSQL.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);    
                                gSQL.ClearStatement();
                                LoadsDatas(Asset_id.Trim());
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);  
                                gSQL.ClearStatement();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "สามารถทำการลบได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);    
                    }
                }
            }
        }
        private void frm_Asset_Used_ListL_Load(object sender, EventArgs e)
        {

        }
    }
}
