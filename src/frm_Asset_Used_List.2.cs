/*
 * Lists the transfer history of one asset and lets the user add, edit or delete transfers.
 * LoadsDatas is the entry point: it stores the asset id in Asset_id, fills the header text box and
 * the list from the database, and each button handler reuses Asset_id and calls LoadsDatas again
 * to refresh. Rows are sorted by Post_date, so edit and delete act only on the last, newest row,
 * and delete rolls the asset's placement in mis.Asset1 back to an earlier transfer. ChkDate
 * converts dates both ways between display form and query form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LogonDatabase;
using wr_Asset;
using wr_Report;
using Access_Report;

namespace MiriZa
{
    public partial class frm_Asset_Used_List : Form
    {
        /// <summary>
        /// Asset id last passed to LoadsDatas; it stays empty until that call, and every button
        /// handler builds its queries or dialog from it.
        /// </summary>
        string Asset_id = "";
        public frm_Asset_Used_List()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the
        /// concatenated SQL, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Swaps between yyyy-mm-dd and dd/mm/yyyy: "2020-05-31" gives "31/05/2020" and
        /// "31/05/2020" gives "2020-05-31". Input whose trimmed length isn't 10 yields an empty
        /// string. The list shows the slash form, and delete turns it back into the dash form to
        /// match Post_date.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string value = "";

            if (cDate.Trim().Length == 10)
            {
                string[] str = cDate.Split(new char[] { '-' });
                if (str.Length == 3)
                {
                    value = str[2] + "/" + str[1] + "/" + str[0];
                }
                else
                {
                    // The value isn't dash-separated, so here it is expected to have three
                    // slash-separated parts.
                    str = cDate.Split(new char[] { '/' });
                    value = str[2] + "-" + str[1] + "-" + str[0];
                }
            }
            return value;
        }
        public void LoadsDatas(string Asset_ID)
        {
            // Stored first so later button clicks refer to this asset even when no transfer rows
            // are found.
            Asset_id = Asset_ID.Trim();
            listView1.Items.Clear();
            ListViewItem item1;


            DB_MIS1 bd1 = new DB_MIS1();
            string SqlStr = "";
            DataSet ds;
            // Joins each transfer row with its asset and the asset's budget type. Rows whose chk
            // is x or X are left out, and sorting by Post_date makes the last list row the newest
            // transfer.
            SqlStr = "select  c.* ,d.BudgetType_Name ";
            SqlStr = SqlStr + "from (select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail ";
            SqlStr = SqlStr + " from  mis.Asset1_Used  a ";
            SqlStr = SqlStr + " left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id )  c ";
            SqlStr = SqlStr + " left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id ";
            SqlStr = SqlStr + "  where  c.Asset_Id  = '" + SqlText(Asset_ID.Trim()) + "'  and  c.chk  not  in ('x','X') ";
            SqlStr = SqlStr + "  order by  c.Post_date ";

            ds = bd1.DataSetSelect(SqlStr);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int d = 0; d < ds.Tables[0].Rows.Count; d++)
                {

                    // The header is rebuilt from row 0 on each pass, using the asset columns from
                    // the joined mis.Asset1 row, which are the same for every transfer of this
                    // asset. The price is shown with grouping and two decimals, e.g. 12500 shows
                    // as 12,500.00.
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()
                                         + "\nรายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim()
                                         + "\nงบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                                         + "\nราคา :" + (double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString())).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString())
                                         + "\nรายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();

                    item1 = new ListViewItem(ChkDate(ds.Tables[0].Rows[d]["Post_date"].ToString().Trim()));
                    item1.SubItems.Add(ds.Tables[0].Rows[d]["Dep_Name"].ToString().Trim());
                    item1.SubItems.Add(ds.Tables[0].Rows[d]["SubDep_Name"].ToString().Trim());
                    item1.SubItems.Add(ds.Tables[0].Rows[d]["Location_Name"].ToString().Trim());
                    item1.SubItems.Add(ds.Tables[0].Rows[d]["Actor_Name"].ToString().Trim());
                    item1.SubItems.Add(ChkDate(ds.Tables[0].Rows[d]["End_Date"].ToString().Trim()));
                    // This is a seventh value beyond the six column headers, so Dep_Id is not
                    // shown. Delete reads it as SubItems[6] when restoring the previous placement.
                    item1.SubItems.Add(ds.Tables[0].Rows[d]["Dep_Id"].ToString().Trim());
                    listView1.Items.Add(item1);
                }
            }
            else
            {
                // With no transfer rows, the header is filled from the asset record alone, and the
                // message below is shown whether or not the asset was found.
                SqlStr = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
                System.Data.DataSet dd1 = bd1.DataSetSelect(SqlStr);
                if (dd1.Tables.Count > 0 && dd1.Tables[0].Rows.Count > 0)
                {
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + dd1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()
                   + "\nรายการ :" + dd1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim()
                   + "\nงบประมาณ :" + dd1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + dd1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                   + "\nราคา :" + (double.Parse(dd1.Tables[0].Rows[0]["Asset_Price"].ToString())).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" + ChkDate(dd1.Tables[0].Rows[0]["Regist_Date"].ToString())
                   + "\nรายละเอียดครุภัณฑ์ :" + dd1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                }

                MessageBox.Show(this, "ไม่มีข้อมูลการโอนย้าย", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Mode 0 is passed here and mode 1 from edit. The dialog is modal, so the reload runs
            // only after it closes.
            frm_Asset_Used frm_Add = new frm_Asset_Used();
            frm_Add.SetDatas(Asset_id.Trim(), 0);
            frm_Add.ShowDialog(this);
            frm_Add.Dispose();
            LoadsDatas(Asset_id.Trim());
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                int count = listView1.Items.Count;
                if (listView1.SelectedItems.Count > 0)
                {
                    // Only the last row, the newest by Post_date, may be edited. The dialog
                    // receives just the asset id and mode 1, not the selected row.
                    if (listView1.SelectedItems[0].Index == count - 1)
                    {
                        frm_Asset_Used frm_Edit = new frm_Asset_Used();
                        frm_Edit.SetDatas(Asset_id.Trim(), 1);
                        frm_Edit.ShowDialog(this);
                        LoadsDatas(Asset_id.Trim());
                    }
                    else
                    {
                        MessageBox.Show(this, "สามารถทำการแก้ไขได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            int count = listView1.Items.Count;
            if (listView1.Items.Count > 0)
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    // The same last-row rule as edit applies here; the restore steps below read
                    // the row just above the selected one.
                    if (listView1.SelectedItems[0].Index == count - 1)
                    {
                        if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            DB_MIS1 d = new DB_MIS1();
                            // Collects statements that SQLExecuteRun sends together at the end.
                            // With a single list row, neither branch below queues anything.
                            wr_GenSQLStatement gsq = new wr_GenSQLStatement();
                            string SqlStr = "";

                            // With three or more rows, the selected transfer is deleted by
                            // matching its Post_date, converted back by ChkDate. The row above it
                            // is reopened by blanking End_Date and End_Time, and that row's
                            // department, sub-department, location and actor are copied into
                            // mis.Asset1. With rows 0 to 2 and row 2 selected, row 1 supplies
                            // these values.
                            if (listView1.Items.Count > 2)
                            {
                                gsq.AddStatement("Delete   from  mis.Asset1_Used  " + " Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date  ='" + SqlText(ChkDate(listView1.SelectedItems[0].SubItems[0].Text.Trim())) + "'");

                                gsq.AddStatement("Update  mis.Asset1_Used  Set   End_Date =' ',  End_Time =' '   Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date  ='" + SqlText(ChkDate(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[0].Text.Trim())) + "'");
                                gsq.AddStatement("Update  mis.Asset1  Set   Dep_Id ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[6].Text.Trim()) + "' " +
                                                                        " ,Dep_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[1].Text.Trim()) + "'" +
                                                                        " ,SubDep_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[2].Text.Trim()) + "'" +
                                                                        " ,Location_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[3].Text.Trim()) + "'" +
                                                                        " ,Actor_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[4].Text.Trim()) + "'" +
                                                                         "  Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' ");
                            }
                            // With two rows, the selected row is index 1 and only index 0 remains.
                            // This query looks for an Asset1_Using / Asset1_UsingSet record for
                            // the asset with Chk not x or X, joined to its transfer rows in
                            // Post_date order.
                            if (listView1.Items.Count == 2)
                            {

                                SqlStr = "select c.Asset_Id,c.Req_No,d.Post_date,d.Dep_Id,d.Dep_Name,d.SubDep_Name,d.Location_Name,d.Actor_Name from ";
                                SqlStr += "( ";
                                SqlStr += "select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name  ";
                                SqlStr += ",b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset1_Using a  ";
                                SqlStr = SqlStr + " left join  mis.Asset1_UsingSet b on a.Req_No = b.Req_No  where b.Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  a.Chk not in ('x','X')  and  b.Chk not in ('x','X') ";
                                SqlStr += ")  c left  join mis.Asset1_Used d on c.Asset_Id = d.Asset_Id  order by d.Asset_Id,d.Post_date  ";

                                DataSet d1 = d.DataSetSelect(SqlStr);

                                if (d1.Tables.Count > 0 && d1.Tables[0].Rows.Count > 0)
                                {

                                    // Counts the still-active UsingSet rows sharing that Req_No,
                                    // to decide whether the Asset1_Using record has any lines left
                                    // after this asset is cancelled.
                                    DataSet da1 = d.DataSetSelect("select * from  mis.Asset1_UsingSet  where Req_No='" + SqlText(d1.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "' and Chk not in ('x','X')");
                                    if (da1.Tables.Count > 0 && da1.Tables[0].Rows.Count > 0)
                                    {
                                        // Cancels only this asset's line by setting Chk to X and
                                        // recording the current user and date.
                                        gsq.AddStatement("update mis.Asset1_UsingSet  set  Chk='X',User_Delete='" + SqlText(LogonDatas.cUserId) + "'" +
                                                            ",Date_Delete='" + SqlText(new wr_Lib1.ThaiFunction.ThaiDate().getSDate()) + "' " +
                                                            " where Req_No='" + SqlText(d1.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'" +
                                                            "  and  Asset_Id ='" + SqlText(d1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                        // If this asset was the only active line, the Asset1_Using
                                        // record with that Req_No is cancelled too.
                                        if (da1.Tables[0].Rows.Count == 1)
                                        {
                                            gsq.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='" + SqlText(LogonDatas.cUserId) + "'" +
                                                             ",Date_Delete='" + SqlText(new wr_Lib1.ThaiFunction.ThaiDate().getSDate()) + "'" +
                                                             "   where  Req_No ='" + SqlText(d1.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'");
                                        }
                                    }
                                    // All transfer rows of the asset are removed, and mis.Asset1
                                    // takes its placement from row 0 of the query, which is
                                    // ordered by Post_date. These values are read now, before the
                                    // queued delete runs.
                                    gsq.AddStatement("delete  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(d1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                    gsq.AddStatement("update  mis.Asset1  Set   Dep_Id ='" + SqlText(d1.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "' " +
                                                                              " ,Dep_Name ='" + SqlText(d1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "'" +
                                                                              " ,SubDep_Name ='" + SqlText(d1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "'" +
                                                                              " ,Location_Name ='" + SqlText(d1.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "'" +
                                                                              " ,Actor_Name ='" + SqlText(d1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'" +
                                                                               "  Where  Asset_Id ='" + SqlText(d1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");


                                }
                                else
                                {
                                    // When no active usage record is found, every transfer row is
                                    // deleted and the placement is restored from list row 0.
                                    gsq.AddStatement("Delete   from  mis.Asset1_Used  " + " Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' ");

                                    gsq.AddStatement("Update  mis.Asset1  Set   Dep_Id ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[6].Text.Trim()) + "' " +
                                                                           " ,Dep_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[1].Text.Trim()) + "'" +
                                                                           " ,SubDep_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[2].Text.Trim()) + "'" +
                                                                           " ,Location_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[3].Text.Trim()) + "'" +
                                                                           " ,Actor_Name ='" + SqlText(listView1.Items[(listView1.SelectedItems[0].Index) - 1].SubItems[4].Text.Trim()) + "'" +
                                                                            "  Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' ");
                                }
                            }
                            // The whole batch runs in one call, and a result above zero counts as
                            // success. The statements are cleared either way, and the list is
                            // reloaded only on success.
                            if (d.SQLExecuteRun(gsq.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                gsq.ClearStatement();
                                LoadsDatas(Asset_id.Trim());


                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                gsq.ClearStatement();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "สามารถทำการลบได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Nothing runs on load; the form stays empty until a caller invokes LoadsDatas.
        /// </summary>
        private void frm_Asset_Used_List_Load(object sender, EventArgs e)
        {

        }


    }
}
