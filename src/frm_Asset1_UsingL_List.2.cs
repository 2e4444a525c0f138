/*
 * Windows form that lists requisition headers from mis.Asset2_Using, leaving out rows whose Chk is
 * x or X, and lets the user search, add and cancel them. Search rebuilds the list from the typed
 * term. Add opens frm_Asset1_UsingL as a dialog and puts the saved record at the top of the list.
 * Cancel queues soft-delete updates and asset-history rollbacks into one wr_GenSQLStatement batch,
 * and runs it only after every asset linked to the request passes its check. Each handler creates
 * its own DB_MIS1 and builds SQL text by concatenation, with values passed through SqlText first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wr_Library1;

namespace MiriZa
{
    public class frm_Asset1_UsingL_List : Form
    {
        public frm_Asset1_UsingL_List()
        {
            InitializeComponent();
        }
        //*** กดปุ่มเพิ่มใบเบิก
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The dialog is given 0 through SetDatas before ShowDialog, and GetResult is read
            // before Dispose, so the result is taken while the form still exists.
            frm_Asset1_UsingL f = new frm_Asset1_UsingL();
            f.SetDatas(0);
            f.ShowDialog(this);
            ArrayList s = f.GetResult();
            f.Dispose();

            // An empty result means nothing was saved. Otherwise element 0 is used as the request
            // number to look up.
            if (s.Count > 0)
            {
                DB_MIS1 db = new DB_MIS1();
                string sql ="select  *  from  mis.Asset2_Using  where  Req_No  ='" + SqlText(s[0].ToString().Trim()) + "'  and  Chk  not  in ('x','X') ";
                DataSet ds = db.DataSetSelect(sql);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Columns 0, 1, 3 and 4 of the first matching row fill the four list columns
                    // in order. Insert(0) puts the new record at the top without re-running the
                    // search.
                    ListViewItem l = new ListViewItem(ds.Tables[0].Rows[0][0].ToString().Trim());
                    l.SubItems.Add(ChkDate(ds.Tables[0].Rows[0][1].ToString()));
                    l.SubItems.Add(ds.Tables[0].Rows[0][3].ToString().Trim());
                    l.SubItems.Add(ds.Tables[0].Rows[0][4].ToString().Trim());
                    listView1.Items.Insert(0,l);
                }
            }
        }

        //กำหนดให้ cursor อยู่ที่ช่องข้อมูล
        private void frm_Asset1_Using_List_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the search box so the user can type at once. Enter then runs the
            // search, because btn_Serach is the form's AcceptButton.
            this.ActiveControl = txt_Serach;
        }
        //*** สลับ format วันที่ ระหว่าง 2005-01-01 กับ 01/01/2005
        public string ChkDate(string cDate)
        {
            // Only 10-character input is converted, and any other length returns an empty string.
            // A dash-separated value is reversed into slashes, for example "2005-01-31" becomes
            // "31/01/2005". Otherwise the value is split on '/' and reversed into dashes.
            string c = "";
            if (cDate.Trim().Length == 10)
            {
                string[] d = cDate.Split('-');
                if (d.Length == 3)
                {
                    c = d[2] + "/" + d[1] + "/" + d[0];
                }
                else
                {
                    d = cDate.Split('/');
                    c = d[2] + "-" + d[1] + "-" + d[0];
                }
            }
            return c;
        }

        //*** ป้องกันเครื่องหมาย ' ในคำสั่ง SQL
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value fits inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //*** ค้นหาข้อมูล
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // The list is cleared before the query runs, so a search with no match leaves the list
            // empty as well as showing the message.
            listView1.Items.Clear();
            DB_MIS1 db = new DB_MIS1();
            ListViewItem l;
            string cSearch = SqlText(txt_Serach.Text.Trim());
            // The term is matched as a substring against four columns. An empty term gives '%%',
            // which returns every row with a non-null value in one of those columns that is not
            // marked x or X.
            string sql = "select  *  from  mis.Asset2_Using  where  (Req_No  like  '%" + cSearch + "%' or  Req_Date   like  '%" + cSearch + "%'  or  Dep_Name   like  '%" + cSearch + "%'  or  Actor_Name   like  '%" + cSearch + "%')  and  Chk  not  in ('x','X')";
            DataSet dbSet = db.DataSetSelect(sql);
            if (dbSet.Tables.Count > 0 && dbSet.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dbSet.Tables[0].Rows.Count; i++)
                {
                    l = new ListViewItem(dbSet.Tables[0].Rows[i][0].ToString().Trim());
                    l.SubItems.Add(ChkDate(dbSet.Tables[0].Rows[i][1].ToString()));
                    l.SubItems.Add(dbSet.Tables[0].Rows[i][3].ToString().Trim());
                    l.SubItems.Add(dbSet.Tables[0].Rows[i][4].ToString().Trim());
                    listView1.Items.Add(l);
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
            }
        }

        //กดปุ่มยกเลิกเอกสาร
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Only the first selected item is cancelled, even when several items are selected.
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 db = new DB_MIS1();
                    wr_GenSQLStatement sql = new wr_GenSQLStatement();

                    // The left join gives one row for each detail line of the request. A request
                    // with no details still gives one row, with a null Asset_Id.
                    DataSet ds = db.DataSetSelect("select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name,b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset2_Using a  left join  mis.Asset2_UsingSet b on a.Req_No = b.Req_No  where a.Req_No ='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "' and a.Chk not in ('x','X')");
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Statements are only queued here, not run. The detail lines are marked X
                        // before the header, and the detail update skips lines already marked X.
                        sql.AddStatement("update mis.Asset2_UsingSet  set  Chk='X',User_Delete='" + LogonDatas.cUserId + "',Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "'  where Req_No='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "' and Chk !='X' ");
                        sql.AddStatement("update  mis.Asset2_Using  set  Chk ='X',User_Delete='" + LogonDatas.cUserId + "',Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "'   where  Req_No ='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "'");
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            // The history is ordered by Post_date, so row 0 is the earliest record
                            // for that asset.
                            DataSet d = db.DataSetSelect("select  *  from  mis.Asset2_Used  where Asset_Id ='" + SqlText(ds.Tables[0].Rows[j]["Asset_Id"].ToString().Trim()) + "'  order  by  Post_date");
                            if (d.Tables.Count > 0 && d.Tables[0].Rows.Count > 0)
                            {
                                // An asset needs exactly two history rows. Its Asset2 record is
                                // then reset to the values in the earliest row, and all of its
                                // history rows are deleted. An asset with no history is skipped.
                                // Any other count shows a message and returns before anything has
                                // run, so none of the queued statements are applied.
                                if (d.Tables[0].Rows.Count == 2)
                                {
                                        sql.AddStatement("update  mis.Asset2_Using  set  Chk ='X',User_Delete='" + LogonDatas.cUserId + "',Date_Delete='" + new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "'   where  Req_No ='" + SqlText(ds.Tables[0].Rows[j]["Req_No"].ToString().Trim()) + "'");
                                        sql.AddStatement("delete  from  mis.Asset2_Used  where  Asset_Id ='" + SqlText(d.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                        sql.AddStatement("update  mis.Asset2  Set   Dep_Id ='" + SqlText(d.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "' ,Dep_Name ='" + SqlText(d.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(d.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "' ,Location_Name ='" + SqlText(d.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "' ,Actor_Name ='" + SqlText(d.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'  Where  Asset_Id ='" + SqlText(d.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");
                                }
                                else
                                {
                                    MessageBox.Show(this, "ไม่สามารถยกเลิกได้ครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                                    return;
                                }
                            }
                        }
                        // The whole batch goes to the database in a single SQLExecuteRun call. A
                        // result greater than zero counts as success, and only then is the
                        // selected row removed from the list.
                        if (db.SQLExecuteRun(sql.Serialization()) > 0)
                        {
                            MessageBox.Show(this, "ยกเลิกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            listView1.Items.Remove(listView1.SelectedItems[0]);
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถยกเลิกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                        }
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The four columns are filled in the same order by both btn_Add_Click and
        /// btn_Serach_Click: request number, formatted date, then fields 3 and 4.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Serach;
        private System.Windows.Forms.Button btn_Serach;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// toolTip1 is created with this container, so disposing the container also releases the
        /// tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Serach = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Serach = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 49);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 517);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "เลขที่ใบเบิก";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "วันที่เบิก";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "หน่วยงานหลัก";
            this.columnHeader3.Width = 250;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ผู้เบิก";
            this.columnHeader4.Width = 250;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 5;
            this.label1.Text = "คำค้น";
            // 
            // txt_Serach
            // 
            this.txt_Serach.Location = new System.Drawing.Point(67, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new System.Drawing.Size(303, 37);
            this.txt_Serach.TabIndex = 0;
            // 
            // btn_Serach
            // 
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new System.Drawing.Point(370, 5);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(84, 37);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
            this.btn_Serach.UseVisualStyleBackColor = true;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(662, 5);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(118, 37);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "ยกเลิกใบเบิก";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Delete, "ยกเลิกใบเบิก");
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(538, 5);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(118, 37);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่มการเบิก";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มการเบิก");
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 49);
            this.panel1.TabIndex = 6;
            // 
            // frm_Asset1_UsingL_List
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset1_UsingL_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการใบเบิกวัสดุคงทน";
            this.Load += new System.EventHandler(this.frm_Asset1_Using_List_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
