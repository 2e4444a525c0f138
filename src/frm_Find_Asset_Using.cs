/*
 * Searches the chosen asset register for items not yet written off and lets the user tick several
 * of them, returning each as a '~'-joined string. The caller calls setFindType and setFindFix
 * before showing the form modally, and the user may search as often as needed. After the form
 * closes, the caller calls getDatas, which returns the ticked rows only if OK was pressed. The
 * search handler builds each row's display columns and its returned string together.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// ค้นหารายการครุภัณฑ์ที่ต้องการเบิก: check-box pick list of items not written off, for the
	/// add button of a withdrawal. frm_Find_Asset_UsingL is the same dialog on mis.Asset2.
	/// </summary>
	public class frm_Find_Asset_Using : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components = null;
		private bool ChkOk = false;
		/// <summary>
		/// The register searched: mis.Asset1 (equipment) or mis.Asset2 (durable materials).
		/// </summary>
		protected string cTable = "mis.Asset1";
		/// <summary>
		/// "2" returns id~name~price~registration date (the disposal layout); any other value the
		/// withdrawal layout id~name~Regist_Date~Actor_Name~Dep_Id~Dep_Name~SubDep_Name~
		/// Location_Name~Asset_Price~Refer_No.
		/// </summary>
		private string cFindType = "1";
		/// <summary>
		/// When set, only items of this Used_Status are listed.
		/// </summary>
		private string cFindFix = "";

		public frm_Find_Asset_Using()
		{
			InitializeComponent();
		}

		public void setFindType(string cFT)
		{
			cFindType = cFT;
		}

		public void setFindFix(string cFix)
		{
			cFindFix = cFix ?? "";
		}

		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			// Quotes in the keyword are doubled so they stay literal inside the quoted like
			// patterns below; an empty keyword adds no name filter.
			string cKeyWord = txt_Serach.Text.Trim().Replace("'", "''");
			// Only items whose Outof_Date is blank (not written off) can be picked.
			string cSelect = "select top 100 * from " + cTable + " where len(isnull(Outof_Date,' ')) < 10 ";
			if (cFindFix.Trim().Length > 0)
			{
				cSelect += " and Used_Status = '" + cFindFix.Trim().Replace("'", "''") + "' ";
			}
			if (cKeyWord.Length > 0)
			{
				cSelect += " and (Asset_Id like '%" + cKeyWord + "%' or Asset_Name like '%" + cKeyWord + "%' or Asset_Detail like '%" + cKeyWord + "%' or Dep_Name like '%" + cKeyWord + "%') ";
			}
			cSelect += " order by Asset_Id";

			// Old rows are cleared before the query, so a search with no hits leaves the list
			// empty and only shows the message.
			listView1.Items.Clear();
			DataSet result = new DB_MIS1().DataSetSelect(cSelect);
			if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < result.Tables[0].Rows.Count; i++)
				{
					DataRow r = result.Tables[0].Rows[i];
					ListViewItem Items = new ListViewItem(r["Asset_Id"].ToString().Trim());
					Items.SubItems.Add(r["Asset_Name"].ToString().Trim());
					Items.SubItems.Add(r["Asset_Detail"].ToString().Trim());
					Items.SubItems.Add(new Val(r["Asset_Price"].ToString()).getDoubleString("N2"));
					Items.SubItems.Add(ChkDate(r["Regist_Date"].ToString().Trim()));
					Items.SubItems.Add(r["Dep_Name"].ToString().Trim());
					// The '~' string getDatas returns is kept with the row; dates stay as stored.
					if (cFindType == "2")
					{
						Items.Tag = r["Asset_Id"].ToString().Trim() + "~" + r["Asset_Name"].ToString().Trim() + "~" +
							r["Asset_Price"].ToString().Trim() + "~" + r["Regist_Date"].ToString().Trim();
					}
					else
					{
						Items.Tag = r["Asset_Id"].ToString().Trim() + "~" + r["Asset_Name"].ToString().Trim() + "~" +
							r["Regist_Date"].ToString().Trim() + "~" + r["Actor_Name"].ToString().Trim() + "~" +
							r["Dep_Id"].ToString().Trim() + "~" + r["Dep_Name"].ToString().Trim() + "~" +
							r["SubDep_Name"].ToString().Trim() + "~" + r["Location_Name"].ToString().Trim() + "~" +
							r["Asset_Price"].ToString().Trim() + "~" + r["Refer_No"].ToString().Trim();
					}
					listView1.Items.Add(Items);
				}
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			ChkOk = true;
			Close();
		}

		/// <summary>
		/// The checked rows as '~' strings; empty unless the dialog was closed with OK.
		/// </summary>
		public ArrayList getDatas()
		{
			ArrayList Items = new ArrayList();
			if (ChkOk)
			{
				for (int i = 0; i < listView1.CheckedItems.Count; i++)
				{
					// CheckedItems follows list order, not the order in which items were ticked;
					// every Tag read here was set by the search handler.
					Items.Add(listView1.CheckedItems[i].Tag.ToString());
				}
			}
			return Items;
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A ten-character yyyy-mm-dd value becomes dd/mm/yyyy by reversing its three '-' parts; a
		/// ten-character value split on '/' is reversed the same way and rejoined with '-'; any
		/// other length gives an empty string, so a blank date shows an empty cell.
		/// </summary>
		public string ChkDate(string cDate)
		{
			string cReturn = "";
			if (cDate.Trim().Length == 10)
			{
				string[] getDate = cDate.Split('-');
				if (getDate.Length == 3)
				{
					cReturn = getDate[2] + "/" + getDate[1] + "/" + getDate[0];
				}
				else
				{
					getDate = cDate.Split('/');
					cReturn = getDate[2] + "-" + getDate[1] + "-" + getDate[0];
				}
			}
			return cReturn;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column order here matches the sub-items added in the search handler; the search
		/// button is the accept button, so Enter in the keyword box runs a search, and the cancel
		/// button answers Esc.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.listView1 = new System.Windows.Forms.ListView();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.btn_Serach = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.Add("หมายเลขครุภัณฑ์", 162);
			this.listView1.Columns.Add("รายการครุภัณฑ์", 250);
			this.listView1.Columns.Add("รายละเอียดครุภัณฑ์", 200);
			this.listView1.Columns.Add("ราคา", 120, System.Windows.Forms.HorizontalAlignment.Right);
			this.listView1.Columns.Add("วันที่ลงทะเบียน", 120);
			this.listView1.Columns.Add("หน่วยงาน", 150);
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 49);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(776, 517);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(53, 6);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(238, 37);
			this.txt_Serach.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 5;
			this.label1.Text = "คำค้น";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Azure;
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Ok);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(776, 49);
			this.panel1.TabIndex = 8;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Image = MiriZa.Properties.Resources.cancel;
			this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Cancel.Location = new System.Drawing.Point(493, 6);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(94, 37);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "ปิด/ออก";
			this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Cancel, "ปิด/ออก");
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.Image = MiriZa.Properties.Resources.apply;
			this.btn_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Ok.Location = new System.Drawing.Point(393, 6);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(94, 37);
			this.btn_Ok.TabIndex = 2;
			this.btn_Ok.Text = "ตกลง";
			this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Ok, "ตกลง");
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_Serach
			// 
			this.btn_Serach.Image = MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(292, 6);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(83, 37);
			this.btn_Serach.TabIndex = 1;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
			this.btn_Serach.UseVisualStyleBackColor = true;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// frm_Find_Asset_Using
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Azure;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(776, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Find_Asset_Using";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการครุภัณฑ์ ที่ต้องการเบิก";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
