/*
 * Runs read-only searches over mis.Asset1 and shows the matching assets in a grid with a count.
 * The key-word path trims the input, asks for at least three characters, doubles single quotes and
 * ORs a contains-match over six columns. The conditions path takes a ready clause from
 * Form_Find_KeySet1 instead. Both paths end in LoadDatas, which clears and refills the grid on
 * every call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// การสืบค้นข้อมูลสินทรัพย์: read-only search over mis.Asset1, by a key word or by the conditions
    /// built in Form_Find_KeySet1.
    /// </summary>
	public class Form_Search_Asset1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.Button btn_KeyDefine;
		private System.Windows.Forms.Label lb_count;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.ComponentModel.IContainer components = null;

		public Form_Search_Asset1()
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
            this.txt_Serach = new System.Windows.Forms.TextBox();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.btn_KeyDefine = new System.Windows.Forms.Button();
            this.lb_count = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.Add("Asset_Id", "หมายเลขครุภัณฑ์");
            this.dataGridView1.Columns.Add("Asset_Name", "ชื่อครุภัณฑ์");
            this.dataGridView1.Columns.Add("Asset_Detail", "รายละเอียด");
            this.dataGridView1.Columns.Add("Asset_Price", "ราคาต่อหน่วย");
            this.dataGridView1.Columns.Add("Dep_Name", "หน่วยงาน");
            this.dataGridView1.Columns.Add("Location_Name", "สถานที่ติดตั้งใช้งาน");
            this.dataGridView1.Columns.Add("Regist_Date", "วันที่ลงทะเบียน");
            this.dataGridView1.Columns.Add("Outof_Date", "วันที่จำหน่าย");
            this.dataGridView1.Columns[0].Width = 220;
            this.dataGridView1.Columns[1].Width = 200;
            this.dataGridView1.Columns[2].Width = 250;
            this.dataGridView1.Columns[3].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 104;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightCyan;
            this.panel1.Controls.Add(this.lb_count);
            this.panel1.Controls.Add(this.btn_KeyDefine);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 51);
            this.panel1.TabIndex = 103;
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
            // txt_Serach
            // 
            this.txt_Serach.Location = new System.Drawing.Point(65, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new System.Drawing.Size(244, 37);
            this.txt_Serach.TabIndex = 1;
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = System.Drawing.Color.Transparent;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new System.Drawing.Point(309, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(90, 37);
            this.btn_Serach.TabIndex = 2;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // btn_KeyDefine
            // 
            this.btn_KeyDefine.BackColor = System.Drawing.Color.Transparent;
            this.btn_KeyDefine.Image = global::MiriZa.Properties.Resources.search24;
            this.btn_KeyDefine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_KeyDefine.Location = new System.Drawing.Point(405, 6);
            this.btn_KeyDefine.Name = "btn_KeyDefine";
            this.btn_KeyDefine.Size = new System.Drawing.Size(160, 37);
            this.btn_KeyDefine.TabIndex = 3;
            this.btn_KeyDefine.Text = "กำหนดเงื่อนไข";
            this.btn_KeyDefine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_KeyDefine.UseVisualStyleBackColor = false;
            this.btn_KeyDefine.Click += new System.EventHandler(this.btn_KeyDefine_Click);
            // 
            // lb_count
            // 
            this.lb_count.AutoSize = true;
            this.lb_count.BackColor = System.Drawing.Color.Transparent;
            this.lb_count.Location = new System.Drawing.Point(580, 9);
            this.lb_count.Name = "lb_count";
            this.lb_count.TabIndex = 4;
            this.lb_count.Text = "";
            // 
            // Form_Search_Asset1
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Search_Asset1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การสืบค้นข้อมูลสินทรัพย์";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			// Checked on the trimmed text, so "  ab  " counts as two characters and no query runs.
			if (txt_Serach.Text.Trim().Length < 3)
			{
                MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Doubling single quotes keeps a key such as O'Neil inside the quoted literal.
			string cKey = txt_Serach.Text.Trim().Replace("'", "''");
			// Actor_Name takes part in the match even though the grid has no column for it.
			LoadDatas("Asset_Id like '%" + cKey + "%' or Asset_Name like '%" + cKey + "%' or Asset_Detail like '%" + cKey +
				"%' or Dep_Name like '%" + cKey + "%' or Location_Name like '%" + cKey + "%' or Actor_Name like '%" + cKey + "%'");
		}

		/// <summary>
		/// The conditions come back from Form_Find_KeySet1 as a where-clause on mis.Asset1 columns,
		/// "" when the user cancels.
		/// </summary>
		private void btn_KeyDefine_Click(object sender, System.EventArgs e)
		{
			Form_Find_KeySet1 P = new Form_Find_KeySet1();
			P.ShowDialog(this);
			// Read after ShowDialog returns and before Dispose, so the dialog's result is still
			// available.
			string cTmp = P.getDatas();
			P.Dispose();
			// A blank result keeps the grid showing its previous rows.
			if (cTmp.Trim().Length > 0)
			{
				LoadDatas(cTmp);
			}
		}

		private void LoadDatas(string cWhere)
		{
			this.Cursor = Cursors.WaitCursor;
			dataGridView1.Rows.Clear();
			Naga_Function f = new Naga_Function();
			// The parentheses keep an OR-joined clause as one group before the order by.
			DataSet ds = new DB_MIS1().DataSetSelect("select * from mis.Asset1 where (" + cWhere + ") order by Asset_Id");
			if (ds.Tables.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					DataRow r = ds.Tables[0].Rows[i];
					// Values must follow the column order set in InitializeComponent. A price of
					// 12500 shows as "12,500.00".
					dataGridView1.Rows.Add(r["Asset_Id"].ToString().Trim(), r["Asset_Name"].ToString().Trim(), r["Asset_Detail"].ToString().Trim(),
						new Val(r["Asset_Price"].ToString()).getDouble().ToString("#,##0.00"), r["Dep_Name"].ToString().Trim(),
						r["Location_Name"].ToString().Trim(), f.ConvDate(r["Regist_Date"].ToString()), f.ConvDate(r["Outof_Date"].ToString()));
				}
			}
			// With AllowUserToAddRows off, Rows.Count holds only result rows.
			lb_count.Text = "พบ " + dataGridView1.Rows.Count.ToString("#,##0") + " รายการ";
			this.Cursor = Cursors.Default;
		}
	}
}
