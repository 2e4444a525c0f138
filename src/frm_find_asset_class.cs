/*
 * Lets the user pick one asset type id from either the durable-material type table or the general
 * one, narrowed by a search key and, for the general table, by asset class. setSelect and
 * setLockType must be called before the form is shown, because the Load handler runs the first
 * query with an empty key. The search button or Enter reruns the query. OK or a double-click on a
 * row stores that row's id and closes the form, and getASTypeId reads the id afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// เลือกประเภทสินทรัพย์ จาก mis.AssetType (ครุภัณฑ์/สิ่งก่อสร้าง/ที่ดิน) หรือ mis.AssetTypeM (วัสดุคงทน)
    /// </summary>
	public class frm_find_asset_class : System.Windows.Forms.Form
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
		/// "M" lists mis.AssetTypeM, anything else mis.AssetType.
		/// </summary>
		private string cSelect = "0";
		/// <summary>
		/// Asset kind as frm_reg_asset1 uses it: "1" equipment, "2" buildings, "3" land, "" all.
		/// It limits the AssetType rows by class, as frm_reg_asset1 fills its type list.
		/// </summary>
		private string cLockType = "";
		/// <summary>
		/// The picked type id; stays "" when the dialog is cancelled.
		/// </summary>
		private string cASTypeId = "";

		public frm_find_asset_class()
		{
			InitializeComponent();
		}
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
            this.txt_Serach.Size = new System.Drawing.Size(310, 37);
            this.txt_Serach.TabIndex = 1;
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(375, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(33, 37);
            this.btn_Serach.TabIndex = 3;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(563, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(53, 37);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new System.Drawing.Point(486, 6);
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
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(1, 51);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(625, 503);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.btn_Ok_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสประเภท";
            this.columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ชื่อประเภทสินทรัพย์";
            this.columnHeader2.Width = 430;
            // 
            // frm_find_asset_class
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(192,255,255);
            this.ClientSize = new System.Drawing.Size(627, 555);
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
            this.Name = "frm_find_asset_class";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ค้นหาประเภทสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_find_asset_class_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public void setSelect(string cSet)
		{
			cSelect = cSet;
		}

		public void setLockType(string cType)
		{
			cLockType = cType;
		}

		public string getASTypeId()
		{
			return cASTypeId;
		}

		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void frm_find_asset_class_Load(object sender, System.EventArgs e)
		{
			LoadDatas();
		}

		/// <summary>
		/// Lists the types whose id or name holds the key (all of them for an empty key), with the
		/// same row limits as the type lists of frm_reg_asset1 and frm_reg_assetL1.
		/// </summary>
		private void LoadDatas()
		{
			string cKey = SqlText(txt_Serach.Text.Trim());
			string cSql;
			// Only the exact value "M" selects mis.AssetTypeM. Both queries drop ids shorter than
			// 8 characters after trimming and names that are only '-'. The M query also drops ids
			// matching '__-00-00%', meaning any two characters followed by -00-00.
			if (cSelect == "M")
			{
				cSql = "select ASType_Id,ASType_Name from mis.AssetTypeM where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and (not  ASType_Id like '__-00-00%')";
			}
			else
			{
				cSql = "select ASType_Id,ASType_Name from mis.AssetType where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-'";
				// The class filter checks the first two characters of ASClass_Id. With "1", a
				// class starting 05 passes but 01, 02, 03, 20 or 90 do not; any other cLockType
				// adds no class filter.
				if (cLockType == "1")
				{
					cSql = cSql + " and left(ASClass_Id,2) not in ('01','02','03','20','90')";
				}
				else if (cLockType == "2")
				{
					cSql = cSql + " and left(ASClass_Id,2) in ('01','02','03','20')";
				}
				else if (cLockType == "3")
				{
					cSql = cSql + " and left(ASClass_Id,2) in ('90')";
				}
			}
			// An empty key gives like '%%', which keeps every row the earlier conditions allow
			// whose id or name is not null.
			cSql = cSql + " and (ASType_Id like '%" + cKey + "%' or ASType_Name like '%" + cKey + "%') order by ASType_Id";

			listView1.Items.Clear();
			DataSet ds = new DB_MIS1().DataSetSelect(cSql);
			if (ds.Tables.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					ListViewItem p1 = new ListViewItem(ds.Tables[0].Rows[i]["ASType_Id"].ToString().Trim());
					p1.SubItems.Add(ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
					listView1.Items.Add(p1);
				}
			}
		}

		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			LoadDatas();
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// The list allows only a single selection, and double-clicking it also runs this
			// handler; a double-click with nothing selected shows the warning instead of closing.
			if (listView1.SelectedItems.Count > 0)
			{
				cASTypeId = listView1.SelectedItems[0].SubItems[0].Text.Trim();
				Close();
			}
			else
			{
                System.Windows.Forms.MessageBox.Show(this,"กรุณาเลือกรายการก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			cASTypeId = "";
			Close();
		}
	}
}
