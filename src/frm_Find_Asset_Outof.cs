/*
 * Searches the mis.Asset1 table by keyword and lists matching assets in one of two modes chosen by
 * the combo box: rows whose Outof_Date is shorter than 10 characters, or rows whose Outof_Date is
 * exactly 10 characters long. The selected mode also decides which action buttons are enabled. Add
 * and Edit open frm_Asset_Outof for the selected asset and, when that dialog reports ChkOk, rerun
 * the same search to refresh the list. Return blanks the Outof fields of the selected asset, which
 * moves it from the second mode back to the first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace MiriZa
{
    public partial class frm_Find_Asset_Outof : Form
    {
        public frm_Find_Asset_Outof()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Swaps a 10-character date between dash and slash forms by reversing its three parts, so
        /// "aaaa-bb-cc" becomes "cc/bb/aaaa" and "cc/bb/aaaa" becomes "aaaa-bb-cc". Any input whose
        /// trimmed length is not 10 returns an empty string, which is how blank or placeholder
        /// dates show as empty cells.
        /// </summary>
        public string ChkDate(String cDate)
        {
            string dd = "";
            if (cDate.Trim().Length == 10)
            {
                // The length is checked on the trimmed text, but the split is done on the
                // untrimmed text.
                string[] xD = cDate.Split('-');
                if (xD.Length == 3)
                {
                    dd = xD[2] + "/" + xD[1] + "/" + xD[0];
                }
                else
                {
                    // This branch is reached when the text does not split into exactly three parts
                    // on '-', so it is expected to be in the slash form.
                    string[] xT = cDate.Split('/');
                    dd = xT[2] + "-" + xT[1] + "-" + xT[0];

                }

            }
            return dd;
        }
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection. Only the first selected row is used, and its
            // first column holds the Asset_Id.
            if (listView1.SelectedItems.Count > 0)
            {
                frm_Asset_Outof xFr = new frm_Asset_Outof();
                // The same dialog is opened with 0 here and with 1 in btn_Edit_Click.
                xFr.SetDatas(listView1.SelectedItems[0].SubItems[0].Text.Trim(), 0);
                xFr.ShowDialog(this);
                if (xFr.ChkOk == true)
                {
                    // Reruns the search with the current combo mode and keyword, so the changed
                    // asset can leave or join the list.
                    btn_Serach_Click(sender, e);
                }
            }

        }

        /// <summary>
        /// Preselects the combo entry that equals the literal tested first in btn_Serach_Click, so
        /// the form opens in the first search mode. The match is by exact text, so changing one
        /// literal without the other leaves the combo empty.
        /// </summary>
        private void frm_Find_Asset_Outof_Load(object sender, EventArgs e)
        {
            if (cbb_Asset_Outof.Items.Count > 0)
            {
                for (int i = 0; i < cbb_Asset_Outof.Items.Count; i++)
                {
                    if (cbb_Asset_Outof.Items[i].ToString() == "ยังไม่แทงจำหน่าย")
                    {
                        cbb_Asset_Outof.Text = cbb_Asset_Outof.Items[i].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both the columns and the rows on every run. The two mode blocks are independent
        /// ifs; the combo is a DropDownList, so at most one matches. With no entry selected, the
        /// list is only cleared.
        /// </summary>
        private void btn_Serach_Click(object sender, EventArgs e)
        {

            listView1.Items.Clear();
            ListViewItem xList;
            DB_MIS1 XDB = new DB_MIS1();
            String xSql = "";
            // Single quotes are doubled because the keyword is concatenated into a SQL literal.
            String xKey = txt_Serach.Text.Trim().Replace("'", "''");
            if (cbb_Asset_Outof.Text.Trim() =="ยังไม่แทงจำหน่าย")
            {
                // In this mode only Add applies, so Edit and Return are disabled. This also stops
                // listView1_DoubleClick from opening the editor.
                btn_Edit.Enabled = false;
                btn_Return.Enabled = false;
                btn_Add.Enabled = true;
                // There are seven columns here, matching the Text plus the six SubItems added per
                // row below.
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
                // Keywords shorter than 3 characters are rejected before any query runs. The
                // columns have already been rebuilt and the rows cleared.
                if (txt_Serach.Text.Trim().Length >= 3)
                {
                    // AND binds tighter than OR, so each LIKE test is paired with its own length
                    // check. isnull turns a NULL Outof_Date into a single space, which counts as
                    // shorter than 10.
                    xSql = "select  a.*  from (select  Asset_Id,Asset_Name,Dep_Name,SubDep_Name,Location_Name,"
                       + "Asset_Price,Regist_Date,isnull(Outof_Date,' ') AS  Outof_Date  from  mis.Asset1 )  a  where  a.Asset_Id "
                           + " like '%" + xKey + "%' and  len(Outof_Date)< 10  or a.Asset_Name  like '%" + xKey
                           + "%' and  len(Outof_Date)< 10 or a.Dep_Name  like '%" + xKey
                           + "%' and  len(Outof_Date)< 10 or  a.SubDep_Name  like '%" + xKey
                           + "%' and  len(Outof_Date)< 10  or a.Location_Name  like '%" + xKey + "%' and  len(Outof_Date)< 10 ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                System.Data.DataSet XDs = XDB.DataSetSelect(xSql);
                if (XDs.Tables.Count > 0 && XDs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < XDs.Tables[0].Rows.Count; i++)
                    {
                        xList = new ListViewItem(XDs.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        xList.SubItems.Add(XDs.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        xList.SubItems.Add(XDs.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        xList.SubItems.Add(XDs.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                        xList.SubItems.Add(XDs.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                        // Price is shown with a thousands separator and two decimals; for example,
                        // 1234.5 becomes "1,234.50" and 0 becomes "0.00".
                        xList.SubItems.Add(double.Parse(XDs.Tables[0].Rows[i]["Asset_Price"].ToString()).ToString("#,##0.00"));
                        xList.SubItems.Add(ChkDate(XDs.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
                        listView1.Items.Add(xList);
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }


            }

            // In this mode assets can be edited or returned but not added.
            if (cbb_Asset_Outof.Text.Trim() == "แทงจำหน่ายแล้ว")
            {
                btn_Edit.Enabled = true;
                btn_Return.Enabled = true;
                btn_Add.Enabled = false;

                // There are five columns here, matching the Text plus the four SubItems added per
                // row below.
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
                    // This mode keeps only rows whose Outof_Date is exactly 10 characters, and it
                    // also matches the keyword against the remark, amount and date text.
                    xSql = "select  a.*  from (select  Asset_Id,Asset_Name,Outof_Remark,Outof_Amount,isnull(Outof_Date,' ') "
                       + "AS  Outof_Date  from  mis.Asset1 )  a  where  a.Asset_Id  like '%" + xKey
                           + "%' and  len(Outof_Date) = 10  or a.Asset_Name  like '%" + xKey
                           + "%' and  len(Outof_Date)= 10 or a.Outof_Remark  like '%" + xKey
                           + "%' and  len(Outof_Date)= 10 or  a.Outof_Amount  like '%" + xKey
                           + "%' and  len(Outof_Date)= 10  or a.Outof_Date  like '%" + xKey
                           + "%' and  len(Outof_Date)= 10 ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                System.Data.DataSet XDs = XDB.DataSetSelect(xSql);
                if (XDs.Tables.Count > 0 && XDs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < XDs.Tables[0].Rows.Count; i++)
                    {
                        xList = new ListViewItem(XDs.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        xList.SubItems.Add(XDs.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        xList.SubItems.Add(XDs.Tables[0].Rows[i]["Outof_Remark"].ToString().Trim());
                        // The "#,###.00" format has no forced integer digit, so 0 is shown as
                        // ".00" and 1234.5 as "1,234.50".
                        xList.SubItems.Add(double.Parse(XDs.Tables[0].Rows[i]["Outof_Amount"].ToString()).ToString("#,###.00"));
                        xList.SubItems.Add(ChkDate(XDs.Tables[0].Rows[i]["Outof_Date"].ToString().Trim()));
                        listView1.Items.Add(xList);
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }


            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                frm_Asset_Outof xFr = new frm_Asset_Outof();
                xFr.SetDatas(listView1.SelectedItems[0].SubItems[0].Text.Trim(), 1);
                xFr.ShowDialog(this);
                if (xFr.ChkOk == true)
                {
                    btn_Serach_Click(sender, e);
                }
            }

        }

        /// <summary>
        /// btn_Edit.Enabled is set by the last search, so a double click edits only in the second
        /// mode. Before the first search, the button keeps its designer state.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (btn_Edit.Enabled == true)
            {
                btn_Edit_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks for confirmation and then blanks Outof_Date, Outof_Remark and Outof_User to a
        /// single space and sets Outof_Amount to 0 for the selected Asset_Id. The single-space date
        /// is shorter than 10 characters, so the asset then falls under the first search mode.
        /// </summary>
        private void btn_Return_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะคืนสถานะการแทงจำหน่ายครุภัณฑ์ชิ้นนี้", "แจ้งเตือน",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 xDB = new DB_MIS1();

                    // The statement is collected by wr_GenSQLStatement and passed to SQLExecuteRun
                    // in the form that Serialization produces.
                    wr_GenSQLStatement xSql = new wr_GenSQLStatement();
                    xSql.AddStatement("Update  mis.Asset1  Set  Outof_Date =' ' ,"
                                           + "Outof_Remark =' ' ,Outof_Amount =0 ,Outof_User =' '"
                                           + "  Where  Asset_Id ='" + listView1.SelectedItems[0].SubItems[0].Text.Trim().Replace("'", "''") + "'");
                    // A result above zero is treated as success.
                    if (xDB.SQLExecuteRun(xSql.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "คืนค่าสถานะเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The row is removed locally instead of rerunning the search, because the
                        // asset no longer matches this mode.
                        listView1.Items.Remove(listView1.SelectedItems[0]);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถคืนค่าสถานะได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

    }
}
