/*
 * Lets the user search suppliers in mis.gf_Supplier and pick one, for a caller to read back.
 * Pressing Enter or the search button lists every supplier whose tax_no or supp_name contains the
 * typed text. OK, with a row selected, or a double-click on the list sets chk_Ok and closes the
 * form. After the form closes, getDatas returns the chosen row, or an empty list if the user
 * cancelled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// ค้นหารายชื่อ ผู้ขาย  จากตาราง mis.gf_Supplier
    /// </summary>
	public class frm_Find_Supplier : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Confirmation flag read by getDatas; it stays false on cancel or on closing the window.
		/// </summary>
		private bool chk_Ok = false;
		#region gendatas
		public frm_Find_Supplier()
		{
			InitializeComponent();
		}
		#endregion
		#region disposed
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
            this.txt_Serach = new System.Windows.Forms.TextBox();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            // 
            // txt_Serach
            // 
            this.txt_Serach.Location = new System.Drawing.Point(65, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new System.Drawing.Size(210, 37);
            this.txt_Serach.TabIndex = 1;
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(275, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(33, 37);
            this.btn_Serach.TabIndex = 3;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(463, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(53, 37);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new System.Drawing.Point(386, 6);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(53, 37);
            this.btn_Ok.TabIndex = 4;
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(1, 51);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(525, 503);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสผู้ขาย";
            this.columnHeader1.Width = 162;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายชื่อผู้ขาย";
            this.columnHeader2.Width = 335;
            // 
            // frm_Find_Supplier
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(192,255,192);
            this.ClientSize = new System.Drawing.Size(527, 555);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Serach);
            this.Controls.Add(this.txt_Serach);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Find_Supplier";
            this.Text = "ค้นหารายชื่อผู้ขาย";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			// Short terms would match most of the table, so fewer than 3 characters after trimming
			// only shows a warning and leaves the list unchanged.
			if (txt_Serach.Text.Trim().Length < 3)
			{
                System.Windows.Forms.MessageBox.Show(this,"กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			listView1.Items.Clear();
            System.Windows.Forms.ListViewItem p1; 
            DB_MIS1 p3 = new DB_MIS1();
            // Doubles each single quote for the SQL literal and wraps the term in % on both sides,
            // so "abc" matches any tax_no or supp_name containing it.
            System.Data.DataSet p4 = p3.DataSetSelect("select  *  from  mis.gf_Supplier  where  tax_no  like '%" + txt_Serach.Text.Trim().Replace("'", "''") + "%' or supp_name like '%"+ txt_Serach.Text.Trim().Replace("'", "''") +"%' ");
            if (p4.Tables.Count > 0)
            {
                if (p4.Tables[0].Rows.Count > 0)
                {
                    for (int ii = 0; ii < p4.Tables[0].Rows.Count; ii++)
                    {
                        // The first column gets the supplier code (tax_no) and the second gets the
                        // name, both trimmed.
                        p1 = new ListViewItem(p4.Tables[0].Rows[ii]["tax_no"].ToString().Trim());
                        p1.SubItems.Add(p4.Tables[0].Rows[ii]["supp_name"].ToString().Trim());
                        listView1.Items.Add(p1);
                    }
                }
            }
		}
        /// <summary>
        /// ส่งรหัสและชื่อ  ของผู้ขายตามรายการที่เลือก
        /// </summary>
        public System.Collections.ArrayList getDatas()
        {
            // Returns either no entries or exactly one entry.
            System.Collections.ArrayList p1 = new System.Collections.ArrayList();
            if (chk_Ok)
            {
                // Joins code and name as "code,name", taken from the first selected row.
                p1.Add(listView1.SelectedItems[0].SubItems[0].Text + "," + listView1.SelectedItems[0].SubItems[1].Text);
            }
            return p1;
        }
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Only confirms when a row is selected, so getDatas has a row to read.
			if (listView1.SelectedItems.Count > 0)
			{
				
				Close();
				chk_Ok = true;
			}
			else
			{				
                System.Windows.Forms.MessageBox.Show(this,"กรุณาเลือกรายการก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	
		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			Close();
			// Confirms without the selection check that the OK button makes.
			chk_Ok = true;
		}
	}
}
