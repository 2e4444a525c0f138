/*
 * Lists durable-asset requisitions from mis.Asset2_Using and lets the user search, add, cancel and
 * print them. Each action runs its own SQL through a new DB_MIS1 instance. The ListView is the
 * only shared state: cancel and print read the request number from the first column of the
 * selected item. Search and add leave out rows whose Chk is x or X, which count as cancelled.
 * Cancelling queues its statements and runs them as one batch, and printing fills a Word template
 * with the request header and one table row per asset.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	public class frm_Asset1_UsingL_List : System.Windows.Forms.Form
	{
		/// <summary>
		/// Columns are, in order, request number, request date, main department and requester;
		/// search and add fill sub-items in this order, and cancel and print take the request
		/// number from SubItems[0] of the first selected item.
		/// </summary>
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btn_Print;
		private System.ComponentModel.IContainer components = null;
		public frm_Asset1_UsingL_List()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens the requisition entry dialog modally, reads its result before disposing it, and
		/// takes the first element as the new request number. That request is reloaded and inserted
		/// at the top of the list; an empty result, or a reload that finds no live row, leaves the
		/// list unchanged.
		/// </summary>
		private void btn_Add_Click(object sender, System.EventArgs e) {
			//เพิ่มการเบิก
			frm_Asset1_UsingL cc = new frm_Asset1_UsingL();
			cc.SetDatas(0);
			cc.ShowDialog(this);
			System.Collections.ArrayList cRes = cc.GetResult();
			cc.Dispose();
			if(cRes.Count > 0) {
				DB_MIS1 cFC = new DB_MIS1();
				string cSql = "select * from mis.Asset2_Using  where  Req_No  ='"+SqlText(cRes[0].ToString().Trim())+"'  and  Chk  not  in ('x','X') ";
				DataSet cDs = cFC.DataSetSelect(cSql);
				if(cDs.Tables.Count > 0 && cDs.Tables[0].Rows.Count > 0) {
					// Columns 0, 1, 3 and 4 of select * are taken by position, so the table's
					// column order decides what lands in each list column.
					ListViewItem dr =  new ListViewItem(cDs.Tables[0].Rows[0][0].ToString().Trim());  //เลขที่ ใบเบิก
					dr.SubItems.Add(ChkDate(cDs.Tables[0].Rows[0][1].ToString())); //วันที่เบิก
					dr.SubItems.Add(cDs.Tables[0].Rows[0][3].ToString().Trim());  //หน่วยงานหลัก
					dr.SubItems.Add(cDs.Tables[0].Rows[0][4].ToString().Trim());  //ผู้เบิก
					listView1.Items.Insert(0,dr);
				}
			}
		}

		/// <summary>
		/// Puts the cursor in the search box; since the form's AcceptButton is the search button,
		/// pressing Enter there runs the search.
		/// </summary>
		private void frm_Asset1_Using_List_Load(object sender, System.EventArgs e) {
			this.ActiveControl = txt_Serach;
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. it's
		/// becomes it''s.
		/// </summary>
		private string SqlText(string cValue) {
			return cValue.Replace("'", "''");
		}

		/// <summary>
		/// Swaps between two 10-character date forms by reversing their three parts: 2566-03-15
		/// becomes 15/03/2566, and 15/03/2566 becomes 2566-03-15. Input whose trimmed length is not
		/// 10, including empty text, gives an empty string.
		/// </summary>
		public string ChkDate(string cDate) {
			//เช็ควันที่ไทย จะ ant  ให้เป็น a-n-t
			string Sdate = "";
			if(cDate.Trim().Length == 10) {
				string[] cDt = cDate.Split('-');
				if(cDt.Length == 3) {
					Sdate = cDt[2] + "/" + cDt[1] + "/" + cDt[0];
				}
				else {
					cDt = cDate.Split('/');
					Sdate = cDt[2] + "-" + cDt[1] + "-" + cDt[0];
				}
			}
			return Sdate;
		}

		/// <summary>
		/// The list is cleared first, so a search with no hits leaves it empty as well as showing
		/// the not-found message.
		/// </summary>
		private void btn_Serach_Click(object sender, System.EventArgs e) {
			//ค้นหา
			listView1.Items.Clear();
			DB_MIS1 cFC = new DB_MIS1();
			string cSql  = "";
			// The one search term is matched as a substring of request number, date text,
			// department and requester; an empty term gives like '%%', which matches any live row
			// where at least one of the four is non-null.
			cSql = "select * from mis.Asset2_Using  where  (Req_No  like  '%"+SqlText(txt_Serach.Text.Trim())
				+"%' or  Req_Date   like  '%"+SqlText(txt_Serach.Text.Trim())
				+"%'  or  Dep_Name   like  '%"+SqlText(txt_Serach.Text.Trim())
				+"%'  or  Actor_Name   like  '%"+SqlText(txt_Serach.Text.Trim())
				+"%')  and  Chk  not  in ('x','X')";
			DataSet cDs = cFC.DataSetSelect(cSql);
			if(cDs.Tables.Count > 0 && cDs.Tables[0].Rows.Count > 0) {
				for(int i = 0; i < cDs.Tables[0].Rows.Count; i++) {
					// Same positional mapping as when adding; rows are appended in the order the
					// query returns them.
					ListViewItem dr =  new ListViewItem(cDs.Tables[0].Rows[i][0].ToString().Trim());  //เลขที่ ใบเบิก
					dr.SubItems.Add(ChkDate(cDs.Tables[0].Rows[i][1].ToString())); //วันที่เบิก
					dr.SubItems.Add(cDs.Tables[0].Rows[i][3].ToString().Trim());  //หน่วยงานหลัก
					dr.SubItems.Add(cDs.Tables[0].Rows[i][4].ToString().Trim());  //ผู้เบิก
					listView1.Items.Add(dr);
				}
			}
			else {
				MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Stop);		
			}
		}

		/// <summary>
		/// Cancelling needs a selected item and a Yes answer. The request and its asset rows come
		/// back through a left join, one row per asset.
		/// </summary>
		private void btn_Delete_Click(object sender, System.EventArgs e) {
			//ยกเลิกใบเบิก
			if(listView1.SelectedItems.Count > 0) {
				if(MessageBox.Show(this,"คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่","แจ้งเตือน",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes) {
					DB_MIS1 cFC = new DB_MIS1();
					wr_GenSQLStatement gen = new wr_GenSQLStatement();
					DataSet Dsu = cFC.DataSetSelect("select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name,b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset2_Using a  left join  mis.Asset2_UsingSet b on a.Req_No = b.Req_No  where a.Req_No ='"+SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim())+"' and a.Chk not in ('x','X')");
					if(Dsu.Tables.Count > 0 && Dsu.Tables[0].Rows.Count > 0) {
						// Both updates mark rows with X and record the logged-on user and the
						// ThaiDate date text; they are only queued here, so nothing is written
						// until the batch runs below.
						gen.AddStatement("update mis.Asset2_UsingSet  set  Chk='X',User_Delete='"+LogonDatas.cUserId+"',Date_Delete='"+new wr_Lib1.ThaiFunction.ThaiDate().getSDate()+"'  where Req_No='"+SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim())+"' and Chk !='X' ");
						gen.AddStatement("update  mis.Asset2_Using  set  Chk ='X',User_Delete='"+LogonDatas.cUserId+"',Date_Delete='"+new wr_Lib1.ThaiFunction.ThaiDate().getSDate()+"'   where  Req_No ='"+SqlText(Dsu.Tables[0].Rows[0]["Req_No"].ToString().Trim())+"'");
						for(int i = 0; i < Dsu.Tables[0].Rows.Count; i++) {
							// Each asset's movement history is read oldest first by Post_date.
							// Exactly two rows are treated as one move made by this request: the
							// history is deleted and the asset's department, sub-department,
							// location and holder go back to the values in the first, older row.
							// An asset with no history is passed over.
							DataSet Ds = cFC.DataSetSelect("select * from mis.Asset2_Used  where Asset_Id ='"+SqlText(Dsu.Tables[0].Rows[i]["Asset_Id"].ToString().Trim())+"'  order  by  Post_date");
							if(Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0) {
								if(Ds.Tables[0].Rows.Count == 2) {
									gen.AddStatement("delete  from  mis.Asset2_Used  where  Asset_Id ='"+SqlText(Ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"'");
									gen.AddStatement("update  mis.Asset2  Set   Dep_Id ='"+SqlText(Ds.Tables[0].Rows[0]["Dep_Id"].ToString().Trim())+"' ,Dep_Name ='"+SqlText(Ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim())+"' ,SubDep_Name ='"+SqlText(Ds.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim())+"' ,Location_Name ='"+SqlText(Ds.Tables[0].Rows[0]["Location_Name"].ToString().Trim())+"' ,Actor_Name ='"+SqlText(Ds.Tables[0].Rows[0]["Actor_Name"].ToString().Trim())+"'  Where  Asset_Id ='"+SqlText(Ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"' ");
								}
								else {
									// Any other history count stops the whole cancel before the
									// batch is sent, so no queued statement runs and the list
									// stays as it was.
									MessageBox.Show(this,"ไม่สามารถยกเลิกได้ครับ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
									return;
								}
							}
						}
						//ยกเลิกข้อมูลการเบิก
						if(cFC.SQLExecuteRun(gen.Serialization()) > 0) {
							// Success is judged by SQLExecuteRun returning more than zero; only
							// then is the selected item removed from the list.
							MessageBox.Show(this,"ยกเลิกเรียบร้อยแล้วครับ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
							listView1.Items.Remove(listView1.SelectedItems[0]);
						}
						else {
							MessageBox.Show(this,"ไม่สามารถยกเลิกได้","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						}
					}
				}
			}
		}

		/// <summary>
		/// Printing needs a selected item; the wait cursor covers the database reads and the
		/// document work in Print1.
		/// </summary>
		private void btn_Print_Click(object sender, System.EventArgs e) {
			//พิมพ์
			if(listView1.SelectedItems.Count > 0) {
				this.Cursor = Cursors.WaitCursor;
				Print1();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reads the request header into Ds1 and its assets into Ds2, and fills the document only
		/// when both return rows. Ds2 adds the budget type name, with a default label when none
		/// matches, and voucher items matched on lot number, keeping rows whose voucher is absent
		/// or not cancelled. It is ordered by lot then asset, so the rows of one asset lie next to
		/// each other.
		/// </summary>
		private void Print1() {
			//พิมพ์รายการใบเบิก
			ListViewItem dr = listView1.SelectedItems[0];
			DB_MIS1 cFC = new DB_MIS1();
			DataSet Ds1 = cFC.DataSetSelect("select * from mis.Asset2_Using where Req_No='"+SqlText(dr.SubItems[0].Text.Trim())+"' ");
			DataSet Ds2 = cFC.DataSetSelect("select a.*, isnull(b.VC_No,' ') as VC_No, isnull(b.VC_Date,' ') as VC_Date from (select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name from (select * from mis.Asset2 where Asset_Id in (select Asset_Id from mis.Asset2_UsingSet where Req_No='"+SqlText(dr.SubItems[0].Text.Trim())+"')) a left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id ) a left join mis.v_VCPay2_Item b on a.Asset_Lot_No=rtrim(b.CutPaid_No) where b.h_Chk not in ('x','X') or b.h_Chk is null order by a.Asset_Lot_No,a.Asset_Id");
			if(Ds1.Tables.Count > 0 && Ds1.Tables[0].Rows.Count > 0) {
				if(Ds2.Tables.Count > 0 && Ds2.Tables[0].Rows.Count > 0) {
					//----- Open Document Set -----
					string cPath = new ProjectPublicDatas().getPathReport()+"VCAssetOut1M_p.doc";
					string cPath_new = new ProjectPublicDatas().getPathReport()+"VCAssetOut1M.doc";
					Naga_OfficeLib1.Naga_File NgFile = new Naga_OfficeLib1.Naga_File();
					// If the copy between the two report paths fails, the method stops before
					// opening anything.
					if(!NgFile.CopyFile(cPath_new,cPath,true,true)) {
						MessageBox.Show(this,"สำเนาแฟ้มไม่ได้");
						return;
					}
					wr_Lib1.msOffice.msWord WMs = new wr_Lib1.msOffice.msWord();
					WMs.Open(cPath,false);
					//---------- Get Data -------
					int xYear = int.Parse(Ds1.Tables[0].Rows[0]["Req_No"].ToString().Substring(0,2));
					// The printed year comes from the Req_Date text: characters 3–4 give the
					// two-digit year and characters 6–7 the month, and a month of 10 or more adds
					// one. For 2566-10-05 that is 66, month 10, so 67 and [year] becomes 2567.
					int xBudgetYear = int.Parse(Ds1.Tables[0].Rows[0]["Req_Date"].ToString().Substring(2,2));
					if(int.Parse(Ds1.Tables[0].Rows[0]["Req_Date"].ToString().Substring(5,2)) >= 10) {
						xBudgetYear = xBudgetYear+1;
					}
					xYear = xBudgetYear;
					string cYear = "25"+xYear.ToString("00");
					string xAssetInType = "วิธีเฉพาะเจาะจง";
					// The first asset's Asset_inType is looked up as a position in 12345678, so
					// code 3 picks the third label. A code not found keeps the first label, and an
					// empty code also gives index 0 and so the first label.
					int y = "12345678".IndexOf(Ds2.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
					if(y >= 0 && y <= 7) {
						string[] xType = new string[] {"วิธีเฉพาะเจาะจง","วิธีคัดเลือก","วิธีประกวดราคาอิเล็กทรอนิกส์","วิธีพิเศษ","กรณีพิเศษ","บริจาค","วิธีอื่นๆ","วิธีตลาดอิเล็กทรอนิกส์"};
						xAssetInType = xType[y];
					}
					WMs.Replace("[no]",Ds1.Tables[0].Rows[0]["Req_No"].ToString());
					WMs.Replace("[date]",this.ChkDate(Ds1.Tables[0].Rows[0]["Req_Date"].ToString()));
					WMs.Replace("[year]",cYear);
					WMs.Replace("[dep_name]",Ds2.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
					WMs.Replace("[budget_name]",Ds2.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
					WMs.Replace("[Req_neme]",Ds1.Tables[0].Rows[0]["Actor_Name"].ToString());
					WMs.Replace("[position]",Ds1.Tables[0].Rows[0]["Actor_Pos"].ToString());
					WMs.Replace("[supp_name]",Ds2.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
					WMs.Replace("[asset_intype]",xAssetInType);
					WMs.Replace("[Req_neme]",Ds1.Tables[0].Rows[0]["Actor_Name"].ToString());
					string cCutPaid_No = "",cCutPaid_Date = "",cReferNo = "",cReferDate = "",cSubDepName = Ds2.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
					double cAssetPrice =0,cAssetNum = 0,cSum =0,cTotal = 0;
					int nTab = 0;
					// An asset whose lot has several vouchers comes once per voucher; it is printed once.
					int nAsset = Ds2.Tables[0].DefaultView.ToTable(true,"Asset_Id").Rows.Count;
					// Item rows past the fifth need extra table rows; with 8 distinct assets nTab
					// is 3, and with 5 or fewer it stays 0.
					if(nAsset > 5) {
						nTab = nAsset-5;
					}
					WMs.InsertTableRows(2,4,1,nTab);
					int nCell = 2;
					string xSneNo = "";
					int SneNo = -1;
					cAssetPrice = 1;
					cAssetNum = 1;
					// Every row, repeats included, feeds the lot and voucher lists. Each number is
					// kept once and joined by commas, with its date added at the same position.
					// The repeat check then skips the rest of the pass, so the total and the table
					// count each asset once.
					for(int i = 0; i < Ds2.Tables[0].Rows.Count; i++) {
						cAssetPrice = wr_Double.Val(Ds2.Tables[0].Rows[i]["Asset_Price"].ToString());
						cAssetNum = wr_Double.Val(Ds2.Tables[0].Rows[i]["Asset_Num"].ToString());
						// เลขที่ สปข./สปช.
						if(Ds2.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim().Length > 0) {
							if(cCutPaid_No.IndexOf(Ds2.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim()) < 0) {
								if(cCutPaid_No.Length > 0) {
									cCutPaid_No += ",";
									cCutPaid_Date += ",";
								}
								cCutPaid_No += Ds2.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim();
								cCutPaid_Date += this.ChkDate(Ds2.Tables[0].Rows[i]["Refer_Date"].ToString().Trim());
							}
						}
						//เลขที่เงินเบิกจ่าย
						if(Ds2.Tables[0].Rows[i]["VC_No"].ToString().Trim().Length > 0) {
							if(cReferNo.IndexOf(Ds2.Tables[0].Rows[i]["VC_No"].ToString().Trim()) < 0) {
								if(cReferNo.Length > 0) {
									cReferNo += ",";
									cReferDate += ",";
								}
								cReferNo += Ds2.Tables[0].Rows[i]["VC_No"].ToString().Trim();
								cReferDate += Ds2.Tables[0].Rows[i]["VC_Date"].ToString().Trim();
							}
						}
						// Comparing only with the previous row is enough because Ds2 is ordered by
						// lot then asset.
						if(i > 0 && Ds2.Tables[0].Rows[i]["Asset_Id"].ToString() == Ds2.Tables[0].Rows[i-1]["Asset_Id"].ToString()) continue;
						//ยอดรวม
						cSum = cAssetPrice*cAssetNum;
						cTotal = cTotal+cSum;
						WMs.Replace("[regist_date]", this.ChkDate(Ds2.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
						xSneNo = ""; SneNo = -1;
						// The serial is cut from the detail text starting just after the space
						// before the marker, so "Model S/N : A12" gives "S/N : A12" in column 4;
						// detail without the marker leaves that cell blank.
						SneNo =  Ds2.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim().IndexOf(" S/N : ");
						if(SneNo >= 0) {
							xSneNo = Ds2.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim().Substring(SneNo+1).Trim();
						}
						// nCell starts at 2, so the first asset goes in row 2 of table 2 with
						// running number 1, and each printed asset moves down one row.
						WMs.SetTableCell(2,nCell,1,(nCell-1).ToString("0"));
						WMs.SetTableCell(2,nCell,2,Ds2.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
						WMs.SetTableCell(2,nCell,3,Ds2.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
						WMs.SetTableCell(2,nCell,4,xSneNo);
						WMs.SetTableCell(2,nCell,5,cAssetNum.ToString("0"));
						WMs.SetTableCell(2,nCell,6,cAssetPrice.ToString("N2"));
						WMs.SetTableCell(2,nCell,7,cSum.ToString("N2"));
						WMs.SetTableCell(2,nCell,8,Ds2.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
						WMs.SetTableCell(2,nCell,9,Ds2.Tables[0].Rows[i]["Guarantee_Detail"].ToString().Trim());
						WMs.SetTableCell(2,nCell,10,this.ChkDate(Ds2.Tables[0].Rows[i]["Guarantee_End_Date"].ToString()));
						nCell++;
					}
					wr_Lib1.ThaiFunction.BahtText BahT = new wr_Lib1.ThaiFunction.BahtText();
					// The count printed is the distinct asset count, and the amount is the sum of
					// price times quantity, also passed to BahtText for [total_name]. The document
					// is made visible only after every placeholder is filled.
					WMs.Replace("[number]",nAsset.ToString("0"));
					WMs.Replace("[total]",cTotal.ToString("N2"));
					WMs.Replace("[total_name]",BahT.getBahtText(cTotal));
					WMs.Replace("[cutpaid_no]",cCutPaid_No);
					WMs.Replace("[cutpaid_date]",cCutPaid_Date);
					WMs.Replace("[refer_no]",cReferNo);
					WMs.Replace("[refer_date]",cReferDate);
					WMs.Replace("[subdep_name]",cSubDepName);
					WMs.SetVisible(true);
				}
			}
		}

		/// <summary>
		/// Designer components are released only on explicit disposal, before the base form
		/// disposes.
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
		/// The search panel docks at the top and the list fills the rest. The column headers here
		/// must stay in the order in which search and add fill sub-items.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset1_UsingL_List));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btn_Serach = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.btn_Add = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Print = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2,
																						this.columnHeader3,
																						this.columnHeader4});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 49);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(879, 517);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "เลขที่ใบเบิก";
			this.columnHeader1.Width = 130;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "วันที่เบิก";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "หน่วยงานหลัก";
			this.columnHeader3.Width = 250;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "ผู้เบิก";
			this.columnHeader4.Width = 250;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(14, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 5;
			this.label1.Text = "คำค้น";
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(67, 6);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(303, 37);
			this.txt_Serach.TabIndex = 0;
			// 
			// btn_Serach
			// 
			this.btn_Serach.Image = MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(370, 6);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(84, 37);
			this.btn_Serach.TabIndex = 1;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
			this.btn_Serach.UseVisualStyleBackColor = true;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.Image = MiriZa.Properties.Resources.delete;
			this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new System.Drawing.Point(754, 5);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(118, 37);
			this.btn_Delete.TabIndex = 4;
			this.btn_Delete.Text = "ยกเลิกใบเบิก";
			this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Delete, "ยกเลิกใบเบิก");
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Add
			// 
			this.btn_Add.Image = MiriZa.Properties.Resources.@add;
			this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new System.Drawing.Point(538, 5);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(118, 37);
			this.btn_Add.TabIndex = 2;
			this.btn_Add.Text = "เพิ่มการเบิก";
			this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มการเบิก");
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Azure;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.btn_Print);
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(879, 49);
			this.panel1.TabIndex = 6;
			// 
			// btn_Print
			// 
			this.btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.btn_Print.Image = MiriZa.Properties.Resources.print;
			this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Print.Location = new System.Drawing.Point(662, 5);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new System.Drawing.Size(86, 37);
			this.btn_Print.TabIndex = 3;
			this.btn_Print.Text = "พิมพ์";
			this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Print.UseVisualStyleBackColor = false;
			this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
			// 
			// frm_Asset1_UsingL_List
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(879, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Asset1_UsingL_List";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการใบเบิกวัสดุคงทน";
			this.Load += new System.EventHandler(this.frm_Asset1_Using_List_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
