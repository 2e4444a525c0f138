/*
 * Shows a search box and a grid built from a caller-given column list, queries with the caller's
 * select and condition, and returns the picked row. SetData and Find must be called before the
 * dialog is shown, because Load reads bAuto and the search reads cSelect and cWhere. Results is
 * read after the dialog closes. Double-click, the OK button and Enter on the grid all go through
 * Ok_Click; Escape and Cancel empty the results.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// ค้นหาข้อมูล : the lookup dialog that a Form_Dynamic1 subclass opens from ClickButton.
	/// SetData gives the columns ("Field:Header:Width~Field:Header:Width") and the query
	/// ("Title~table~select ... where ~ condition with [key]"); the user searches, picks a row
	/// (double-click, Enter or ตกลง) and Results() answers [code, name], the first two columns of
	/// that row, or nothing when the dialog was cancelled. It reads the MIS database (DB_MIS1);
	/// Form_DynamicPG3 reads eProcurement.
	/// </summary>
	public class Form_Dynamic3 : System.Windows.Forms.Form
	{
		private string cSelect = "";
		private string cWhere = "";
		private bool bAuto = false;
		private bool bFind = false;
		private ArrayList aResults = new ArrayList();
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components = null;

		public Form_Dynamic3()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Part 0 of cData becomes the title, part 2 the select and part 3 the condition, so at
		/// least four '~' parts are needed. Only aColumns[0] is read. For example,
		/// "code:Code:80~name:Name:300" makes two columns, and a width that is not a number throws.
		/// </summary>
		public void SetData(ArrayList aColumns, string cData)
		{
			string[] aData = cData.Split('~');
			this.Text = aData[0].Trim();
			cSelect = aData[2];
			cWhere = aData[3];
			dataGridView1.Columns.Clear();
			string[] aCols = aColumns[0].ToString().Split('~');
			for (int i=0;i<aCols.Length;i++)
			{
				string[] aCol = aCols[i].Split(':');
				DataGridViewTextBoxColumn colDesign = new DataGridViewTextBoxColumn();
				colDesign.Name = aCol[0].Trim();
				colDesign.HeaderText = aCol[1].Trim();
				colDesign.Width = int.Parse(aCol[2].Trim());
				colDesign.SortMode = DataGridViewColumnSortMode.NotSortable;
				colDesign.ReadOnly = true;
				dataGridView1.Columns.Add(colDesign);
			}
		}

		/// <summary>
		/// bNow: search as soon as the dialog opens, with cKey as the search word;
		/// bNeedKey: refuse a search word shorter than 2 letters (an empty word lists every row).
		/// </summary>
		public void Find(bool bNow, string cKey, bool bNeedKey)
		{
			bAuto = bNow;
			bFind = bNeedKey;
			txt_Serach.Text = cKey;
		}

		public ArrayList Results()
		{
			return aResults;
		}

		/// <summary>
		/// Subclasses can override this to read from another source.
		/// </summary>
		protected virtual DataSet DataSetSelect(string cSql)
		{
			return new DB_MIS1().DataSetSelect(cSql);
		}

		private string SqlText(string cValue)
		{
			return cValue.Replace("'","''");
		}

		private void Find1()
		{
			dataGridView1.Rows.Clear();
			string cKey = txt_Serach.Text.Trim();
			if (bFind && cKey.Length<2)
			{
				MessageBox.Show(this,"กรุณาใส่คำค้นอย่างน้อย 2 ตัวอักษร","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			// The condition's [key] gets the trimmed text with quotes doubled; for example, O'Neil
			// becomes O''Neil. Each grid column name must be a column of the result, since cells
			// are read by that name.
			DataSet ds1 = DataSetSelect(cSelect+" "+cWhere.Replace("[key]",SqlText(cKey)));
			if (ds1.Tables.Count>0)
			{
				for (int iRow=0;iRow<ds1.Tables[0].Rows.Count;iRow++)
				{
					dataGridView1.Rows.Add();
					for (int o=0;o<dataGridView1.Columns.Count;o++)
					{
						dataGridView1.Rows[iRow].Cells[o].Value = ds1.Tables[0].Rows[iRow][dataGridView1.Columns[o].Name].ToString().Trim();
					}
				}
			}
			this.Cursor = Cursors.Default;
			if (dataGridView1.RowCount>0)
			{
				this.ActiveControl = dataGridView1;
			}
			else
			{
				MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","การค้นหา",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void Find_Click(object sender, EventArgs e)
		{
			Find1();
		}

		private void Ok_Click(object sender, EventArgs e)
		{
			// Needs exactly one selected row; the grid allows only one. The first two cells are
			// returned, so SetData must define at least two columns.
			if (dataGridView1.SelectedRows.Count==1)
			{
				DataGridViewRow r = dataGridView1.SelectedRows[0];
				aResults = new ArrayList();
				aResults.Add(r.Cells[0].Value.ToString());
				aResults.Add(r.Cells[1].Value.ToString());
				this.Close();
			}
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			// Replacing the list ensures a cancelled dialog returns an empty result even after an
			// earlier pick.
			aResults = new ArrayList();
			this.Close();
		}

		private void Form_Dynamic3_Load(object sender, EventArgs e)
		{
			btn_Serach.Click+= new EventHandler(this.Find_Click);
			btn_Ok.Click+= new EventHandler(this.Ok_Click);
			btn_Cancel.Click+= new EventHandler(this.Cancel_Click);
			dataGridView1.DoubleClick+= new EventHandler(this.Ok_Click);
			// The search runs here so it happens after the grid and handlers are ready.
			if (bAuto)
			{
				Find1();
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData==Keys.Escape)
			{
				Cancel_Click(this,EventArgs.Empty);
				return true;
			}
			// Enter picks the row when the grid has focus and otherwise searches with the box
			// text.
			if (msg.Msg == 256 && keyData == Keys.Return)
			{
				if (this.ActiveControl==dataGridView1)
				{
					Ok_Click(this,EventArgs.Empty);
				}
				else
				{
					Find1();
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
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
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 46);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(612, 361);
			this.dataGridView1.TabIndex = 100;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Azure;
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Controls.Add(this.btn_Ok);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(612, 46);
			this.panel1.TabIndex = 0;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel24;
			this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Cancel.Location = new System.Drawing.Point(515, 5);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(90, 34);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "ยกเลิก";
			this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Cancel.UseVisualStyleBackColor = false;
			// 
			// btn_Ok
			// 
			this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
			this.btn_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Ok.Location = new System.Drawing.Point(419, 5);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(90, 34);
			this.btn_Ok.TabIndex = 2;
			this.btn_Ok.Text = "ตกลง";
			this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Ok.UseVisualStyleBackColor = false;
			// 
			// btn_Serach
			// 
			this.btn_Serach.BackColor = System.Drawing.Color.Transparent;
			this.btn_Serach.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Serach.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Serach.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Serach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Serach.Image = global::MiriZa.Properties.Resources.search24;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(244, 5);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(90, 34);
			this.btn_Serach.TabIndex = 1;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Serach.UseVisualStyleBackColor = false;
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(65, 5);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(173, 34);
			this.txt_Serach.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 26);
			this.label1.TabIndex = 0;
			this.label1.Text = "คำค้น";
			// 
			// Form_Dynamic3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 26F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(612, 407);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.panel1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("BrowalliaUPC", 15.75F);
			this.ForeColor = System.Drawing.Color.MediumBlue;
			this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Dynamic3";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ค้นหาข้อมูล";
			this.Load += new System.EventHandler(this.Form_Dynamic3_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
