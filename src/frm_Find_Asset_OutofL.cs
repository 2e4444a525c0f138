/*
 * Searches the asset records in mis.Asset2 by keyword, splitting them into not-yet-disposed and
 * already-disposed, and lists the hits in the list view. The combo box picks which of the two
 * queries runs, and the search handler rebuilds the columns and enables only the buttons that fit
 * that mode. Add and Edit open frm_Asset_OutofL for the selected asset ID and search again when
 * that dialog reports success. Return clears the disposal fields in the database and drops the row
 * from the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Find_Asset_OutofL : Form
    {
        public frm_Find_Asset_OutofL()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Swaps the order of a 10-character date's parts and switches its separator, so
        /// "aaaa-bb-cc" becomes "cc/bb/aaaa" and "cc/bb/aaaa" becomes "aaaa-bb-cc". Any input whose
        /// trimmed length is not 10 returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string strReturns = "";
            if (cDate.Trim().Length == 10)
            {
                string[] strDate = cDate.Split('-');
                // Three dash-separated parts mean the ISO-like form, so the output is joined with
                // slashes; otherwise the input is taken to be slash-separated.
                if (strDate.Length == 3)
                {
                    strReturns = strDate[2] + "/" + strDate[1] + "/" + strDate[0];
                }
                else
                {
                    strDate = cDate.Split('/');
                    strReturns = strDate[2] + "-" + strDate[1] + "-" + strDate[0];
                }
            }

            return strReturns;
        }

        /// <summary>
        /// Mode 0 is passed to SetDatas for a new disposal, as against 1 in btn_Edit_Click; this
        /// button is only enabled after a not-yet-disposed search.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                frm_Asset_OutofL frm = new frm_Asset_OutofL();
                frm.SetDatas(listView1.SelectedItems[0].SubItems[0].Text.Trim(), 0);
                frm.ShowDialog(this);
                if (frm.ChkOk == true)
                {
                    // Re-runs the search with the current keyword and status so the list reflects
                    // the saved change.
                    this.btn_Serach_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Preselects the not-yet-disposed status by text match, so the first search works without
        /// the user touching the combo box.
        /// </summary>
        private void frm_Find_Asset_Outof_Load(object sender, EventArgs e)
        {
            if (cbb_Asset_Outof.Items.Count > 0)
            {
                for (int i = 0; i < cbb_Asset_Outof.Items.Count; i++)
                {
                    if (cbb_Asset_Outof.Items[i].ToString() == "ยังไม่แทงจำหน่าย")
                    {
                        // With DropDownList style, setting Text to an existing item's text selects
                        // that item.
                        cbb_Asset_Outof.Text = cbb_Asset_Outof.Items[i].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the list, then branches on the combo box text; the two branches are independent
        /// ifs, and a status matching neither leaves the list empty with the buttons unchanged.
        /// </summary>
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            // Single quotes are doubled because the keyword is concatenated into SQL string
            // literals below.
            string strKey = txt_Serach.Text.Trim().Replace("'", "''");
            #region "รายการยังไม่แทงจำหน่าย"
            if (cbb_Asset_Outof.Text.Trim() == "ยังไม่แทงจำหน่าย")
            {
                // Only Add makes sense for assets not yet disposed, so Edit and Return are
                // disabled.
                btn_Edit.Enabled = false;
                btn_Return.Enabled = false;
                btn_Add.Enabled = true;
                ListViewItem Item;
                DB_MIS1 xDB = new DB_MIS1();
                string strSql = "";
                DataSet dsData;
                listView1.Columns.Clear();
                listView1.Columns.Add("หมายเลขครุภัณฑ์");
                listView1.Columns.Add("รายการ");
                listView1.Columns.Add("หน่วยงานหลัก");
                listView1.Columns.Add("หน่วยงานย่อย");
                listView1.Columns.Add("ที่ตั้ง");
                listView1.Columns.Add("ราคา");
                listView1.Columns.Add("วันที่ลงทะบียน");
                listView1.Columns[0].Width = 120;
                listView1.Columns[1].Width = 135;
                listView1.Columns[2].Width = 135;
                listView1.Columns[3].Width = 135;
                listView1.Columns[4].Width = 135;
                listView1.Columns[5].Width = 80;
                listView1.Columns[5].TextAlign = HorizontalAlignment.Right;
                listView1.Columns[6].Width = 100;
                // Keywords shorter than 3 characters, after trimming, are rejected before any
                // query runs; the columns have already been rebuilt at that point.
                if (txt_Serach.Text.Trim().Length >= 3)
                {
                    // Null Outof_Date becomes a single space, and SQL Server's LEN ignores
                    // trailing spaces, so blank or null dates give 0 and count as not disposed.
                    // AND binds tighter than OR, so each LIKE is paired with its own date-length
                    // test.
                    strSql = "select  a.*  from (select  Asset_Id,Asset_Name,Dep_Name,SubDep_Name,Location_Name,Asset_Price,Regist_Date,isnull(Outof_Date,' ') AS  Outof_Date " +
                  " from  mis.Asset2 )  a  where  a.Asset_Id  like '%" + strKey + "%' and  len(Outof_Date)< 10  or a.Asset_Name  like '%" + strKey + "%' and  len(Outof_Date)< 10 or " +
                  "a.Dep_Name  like '%" + strKey + "%' and  len(Outof_Date)< 10 or  a.SubDep_Name  like '%" + strKey + "%' and  len(Outof_Date)< 10  or a.Location_Name  like '%" + strKey + "%' and  len(Outof_Date)< 10 ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                dsData = xDB.DataSetSelect(strSql);
                if ((dsData.Tables.Count > 0) && (dsData.Tables[0].Rows.Count > 0))
                {
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        Item = new ListViewItem(dsData.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        Item.SubItems.Add(dsData.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        Item.SubItems.Add(dsData.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        Item.SubItems.Add(dsData.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                        Item.SubItems.Add(dsData.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                        // The "#,##0.00" format keeps a leading zero, so 0 shows as "0.00" and
                        // 1234.5 as "1,234.50".
                        Item.SubItems.Add(double.Parse(dsData.Tables[0].Rows[i]["Asset_Price"].ToString()).ToString("#,##0.00"));
                        Item.SubItems.Add(ChkDate(dsData.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
                        listView1.Items.Add(Item);
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            #endregion

            // In the disposed branch, Edit and Return are enabled and Add is disabled, the reverse
            // of the branch above.
            if (cbb_Asset_Outof.Text.Trim() == "แทงจำหน่ายแล้ว")
            {
                btn_Edit.Enabled = true;
                btn_Return.Enabled = true;
                btn_Add.Enabled = false;
                ListViewItem Item;
                DB_MIS1 xDB = new DB_MIS1();
                string strSql = "";
                DataSet dsData;
                listView1.Columns.Clear();
                listView1.Columns.Add("หมายเลขครุภัณฑ์");
                listView1.Columns.Add("รายการ");
                listView1.Columns.Add("สาเหตุ");
                listView1.Columns.Add("มูลค่าคงเหลือ");
                listView1.Columns.Add("วันที่แทงจำหน่าย");
                listView1.Columns[0].Width = 150;
                listView1.Columns[1].Width = 200;
                listView1.Columns[2].Width = 200;
                listView1.Columns[3].Width = 100;
                listView1.Columns[3].TextAlign = HorizontalAlignment.Right;
                listView1.Columns[4].Width = 130;
                if (txt_Serach.Text.Trim().Length >= 3)
                {
                    // A disposed asset is one whose Outof_Date is exactly 10 characters long, the
                    // length ChkDate expects. Outof_Amount and Outof_Date are also searched with
                    // LIKE here.
                    strSql = "select  a.*  from (select  Asset_Id,Asset_Name,Outof_Remark,Outof_Amount,isnull(Outof_Date,' ') AS  Outof_Date " +
                  " from  mis.Asset2 )  a  where  a.Asset_Id  like '%" + strKey + "%' and  len(Outof_Date) = 10  or a.Asset_Name  like '%" + strKey + "%' and  len(Outof_Date)= 10 or " +
                  "a.Outof_Remark  like '%" + strKey + "%' and  len(Outof_Date)= 10 or  a.Outof_Amount  like '%" + strKey + "%' and  len(Outof_Date)= 10  or a.Outof_Date  like '%" + strKey + "%' and  len(Outof_Date)= 10 ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                dsData = xDB.DataSetSelect(strSql);
                if ((dsData.Tables.Count > 0) && (dsData.Tables[0].Rows.Count > 0))
                {
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        Item = new ListViewItem(dsData.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        Item.SubItems.Add(dsData.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        Item.SubItems.Add(dsData.Tables[0].Rows[i]["Outof_Remark"].ToString().Trim());
                        // "#,###.00" has no leading zero, so an amount of 0 shows as ".00", unlike
                        // the price column above.
                        Item.SubItems.Add(double.Parse(dsData.Tables[0].Rows[i]["Outof_Amount"].ToString()).ToString("#,###.00"));
                        Item.SubItems.Add(ChkDate(dsData.Tables[0].Rows[i]["Outof_Date"].ToString().Trim()));
                        listView1.Items.Add(Item);
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same flow as btn_Add_Click but with mode 1, for rows already disposed.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                frm_Asset_OutofL frm = new frm_Asset_OutofL();
                frm.SetDatas(listView1.SelectedItems[0].SubItems[0].Text.Trim(), 1);
                frm.ShowDialog(this);
                if (frm.ChkOk == true)
                {
                    this.btn_Serach_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Double-clicking a row edits it only while Edit is enabled, which is only after a
        /// disposed-status search.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (btn_Edit.Enabled == true)
            {
                 this.btn_Edit_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks for confirmation, then writes blanks and 0 to the four disposal fields for the
        /// selected asset ID. That makes its Outof_Date length 0, so the asset matches the
        /// not-yet-disposed query again.
        /// </summary>
        private void btn_Return_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {

                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะคืนสถานะการแทงจำหน่ายวัสดุชิ้นนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 xDB = new DB_MIS1();
                    wr_GenSQLStatement xGen = new wr_GenSQLStatement();
                    xGen.AddStatement("Update  mis.Asset2  Set  Outof_Date =' ' ,Outof_Remark =' ' ,Outof_Amount =0 ,Outof_User =' '  Where  Asset_Id ='" + listView1.SelectedItems[0].SubItems[0].Text.Trim().Replace("'", "''") + "'");
                    // A positive return value from SQLExecuteRun counts as success.
                    if (xDB.SQLExecuteRun(xGen.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "คืนค่าสถานะเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Removes the row locally instead of re-running the search, since the
                        // asset no longer matches the disposed query.
                        listView1.Items.Remove(listView1.SelectedItems[0]);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถคืนค่าสถานะได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
    }
}
