/*
 * Shows one asset's transfer history and lets the user add, edit or remove transfer records.
 * LoadsDatas takes the asset id and stores it in Asset_id. It then fills the read-only header box
 * with the asset's details and lists its rows from mis.Asset1_Used in Post_date order. The button
 * handlers reuse that stored id and call LoadsDatas again after their work, so the list follows
 * the database. Edit and delete act only on the bottom row, and delete rolls the asset's placement
 * in mis.Asset1 back to an earlier row. ChkDate moves dates between yyyy-MM-dd and dd/MM/yyyy, and
 * values taken from ids, rows and list cells pass through SqlText before being spliced into SQL
 * text.
 */
using System;
using System.Data;
using System.Windows.Forms;

using wr_Lib1.ThaiFunction;

//Custom

namespace MiriZa
{
    public partial class frm_Asset_Used_List : Form
    {
        #region ตัวแปร
        /// <summary>
        /// Id of the asset on show, stored trimmed by LoadsDatas. It stays "" until LoadsDatas is
        /// called, and all three button handlers build their queries and the child form's data from
        /// it.
        /// </summary>
        private string Asset_id = "";
        #endregion

        public frm_Asset_Used_List()
        {
            InitializeComponent();
        }
        #region วันที่
        /// <summary>
        /// สลับรูปแบบวันที่ระหว่าง yyyy-MM-dd กับ dd/MM/yyyy
        /// </summary>
        /// <param name="cDate">String วันที่ต้องการแปลง  รูปแบบ yyyy-MM-dd หรือ dd/MM/yyyy</param>
        /// <returns>รูปแบบเป็น dd/MM/yyyy หรือ yyyy-MM-dd ตามลำดับ  หรือ "" เมื่อความยาวไม่ถูกต้อง</returns>
        public string ChkDate(string cDate)
        {
            // Only a trimmed length of exactly 10 is converted; any other input returns this empty
            // string.
            string rc = "";
            if (cDate.Trim().Length == 10)
            {
                string[] caTmp1 = cDate.Split('-');
                // Three parts after splitting on '-' means the yyyy-MM-dd form, and the parts are
                // reversed so yyyy, MM, dd become dd/MM/yyyy. Otherwise the value is taken as
                // dd/MM/yyyy and reversed into yyyy-MM-dd, which is how the delete handler turns a
                // displayed Post_date back into the stored form.
                if (caTmp1.Length == 3)
                {
                    rc = caTmp1[2] + "/" + caTmp1[1] + "/" + caTmp1[0];
                }
                else
                {
                    caTmp1 = cDate.Split('/');
                    rc = caTmp1[2] + "-" + caTmp1[1] + "-" + caTmp1[0];
                }
            }
            return rc;
        }
        #endregion

