/*
 * Searches one of two asset tables and prints one sticker for each ticked result by filling a Word
 * template. cType picks both the table searched and the label printed, so setType belongs before
 * the first search. The search handler puts id, name, department and registration date into
 * listView1 in that order. The print handler reads those four sub-items back by position, so both
 * handlers must keep the same column order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// พิมพ์สติ๊กเกอร์หมายเลขสินทรัพย์: finds assets of mis.Asset1 (equipment) or, after setType("2"),
    /// mis.Asset2 (durable materials), and fills the sticker template AS_ID.doc once per ticked
    /// asset, as frm_reg_asset1 and frm_reg_asset2 print their stickers.
    /// </summary>
	public class Form_Asset_Ticker1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.Button btn_Print;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// "2" durable materials (mis.Asset2), anything else equipment (mis.Asset1).
		/// </summary>
		private string cType = "1";

		public Form_Asset_Ticker1()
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
            this.btn_Print = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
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
            this.btn_Serach.Location = new System.Drawing.Point(315, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(90, 37);
            this.btn_Serach.TabIndex = 2;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(695, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(85, 37);
            this.btn_Print.TabIndex = 3;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 51);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 515);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "หมายเลขสินทรัพย์";
            this.columnHeader1.Width = 220;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ชื่อ";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "หน่วยงาน";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "วันที่ลงทะเบียน";
            this.columnHeader4.Width = 120;
            // 
            // Form_Asset_Ticker1
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_Serach);
            this.Controls.Add(this.txt_Serach);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Asset_Ticker1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์สติ๊กเกอร์ (ครุภัณฑ์)";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public void setType(string cSet)
		{
			cType = cSet;
			// Only "2" changes the title. Any other value keeps the equipment title and is
			// searched as mis.Asset1.
			if (cType == "2")
			{
				this.Text = "พิมพ์สติ๊กเกอร์ (วัสดุคงทน)";
			}
		}

		/// <summary>
		/// Doubles each single quote for use inside a quoted SQL literal; null becomes an empty
		/// string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Lists the assets whose id, name or lot number holds the key (at least 3 characters), all
		/// ticked, so a lot registered together prints at once.
		/// </summary>
		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			// The length is counted after trimming, so " ab " has 2 characters and is refused.
			if (txt_Serach.Text.Trim().Length < 3)
			{
                MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			string cKey = SqlText(txt_Serach.Text.Trim());
			string cTable = cType == "2" ? "mis.Asset2" : "mis.Asset1";
			// The list is cleared before the query, so a search that finds nothing leaves it empty
			// with the message.
			listView1.Items.Clear();
			DataSet ds = new DB_MIS1().DataSetSelect("select * from " + cTable + " where Asset_Id like '%" + cKey + "%' or Asset_Name like '%" + cKey + "%' or Asset_Lot_No like '%" + cKey + "%' order by Asset_Id");
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				Naga_Function f = new Naga_Function();
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					ListViewItem p1 = new ListViewItem(ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
					p1.SubItems.Add(ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
					p1.SubItems.Add(ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
					p1.SubItems.Add(f.ConvDate(ds.Tables[0].Rows[i]["Regist_Date"].ToString()));
					p1.Checked = true;
					listView1.Items.Add(p1);
				}
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btn_Print_Click(object sender, System.EventArgs e)
		{
			if (listView1.CheckedItems.Count == 0)
			{
				MessageBox.Show(this, "กรุณาเลือกรายการก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The wait cursor is held across every copy and every Word call, and it is restored
			// after the loop, including after a break.
			this.Cursor = Cursors.WaitCursor;
			string cLabel = cType == "2" ? "หมายเลขวัสดุคงทน " : "หมายเลขครุภัณฑ์ ";
			string cPath = new ProjectPublicDatas().getPathReport();
			for (int i = 0; i < listView1.CheckedItems.Count; i++)
			{
				ListViewItem p1 = listView1.CheckedItems[i];
				// One sticker file per asset, the template copied afresh each time.
				string c = cPath + "AS_ID_p" + i.ToString() + ".doc";
				// If a copy fails, the loop stops. Stickers already opened stay open, and later
				// ones are not made.
				if (!new Naga_OfficeLib1.Naga_File().CopyFile(cPath + "AS_ID.doc", c, true, true))
				{
					MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
					break;
				}
				wr_Lib1.msOffice.msWord m1 = new wr_Lib1.msOffice.msWord();
				m1.Open(c, false);
				// Sub-items are read by position: 0 is the id, 1 the name, 2 the department and 3
				// the date. Each value is prefixed with its Thai caption.
				m1.Replace("[Asset_id]", cLabel + p1.SubItems[0].Text);
				m1.Replace("[Asset_name]", "ชื่อ " + p1.SubItems[1].Text);
				m1.Replace("[Dep_name]", "หน่วยงาน " + p1.SubItems[2].Text);
				m1.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + p1.SubItems[3].Text);
				// Each document is shown for the user to print; nothing here saves or closes it.
				m1.SetVisible(true);
			}
			this.Cursor = Cursors.Default;
		}
	}
}
