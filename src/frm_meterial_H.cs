/*
 * Shows, searches, adds, cancels and prints the records of mis.Meterial_Out_H that belong to the
 * logged-on user's department. Loading the form, searching and returning from the add dialog all
 * call LoadsDatas, which clears the list and fills it again from one SQL query. Cancelling builds
 * the header, item and stock updates in the shared aSQL list and sends them to SQLExecute in a
 * single call. Printing copies an Excel template and fills it with the selected record's items.
 * ChkDate swaps dates between slash and dash order, both for query values and for display.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace MiriZa
{
	public class frm_meterial_H : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_serach;
		private System.Windows.Forms.TextBox txt_serach;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Button btn_show;
		private System.Windows.Forms.Button btn_print;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Batch of SQL statements that btn_cancel_Click builds and passes to SQLExecute together.
		/// It is cleared before each cancel and again after a successful run.
		/// </summary>
		ArrayList aSQL;
		/// <summary>
		/// getDatas returns rows only while this is true.
		/// </summary>
		bool ChkOk = false;
		
		public frm_meterial_H()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			aSQL = new ArrayList();
		}
		protected override void Dispose( bool disposing )
		{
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
		/// 
	
		private void InitializeComponent()
		{
			this.btn_serach = new System.Windows.Forms.Button();
			this.txt_serach = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_ok = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.btn_show = new System.Windows.Forms.Button();
			this.btn_print = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_serach
			// 
			this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
			this.btn_serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_serach.Location = new System.Drawing.Point(323, 6);
			this.btn_serach.Name = "btn_serach";
			this.btn_serach.Size = new System.Drawing.Size(81, 37);
			this.btn_serach.TabIndex = 2;
			this.btn_serach.Text = "ค้นหา";
			this.btn_serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_serach.UseVisualStyleBackColor = false;
			this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
			// 
			// txt_serach
			// 
			this.txt_serach.Location = new System.Drawing.Point(55, 6);
			this.txt_serach.Name = "txt_serach";
			this.txt_serach.Size = new System.Drawing.Size(269, 37);
			this.txt_serach.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 200;
			this.label1.Text = "คำค้น";
			// 
			// btn_ok
			// 
			this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
			this.btn_ok.Image = global::MiriZa.Properties.Resources.add;
			this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_ok.Location = new System.Drawing.Point(426, 6);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(84, 37);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "เพิ่ม";
			this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_ok.UseVisualStyleBackColor = false;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_cancel.Image = global::MiriZa.Properties.Resources.delete;
			this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_cancel.Location = new System.Drawing.Point(516, 6);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(84, 37);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_cancel.UseVisualStyleBackColor = false;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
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
			this.listView1.Location = new System.Drawing.Point(0, 50);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(792, 516);
			this.listView1.TabIndex = 60;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "เลขที่ใบเบิก";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ผู้เบิก";
			this.columnHeader2.Width = 220;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "หน่วยงาน";
			this.columnHeader3.Width = 220;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "วันที่เบิก";
			this.columnHeader4.Width = 150;
			// 
			// btn_show
			// 
			this.btn_show.BackColor = System.Drawing.SystemColors.Control;
			this.btn_show.Image = global::MiriZa.Properties.Resources.file_edit;
			this.btn_show.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_show.Location = new System.Drawing.Point(606, 6);
			this.btn_show.Name = "btn_show";
			this.btn_show.Size = new System.Drawing.Size(84, 37);
			this.btn_show.TabIndex = 5;
			this.btn_show.Text = "แสดง";
			this.btn_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_show.UseVisualStyleBackColor = false;
			this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
			// 
			// btn_print
			// 
			this.btn_print.BackColor = System.Drawing.SystemColors.Control;
			this.btn_print.Image = global::MiriZa.Properties.Resources.print;
			this.btn_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_print.Location = new System.Drawing.Point(696, 6);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new System.Drawing.Size(84, 37);
			this.btn_print.TabIndex = 6;
			this.btn_print.Text = "พิมพ์";
			this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_print.UseVisualStyleBackColor = false;
			this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_serach);
			this.panel1.Controls.Add(this.btn_serach);
			this.panel1.Controls.Add(this.btn_print);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_show);
			this.panel1.Controls.Add(this.btn_ok);
			this.panel1.Controls.Add(this.btn_cancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 50);
			this.panel1.TabIndex = 201;
			// 
			// frm_meterial_H
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_meterial_H";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการใบเบิก";
			this.Load += new System.EventHandler(this.frm_meterial_H_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btn_serach_Click(object sender, System.EventArgs e)
		{
			LoadsDatas(txt_serach.Text);
		}

		public ArrayList getDatas()
		{
			ArrayList aReturn = new ArrayList();

			if (ChkOk)
			{
				for (int i=0;i<listView1.CheckedItems.Count;i++)
				{
					ListViewItem li;
					li = listView1.CheckedItems[i];
					aReturn.Add(li.SubItems[0].Text + "~" + li.SubItems[1].Text + "~" + li.SubItems[2].Text + "~" + li.SubItems[3].Text + "~" + li.SubItems[4].Text + "~" + li.SubItems[5].Text + "~" + li.SubItems[6].Text + "~" + li.SubItems[7].Text + "~" + li.SubItems[8].Text + "~" + li.SubItems[9].Text + "~" + li.SubItems[10].Text + "~" + li.SubItems[11].Text + "~" + li.SubItems[12].Text);
				}
			}

			return aReturn;
		}
		/// <summary>
		/// Reverses the three parts of a 10-character date and switches the separator. For example,
		/// "25/12/2566" becomes "2566-12-25", and "2566-12-25" becomes "25/12/2566". Input of any
		/// other trimmed length, or without three parts, returns "".
		/// </summary>
		public string ChkDate(string cDate) 
		{
			string nDate = "";
			if (cDate.Trim().Length == 10) 
			{
				string[] cf;
				cf = cDate.Split('/');
				if (cf.Length > 2)
					nDate = cf[2] + "-" + cf[1] + "-" + cf[0];
				else
				{
					cf = cDate.Split('-');
					if (cf.Length > 2)
						nDate = cf[2] + "/" + cf[1] + "/" + cf[0];
				}
			}
			return nDate;
		}
		public void LoadsDatas(string kw)
		{
			con_db DB = new con_db();
			// A 30-day span taken from the server's clock gives the default window when no keyword
			// is entered.
			System.TimeSpan ts = new TimeSpan(30,0,0,0,0);
			string cDate,cDate2;
			cDate = "";cDate2 = "";
		
			DataSet nDs;
			// The server's date comes from getdate() rather than the local clock. cDate is the
			// date 30 days ago and cDate2 is today.
			nDs = DB.DataSetSelect("select  getdate()");
			if (nDs.Tables.Count > 0) 
			{
				wr_Lib1.ThaiFunction.ThaiDate tp;
				wr_Lib1.ThaiFunction.ThaiDate tp2;
				tp = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)nDs.Tables[0].Rows[0][0]);
				tp2 = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)nDs.Tables[0].Rows[0][0] - ts);
				cDate = tp2.getThaiDate();
				cDate2 = tp.getThaiDate();
			}

			listView1.Items.Clear();
			ListViewItem li;
			string cSql;
			cSql = "";
			if (kw.Trim().Length > 0) 
			{
				string cKw = kw.Replace("'", "''");
				// The keyword is also tried as a date. If it is not a 10-character date, ChkDate
				// returns "", and the date branch becomes 1=0 so it matches nothing.
				string cKwDate = this.ChkDate(kw).Replace("'", "''");
				// AND binds tighter than OR, so every OR branch repeats the department test. Any
				// match is limited to the user's department. The filter on b.dep_id drops headers
				// with no items. GROUP BY collapses the joined item rows to one line per header
				// and department.
				cSql = "SELECT  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id  from (select  *  FROM  mis.Meterial_Out_H  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_I ) b    on  a.MT_No = b.MT_No  " +	
						" where  a.MT_No  like '%" + cKw + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or " +
						"b.CutPaid_No  like '%" + cKw + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or " +
						"a.VC_Name like '%" + cKw + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or " +
						"a.VC_Dep like '%" + cKw + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or " +
						(cKwDate.Length > 0 ? "a.MT_Date like '%" + cKwDate + "%'" : "1=0") + "  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "'  group by a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id";

			} 
			else 
			{
				// With an empty keyword, headers dated from 30 days ago through today are listed.
				// The dates are passed through ChkDate so they are compared in dash order.
				cSql = "SELECT  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id  from (select  *  FROM  mis.Meterial_Out_H  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_I ) b    on  a.MT_No = b.MT_No  " +	
					" where  b.dep_id  ='" + LogonDatas.cUserDepartment + "'  and  a.MT_Date >= '" + ChkDate(cDate) + "'  and  a.MT_Date <= '" + ChkDate(cDate2) + "'   group by a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id";
			}

			nDs = DB.DataSetSelect(cSql);

			if (nDs.Tables.Count > 0) 
			{
				// The list was already cleared above, so when nothing matches the user sees an
				// empty list plus the message.
				if (nDs.Tables[0].Rows.Count > 0) 
				{
					for (int i=0;i<nDs.Tables[0].Rows.Count;i++) 
					{
						li = new ListViewItem(nDs.Tables[0].Rows[i][0].ToString());
						li.SubItems.Add(nDs.Tables[0].Rows[i][1].ToString());
						li.SubItems.Add(nDs.Tables[0].Rows[i][2].ToString());
						// The stored date is turned back to slash order for display.
						li.SubItems.Add(ChkDate(nDs.Tables[0].Rows[i][3].ToString()));
						listView1.Items.Add(li);
					}
				}
				else 
				{
					MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา");
				}
			}
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			DB_MIS1 T = new DB_MIS1();
			if (listView1.SelectedItems.Count > 0) 
			{
				ListViewItem li;
				li = listView1.SelectedItems[0];
				string cDate = "";

				DataSet nDs;
				// The server date becomes Delete_Date. It is read before the confirmation prompt.
				nDs = T.DataSetSelect("select  getdate()");
				if (nDs.Tables.Count > 0) 
				{
					wr_Lib1.ThaiFunction.ThaiDate tp;
					tp = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)nDs.Tables[0].Rows[0][0]);
					cDate = tp.getThaiDate();
				}

				if (MessageBox.Show(this,"คุณแน่ใจแล้วหรือที่จะยกเลิกข้อมูลนี้","แจ้งเตือน",MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes) 
				{
					string cMT_No = li.SubItems[0].Text.Trim().Replace("'", "''");
					aSQL.Clear();
					string cSql;
					cSql = "";
					cSql = "update  mis.Meterial_Out_H  set  Chk = 'x' ,Delete_User ='" + LogonDatas.cUserId + "'  ,Delete_Date ='" + ChkDate(cDate) + "' where  MT_No ='" + cMT_No + "' ";
						
					aSQL.Add(cSql);
					if (aSQL.Count > 0) 
					{
						cSql = "";
						cSql = "update  mis.Meterial_Out_I  set  Chk = 'x'  where  MT_No ='" + cMT_No + "' ";
						aSQL.Add(cSql);
						if (aSQL.Count > 1)
						{
							cSql = "";
							// Each item's quantity is read so the matching Meterial_In row can be
							// reduced by the amount that was taken.
							cSql = "select  CutPaid_No,Item_Count,NumL  from  mis.Meterial_Out_I  where  MT_No ='" + cMT_No + "'";
							DataSet DsK = T.DataSetSelect(cSql);
							
							if (DsK.Tables.Count > 0) 
							{
								int nI=0;
					
								for (int i=0;i<DsK.Tables[0].Rows.Count;i++)
								{
																
									cSql = "";
									// NumL and Item_Count are parsed before being put into the
									// SQL. A non-numeric or DBNull value throws FormatException,
									// and nothing has run at that point. For example, NumL 5 adds
									// "NumL = NumL -5".
									cSql = "update  mis.Meterial_In  set  NumL = NumL -" + Double.Parse(DsK.Tables[0].Rows[i]["NumL"].ToString()) + "  where  CutPaid_No ='" + DsK.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim().Replace("'", "''") + "'   and  Item_Count =" + Int32.Parse(DsK.Tables[0].Rows[i]["Item_Count"].ToString()) + "";
													
									aSQL.Add(cSql);
							
									nI++;
								
									// The batch runs only after the last item's statement has been
									// added. If the header has no item rows, the loop never runs,
									// and neither the header nor the items are updated.
									if (nI==DsK.Tables[0].Rows.Count) 
									{
										if (T.SQLExecute(aSQL)>0) 
										{
											MessageBox.Show(this,"ยกเลิกข้อมูลเรียบร้อยแล้ว","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
											// The row is removed from the list only when
											// SQLExecute returns a positive result, and aSQL is
											// cleared then as well.
											listView1.SelectedItems[0].Remove();
											
											aSQL.Clear();

										}
									}
								}
							}
						}
					}
				}
			}
		}

		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			// Opens the add form modally. After it closes, the list is reloaded with the current
			// keyword so a new record can appear.
			frm_meterial_out t = new frm_meterial_out();
			t.ShowDialog(this);
			t.Dispose();
			LoadsDatas(txt_serach.Text);
		}

		private void btn_show_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0) 
			{
				ListViewItem li;
				li = listView1.SelectedItems[0];
				
				frm_meterial_out t = new frm_meterial_out();
				// The selected record's MT_No loads that record into the form. The list is not
				// reloaded afterwards.
				t.cSetDatas(li.SubItems[0].Text);
				t.ShowDialog(this);
			}
		}

		private void btn_print_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0) 
			{
				ListViewItem li;
				li = listView1.SelectedItems[0];
				Print1(li.SubItems[0].Text.Trim());
			}
		}
		public void Print1(string cMT_No) 
		{
			DB_MIS1 T = new DB_MIS1();
			string cSql;
			// Joins the header to its items whose chk is not x or X, then to gf_unit for the unit
			// name.
			cSql = "select  c.MT_No,c.VC_Name,c.VC_Dep,c.MT_Date,c.CutPaid_No,c.Item_Count,c.Item,c.Price,c.NumL,c.Unit_id,c.dep_id,c.Total,d.unit_name   from (select  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.CutPaid_No,b.Item_Count,b.Item,b.Price,b.NumL,b.Unit_id,b.dep_id,b.Total   from (select  MT_No,VC_Name,VC_Dep,MT_Date  from  mis.Meterial_Out_H  where  MT_No ='" + (cMT_No == null ? cMT_No : cMT_No.Replace("'", "''")) + "' )  a  left  join  (select  *  from  mis.Meterial_Out_I  where  chk not in ('x','X'))  b  on  a.MT_No = b.MT_No)   c  left  join  (select  *  from  mis.gf_unit)  d  on  c.Unit_id = d.Unit_id";
			DataSet NDs = T.DataSetSelect(cSql);

			Naga_OfficeLib1.msOffice.msExcel gf = new Naga_OfficeLib1.msOffice.msExcel();
			// The template is copied over MO_Asset_p.xls so the template itself stays unchanged.
			// If the copy fails, printing stops.
			if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Asset.xls", new ProjectPublicDatas().getPathReport() + "MO_Asset_p.xls", true, true))
			{
				MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
				return;
			}
			gf.Open(new ProjectPublicDatas().getPathReport() + "MO_Asset_p.xls","Sheet1",false);

			// Items start at sheet row 9. The template has room for 10 item rows (9–18), and the
			// total sits at row 19.
			int nRow = 9;

			double nTT = 0;
			
			if (NDs.Tables.Count > 0)
			{
				if (NDs.Tables[0].Rows.Count > 10) 
				{
					// Extra rows are inserted at row 11 for every item beyond 10, which pushes the
					// total row down. For example, 13 items insert 3 rows, fill rows 9–21, and
					// write the total to G22.
					gf.InsertRows("A11","G11",NDs.Tables[0].Rows.Count - 10);
				}

				for (int i=0;i<NDs.Tables[0].Rows.Count;i++)
				{
					// A DBNull Total becomes "" and makes Double.Parse throw.
					nTT += Double.Parse(NDs.Tables[0].Rows[i]["Total"].ToString());

					// The header cells come from the first row, so writing them on every pass
					// gives the same text each time.
					gf.Cells(3,1,"เลขที่เบิก : " + NDs.Tables[0].Rows[0]["MT_No"].ToString());
					gf.Cells(4,1,"วันที่เบิก : " + this.ChkDate(NDs.Tables[0].Rows[0]["MT_Date"].ToString()));
					gf.Cells(5,1,"ผู้เบิก : " + NDs.Tables[0].Rows[0]["VC_Name"].ToString());
					gf.Cells(6,1,"หน่วยงานที่เบิก : " + NDs.Tables[0].Rows[0]["VC_Dep"].ToString());

					gf.Cells(nRow,1,NDs.Tables[0].Rows[i]["CutPaid_No"].ToString());
					gf.Cells(nRow,2,NDs.Tables[0].Rows[i]["Item_Count"].ToString());
					gf.Cells(nRow,3,NDs.Tables[0].Rows[i]["Item"].ToString());
					gf.Cells(nRow,4,NDs.Tables[0].Rows[i]["Price"].ToString());
					gf.Cells(nRow,5,NDs.Tables[0].Rows[i]["NumL"].ToString());
					gf.Cells(nRow,6,NDs.Tables[0].Rows[i]["Unit_name"].ToString());
					gf.Cells(nRow,7,NDs.Tables[0].Rows[i]["Total"].ToString());

					nRow++;
				}

				// nRow advances once per item, so the first test always holds and the choice rests
				// on the count. With 10 or fewer items, the total goes to the template's row 19.
				if (nRow-9 == NDs.Tables[0].Rows.Count && NDs.Tables[0].Rows.Count > 10) 
				{
					gf.Cells(nRow,7,nTT.ToString());
				}
				else 
				{
					gf.Cells(19,7,nTT.ToString());
				}
			}
		
			// The filled workbook is shown to the user and left open.
			gf.SetVisible(true);
		}

		private void frm_meterial_H_Load(object sender, System.EventArgs e)
		{
			// The keyword box is empty on first load, so the form opens on the last 30 days.
			LoadsDatas(txt_serach.Text);
		}
	}
}
