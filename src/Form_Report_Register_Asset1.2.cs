/*
 * Searches asset records and prints the checked ones into Word documents. LoadData joins assets
 * with supplier, budget type, asset class and asset type tables and filters them by the search
 * text. It fills the list view and keeps a copy of the rows in dsAssetDetail. Print1 gathers the
 * asset ids of the checked rows and looks up their full rows in that copy. It then fills one copy
 * of a Word template per row. A search that returns rows must therefore run before printing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.IO;
 

using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;


namespace MiriZa
{
	public class Form_Report_Register_Asset1 : System.Windows.Forms.Form
	{
		#region declare
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.TextBox txt_Find;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Button btn_Find;
        private System.Windows.Forms.CheckBox cb_CheckAll;
        private System.Windows.Forms.Button btn_Print;
        /// <summary>
        /// Holds the rows of the last search that returned data. Print1 reads its Tables[0] by
        /// Asset_Id, including columns such as Dep_Name and Max_Age that are never shown in the
        /// list.
        /// </summary>
        private DataSet dsAssetDetail = new DataSet();
		private System.ComponentModel.IContainer components = null;
		#endregion declare

		#region Constructors
		public Form_Report_Register_Asset1()
		{
			
			InitializeComponent();
			
		}
		#endregion Constructors

		/// <summary>
		/// Maps codes "1" to "8" to a label for the acquisition method. Any other value, including
		/// null or an unknown code, falls to default and returns "".
		/// </summary>
		private string ChkAssetInType(string cAssetInType)
		{
			string cReturn = "";
			switch (cAssetInType)
			{
				case "1":
					cReturn = "ตกลงราคา";
					break;
				case "2":
					cReturn = "สอบราคา";
					break;
				case "3":
					cReturn = "ประกวดราคา";
					break;
				case "4":
					cReturn = "วิธีพิเศษ";
					break;
				case "5":
					cReturn = "กรณีพิเศษ";
					break;
				case "6":
					cReturn = "บริจาค";
					break;
				case "7":
					cReturn = "วิธีอื่นๆ";
					break;
				case "8":
					cReturn = "E-Auction";
					break;
				default:
					break;
			}
			return cReturn;
		}

		private void LoadData()
		{
			listView1.Items.Clear();
			// ASType_NAme falls back to the class name when no asset type row joins. Asset_Total
			// is computed as Asset_Price times Asset_Num in the innermost subquery, and suppliers
			// are matched on Supp_id = tax_no.
			string cSelect = "select  x.*, case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end as ASType_NAme" +
					" from ( select e.*,f.ASClass_Name from ( select c.*,d.BudgetType_Name from " +
						"(select a.*,(Asset_Price*Asset_Num)  AS Asset_Total,b.supp_address from mis.Asset1  a " +
							" left join  mis.gf_Supplier  b  on a.Supp_id = b.tax_no) c " +
						" left join mis.BudgetType  d  on c.Budget_Id = d.BudgetType_Id ) e " +
						" left join  mis.AssetClass f  on e.ASClass_Id = f.ASClass_Id)  x " +
					" left join mis.AssetType  y on x.ASType_Id = y.ASType_Id";
			// Doubling single quotes keeps the search text inside the SQL string literal. An empty
			// box gives '%%', which matches every row where at least one searched column is not
			// null.
			string cFindText = txt_Find.Text.Trim().Replace("'", "''");
			cSelect	+= " where  (y.ASType_NAme like'%"+cFindText+"%' or  x.Asset_Id like'%"+cFindText+"%' "+
				" or  x.Location_Name like'%"+cFindText+"%' or   x.Supp_Name like'%"+cFindText+"%' "+
				" or  x.supp_address like'%"+cFindText+"%' or  Dep_Name like'%"+cFindText+"%' )  order by x.Asset_Id ,x.Regist_Date";

			DB_MIS1 dbSet = new DB_MIS1();
			DataSet dsSet = dbSet.DataSetSelect(cSelect);
			// dsAssetDetail is replaced only when rows come back. An empty result leaves the
			// previous copy in place, shows an error and leaves the list cleared.
			if (dsSet.Tables.Count > 0 && dsSet.Tables[0].Rows.Count > 0)
			{
				dsAssetDetail = new DataSet();
				dsAssetDetail = dsSet.Copy();
				for (int kk = 0; kk < dsSet.Tables[0].Rows.Count; kk++)
				{
					// Subitem order follows the seven column headers. Print1 relies on SubItems[1]
					// being Asset_Id, and the phone column is always "-".
					ListViewItem lsi = new ListViewItem(dsSet.Tables[0].Rows[kk]["ASType_NAme"].ToString().Trim());
					lsi.SubItems.Add(dsSet.Tables[0].Rows[kk]["Asset_Id"].ToString().Trim());
					lsi.SubItems.Add(dsSet.Tables[0].Rows[kk]["Location_Name"].ToString().Trim());
					lsi.SubItems.Add(dsSet.Tables[0].Rows[kk]["Supp_Name"].ToString().Trim());
					lsi.SubItems.Add(dsSet.Tables[0].Rows[kk]["supp_address"].ToString().Trim());
					lsi.SubItems.Add("-");
					lsi.SubItems.Add(dsSet.Tables[0].Rows[kk]["BudgetType_Name"].ToString().Trim());
					listView1.Items.Add(lsi);
				}
			}
			else
			{
				MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","ผลการค้นหา",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void btn_Find_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void Print1()
		{
			if (listView1.CheckedItems.Count > 0)
			{
				string cFind="";
				// Joins the checked ids into a quoted, comma-separated list. For example, checked
				// A1, A2, A3 give 'A1','A2','A3', and a single check gives 'A1' with no trailing
				// comma.
				for(int k=0; k<listView1.CheckedItems.Count;k++)
				{
					if (cFind.Trim().Length == 0)
					{
						if (listView1.CheckedItems.Count == 1)
						{
							cFind = "'" + listView1.CheckedItems[k].SubItems[1].Text.Trim()+"'";						
						}
						else
							cFind = "'"+listView1.CheckedItems[k].SubItems[1].Text.Trim()+"',";
					}
					else
					{
						if (k == listView1.CheckedItems.Count-1)
							cFind = cFind + "'" + listView1.CheckedItems[k].SubItems[1].Text.Trim() + "'";
						else
							cFind = cFind + "'" + listView1.CheckedItems[k].SubItems[1].Text.Trim() + "'"+",";
					}
				}
				// DataTable.Select filters the saved search rows with an IN expression. Only rows
				// whose Asset_Id is in the list are printed.
				DataRow[] dr = dsAssetDetail.Tables[0].Select("Asset_Id  in  ("+cFind+")");
				if (dr.Length > 0)
				{
					Naga_File fSet = new Naga_File();
					// Copies the template to a working file first. A false result from CopyFile
					// shows a message and stops before Word is created.
					if (fSet.CopyFile(	new ProjectPublicDatas().getPathReport() + "Register_Asset1.doc",
										new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", 
										true, true))
					{
					}
					else
					{
						MessageBox.Show("สำเนาแฟ้มไม่ได้");
						return;
					}

					msWord wordSet = new msWord();

					for (int kk = 0; kk < dr.Length; kk++)
					{
                        // Each selected row gets its own file named after its loop index. For
                        // example, the third row is written to Register_Asset1_p2.doc. File.Copy
                        // then overwrites that same target again from the working copy.
                        if (fSet.CopyFile(	new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc",
											new ProjectPublicDatas().getPathReport() + "Register_Asset1_p"+kk+".doc", 
											true, true))
						{
						}
						else
						{
							MessageBox.Show("สำเนาแฟ้มไม่ได้");
							return;
						}

                        File.Copy(	new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc",
										new ProjectPublicDatas().getPathReport() + "Register_Asset1_p"+kk+".doc", 
										true);

						// Every file is opened through the one msWord instance. Each bracketed
						// placeholder is then replaced with a value from the row or with a fixed
						// text.
						wordSet.Open(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p"+kk+".doc",false);
						wordSet.Replace("[Government]", "หน่วยงานตัวอย่าง");
						wordSet.Replace("[Dep_Name]", dr[kk]["Dep_Name"].ToString().Trim());
						wordSet.Replace("[ASType_Name]", dr[kk]["ASType_Name"].ToString().Trim());
						wordSet.Replace("[Asset_Id]", dr[kk]["Asset_Id"].ToString().Trim());
						wordSet.Replace("[Look]", "                    ");
						wordSet.Replace("[Budding]", "                          ");
						wordSet.Replace("[Location_Name]", dr[kk]["Location_Name"].ToString().Trim());
						wordSet.Replace("[Supp_Name]", dr[kk]["Supp_Name"].ToString().Trim());
						wordSet.Replace("[Address]", dr[kk]["supp_address"].ToString().Trim());
						wordSet.Replace("[Phone]", "-");
						wordSet.Replace("[BudgetType]", dr[kk]["BudgetType_Name"].ToString().Trim());
						wordSet.Replace("[Asset_InType]", ChkAssetInType(dr[kk]["Asset_inType"].ToString().Trim()));
						// A 10-character date string is converted with ThaiDate.CovertSDate2TDate.
						// Any other length is written unchanged.
						if (dr[kk]["Regist_Date"].ToString().Trim().Length == 10)		
							wordSet.SetTableCell(1, 12, 1, new ThaiDate().CovertSDate2TDate(dr[kk]["Regist_Date"].ToString().Trim()));		//วันที่ได้รับ
						else
							wordSet.SetTableCell(1, 12, 1,dr[kk]["Regist_Date"].ToString().Trim());		//วันที่ได้รับ
						// The detail cells share the same first two arguments, and the third
						// selects cells 1 to 12. Cells 8 to 11 are always "0.00".
						wordSet.SetTableCell(1, 12, 2, "-");      //เลขที่เอกสาร
						wordSet.SetTableCell(1, 12, 3, dr[kk]["Asset_Name"].ToString().Trim());  
						wordSet.SetTableCell(1, 12, 4, dr[kk]["Asset_Num"].ToString().Trim());    
						// Double.Parse throws on an empty price, which is what a DBNull gives
						// through ToString, and that aborts the remaining rows. "N2" formats, for
						// example, 1234.5 as 1,234.50 with culture grouping.
						wordSet.SetTableCell(1, 12, 5, Double.Parse(dr[kk]["Asset_Price"].ToString()).ToString("N2"));   
						wordSet.SetTableCell(1, 12, 6, Double.Parse(dr[kk]["Asset_Total"].ToString()).ToString("N2"));  
						wordSet.SetTableCell(1, 12, 7, dr[kk]["Max_Age"].ToString().Trim());   
						wordSet.SetTableCell(1, 12, 8, "0.00"); 
						wordSet.SetTableCell(1, 12, 9, "0.00");
						wordSet.SetTableCell(1, 12, 10, "0.00"); 
						wordSet.SetTableCell(1, 12, 11, "0.00"); 
						wordSet.SetTableCell(1, 12, 12, "-");  
					}
					// Word is made visible only after all rows have been filled.
					wordSet.SetVisible(true);
				}
			}
		}

		private void btn_Print_Click(object sender, EventArgs e)
		{
			Print1();
		}

		/// <summary>
		/// Sets every row's check box to match cb_CheckAll. With an empty list nothing happens.
		/// </summary>
		private void cb_CheckAll_CheckedChanged(object sender, EventArgs e)
		{
			if (listView1.Items.Count > 0)
			{
				if (cb_CheckAll.Checked)
				{
					for (int kk = 0; kk <  listView1.Items.Count; kk++)
					{
						listView1.Items[kk].Checked = true;
					}
				}
				else
				{
					for (int kk = 0; kk <  listView1.Items.Count; kk++)
					{
						listView1.Items[kk].Checked = false;
					}
				}
			}
		}
	
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			// Only a call with disposing true releases the designer components. base.Dispose
			// always runs.
			if( disposing ){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Print = new System.Windows.Forms.Button();
            this.cb_CheckAll = new System.Windows.Forms.CheckBox();
            this.btn_Find = new System.Windows.Forms.Button();
            this.txt_Find = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.cb_CheckAll);
            this.panel1.Controls.Add(this.btn_Find);
            this.panel1.Controls.Add(this.txt_Find);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 52);
            this.panel1.TabIndex = 0;
            // 
            // btn_Print
            // 
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(636, 7);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(89, 37);
            this.btn_Print.TabIndex = 4;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // cb_CheckAll
            // 
            this.cb_CheckAll.AutoSize = true;
            this.cb_CheckAll.BackColor = System.Drawing.Color.Transparent;
            this.cb_CheckAll.Location = new System.Drawing.Point(504, 9);
            this.cb_CheckAll.Name = "cb_CheckAll";
            this.cb_CheckAll.Size = new System.Drawing.Size(104, 33);
            this.cb_CheckAll.TabIndex = 3;
            this.cb_CheckAll.Text = "เลือกทั้งหมด";
            this.cb_CheckAll.UseVisualStyleBackColor = false;
            this.cb_CheckAll.CheckedChanged += new System.EventHandler(this.cb_CheckAll_CheckedChanged);
            // 
            // btn_Find
            // 
            this.btn_Find.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Find.Location = new System.Drawing.Point(398, 7);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(80, 37);
            this.btn_Find.TabIndex = 2;
            this.btn_Find.Text = "ค้นหา";
            this.btn_Find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Find.UseVisualStyleBackColor = true;
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            // 
            // txt_Find
            // 
            this.txt_Find.Location = new System.Drawing.Point(60, 7);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(339, 37);
            this.txt_Find.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 52);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 514);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ประเภทสินทรัพย์สิน";
            this.columnHeader1.Width = 143;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รหัสครุภัณฑ์";
            this.columnHeader2.Width = 141;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ที่ตั้ง";
            this.columnHeader3.Width = 165;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ผู้ขาย";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ที่อยู่ผู้ขาย";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "เบอร์โทร";
            this.columnHeader6.Width = 93;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ประเภทงบ";
            this.columnHeader7.Width = 111;
            // 
            // Form_Report_Register_Asset1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Report_Register_Asset1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์ทะเบียนคุมทรัพย์สิน";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
	}
}
