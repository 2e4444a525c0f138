/*
 * Lets the user search assets and tick rows to hand back to a caller, building the SQL from three
 * settings (cFindType, cDepFix, lAllDep) that callers set through the setter methods before
 * searching. btn_Serach_Click picks one of five queries, runs it through DB_MIS1.DataSetSelect and
 * fills listView1 with seven subitems per row. OK sets ChkOk and closes the form; getDatas then
 * packs each checked row into one "~"-joined string. ChkDate converts the registration date
 * between its dash and slash forms for display.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_Find_Asset_NoUsed.
	/// </summary>
	public class frm_Find_Asset_NoUsed1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		/// <summary>
		/// Selects the query the search builds: "2" reads return or fac item rows joined to their
		/// heads, and any other value queries the asset table directly.
		/// </summary>
		private string cFindType = "1";
		/// <summary>
		/// Prefix matched with LIKE against the head's Dep_Id, used only when cFindType is "2" and
		/// lAllDep is false.
		/// </summary>
		private string cDepFix = "00000";
		/// <summary>
		/// When true with cFindType "2", the search drops the department filter and reads the
		/// Asset1_Fac tables instead of Asset1_Ret, with no 100-row cap.
		/// </summary>
		private bool lAllDep = false;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Serach;
		/// <summary>
		/// Set only by the OK button; getDatas returns nothing while it is false, so closing with
		/// Cancel yields an empty list.
		/// </summary>
		private bool ChkOk = false;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.ComponentModel.IContainer components = null;

		public frm_Find_Asset_NoUsed1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets the query mode; call it before the user searches, since both btn_Serach_Click and
		/// its row builder read it.
		/// </summary>
		public void setFindType(string cFT)
		{
			cFindType = cFT;
		}

		/// <summary>
		/// Sets the department prefix; single quotes are doubled where it is used, and a null value
		/// becomes an empty prefix that matches every Dep_Id.
		/// </summary>
		public void setDepFix(string cDep)
		{
			cDepFix = cDep ; 
		}

		public void setAllDep(bool lADep)
		{
			lAllDep = lADep ; 
		}

		private void frm_Find_Asset_NoUsed1_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Builds the SQL from cFindType, lAllDep and whether a keyword was typed, runs it, and
		/// refills listView1 with one checkable row per result. A keyword is matched with LIKE
		/// '%term%' on Asset_Id, Asset_Name and Dep_Name, and also on Asset_Detail in the
		/// asset-table branch.
		/// </summary>
		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			
			ListViewItem Items;
			DB_MIS1 DB = new DB_MIS1()	;
			string cSelDep = "";
			string cSelect = "";
			DataSet result;
			if (cFindType == "2") {
				// Built first but cleared below when lAllDep is set; in the Ret queries it is
				// appended inside the innermost subquery.
				cSelDep = " and b.Dep_Id like '" + (cDepFix ?? "").Replace("'", "''") + "%' " ;
				if (lAllDep)
				{
					cSelDep = "" ;
					if (txt_Serach.Text.Trim().Length <= 0)  // ไม่ระบุคำค้น
					{
						// Skips heads whose Chk is 'x' or 'X', joins the asset detail and the
						// used-status name, and orders by department, document number, item_Count
						// and Asset_Id.
						cSelect = 
							" select a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name "+  
							" from ("+  
							" select a.*,b.Asset_Detail  from ("+  
							" select a.*, b.AFac_Date,b.Dep_Id,b.Dep_Name,b.Actor_Name,b.Actor_Pos,b.Acept_Stt,b.Chk as h_Chk " +  
							" from  mis.Asset1_Fac_Item a left join mis.Asset1_Fac_Head b "+  
							" on  a.AFac_No=b.AFac_No where b.Chk not in ('x','X')) a "+  
							" left join mis.Asset1 b  on a.Asset_Id=b.Asset_Id) a "+  
							" left join mis.AssetUStatus b " +  
							" on a.Used_Status=b.Used_Status order by a.Dep_Id,a.AFac_No,item_Count,Asset_Id" ;
					}
					else
					{
						string cKeyWord = txt_Serach.Text.Trim().Replace("'", "''") ;
						cSelect = 
							" select a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name "+  
							" from ("+  
							" select a.*,b.Asset_Detail  from ("+  
							" select a.*, b.AFac_Date,b.Dep_Id,b.Dep_Name,b.Actor_Name,b.Actor_Pos,b.Acept_Stt,b.Chk as h_Chk " +  
							" from  mis.Asset1_Fac_Item a left join mis.Asset1_Fac_Head b "+  
							" on  a.AFac_No=b.AFac_No where b.Chk not in ('x','X') "+  
							" and (a.Asset_Id like '%"+ cKeyWord +"%' or a.Asset_Name like '%"+ cKeyWord +"%' or b.Dep_Name like '%"+ cKeyWord +"%') ) " +  
							" a left join mis.Asset1 b  on a.Asset_Id=b.Asset_Id) a "+  
							" left join mis.AssetUStatus b " +  
							" on a.Used_Status=b.Used_Status order by a.Dep_Id,a.AFac_No,item_Count,Asset_Id" ;
					}
				}
				else
				{
					if (txt_Serach.Text.Trim().Length <= 0)  // ไม่ระบุคำค้น
					{
						// Capped at 100 rows with no ordering; both the item rows and their heads
						// must have a Chk other than 'x' or 'X'.
						cSelect = 
							" select top 100 a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name "+  
							" from ("+  
							" select a.*,b.Asset_Detail  from ("+  
							" select a.*,b.ARet_Date,b.Dep_Id,b.Chk as h_Chk "+  
							" from  (select * from mis.Asset1_Ret_Item where Chk not in ('x','X')) a left join mis.Asset1_Ret_Head b "+  
							" on " +  
							" a.ARet_No=b.ARet_no  where b.Chk not in ('x','X')" + cSelDep + ") "+  
							" a left join mis.Asset1 b  on a.Asset_Id=b.Asset_Id) a "+  
							" left join mis.AssetUStatus b " +  
							" on a.Used_Status=b.Used_Status";
					}
					else
					{
						string cKeyWord = txt_Serach.Text.Trim().Replace("'", "''");
						cSelect = 
							" select top 100 a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name "+  
							" from ("+  
							" select a.*,b.Asset_Detail  from ("+  
							" select a.*,b.ARet_Date,b.Dep_Id,b.Chk as h_Chk "+  
							" from  (select * from mis.Asset1_Ret_Item where Chk not in ('x','X')) a left join mis.Asset1_Ret_Head b "+  
							" on "+  
							" a.ARet_No=b.ARet_no  where b.Chk not in ('x','X') "+  
							" and (a.Asset_Id like '%" + cKeyWord + "%' or a.Asset_Name like '%"+ cKeyWord +"%' or b.Dep_Name like '%"+ cKeyWord +"%') "+ cSelDep + ") "+  
							" a left join mis.Asset1 b  on a.Asset_Id=b.Asset_Id) a "+  
							" left join mis.AssetUStatus b " +  
							" on a.Used_Status=b.Used_Status";
					}
				}

			} else {
				// Users whose id starts with "GF", in any case, see every department; other users
				// are limited to Dep_Id values that start with the first two characters of their
				// department. Substring(0,2) needs both strings to hold at least two characters.
				if (LogonDatas.cUserId.Substring(0,2).ToUpper() != "GF")
				{
					cSelDep = " and Dep_Id like '"+ LogonDatas.cUserDepartment.Substring(0,2).Replace("'", "''") +"%' ";
				}
				if (txt_Serach.Text.Trim().Length <= 0)  // ไม่ระบุคำค้น
				{
					// Keeps assets with a blank Outof_Date and a Used_Status other than ' ' or
					// '1', at most 100 rows, ordered by Asset_Id.
					cSelect = 
						" select top 100 a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name "+  
						" from (select * from mis.Asset1 "+
						" where rtrim(Outof_Date)='' and "+
						" Used_Status not in (' ','1') "+ cSelDep + ") a left join mis.AssetUStatus b "+  
						" on a.Used_Status=b.Used_Status order by a.Asset_Id";
				}
				else // ระบุคำค้น
				{
					string cKeyWord = txt_Serach.Text.Trim().Replace("'", "''") ;
					cSelect = 
						" select top 100 a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name "+  
						" from (select * from mis.Asset1 "+
						" where rtrim(Outof_Date)='' and "+
						" Used_Status not in (' ','1') "+
						" and (Asset_Id like '%"+cKeyWord+"%' or Asset_Name like '%"+cKeyWord+"%' or Asset_Detail like '%"+cKeyWord+"%' or Dep_Name like '%"+cKeyWord+"%') "+
						cSelDep + ") a left join mis.AssetUStatus b "+  
						" on a.Used_Status=b.Used_Status order by a.Asset_Id";

				}

			}

			// Cleared before the query runs, so an empty result leaves the list empty as well as
			// showing the message.
			listView1.Items.Clear();
			result = DB.DataSetSelect(cSelect);
			if(result.Tables.Count > 0) 
			{
				if (result.Tables[0].Rows.Count > 0)
				{
					for(int i = 0 ; i< result.Tables[0].Rows.Count ; i++)
					{
						// The subitem order here fixes the indexes getDatas reads: 0 id, 1 name, 2
						// detail, 3 price, 4 converted date, 5 "status, status name", 6 the extra
						// field.
						Items = new ListViewItem(result.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
						Items.SubItems.Add(result.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
						Items.SubItems.Add(result.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
						Items.SubItems.Add(result.Tables[0].Rows[i]["Asset_Price"].ToString().Trim());
						// ChkDate turns the stored date into its display form, or into an empty
						// string when the value is not ten characters long.
						Items.SubItems.Add(ChkDate(result.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
						Items.SubItems.Add(result.Tables[0].Rows[i]["Used_Status"].ToString().Trim() + ", " + result.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim());
						if (cFindType == "2") 
						{
							if (lAllDep)
							{
								// Packs the document number, item_Count, AttFile1 and the remark
								// into one "|"-joined subitem, so a caller that splits getDatas
								// output on "~" finds them in the seventh field.
								Items.SubItems.Add(result.Tables[0].Rows[i]["AFac_No"].ToString().Trim() + "|" + result.Tables[0].Rows[i]["item_Count"].ToString().Trim()
													+ "|" + result.Tables[0].Rows[i]["AttFile1"].ToString().Trim() + "|" + result.Tables[0].Rows[i]["Facts_Remark"].ToString().Trim());	
							}
							else
							{
								Items.SubItems.Add(result.Tables[0].Rows[i]["ARet_No"].ToString().Trim() + "|" + result.Tables[0].Rows[i]["item_Count"].ToString().Trim()
													+ "|" + result.Tables[0].Rows[i]["AttFile1"].ToString().Trim() + "|" + result.Tables[0].Rows[i]["Return_Remark"].ToString().Trim());	
							}
						}
						else 
						{
							// Keeps seven subitems in this mode too; the single space trims to an
							// empty seventh field in getDatas.
							Items.SubItems.Add(" ");	
						}
						listView1.Items.Add(Items);
					}	                    
				}
				else 
				{
					MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error);				
			}        
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			ChkOk = true ; 
			Close();
		}

		/// <summary>
		/// Returns one "~"-joined string of the seven subitems for each checked row, in list order,
		/// but only after OK was pressed; otherwise it returns an empty ArrayList.
		/// </summary>
		public ArrayList getDatas()
		{
			ArrayList Items = new ArrayList();
			if (listView1.CheckedItems.Count > 0 && ChkOk) {
				for (int i = 0 ; i < listView1.CheckedItems.Count ; i++) 
				{
					Items.Add(listView1.CheckedItems[i].SubItems[0].Text.Trim() + "~" + 
								listView1.CheckedItems[i].SubItems[1].Text.Trim()+ "~" +
								listView1.CheckedItems[i].SubItems[2].Text.Trim()+ "~" +
								listView1.CheckedItems[i].SubItems[3].Text.Trim()+ "~" +
								listView1.CheckedItems[i].SubItems[4].Text.Trim()+ "~" +
								listView1.CheckedItems[i].SubItems[5].Text.Trim()+ "~" +
								listView1.CheckedItems[i].SubItems[6].Text.Trim()
								)   ; 
				}
			}
			return Items;
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A ten-character value that splits on '-' into three parts comes back with the parts
		/// reversed and joined by '/', so year-month-day becomes day/month/year. A ten-character
		/// value without that split is split on '/' and reversed with '-'. Any other length returns
		/// an empty string.
		/// </summary>
		public string ChkDate(string cDate)
		{
			string cReturn = "";
			if (cDate.Trim().Length == 10)
			{
				string[] getDate = cDate.Split(Convert.ToChar("-"));
				if (getDate.Length == 3)
				{
					cReturn = getDate[2] + "/" + getDate[1] + "/" + getDate[0];
				}
				else
				{
					getDate = cDate.Split(Convert.ToChar("/"));
					cReturn = getDate[2] + "-" + getDate[1] + "-" + getDate[0];
				}
			}
			return cReturn;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container, which owns toolTip1, only on explicit disposal and
			// not on the finalizer path.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Find_Asset_NoUsed1));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.btn_Serach = new System.Windows.Forms.Button();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.Add(this.columnHeader1);
			this.listView1.Columns.Add(this.columnHeader2);
			this.listView1.Columns.Add(this.columnHeader3);
			this.listView1.Columns.Add(this.columnHeader4);
			this.listView1.Columns.Add(this.columnHeader5);
			this.listView1.Columns.Add(this.columnHeader6);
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
			// columnHeader1
			// 
			this.columnHeader1.Text = "หมายเลขครุภัณฑ์";
			this.columnHeader1.Width = 162;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายการครุภัณฑ์";
			this.columnHeader2.Width = 380;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "รายละเอียดครุภัณฑ์";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 200;
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(53, 6);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(238, 37);
			this.txt_Serach.TabIndex = 0;
			this.txt_Serach.Text = "";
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
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
			// columnHeader4
			// 
			this.columnHeader4.Text = "ราคา";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader4.Width = 180;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "วันที่ลงทะเบียน";
			this.columnHeader5.Width = 150;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ผลการตรวจ";
			this.columnHeader6.Width = 150;
			// 
			// frm_Find_Asset_NoUsed1
			// 
			this.AcceptButton = this.btn_Ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Azure;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(776, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Find_Asset_NoUsed1";
			this.Text = "ค้นหารายการครุภัณฑ์ ที่ต้องการคืน";
			this.Load += new System.EventHandler(this.frm_Find_Asset_NoUsed1_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
