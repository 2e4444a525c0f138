/*
 * Lists the rows of the table described by dt in a grid and lets the user add, edit, delete, print
 * and search them. LoadDetail must supply dt before the form loads, because Load builds one grid
 * column per listed field and then runs the first search. Find1 fills the grid by hand from a
 * query result, translating combo, radio and date values for display. Add and Edit open
 * Form_Dynamic2 and search again when it reports success. Delete builds its key condition from the
 * selected grid row, and Print copies an Excel template and writes the visible grid into it.
 * Subclasses react to a double-click through ClickDtaGrid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{

	/// <summary>
	/// ค้นหา : list, search, add, edit, delete and print the rows of one table of the MIS database
	/// (DB_MIS1), described by the Naga_Dynamic1Table a subclass hands to LoadDetail. The twin of
	/// Form_DynamicPG1 (eProcurement); Form_Dynamic2 is its add/edit dialog.
	/// </summary>
	public class Form_Dynamic1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Table description from LoadDetail; nearly every method reads it, so it must be set
		/// before the form is shown.
		/// </summary>
		private Naga_Dynamic1Table dt;
		/// <summary>
		/// When true, a search needs at least 2 characters, and an empty box no longer lists every
		/// row. It is set by SetFind.
		/// </summary>
		private bool bFind = false;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btn_Print;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Edit;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds the last query result and is replaced on every search.
		/// </summary>
		private System.Data.DataSet ds1 = new System.Data.DataSet();
		private System.ComponentModel.IContainer components = null;

		public Form_Dynamic1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public void SetFind(bool bValue)
		{
			bFind = bValue;
		}
		/// <summary>
		/// Turns a 10-character "yyyy-mm-dd" value into "dd/mm/yyyy". For "date" the year also gets
		/// 543 added. Any other length or type gives an empty string.
		/// </summary>
		private String ChkDate(string cDate,string cType)
		{
			string dd="";
			string[] aa;
			if (cDate.Length==10 && cType=="thaidate")
			{
				aa = cDate.Split('-');
				if (aa.Length>1)
				{
					dd=aa[2]+"/"+aa[1]+"/"+aa[0];
				}
			}
			else
			{
				if (cDate.Length==10 && cType=="date")
				{
					aa = cDate.Split('-');
					if (aa.Length>1)
					{
						// int.Parse throws if the first part is not numeric.
						int dd1 = int.Parse(aa[0])+543;
						dd=aa[2]+"/"+aa[1]+"/"+dd1.ToString();
					}
				}
			}
			return dd;
		}
		/// <summary>
		/// Swaps between "yyyy-mm-dd" and "dd/mm/yyyy". A value with three '-' parts becomes
		/// "dd/mm/yyyy"; otherwise it is split on '/' and rejoined as "yyyy-mm-dd". A trimmed
		/// length other than 10 gives "".
		/// </summary>
		public String ChkDate2(string cDate)
		{
			string dd="";
			if (cDate.Trim().Length==10)
			{
				string[] cDateArray = cDate.Split('-');
				if (cDateArray.Length==3)
				{
					dd=cDateArray[2]+"/"+cDateArray[1]+"/"+cDateArray[0];
				}
				else
				{
					cDateArray = cDate.Split('/');
					dd=cDateArray[2]+"-"+cDateArray[1]+"-"+cDateArray[0];
				}
			}
			return dd;
		}
		public void LoadDetail(Naga_Dynamic1Table cDT)
		{
			dt = cDT;
		}
		/// <summary>
		/// Opens the dialog with an empty key and mode 0. The dialog is shown modally, so ChkOk is
		/// read only after it closes.
		/// </summary>
		private void Add_Click(object sender, EventArgs e)
		{
			Form_Dynamic2 f = new Form_Dynamic2(dt,"",0);
			f.ShowDialog(this);
			if (f.ChkOk==true)
			{
				if (bFind==false)
				{
					Find_Click(sender,e);
				}
				else
				{
					// In search-required mode, the grid is refreshed only when the box holds more
					// than 2 characters. Otherwise Find1 would clear the grid and show its
					// warning.
					if (txt_Serach.Text.Trim().Length>2)
					{
						Find_Click(sender,e);
					}
				}
			}
			f.Dispose();
			txt_Serach.Focus();
		}

		/// <summary>
		/// Edit passes the key of the selected row and mode 1 to Form_Dynamic2, then searches again
		/// when the dialog reports success.
		/// </summary>
		private void Edit_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count==1)
			{
				Naga_Dynamic1FieldSets fd;
				String cKey = "";
				if (dt.Table_FieldLists.Count>0)
				{
					// Only the first primary-key field in list order is looked at. Its value comes
					// from the grid only if that field has a list column; otherwise cKey stays
					// empty.
					for (int i=0;i<dt.Table_FieldLists.Count;i++)
					{
						fd =(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);
						if (fd.Field_PK==true)
						{
							if (fd.Field_Show_List==true)
							{
								cKey=dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells[fd.Field_Name].Value.ToString().Trim();
								break;
							}
							break;
						}
					}
				}
				Form_Dynamic2 f = new Form_Dynamic2(dt,cKey,1);
				f.ShowDialog(this);
				if (f.ChkOk==true)
				{ 
					Find_Click(sender,e);
				}
				f.Dispose();
			}
			txt_Serach.Focus();
		}

		/// <summary>
		/// Deletes the selected row after a Yes/No prompt. The WHERE condition is built from every
		/// primary-key field that also has a grid column.
		/// </summary>
		private void Delete_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count==1)
			{
				DB_MIS1 cn= new DB_MIS1();
				wr_GenSQLStatement gsql = new wr_GenSQLStatement();
				int iRow = dataGridView1.SelectedRows[0].Index;
				string cSQL = "";
				if (MessageBox.Show(this,"คุณต้องการที่จะลบข้อมูลใช่หรือไม่","แจ้งเตือน",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					if (dt.Table_FieldLists.Count>0)
					{
						Naga_Dynamic1FieldSets fd;
						for (int i=0;i<dt.Table_FieldLists.Count;i++)
						{
							fd =(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);
							for (int o=0;o<dataGridView1.Columns.Count;o++)
							{
								if (fd.Field_Name.Trim()==dataGridView1.Columns[o].Name.Trim())
								{
									if (fd.Field_PK==true)
									{
										if (cSQL.Length>0)
										{
											// Field types "int" and "double" are written bare; all
											// others are quoted with inner quotes doubled. For
											// example, keys code = A'1 and no = 5 give "code=
											// 'A''1' and no= 5".
											if (fd.Field_Type.ToString()=="int" || fd.Field_Type.ToString()=="double")
											{
												cSQL = cSQL+" and "+ fd.Field_Name.Trim()+"= "+dataGridView1.Rows[iRow].Cells[o].Value.ToString().Trim();

											}
											else
											{
												cSQL = cSQL+" and "+ fd.Field_Name.Trim()+"= '"+dataGridView1.Rows[iRow].Cells[o].Value.ToString().Trim().Replace("'","''")+"'";
											}
										}
										else
										{
											if (fd.Field_Type.ToString()=="int" || fd.Field_Type.ToString()=="double")
											{
												cSQL = fd.Field_Name.Trim()+"= "+dataGridView1.Rows[iRow].Cells[o].Value.ToString().Trim();
											}
											else
											{
												cSQL = fd.Field_Name.Trim()+"= '"+dataGridView1.Rows[iRow].Cells[o].Value.ToString().Trim().Replace("'","''")+"'";
											}
										}
									}
								}
							}
						}
						gsql.createDelete(dt.Table_Name,cSQL);
						// On success the row is removed from the grid directly instead of
						// searching again.
						if (cn.SQLExecuteRun(gsql.Serialization())>0)
						{
							MessageBox.Show(this,"ลบข้อมูลเรียบร้อย","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
							dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
						}
						else
						{
							MessageBox.Show(this,"ไม่สามารถบันทึกได้ !","ผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
					}
				}
			}
			txt_Serach.Focus();
		}

		/// <summary>
		/// The button stays disabled while the Excel report is built so a second click cannot start
		/// another one.
		/// </summary>
		private void Print_Click(object sender, EventArgs e)
		{
			btn_Print.Enabled=false;
			Print();
			txt_Serach.Focus();
			btn_Print.Enabled=true;
		}

		private void Find_Click(object sender, EventArgs e)
		{
			Find1("");
		}
		/// <summary>
		/// Rebuilds the grid from the database. An empty box uses Sql3, or a select of the whole
		/// table with optional ordering. Otherwise Sql1 has [key] replaced by the quoted-escaped
		/// text and [nkey] by the text as an integer. The cAuto argument is not read.
		/// </summary>
		private void Find1(string cAuto)
		{
			dataGridView1.Rows.Clear();
			if (bFind && txt_Serach.Text.Trim().Length<2)
			{
				MessageBox.Show(this,"กรุณาใส่คำค้นอย่างน้อย 2 ตัวอักษร","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			btn_Serach.Enabled=false;
			bool bEmpty=false;
			this.Cursor = Cursors.WaitCursor;
			FormPG1 f1 = new FormPG1();
			f1.SetTitle("กำลังอ่านข้อมูล...");
			f1.Show();
			f1.SetPos(0);
			DB_MIS1 cn = new DB_MIS1();
			
			if (txt_Serach.Text.Trim().Length==0)
			{
				string cHeader="";
				if (dt.Sql3!="")
				{
					ds1 = cn.DataSetSelect(dt.Sql3);
				}
				else
				{
					if (dt.Table_Order.Trim().Length>0)
					{
						ds1 = cn.DataSetSelect("Select "+cHeader+" * from "+ dt.Table_Name+" order by "+dt.Table_Order);
					}
					else
					{
						ds1 = cn.DataSetSelect("Select "+cHeader+" * from "+ dt.Table_Name);
					}
				}
			}
			else
			{
				// [nkey] becomes 0 when the text is not a whole number; the parse failure is
				// swallowed.
				int iKey=0;
				try
				{
					iKey = int.Parse(txt_Serach.Text);
				}
				catch
				{

				}
				if (dt.Table_Order.Trim().Length>0)
				{
					ds1 = cn.DataSetSelect(dt.Sql1.Replace("[key]",txt_Serach.Text.Trim().Replace("'","''")).Replace("[nkey]",iKey.ToString())+" order by "+dt.Table_Order);
				}
				else
				{
					ds1 = cn.DataSetSelect(dt.Sql1.Replace("[key]",txt_Serach.Text.Trim().Replace("'","''")).Replace("[nkey]",iKey.ToString()));
				}
			}
			// The progress form moves to 50 after the query and then by 1 per row, and is closed
			// at the end.
			f1.SetPos(50);
			// The grid is hidden while it is filled and shown again at the end.
			dataGridView1.Visible=false;
			if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
			{
				Naga_Dynamic1FieldSets fd;
				for (int iRow=0;iRow<ds1.Tables[0].Rows.Count;iRow++) 
				{ 
					f1.AddPos(1);
					// The grid row index matches iRow because the grid was cleared at the start,
					// and cells are found by field name. This relies on AddColumns having created
					// a column for every Field_Show_List field.
					dataGridView1.Rows.Add();
					for (int o=0;o<dt.Table_FieldLists.Count;o++)
					{
						fd =(Naga_Dynamic1FieldSets)dt.GetFieldLists(o);
						if (fd.Field_Show_List)
						{
							if (fd.Field_Type.ToString()=="combo" || fd.Field_Type.ToString()=="radio")
							{
								if (fd.Field_ValueLists.Count>0)
								{
									// This local flag is per cell and separate from the bFind
									// field.
									bool bFind=false;
									for (int i=0;i<fd.Field_ValueLists.Count;i++)
									{
										// The stored value is matched against the first
										// Field_Length characters of each list entry. With
										// Field_Length 1 and entry "1 Yes", a stored "1" matches:
										// combo shows "1 Yes" and radio shows "Yes".
										if (ds1.Tables[0].Rows[iRow][fd.Field_Name].ToString().Trim()==fd.Field_ValueLists[i].ToString().Substring(0,fd.Field_Length).Trim())
										{
											if (fd.Field_Type.ToString()=="combo") 
											{
												dataGridView1.Rows[iRow].Cells[fd.Field_Name].Value = fd.Field_ValueLists[i].ToString();
												bFind=true;
												break;
											}
											else 
											{
												if (fd.Field_Type.ToString()=="radio") 
												{
													dataGridView1.Rows[iRow].Cells[fd.Field_Name].Value = fd.Field_ValueLists[i].ToString().Substring(2);
													bFind=true;
													break;
												}
											}
										}
										// The raw value is written after each entry that does not
										// match. A later match overwrites it, and with no match
										// the raw value stays. An empty list leaves the cell
										// empty.
										if (bFind==false) 
										{
											dataGridView1.Rows[iRow].Cells[fd.Field_Name].Value = ds1.Tables[0].Rows[iRow][fd.Field_Name].ToString();
										}
									}
								}
							}
							else
							{
								if (fd.Field_Type.ToString()=="thaidate" || fd.Field_Type.ToString()=="date")
								{
									if (fd.Field_Type.ToString()=="thaidate")
									{
										dataGridView1.Rows[iRow].Cells[fd.Field_Name].Value = ChkDate(ds1.Tables[0].Rows[iRow][fd.Field_Name].ToString().Trim(),"thaidate");
									}
									else
									{
										dataGridView1.Rows[iRow].Cells[fd.Field_Name].Value = ChkDate(ds1.Tables[0].Rows[iRow][fd.Field_Name].ToString().Trim(),"date");
									}
								}
								else
								{
									dataGridView1.Rows[iRow].Cells[fd.Field_Name].Value = ds1.Tables[0].Rows[iRow][fd.Field_Name].ToString();
								}
							}
						}
					}
				}
			}
			else 
			{
				bEmpty=true;
			}
			f1.SetPos(100);
			f1.Close();
			f1.Dispose();
			if (bEmpty) 
			{
				MessageBox.Show(this,"ไม่พบข้อมูลที่ค้นหา","การค้นหา",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			this.Cursor = Cursors.Default;
			dataGridView1.Visible=true;
			if(dataGridView1.RowCount>0)
			{
				this.ActiveControl = dataGridView1;
			}
			btn_Serach.Enabled=true;
		}
		/// <summary>
		/// Passes every cell of the first selected row, hidden columns included, to ClickDtaGrid in
		/// column order.
		/// </summary>
		private void DataGrid_DoubleClick(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count>0)
			{
				System.Collections.ArrayList aRet = new System.Collections.ArrayList();
				for (int i=0;i<dataGridView1.SelectedRows[0].Cells.Count;i++)
				{
					aRet.Add(dataGridView1.SelectedRows[0].Cells[i].Value);
				}
				ClickDtaGrid(aRet);
			}
		}
		/// <summary>
		/// Handlers are attached here rather than in InitializeComponent. Columns must exist before
		/// Find1, which addresses cells by field name. In search-required mode with an empty box,
		/// this first search shows the warning.
		/// </summary>
		private void Form_Dynamic1_Load(object sender, EventArgs e)
		{
			btn_Serach.Click+= new EventHandler(this.Find_Click);
			btn_Add.Click+= new EventHandler(this.Add_Click);
			btn_Edit.Click+= new EventHandler(this.Edit_Click);
			btn_Delete.Click+= new EventHandler(this.Delete_Click);
			btn_Print.Click+= new EventHandler(this.Print_Click);
			dataGridView1.DoubleClick+= new EventHandler(this.DataGrid_DoubleClick);
			AddColumns();
			Find1("A");
		}
		/// <summary>
		/// Adds a read-only, unsortable text column for each Field_Show_List field. The header sets
		/// the window title from Table_LongDetail.
		/// </summary>
		private void AddColumns()
		{
			Font FONT16 = new Font("CordiaUPC",16,System.Drawing.FontStyle.Regular);
			if (dt.Table_FieldLists.Count>0)
			{
				this.Text = "ค้นหา"+dt.Table_LongDetail;
				Naga_Dynamic1FieldSets fd;
				for (int i=0;i<dt.Table_FieldLists.Count;i++)
				{
					string cText="";
					fd =(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);
					if (fd.Field_Show_List)
					{
						DataGridViewTextBoxColumn colDesign = new DataGridViewTextBoxColumn();
						colDesign.Name = fd.Field_Name;
						colDesign.HeaderText = fd.Field_ShortDetail;
						colDesign.SortMode = DataGridViewColumnSortMode.NotSortable;

						if (fd.Field_Type.ToString()=="combo" || fd.Field_Type.ToString()=="radio" || fd.Field_Type.ToString()=="thaidate" || 
							fd.Field_Type.ToString()=="date")
						{
							colDesign.DataPropertyName = fd.Field_Name;
						}
						// The auto width is the measured width of a run of 'A's, as long as the
						// longer of the header and Field_MaxInputCount, capped at 25. For example,
						// a 4-character header with a limit of 10 measures 10 'A's.
						if (fd.Field_ShortDetail.Length>fd.Field_MaxInputCount)
						{
							cText=cText.PadRight(Math.Min(fd.Field_ShortDetail.Length,25),'A');
						}
						else
						{
							cText=cText.PadRight(Math.Min(fd.Field_MaxInputCount,25),'A');
						}
						Size iWidthHeight = TextRenderer.MeasureText(cText,FONT16);
						// Field_Show false hides the column but keeps it, so its value is still
						// there for Delete, Edit and double-click. A nonzero Field_Show_List_Width
						// overrides the measured width.
						if (fd.Field_Show==false || fd.Field_Show_List==false)
						{
							colDesign.Visible=false;
						}
						else
						{
							if (fd.Field_Show_List_Width==0)
							{
								colDesign.Width = (int)iWidthHeight.Width;
							}
							else
							{
								colDesign.Width = (int)fd.Field_Show_List_Width;
							}
						}
						colDesign.ReadOnly = true;
						dataGridView1.Columns.Add(colDesign);
					}
				}
			}
		}
		/// <summary>
		/// Needs rows and a non-empty report path, name and extension. The template is copied to
		/// name + "_p" + extension and the copy is filled, so the template itself is left
		/// unchanged.
		/// </summary>
		private void Print()
		{
			if (dataGridView1.RowCount>0 && dt.Report_Path.Length>0 && dt.Report_Name.Length > 0 && dt.Report_Ext.Length>0) 
			{
				if (File.Exists(dt.Report_Path+dt.Report_Name+dt.Report_Ext)) 
				{
					msExcel oExcel = new msExcel();
					if (!new Naga_File().CopyFile(dt.Report_Path+dt.Report_Name+dt.Report_Ext, dt.Report_Path+dt.Report_Name+"_p"+dt.Report_Ext, true, true))
					{
						MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
						return;
					}
					oExcel.Open(dt.Report_Path+dt.Report_Name+"_p"+dt.Report_Ext, "Sheet1", false);
					int iStart1 = 3;
					// The template holds 18 data rows. For more rows, the difference is inserted
					// at A6; for example, 25 rows insert 7.
					if (dataGridView1.Rows.Count>18)
					{
						oExcel.InsertRows("A6", "A6", dataGridView1.Rows.Count-18);
					}
					
					for (int iColA=0;iColA<dataGridView1.RowCount;iColA++) 
					{ 
						for (int iColB=0;iColB<dataGridView1.Columns.Count;iColB++)
						{
							// Headers go to row 2 and data from row 3, at the grid's column index
							// plus one. Hidden columns therefore leave empty sheet columns. The
							// header row is rewritten for every data row.
							if (dataGridView1.Columns[iColB].Visible==true)
							{
								oExcel.Cells(2,iColB+1,dataGridView1.Columns[iColB].HeaderText.Trim());
								oExcel.Cells(iStart1,iColB+1,dataGridView1.Rows[iColA].Cells[iColB].Value.ToString());
							}
						}
						iStart1++;
					}
					// The workbook is left open and visible for the user; it is not saved or
					// closed here.
					oExcel.SetVisible(true);
				}
				else 
				{
					MessageBox.Show(this,"ไม่พบไฟล์ต้นฉบับรายงาน "+dt.Report_Path+dt.Report_Name+dt.Report_Ext,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			} 
		}
		/// <summary>
		/// Escape closes the form and Enter is sent on as Tab, so Enter moves focus to the next
		/// control. F10 and all other keys go to the default handling.
		/// </summary>
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData) 
		{
			object x = new object();
			EventArgs y = new System.EventArgs();
			if (keyData==Keys.F10)
			{
			}
			else
			{
				if (keyData==Keys.Escape) 
				{
					this.Close();
					return true;
				}
				else
				{
					if( msg.Msg == 256 && keyData == Keys.Return) {
						System.Windows.Forms.SendKeys.Send("\t");
						return true;
					}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);        
		}
		/// <summary>
		/// Hook for subclasses that returns an empty list here.
		/// </summary>
		public virtual System.Collections.ArrayList ClickButton(string cButton_Name,System.Collections.ArrayList aPara) // ArrayList
		{
			System.Collections.ArrayList aRet = new System.Collections.ArrayList();
			return aRet;
		}
		/// <summary>
		/// Hook called on a grid double-click with the row's cell values; it does nothing here.
		/// </summary>
		public virtual void ClickDtaGrid(System.Collections.ArrayList aRet) // ArrayList
		{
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();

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
			this.dataGridView1.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 46);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(792, 461);
			this.dataGridView1.TabIndex = 100;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Azure;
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
			this.panel1.Size = new System.Drawing.Size(792, 46);
			this.panel1.TabIndex = 0;
			// 
			// btn_Print
			// 
			this.btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.btn_Print.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Print.Image = global::MiriZa.Properties.Resources.printer24;
			this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Print.Location = new System.Drawing.Point(695, 5);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new System.Drawing.Size(85, 34);
			this.btn_Print.TabIndex = 5;
			this.btn_Print.Text = "พิมพ์";
			this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Print.UseVisualStyleBackColor = false;
			// 
			// btn_Delete
			// 
			this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
			this.btn_Delete.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Delete.Image = global::MiriZa.Properties.Resources.remove24;
			this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new System.Drawing.Point(604, 5);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(85, 34);
			this.btn_Delete.TabIndex = 4;
			this.btn_Delete.Text = "ลบ";
			this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Delete.UseVisualStyleBackColor = false;
			// 
			// btn_Edit
			// 
			this.btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.btn_Edit.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Edit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Edit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Edit.Image = global::MiriZa.Properties.Resources.pencil24;
			this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Edit.Location = new System.Drawing.Point(513, 5);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(85, 34);
			this.btn_Edit.TabIndex = 3;
			this.btn_Edit.Text = "แก้ไข";
			this.btn_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Edit.UseVisualStyleBackColor = false;
			// 
			// btn_Add
			// 
			this.btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.btn_Add.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.btn_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
			this.btn_Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
			this.btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Add.Image = global::MiriZa.Properties.Resources.plus24;
			this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new System.Drawing.Point(422, 5);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(85, 34);
			this.btn_Add.TabIndex = 2;
			this.btn_Add.Text = "เพิ่ม";
			this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Add.UseVisualStyleBackColor = false;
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
			// Form_Dynamic1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 26F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(792, 507);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.panel1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("BrowalliaUPC", 15.75F);
			this.ForeColor = System.Drawing.Color.MediumBlue;
			this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.Name = "Form_Dynamic1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dynamic1";
			this.Load += new System.EventHandler(this.Form_Dynamic1_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
