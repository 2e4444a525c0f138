/*
 * Lists requisition records from mis.Asset1_Using, leaving out any whose Chk is 'x' or 'X', and
 * lets the user search, add and cancel them. Search and add both fill rows the same way: column 0
 * is the number, column 1 goes through ChkDate, and columns 3 and 4 fill the last two subitems.
 * Cancel reads the selected record's number from its first subitem, queues every update in one
 * wr_GenSQLStatement and runs them in a single SQLExecuteRun call. Every value placed in a SQL
 * literal passes through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiriZa;

namespace MiriZa
{
    public partial class frm_Asset1_Using_List : Form
    {
        public frm_Asset1_Using_List()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "" for null, otherwise doubles each single quote so the value can sit inside a
        /// quoted SQL literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The dialog opens with SetDatas(0), and GetResult is read after ShowDialog returns;
            // only its first element is used below.
            frm_Asset1_Using frmDialog = new frm_Asset1_Using();
            frmDialog.SetDatas(0);
            frmDialog.ShowDialog(this);
            System.Collections.ArrayList aValue = frmDialog.GetResult();
            frmDialog.Dispose();

            // An empty result adds nothing, so the list is left unchanged.
            if (aValue.Count > 0)
            {
                DB_MIS1 db = new DB_MIS1();
                // The Chk filter keeps a cancelled record with the same number from being shown.
                string xSQL = "select  *  from  mis.Asset1_Using  where  Req_No  ='" + SqlText(aValue[0].ToString().Trim()) + "'  and  Chk  not  in ('x','X') ";
                System.Data.DataSet ds = db.DataSetSelect(xSQL);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0) 
                    {
                        ListViewItem itmX = new ListViewItem(ds.Tables[0].Rows[0][0].ToString().Trim());
                        itmX.SubItems.Add(ChkDate(ds.Tables[0].Rows[0][1].ToString()));
                        itmX.SubItems.Add(ds.Tables[0].Rows[0][3].ToString().Trim());
                        itmX.SubItems.Add(ds.Tables[0].Rows[0][4].ToString().Trim());
                        // Inserting at index 0 puts the new record at the top, ahead of any
                        // earlier search results.
                        listView1.Items.Insert(0, itmX);
                    }
                }
            }
        }

        private void frm_Asset1_Using_List_Load(object sender, EventArgs e)
        {
            this.ActiveControl =  txt_Serach;
        }

        /// <summary>
        /// Only 10-character input is converted; any other length returns "". A dash form such as
        /// aaaa-bb-cc becomes cc/bb/aaaa, and a slash form such as cc/bb/aaaa becomes aaaa-bb-cc.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string acDate = "";

            if (cDate.Trim().Length == 10)
            {
                string[] aS = (cDate.Split('-'));
                if (aS.Length == 3)
                {
                    acDate = aS[2] + "/" + aS[1] + "/" + aS[0];
                }
                else
                {
                    aS = (cDate.Split('/'));
                    acDate = aS[2] + "-" + aS[1] + "-" + aS[0];
                }
            }

            return acDate;
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so each search replaces the earlier results.
            listView1.Items.Clear();
            ListViewItem itmX;
            DB_MIS1 db = new DB_MIS1();
            string xSQL = "";

            // The same trimmed text is matched with LIKE against four columns; an empty box gives
            // '%%', which matches every record that is not cancelled.
            xSQL = "select  *  from  mis.Asset1_Using  where ( Req_No  like  '%" + SqlText(txt_Serach.Text.Trim()) + "%'   or  Req_Date   like  '%" + SqlText(txt_Serach.Text.Trim()) + "%' "
                 + "   or  Dep_Name   like  '%" + SqlText(txt_Serach.Text.Trim()) + "%'   or  Actor_Name   like  '%" + SqlText(txt_Serach.Text.Trim()) + "%' ) and  Chk  not  in ('x','X')";

            DataSet ds = db.DataSetSelect(xSQL);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    itmX = new ListViewItem(ds.Tables[0].Rows[i][0].ToString().Trim());
                    itmX.SubItems.Add(ChkDate(ds.Tables[0].Rows[i][1].ToString()));
                    itmX.SubItems.Add(ds.Tables[0].Rows[i][3].ToString().Trim());
                    itmX.SubItems.Add(ds.Tables[0].Rows[i][4].ToString().Trim());
                    listView1.Items.Add(itmX);
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // With nothing selected, or if the user answers No, nothing happens.
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 db = new DB_MIS1();
                    wr_GenSQLStatement GenSQL1 = new wr_GenSQLStatement();
                    // The left join returns one row per line item; a header with no line items
                    // still returns a single row.
                    DataSet dsASU = db.DataSetSelect("select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name,b.Asset_Id,b.SubDep_Name,b.Location_Name" 
                                                   + "  from  mis.Asset1_Using a  left join  mis.Asset1_UsingSet b on a.Req_No = b.Req_No  where a.Req_No ='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "' and a.Chk not in ('x','X')");

                    if (dsASU.Tables.Count > 0)
                    {
                        if (dsASU.Tables[0].Rows.Count > 0)
                        {
                            // Statements are only queued here; nothing is written until
                            // SQLExecuteRun runs, so an early return leaves the database
                            // untouched.
                            GenSQL1.AddStatement("update mis.Asset1_UsingSet  set  Chk='X',User_Delete='" + SqlText(LogonDatas.cUserId) + "',Date_Delete='"  + new wr_Lib1.ThaiFunction.ThaiDate().getSDate()+ "'  where Req_No='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "' and Chk !='X' ");
                            GenSQL1.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='" + SqlText(LogonDatas.cUserId) +"',Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate()  +"'   where  Req_No ='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "'");

                            for (int i = 0; i < dsASU.Tables[0].Rows.Count; i++)
                            {
                                // Post_date ordering makes Rows[0] the earliest entry in this
                                // asset's history.
                                DataSet dsAI = db.DataSetSelect("select  *  from  mis.Asset1_Used  where Asset_Id ='" + SqlText(dsASU.Tables[0].Rows[i]["Asset_Id"].ToString().Trim()) + "'  order  by  Post_date");

                                // An asset with no history rows is skipped and does not block the
                                // cancel.
                                if (dsAI.Tables.Count > 0 && dsAI.Tables[0].Rows.Count > 0)
                                {
                                    // Only exactly two history rows are accepted; any other count
                                    // shows an error and returns, so none of the queued statements
                                    // run.
                                    if (dsAI.Tables[0].Rows.Count == 2)
                                    {
                                        GenSQL1.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='" + SqlText(LogonDatas.cUserId) +"',Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate()  +"'   where  Req_No ='" + SqlText(dsASU.Tables[0].Rows[i]["Req_No"].ToString().Trim()) + "'");
                                        // Removes every Asset1_Used row for this asset, and the
                                        // next statement copies the department, location and actor
                                        // from the earliest row back into mis.Asset1.
                                        GenSQL1.AddStatement("delete  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(dsAI.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                        GenSQL1.AddStatement("update  mis.Asset1  Set   Dep_Id ='" + SqlText(dsAI.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "' ,Dep_Name ='" + SqlText(dsAI.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(dsAI.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "' ,Location_Name ='" + SqlText(dsAI.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "' ,Actor_Name ='" + SqlText(dsAI.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'  Where  Asset_Id ='" + SqlText(dsAI.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, "ไม่สามารถยกเลิกได้ครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }

                            // A result greater than zero counts as success, and only then is the
                            // row removed from the list.
                            if (db.SQLExecuteRun(GenSQL1.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ยกเลิกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                listView1.Items.Remove(listView1.SelectedItems[0]);
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถยกเลิกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

    }
}