        #region SqlText
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the SQL built by
        /// hand below; for example it's becomes it''s, and null gives "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region loadDatas
        /// <summary>
        /// แสดงลำดับการโอนย้าย
        /// </summary>
        /// <param name="Asset_ID">รหัสครุภัณฑ์</param>
        public void LoadsDatas(string Asset_ID)
        {
            // Stored before querying, so the buttons reuse the same id even when nothing is found.
            this.Asset_id = Asset_ID.Trim();
            this.listView1.Items.Clear();
            ListViewItem Liv;
            DB_MIS1 Dmis = new DB_MIS1();
            // Joins each transfer row to its asset, and the asset to its budget type. Rows whose
            // chk is x or X are left out. Ordering by Post_date puts the latest transfer at the
            // bottom, which the edit and delete rules rely on.
            string tSql = "select  c.* ,d.BudgetType_Name from " +
                            "(select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  " +
                            " from  mis.Asset1_Used  a  " +
                            " left  join  mis.Asset1  b  " +
                            " on  a.Asset_Id = b.Asset_Id )  c  " +
                            " left  join " +
                            " ( select  * from  mis.Asset_BudgetType ) d  " +
                            " on  c.Budget_Id = d.BudgetType_Id " +
                            "  where  c.Asset_Id  = '" + SqlText(Asset_ID.Trim()) + "' " +
                            " and  c.chk  not  in ('x','X') " +
                            " order by c.Post_date ";
            DataSet Dset = Dmis.DataSetSelect(tSql);
            // Checks the table count before the row count so an empty result never indexes
            // Tables[0].
            if (Dset.Tables.Count > 0 && Dset.Tables[0].Rows.Count > 0)
            {
                #region แสดงข้อมูล
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    // The header comes from row 0 only and is rebuilt on each pass; every row has
                    // the same asset columns because all are joined on the same Asset_Id. The
                    // format "#,###.00" turns 1234.5 into "1,234.50" and 0.5 into ".50". A price
                    // that is not numeric makes double.Parse throw.
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + Dset.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                              "\nรายการ :" + Dset.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                              "\nงบประมาณ :" + Dset.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + Dset.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                              "\nราคา :" + double.Parse(Dset.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท" + "          วันที่ลงทะเบียน :" + ChkDate(Dset.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                              "\nรายละเอียดครุภัณฑ์ :" + Dset.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();

                    // Cell order must match the designer's column list. The delete handler reads
                    // cells back by index: 0 Post_date, 1 Dep_Name, 2 SubDep_Name, 3
                    // Location_Name, 4 Actor_Name, 6 Dep_Id.
                    Liv = new ListViewItem(ChkDate(Dset.Tables[0].Rows[i]["Post_date"].ToString().Trim()));
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
                    Liv.SubItems.Add(ChkDate(Dset.Tables[0].Rows[i]["End_Date"].ToString().Trim()));
                    // Dep_Id goes into the column the designer sizes to width 0, so it stays out
                    // of sight but is still there for the delete handler's SubItems[6].
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["Dep_Id"].ToString().Trim());
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["AttFile1"].ToString().Trim());
                    Liv.SubItems.Add(Dset.Tables[0].Rows[i]["Refer_No"].ToString().Trim());
                    this.listView1.Items.Add(Liv);
                }
                #endregion
            }
            else
            {
                // With no transfer rows, the header is still filled from mis.Asset1 alone so the
                // user sees which asset was asked for.
                tSql = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  " +
                        " left  join " +
                        " ( select  * from  mis.Asset_BudgetType ) b " +
                        " on  a.Budget_Id = b.BudgetType_Id " +
                        "  where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
                DataSet Dset1 = Dmis.DataSetSelect(tSql);
                if (Dset1.Tables.Count > 0 && Dset1.Tables[0].Rows.Count > 0)
                {
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + Dset1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                              "\nรายการ :" + Dset1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                              "\nงบประมาณ :" + Dset1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + Dset1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                              "\nราคา :" + double.Parse(Dset1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท" + "          วันที่ลงทะเบียน :" + ChkDate(Dset1.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                              "\nรายละเอียดครุภัณฑ์ :" + Dset1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                }
                // Shown whether or not the asset itself was found.
                MessageBox.Show(this, "ไม่มีข้อมูลการโอนย้าย", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region ปุ่มการทำงาน

        #region btn_Add_Click
        /// <summary>
        /// Passes mode 0 to SetDatas, while edit passes 1. The dialog is modal, so the reload runs
        /// only after it closes.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            frm_Asset_Used Form_Used = new frm_Asset_Used();
            Form_Used.SetDatas(this.Asset_id.Trim(), 0);
            Form_Used.ShowDialog(this);
            Form_Used.Dispose();
            this.LoadsDatas(this.Asset_id.Trim());
        }
        #endregion

        #region btn_Edit_Click
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // Nothing happens when the list is empty or no row is selected.
            if (this.listView1.Items.Count > 0)
            {
                #region กรณีมีข้อมูล
                int Last = this.listView1.Items.Count;
                if (listView1.SelectedItems.Count > 0)
                {
                    // Only the bottom row, the latest Post_date, may be edited; with 3 rows the
                    // selected index must be 2.
                    if (this.listView1.SelectedItems[0].Index == Last - 1)
                    {
                        #region ให้แก้ไขได้
                        frm_Asset_Used Form_Used = new frm_Asset_Used();
                        // Only the asset id and mode 1 reach the dialog, not the selected row's
                        // values.
                        Form_Used.SetDatas(this.Asset_id.Trim(), 1);
                        Form_Used.ShowDialog(this);
                        this.LoadsDatas(this.Asset_id.Trim());
                        #endregion
                    }
                    else
                    {
                        #region ให้แก้ไขไม่ได้
                        MessageBox.Show(this, "สามารถทำการแก้ไขได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        #endregion
                    }
                }
                #endregion
            }
        }

        #endregion

        #region btn_Delete_Click
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            int Last = this.listView1.Items.Count;
            if (this.listView1.Items.Count > 0)
            {
                #region กรณีมีข้อมูล
                if (this.listView1.SelectedItems.Count > 0)
                {
                    // Same bottom-row rule as edit, because the rollback below takes the asset's
                    // placement from the row just above the deleted one.
                    if (this.listView1.SelectedItems[0].Index == Last - 1)
                    {
                        #region ให้ลบได้
                        if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DB_MIS1 Dmis = new DB_MIS1();
                            // Statements are queued here and sent together by SQLExecuteRun at the
                            // end.
                            wr_GenSQLStatement SQL = new wr_GenSQLStatement();
                            // With three or more rows, the selected row is removed by its
                            // Post_date and End_Date and End_Time are blanked on the row above,
                            // making it the open transfer again. That row's department,
                            // sub-department, location and actor are then copied back into
                            // mis.Asset1. With a single row, neither this branch nor the two-row
                            // branch queues a statement.
                            if (this.listView1.Items.Count > 2)
                            {
                                // ChkDate turns the displayed dd/MM/yyyy back into yyyy-MM-dd to
                                // match the stored Post_date.
                                SQL.AddStatement("Delete   from  mis.Asset1_Used  Where  Asset_Id ='" + SqlText(this.Asset_id.Trim()) + "'  and  Post_date  ='" + SqlText(ChkDate(this.listView1.SelectedItems[0].SubItems[0].Text.Trim())) + "'");
                                SQL.AddStatement("Update  mis.Asset1_Used  Set   End_Date =' ',  End_Time =' '   Where  Asset_Id ='" + SqlText(this.Asset_id.Trim()) + "'  and  Post_date  ='" + SqlText(ChkDate(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[0].Text.Trim())) + "'");
                                SQL.AddStatement("Update  mis.Asset1  Set   Dep_Id ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[6].Text.Trim()) + "' ,Dep_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[1].Text.Trim()) + "' ,SubDep_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[2].Text.Trim()) + "' ,Location_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[3].Text.Trim()) + "' ,Actor_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[4].Text.Trim()) + "'  Where  Asset_Id ='" + SqlText(this.Asset_id.Trim()) + "' ");
                            }
                            // With exactly two rows, the selected row is index 1 and the row above
                            // is index 0, the first transfer. Here the asset's request record is
                            // looked up to decide how to undo everything.
                            if (this.listView1.Items.Count == 2)
                            {
                                // Joins the asset's request lines from mis.Asset1_Using and
                                // mis.Asset1_UsingSet, skipping x or X on both, to its transfer
                                // rows. Row 0 of the result supplies the request number and the
                                // placement used below.
                                string Sql = "select c.Asset_Id,c.Req_No,d.Post_date,d.Dep_Id,d.Dep_Name,d.SubDep_Name,d.Location_Name,d.Actor_Name from ";
                                Sql = Sql + "( ";
                                Sql = Sql + "select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name  ";
                                Sql = Sql + ",b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset1_Using a  ";
                                Sql = Sql + " left join  mis.Asset1_UsingSet b on a.Req_No = b.Req_No  where b.Asset_Id ='" + SqlText(this.Asset_id.Trim()) + "'  and  a.Chk not in ('x','X')  and  b.Chk not in ('x','X') ";
                                Sql = Sql + ")  c left  join mis.Asset1_Used d on c.Asset_Id = d.Asset_Id  order by d.Asset_Id,d.Post_date  ";
                                DataSet Dset = Dmis.DataSetSelect(Sql);
                                if (Dset.Tables.Count > 0 && Dset.Tables[0].Rows.Count > 0)
                                {
                                    // Reads the request's remaining lines to learn whether this
                                    // asset is its only one.
                                    DataSet Dset_Req = Dmis.DataSetSelect("select * from  mis.Asset1_UsingSet  where Req_No='" + SqlText(Dset.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "' and Chk not in ('x','X')");
                                    if (Dset_Req.Tables.Count > 0 && Dset_Req.Tables[0].Rows.Count > 0)
                                    {
                                        // Marks this asset's request line deleted, with the
                                        // logged-on user and the date from ThaiDate, instead of
                                        // removing the row.
                                        SQL.AddStatement("update mis.Asset1_UsingSet  set  Chk='X',User_Delete='"+ SqlText(LogonDatas.cUserId) +"',Date_Delete='"+new ThaiDate().getSDate()+"'  where Req_No='" + SqlText(Dset.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'  and  Asset_Id ='" + SqlText(Dset.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                        // If this was the request's only line, the request header
                                        // is marked deleted too.
                                        if (Dset_Req.Tables[0].Rows.Count == 1)
                                        {
                                            SQL.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='" + SqlText(LogonDatas.cUserId) + "',Date_Delete='" + new ThaiDate().getSDate() + "'   where  Req_No ='" + SqlText(Dset.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'");
                                        }
                                    }
                                    // All transfer rows of the asset are removed, and mis.Asset1
                                    // takes the placement from row 0 of the lookup.
                                    SQL.AddStatement("delete  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(Dset.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                    SQL.AddStatement("update  mis.Asset1  Set   Dep_Id ='" + SqlText(Dset.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "' ,Dep_Name ='" + SqlText(Dset.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(Dset.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "' ,Location_Name ='" + SqlText(Dset.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "' ,Actor_Name ='" + SqlText(Dset.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'  Where  Asset_Id ='" + SqlText(Dset.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");
                                }
                                else
                                {
                                    // Without a request record, all transfer rows are removed and
                                    // mis.Asset1 takes the placement of the first list row.
                                    SQL.AddStatement("Delete   from  mis.Asset1_Used  Where  Asset_Id ='" + SqlText(this.Asset_id.Trim()) + "' ");
                                    SQL.AddStatement("Update  mis.Asset1  Set   Dep_Id ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[6].Text.Trim()) + "' ,Dep_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[1].Text.Trim()) + "' ,SubDep_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[2].Text.Trim()) + "' ,Location_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[3].Text.Trim()) + "' ,Actor_Name ='" + SqlText(this.listView1.Items[this.listView1.SelectedItems[0].Index - 1].SubItems[4].Text.Trim()) + "'  Where  Asset_Id ='" + SqlText(this.Asset_id.Trim()) + "' ");

                                }
                            }
                            // A positive result counts as success. The queue is cleared in both
                            // outcomes, and the list is reloaded only on success.
                            if (Dmis.SQLExecuteRun(SQL.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                SQL.ClearStatement();
                                this.LoadsDatas(this.Asset_id.Trim());
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                SQL.ClearStatement();
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region ให้ลบไม่ได้
                        MessageBox.Show(this, "สามารถทำการลบได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        #endregion
                    }
                }
                #endregion
            }
        }

        #endregion

        #endregion

        private void frm_Asset_Used_List_Load(object sender, EventArgs e)
        {
           
        }

    }
}
