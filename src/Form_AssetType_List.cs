/*
 * Lists asset running-number rows with their class and type names in a grid, filtered by a search
 * key, and lets the user add, edit or delete one entry. LoadDatas builds a joined query from the
 * key and writes class and type into the grid as "id, name" text. Edit and delete get the ids back
 * by cutting that text at its first comma, so that format ties the handlers together. Add and edit
 * go through the dialog returned by NewTypeForm and copy its returned list into the grid, while
 * delete removes rows from two tables in one batch. cNoField and NewTypeForm are the points a
 * subclass changes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace MiriZa
{
	/// <summary>
	/// Summary description for Form_AssetType_List.
	/// </summary>
	public class Form_AssetType_List : System.Windows.Forms.Form
	{
		/// <summary>
		/// The grid has six columns: the hidden budget year, the class as "id, name", the type as
		/// "id, name", the running number, Max_Age and DRate. The handlers address them by index 0
		/// to 5.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btn_Print;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Edit;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The running-number column shown (No1 for equipment; Form_AssetTypeL_List shows No2).
		/// </summary>
		protected string cNoField = "No1";

		/// <summary>The add/edit dialog of one type.</summary>
		protected virtual IAssetTypeForm NewTypeForm()
		{
			// Default dialog; a subclass overrides this method to reuse the list with another
			// add/edit form.
			return new Form_AssetType();
		}

		public Form_AssetType_List()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Rebuilds the grid on each search. The rows are cleared first, so grid row i below always
		/// matches DataSet row i.
		/// </summary>
		private void LoadDatas()
		{		
			dataGridView1.Rows.Clear();

			// Doubling single quotes keeps the key inside the SQL string literal, e.g. O'Neil
			// becomes O''Neil. An empty key gives like '%%', which matches any row with a non-null
			// value in one of the four searched columns.
			string ls_key = txt_Serach.Text.Trim().Replace("'", "''");
			string ls_sql;
			// The inner select attaches the class name, Max_Age and DRate to each run-number row.
			// Both joins are left joins, so run-number rows with no matching class or type still
			// appear, with empty names.
			ls_sql = "select c.*,d.ASType_Name from " ; 
			ls_sql = ls_sql + "(select  a.*,b.ASClass_Name,b.Max_Age, b.DRate from mis.AssetRunNo a " ;  
			ls_sql = ls_sql + "  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c " ; 
			ls_sql = ls_sql + "  left join mis.AssetType d " ; 
			ls_sql = ls_sql + "  on c.ASType_Id =d.ASType_Id " ; 
			ls_sql = ls_sql + "  where c.ASClass_Id like '%" + ls_key + "%' " ;
			ls_sql = ls_sql + "  or c.ASClass_Name like '%" + ls_key + "%' " ;
			ls_sql = ls_sql + "  or c.ASType_Id like '%" + ls_key + "%' " ;
			ls_sql = ls_sql + "  or d.ASType_Name like '%" + ls_key + "%' " ;
			// Ordering by year, then class, then type keeps each year's rows together.
			ls_sql = ls_sql + "  order by c.BYear,c.ASClass_Id,c.ASType_Id  ";

			DB_MIS1 DB = new DB_MIS1();

			DataSet ds2 = DB.DataSetSelect(ls_sql);
			// If there is no table or no rows, the grid stays empty and an error box is shown.
			if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
			{
				for (int i=0; i<ds2.Tables[0].Rows.Count; i++)
				{
					// AllowUserToAddRows is false, so Rows.Add appends exactly one row at index i
					// with no placeholder row in the way.
					dataGridView1.Rows.Add();
					dataGridView1.Rows[i].Height = 30;						
					dataGridView1[0,i].Value = ds2.Tables[0].Rows[i]["BYear"].ToString().Trim();
					// Edit and delete depend on this "id, name" text: they take everything before
					// the first comma as the id, e.g. "07, Office" gives "07".
					dataGridView1[1,i].Value = ds2.Tables[0].Rows[i]["ASClass_Id"].ToString().Trim() + ", "
						+ ds2.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
					dataGridView1[2,i].Value = ds2.Tables[0].Rows[i]["ASType_Id"].ToString().Trim() + ", " 
						+ ds2.Tables[0].Rows[i]["ASType_Name"].ToString().Trim();
					// The column name comes from cNoField, so the same loop serves No1 or No2.
					dataGridView1[3,i].Value = ds2.Tables[0].Rows[i][cNoField].ToString().Trim();
					dataGridView1[4,i].Value = ds2.Tables[0].Rows[i]["Max_Age"].ToString().Trim();
					dataGridView1[5,i].Value = ds2.Tables[0].Rows[i]["DRate"].ToString().Trim();
				}							
			}
			else
				MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","ผลการค้นหา",
					MessageBoxButtons.OK,MessageBoxIcon.Error);			
		}

		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			LoadDatas();
		}

		/// <summary>
		/// Shows the dialog modally and reads its result before disposing it. A non-empty list is
		/// inserted as a new top row, and its Max_Age and DRate cells stay blank until the next
		/// search.
		/// </summary>
		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			IAssetTypeForm fs1 = NewTypeForm();

			fs1.ShowDialog(this);
			ArrayList apara = fs1.GetData();
			fs1.Dispose();		
			if (apara.Count > 0)
			{
				dataGridView1.Rows.Insert(0,apara[0],
					apara[1], apara[2], apara[3],"","");
			}

		}

		private void btn_Edit_Click(object sender, System.EventArgs e)
		{

			// Does nothing unless exactly one whole row is selected; the grid uses FullRowSelect.
			if (dataGridView1.SelectedRows.Count == 1)
			{
				int li_where = dataGridView1.SelectedRows[0].Index;	
			
				IAssetTypeForm fs1 = NewTypeForm();
				// Passes the class id and type id cut from columns 1 and 2, so both cells must
				// contain a comma, as the rows written by LoadDatas do.
				fs1.SetData(dataGridView1[1,li_where].Value.ToString().Substring(0,
                             dataGridView1[1,li_where].Value.ToString().IndexOf(',')).Trim(),
							 dataGridView1[2,li_where].Value.ToString().Substring(0,
                             dataGridView1[2,li_where].Value.ToString().IndexOf(',')).Trim(),1);
				fs1.ShowDialog(this);
				ArrayList apara = fs1.GetData();
				fs1.Dispose();		
				if (apara.Count > 0)
				{
					// Only the first four columns are refreshed; Max_Age and DRate keep their old
					// text.
					dataGridView1[0,li_where].Value = apara[0]; 
					dataGridView1[1,li_where].Value = apara[1]; 
					dataGridView1[2,li_where].Value = apara[2]; 
					dataGridView1[3,li_where].Value = apara[3]; 
				}


			}


		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			// Acts only on a single selected row, and deletes only after the user answers Yes.
			if (dataGridView1.SelectedRows.Count == 1)
			{
				int li_where = dataGridView1.SelectedRows[0].Index;	

				DB_MIS1 DB = new DB_MIS1();
				wr_GenSQLStatement  gs1 = new wr_GenSQLStatement();

				if (MessageBox.Show(this,"คุณต้องการที่จะลบข้อมูลนี้ " +
					" หรือไม่","ยืนยันการลบ",
					MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{					
					// Both deletes are queued on gs1 and sent together through one Serialization
					// call. The first removes the type row by type id, the second removes the
					// run-number row by year, class id and type id.
					gs1.createDelete("mis.AssetType",
						"ASType_Id='" + 
						dataGridView1[2,li_where].Value.ToString().Substring(0,
                       dataGridView1[2,li_where].Value.ToString().IndexOf(',')).Trim().Replace("'", "''") + "' ");
					gs1.createDelete("mis.AssetRunNo",
						"BYear='" + dataGridView1[0,li_where].Value.ToString().Trim().Replace("'", "''") + "' and ASClass_Id ='" + 
						dataGridView1[1,li_where].Value.ToString().Substring(0,
                        dataGridView1[1,li_where].Value.ToString().IndexOf(',')).Trim().Replace("'", "''") + 
						"' and ASType_Id='" + 
						dataGridView1[2,li_where].Value.ToString().Substring(0,
                        dataGridView1[2,li_where].Value.ToString().IndexOf(',')).Trim().Replace("'", "''") + "' ");

					// A result above zero counts as success. Only then is the grid row removed, so
					// after a failure the grid still shows the row.
					if (DB.SQLExecuteRun(gs1.Serialization())>0)
					{
						MessageBox.Show(this,"ทำการลบข้อมูลเรียบร้อยแล้ว","ผลการลบ",
							MessageBoxButtons.OK,MessageBoxIcon.Information);
						dataGridView1.Rows.Remove(dataGridView1.Rows[li_where]);
					}
					else
						MessageBox.Show(this,"ไม่สามารถทำการลบข้อมูลได้ !","ผิดพลาด",
							MessageBoxButtons.OK,MessageBoxIcon.Error);
				}	
			}
		}

		/// <summary>
		/// Nothing loads when the form opens; the grid stays empty until the search button is
		/// pressed.
		/// </summary>
		private void Form_AssetType_List_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Has no body; the designer also sets btn_Print to hidden.
		/// </summary>
		private void btn_Print_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose call, not on the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>		
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AssetType_List));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Print = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.btn_Edit = new System.Windows.Forms.Button();
			this.btn_Add = new System.Windows.Forms.Button();
			this.btn_Serach = new System.Windows.Forms.Button();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 51);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(792, 515);
			this.dataGridView1.TabIndex = 104;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "ปีงบประมาณ";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Visible = false;
			this.Column1.Width = 120;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "หมวดครุภัณฑ์";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 300;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "ประเภทครุภัณฑ์";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 300;
			// 
			// Column4
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column4.HeaderText = "ลำดับเลขครุภัณฑ์";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 130;
			// 
			// Column5
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Column5.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column5.HeaderText = "อายุการใช้งงาน";
			this.Column5.Name = "Column5";
			this.Column5.Width = 150;
			// 
			// Column6
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Column6.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column6.HeaderText = "อัตราค่าเสื่อม";
			this.Column6.Name = "Column6";
			this.Column6.Width = 150;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightCyan;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.btn_Print);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Controls.Add(this.btn_Edit);
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 51);
			this.panel1.TabIndex = 103;
			// 
			// btn_Print
			// 
			this.btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
			this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Print.Location = new System.Drawing.Point(695, 6);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new System.Drawing.Size(85, 37);
			this.btn_Print.TabIndex = 5;
			this.btn_Print.Text = "พิมพ์";
			this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Print.UseVisualStyleBackColor = false;
			this.btn_Print.Visible = false;
			this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
			this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
			this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new System.Drawing.Point(604, 6);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(85, 37);
			this.btn_Delete.TabIndex = 4;
			this.btn_Delete.Text = "ลบ";
			this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Delete.UseVisualStyleBackColor = false;
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Edit
			// 
			this.btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.btn_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
			this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Edit.Location = new System.Drawing.Point(513, 6);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(85, 37);
			this.btn_Edit.TabIndex = 3;
			this.btn_Edit.Text = "แก้ไข";
			this.btn_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Edit.UseVisualStyleBackColor = false;
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// btn_Add
			// 
			this.btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
			this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new System.Drawing.Point(422, 6);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(85, 37);
			this.btn_Add.TabIndex = 2;
			this.btn_Add.Text = "เพิ่ม";
			this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Add.UseVisualStyleBackColor = false;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// btn_Serach
			// 
			this.btn_Serach.BackColor = System.Drawing.Color.Transparent;
			this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(309, 6);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(90, 37);
			this.btn_Serach.TabIndex = 1;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Serach.UseVisualStyleBackColor = false;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(65, 6);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(244, 37);
			this.txt_Serach.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "คำค้น";
			// 
			// Form_AssetType_List
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "Form_AssetType_List";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหาประเภทสินทรัพย์ครุภัณฑ์";
			this.Load += new System.EventHandler(this.Form_AssetType_List_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	
		
	}
}
