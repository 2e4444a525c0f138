/*
 * Lets the user pick one unit from mis.gf_unit: on load it lists every unit, and the search button
 * reloads the list with rows whose unit_id or unit_name contains the typed text. OK or a
 * double-click closes the form and marks the choice. Callers then read the selected row through
 * getDatas, getId or getName, each of which returns an empty result unless that mark was set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_Find_Unit.
	/// </summary>
	public class frm_Find_Unit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Serach;
        /// <summary>
        /// Set by OK when a row is selected or by a double-click; the three getters read
        /// listView1.SelectedItems[0] only while it is true.
        /// </summary>
        private bool chk_Ok = false;
        
        private System.ComponentModel.IContainer components = null;

		public frm_Find_Unit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frm_Find_Unit_Load(object sender, System.EventArgs e)
		{
			// An empty term becomes LIKE '%%', which lists every unit with a non-null id or name.
			LoadData("");
		}

        /// <summary>
        /// Returns a single "id,name" string for the selected row, or an empty list when nothing
        /// was confirmed.
        /// </summary>
        public ArrayList getDatas()
        {
            ArrayList Items = new ArrayList();
            if (chk_Ok)
            {
                Items.Add(listView1.SelectedItems[0].SubItems[0].Text + "," + listView1.SelectedItems[0].SubItems[1].Text);
            }
            return Items;            
        } // func

        public string getId()
        {
            string cRet = "";
            if (chk_Ok)
            {
                cRet = listView1.SelectedItems[0].SubItems[0].Text ;
            }
            return cRet;
        } // func

        public string getName()
        {
            string cRet = "";
            if (chk_Ok)
            {
                cRet = listView1.SelectedItems[0].SubItems[1].Text ;
            }
            return cRet;
        } // func

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
            Close();
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Without a selection the form stays open and shows a warning, so chk_Ok stays false.
			if (listView1.SelectedItems.Count > 0) 
			{
				Close();
                chk_Ok = true;
			}
			else
			{
                MessageBox.Show(this, "กรุณาเลือกรายการก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
            // Terms shorter than two characters after trimming are rejected, and the current list
            // is kept.
            if (txt_Serach.Text.Trim().Length < 2)
            {
                MessageBox.Show(this,"กรุณาใส่คำค้นอย่างน้อย  2  ตัวอักษรครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            else
                LoadData(txt_Serach.Text.Trim()); 
		}

		private void LoadData(string cFind) 
		{     
			listView1.Items.Clear() ;
			ListViewItem Items;
            DB_MIS1 DB = new DB_MIS1();
            // Doubling single quotes keeps the term inside the SQL string literal; results are
            // ordered by unit_name.
            cFind = (cFind ?? "").Replace("'", "''");
            DataSet DS = DB.DataSetSelect(
                "select * from mis.gf_unit " + 
                " where " +
                " unit_id like '%" + cFind + "%' or unit_name like '%" + cFind + "%' " +
                " order by unit_name "); 
			if (DS.Tables.Count > 0) 
            {
                if (DS.Tables[0].Rows.Count > 0) 
                {
                    for (int i = 0 ; i < DS.Tables[0].Rows.Count ; i++) 
                    {
                        Items = new ListViewItem(DS.Tables[0].Rows[i]["unit_id"].ToString().Trim());
                        Items.SubItems.Add(DS.Tables[0].Rows[i]["unit_name"].ToString().Trim());
                        listView1.Items.Add(Items);
                    }
                }
            }
		}

		/// <summary>
		/// Double-clicking the list confirms the current selection and closes the form, like OK.
		/// </summary>
		private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Close();
            chk_Ok = true;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Find_Unit));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.btn_Serach = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.Add(this.columnHeader1);
			this.listView1.Columns.Add(this.columnHeader2);
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(12, 54);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(525, 503);
			this.listView1.TabIndex = 12;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "รหัสหน่วยนับ";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "หน่วยนับ";
			this.columnHeader2.Width = 350;
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(76, 9);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(210, 37);
			this.txt_Serach.TabIndex = 8;
			this.txt_Serach.Text = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 7;
			this.label1.Text = "คำค้น";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Image = MiriZa.Properties.Resources.cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(474, 9);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(53, 37);
			this.btn_Cancel.TabIndex = 11;
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.Image = MiriZa.Properties.Resources.apply;
			this.btn_Ok.Location = new System.Drawing.Point(397, 9);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(53, 37);
			this.btn_Ok.TabIndex = 10;
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_Serach
			// 
			this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Serach.Image = MiriZa.Properties.Resources.find;
			this.btn_Serach.Location = new System.Drawing.Point(286, 9);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(37, 37);
			this.btn_Serach.TabIndex = 9;
			this.btn_Serach.UseVisualStyleBackColor = false;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// frm_Find_Unit
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Azure;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(543, 561);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.txt_Serach);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.btn_Serach);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Find_Unit";
			this.Text = "ค้นหารายการหน่วยนับ";
			this.Load += new System.EventHandler(this.frm_Find_Unit_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
