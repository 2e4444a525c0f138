/*
 * Shows a searchable, read-only grid of asset items from return records that are not excluded by
 * an 'x' or 'X' check flag, with a running total of their prices, and lets some users open each
 * item's attached file. On load, the department combo is filled and LoadDatas runs unfiltered.
 * After that, the search button, the Enter key (the search button is the AcceptButton) and
 * department changes all rerun LoadDatas with the trimmed keyword. Double-clicking a row downloads
 * that row's attachment in chunks through a web service into a local temp folder, then opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
namespace MiriZa
{
	public class Form_Board_Set2_Show1 : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Board_Set2_Show1));
			btn_Serach = new Button();
			btn_Serach.Click += new EventHandler(btn_Serach_Click);
			txt_Serach = new TextBox();
			label1 = new Label();
			cbb_Dep_Id = new ComboBox();
			cbb_Dep_Id.SelectedIndexChanged += new EventHandler(cbb_Dep_Id_SelectedIndexChanged);
			label5 = new Label();
			dataGridView1 = new DataGridView();
			dataGridView1.DoubleClick += new EventHandler(dataGridView1_DoubleClick);
			Column8 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column1 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column9 = new DataGridViewTextBoxColumn();
			Column11 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column10 = new DataGridViewTextBoxColumn();
			Column5 = new DataGridViewTextBoxColumn();
			Column6 = new DataGridViewTextBoxColumn();
			Column7 = new DataGridViewTextBoxColumn();
			label7 = new Label();
			txt_Total = new TextBox();
			((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
			SuspendLayout();
			// 
			// btn_Serach
			// 
			btn_Serach.BackColor = Color.Transparent;
			btn_Serach.Image = Properties.Resources.find;
			btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
			btn_Serach.Location = new Point(818, 12);
			btn_Serach.Name = "btn_Serach";
			btn_Serach.Size = new Size(90, 37);
			btn_Serach.TabIndex = 17;
			btn_Serach.Text = "ค้นหา";
			btn_Serach.TextAlign = ContentAlignment.MiddleRight;
			btn_Serach.UseVisualStyleBackColor = false;
			// 
			// txt_Serach
			// 
			txt_Serach.Location = new Point(665, 11);
			txt_Serach.Name = "txt_Serach";
			txt_Serach.Size = new Size(152, 37);
			txt_Serach.TabIndex = 16;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Location = new Point(612, 14);
			label1.Name = "label1";
			label1.Size = new Size(47, 29);
			label1.TabIndex = 18;
			label1.Text = "คำค้น";
			// 
			// cbb_Dep_Id
			// 
			cbb_Dep_Id.DropDownStyle = ComboBoxStyle.DropDownList;
			cbb_Dep_Id.FormattingEnabled = true;
			cbb_Dep_Id.Location = new Point(86, 12);
			cbb_Dep_Id.Name = "cbb_Dep_Id";
			cbb_Dep_Id.Size = new Size(520, 37);
			cbb_Dep_Id.TabIndex = 19;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.BackColor = Color.Transparent;
			label5.Location = new Point(11, 16);
			label5.Name = "label5";
			label5.Size = new Size(69, 29);
			label5.TabIndex = 20;
			label5.Text = "หน่วยงาน";
			// 
			// dataGridView1
			// 
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column8, Column3, Column1, Column2, Column9, Column11, Column4, Column10, Column5, Column6, Column7 });
			dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
			dataGridView1.Location = new Point(6, 57);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView1.Size = new Size(902, 445);
			dataGridView1.TabIndex = 21;
			// 
			// Column8
			// 
			Column8.HeaderText = "ลำดับ";
			Column8.Name = "Column8";
			Column8.ReadOnly = true;
			Column8.Width = 60;
			// 
			// Column3
			// 
			Column3.HeaderText = "วัน เดือน ปี ที่ได้มา";
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column3.Width = 180;
			// 
			// Column1
			// 
			Column1.HeaderText = "หมายเลขครุภัณฑ์";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column1.Width = 200;
			// 
			// Column2
			// 
			Column2.HeaderText = "รายการครุภัณฑ์";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column2.Width = 300;
			// 
			// Column9
			// 
			Column9.HeaderText = "รายละเอียดครุภัณฑ์";
			Column9.Name = "Column9";
			Column9.ReadOnly = true;
			Column9.Width = 300;
			// 
			// Column11
			// 
			Column11.HeaderText = "รูปภาพ";
			Column11.MaxInputLength = 50;
			Column11.Name = "Column11";
			Column11.ReadOnly = true;
			// 
			// Column4
			// 
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			Column4.DefaultCellStyle = dataGridViewCellStyle1;
			Column4.HeaderText = "ราคา/หน่วย";
			Column4.Name = "Column4";
			Column4.ReadOnly = true;
			Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column4.Width = 120;
			// 
			// Column10
			// 
			Column10.HeaderText = "ผลการตรวจ";
			Column10.Name = "Column10";
			Column10.ReadOnly = true;
			Column10.Width = 180;
			// 
			// Column5
			// 
			Column5.HeaderText = "ความคิดเห็น/มติ";
			Column5.MaxInputLength = 512;
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column5.Width = 300;
			// 
			// Column6
			// 
			Column6.HeaderText = "หมายเหตุ";
			Column6.Name = "Column6";
			Column6.ReadOnly = true;
			Column6.Width = 300;
			// 
			// Column7
			// 
			Column7.HeaderText = "สถานะ";
			Column7.Name = "Column7";
			Column7.ReadOnly = true;
			Column7.Visible = false;
			Column7.Width = 5;
			// 
			// label7
			// 
			label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label7.AutoSize = true;
			label7.BackColor = Color.Transparent;
			label7.Location = new Point(650, 511);
			label7.Name = "label7";
			label7.Size = new Size(69, 29);
			label7.TabIndex = 23;
			label7.Text = "มูลค่ารวม";
			// 
			// txt_Total
			// 
			txt_Total.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			txt_Total.Location = new Point(725, 508);
			txt_Total.MaxLength = 225;
			txt_Total.Name = "txt_Total";
			txt_Total.ReadOnly = true;
			txt_Total.Size = new Size(183, 37);
			txt_Total.TabIndex = 22;
			txt_Total.TextAlign = HorizontalAlignment.Right;
			// 
			// Form_Board_Set2_Show1
			// 
			AcceptButton = btn_Serach;
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 29f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Azure;
			ClientSize = new Size(915, 552);
			Controls.Add(label7);
			Controls.Add(txt_Total);
			Controls.Add(dataGridView1);
			Controls.Add(cbb_Dep_Id);
			Controls.Add(label5);
			Controls.Add(btn_Serach);
			Controls.Add(txt_Serach);
			Controls.Add(label1);
			Font = new Font("CordiaUPC", 15.75f);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Margin = new Padding(4, 7, 4, 7);
			Name = "Form_Board_Set2_Show1";
			Text = "ข้อมูลจากบัญชีการส่งคืนครุภัณฑ์";
			Load += new EventHandler(Form_Board_Set2_Show1_Load);
			((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public Form_Board_Set2_Show1()
		{
			InitializeComponent();
		}
		private void Form_Board_Set2_Show1_Load(object sender, EventArgs e)
		{
			DB_MIS1 D0 = new DB_MIS1();
			// Lists only departments that have at least one head record whose Chk is not 'x' or
			// 'X'. Each combo item is the row's first column, a comma, then its trimmed second
			// column. LoadDatas later reads the department prefix back out of this text.
			DataSet D1 = D0.DataSetSelect("select * from mis.Department where Dep_Id in (select Dep_Id from (select Dep_Id, count(*) as Item_Count from mis.Asset1_Fac_Head where Chk not in ('x','X') group by Dep_Id) a ) order by Dep_Id");
			if (D1.Tables.Count > 0)
			{
				if (D1.Tables[0].Rows.Count > 0)
				{
					{
						var withBlock = cbb_Dep_Id;
						int loopTo = D1.Tables[0].Rows.Count - 1;
						for (int i = 0; i <= loopTo; i++)
							withBlock.Items.Add(D1.Tables[0].Rows[i][0].ToString() + "," + D1.Tables[0].Rows[i][1].ToString().Trim());
					}
				}
			}
			// Runs the first, unfiltered load after the combo is filled.
			LoadDatas("");
		}

		private void btn_Serach_Click(object sender, EventArgs e)
		{
			LoadDatas(txt_Serach.Text.Trim());
		}

		private void cbb_Dep_Id_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadDatas(txt_Serach.Text.Trim());
		}

		/// <summary>
		/// Clears the grid and rebuilds it from one query. The query can be narrowed by the
		/// department picked in the combo and by cKey. An empty cKey means no keyword filter.
		/// </summary>
		private void LoadDatas(string cKey)
		{
			Cursor = Cursors.WaitCursor;
			dataGridView1.Rows.Clear();
			string cDep;
			cDep = "";
			// Filters by department only when the combo text is longer than five characters. For
			// the item "12345,Name" the clause becomes "b.Dep_Id like '12345%'". An empty combo
			// adds no filter.
			if (cbb_Dep_Id.Text.Trim().Length > 5)
			{
				cDep = " and b.Dep_Id like '" + cbb_Dep_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "%' ";
			}
			var cf = new Naga_Function();
			var D0 = new DB_MIS1();
			var ds = new DataSet();
			if (cKey.Length == 0)
			{
				// Joins each item to its head record, which is filtered by Chk and the department
				// clause. It then adds the asset detail and the usage status name, which becomes a
				// single space when no status matches.
				ds = D0.DataSetSelect("select a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name from (select a.*,b.Asset_Detail from (select a.*, b.AFac_Date, b.Dep_Id, b.Dep_Name, b.Actor_Name, b.Actor_Pos, b.Acept_Stt, b.Chk as h_Chk from mis.Asset1_Fac_Item a left join mis.Asset1_Fac_Head b on a.AFac_No=b.AFac_No where b.Chk not in ('x','X')" + cDep + ") a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id) a left join mis.AssetUStatus b on a.Used_Status=b.Used_Status order by a.Dep_Id,a.AFac_No,item_Count,Asset_Id" + "");
			}
			else
			{
				// Doubles single quotes so the keyword stays inside its SQL string literal.
				string cSafeKey = cKey.Replace("'", "''");
				// The keyword matches as a prefix of Asset_Id or anywhere in Asset_Name.
				ds = D0.DataSetSelect("select a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name from (select a.*,b.Asset_Detail from (select a.*, b.AFac_Date, b.Dep_Id, b.Dep_Name, b.Actor_Name, b.Actor_Pos, b.Acept_Stt, b.Chk as h_Chk from mis.Asset1_Fac_Item a left join mis.Asset1_Fac_Head b on a.AFac_No=b.AFac_No where b.Chk not in ('x','X') " + cDep + ") a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id) a left join mis.AssetUStatus b on a.Used_Status=b.Used_Status where (a.Asset_Id like '" + cSafeKey + "%' or a.Asset_Name like '%" + cSafeKey + "%') order by a.Dep_Id,a.AFac_No,item_Count,Asset_Id");
			}
			// When the query returns no rows, the grid stays empty and txt_Total keeps its
			// previous value.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				dataGridView1.Rows.Clear();
				var nt = 0.0;
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					// n starts at the grid's row count, which is 0 after the clear because user
					// row-adding is off. So n equals i on every pass.
					int n = dataGridView1.RowCount;
					int loopTo = (ds.Tables[0].Rows.Count) - 1;
					for (int i = 0, loopTo1 = loopTo; i <= loopTo1; i++)
					{
						dataGridView1.Rows.Add("", "", "", "", "");
						// Cell positions follow the column order set in InitializeComponent. Cell
						// 5 holds the attachment file name that the double-click handler reads.
						dataGridView1.Rows[n].Cells[0].Value = (i + 1).ToString();
						dataGridView1.Rows[n].Cells[1].Value = cf.ConvDate(ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim());
						dataGridView1.Rows[n].Cells[2].Value = ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
						dataGridView1.Rows[n].Cells[3].Value = ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim();
						dataGridView1.Rows[n].Cells[4].Value = ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim();
						dataGridView1.Rows[n].Cells[5].Value = ds.Tables[0].Rows[i]["AttFile1"].ToString().Trim();
						dataGridView1.Rows[n].Cells[6].Value = ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim();
						dataGridView1.Rows[n].Cells[7].Value = ds.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim();
						dataGridView1.Rows[n].Cells[8].Value = ds.Tables[0].Rows[i]["Facts_Remark"].ToString().Trim();
						dataGridView1.Rows[n].Cells[9].Value = "";
						dataGridView1.Rows[n].Cells[10].Value = "";
						// Adds each row's price to the sum. The sum is shown with two decimals and
						// group separators, so 1234.5 is displayed as "1,234.50".
						nt = nt + new Val(ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDouble();
						n = n + 1;
					}
					txt_Total.Text = nt.ToString("N2");
				}
			}
			Cursor = Cursors.Default;
		}

		private void dataGridView1_DoubleClick(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count > 0)
			{
				string cF;
				cF = dataGridView1.SelectedRows[0].Cells[5].Value.ToString().Trim();
				// Only user ids starting with "GF" can open attachments, and only when the row
				// names a file.
				if (LogonDatas.cUserId.Substring(0, 2) == "GF" && cF.Length > 0)
				{
					// The file is fetched from a fixed server folder into the Temp folder under
					// the report path, keeping the same file name. It is opened only if the
					// download reports success, and any error while opening is ignored.
					if (DownloadsFile(cF, @"D:\MiriZaFile1\Buy1\", cF, (new ProjectPublicDatas()).getPathReport() + @"\Temp\") == true)
					{
						try
						{
							Process.Start((new ProjectPublicDatas()).getPathReport() + @"\Temp\" + cF);
						}
						catch
						{
						}
					}
				}
			}
		}


		/// <summary>
		/// Downloads cSFile from cSFolder on the file service into cDFolder + cDFile while a
		/// progress form is shown. It returns true only when the bytes written reach the size the
		/// service reported.
		/// </summary>
		private bool DownloadsFile(string cSFile, string cSFolder, string cDFile, string cDFolder)
		{
			bool DownloadsFileRet = default;
			Cursor = Cursors.WaitCursor;
			var FormPG_P1 = new Naga_OfficeLib1.FormPG1();
			FormPG_P1.SetTitle("กำลัง Download File รูปภาพ");
			FormPG_P1.Show();
			var WService = new wrs1_FileService2();
			// Each getFile call asks for at most 262144 bytes, starting at offset i2.
			var UploadPaketMax = (long)262144;
			long fileLen;
			int ii = 0;
			long i2 = 0L;
			try
			{
				// If the size lookup fails, the size is treated as 0, so nothing is downloaded and
				// the method returns false.
				fileLen = WService.getFileSize(cSFile, cSFolder);
			}
			catch
			{
				fileLen = 0L;
			}
			if (fileLen > 0L)
			{
				System.IO.FileStream MyFile = null;
				try
				{
					if (System.IO.File.Exists(cDFolder + cDFile))
						System.IO.File.Delete(cDFolder + cDFile);
					MyFile = new System.IO.FileStream(cDFolder + cDFile, System.IO.FileMode.Create);
					do
					{
						var aaa = WService.getFile(cSFile, i2, UploadPaketMax, cSFolder);
						ii = aaa.Length;
						// A chunk is written when it is longer than one byte or its only byte is
						// nonzero. A lone zero byte is written only when it is exactly the file's
						// last byte. For example, with fileLen 10 and i2 9, [0] is written.
						// Otherwise a lone zero byte, or anything else, ends the loop.
						if (ii > 1 || aaa[0] != 0)
						{
							MyFile.Write(aaa, 0, ii);
							i2 = i2 + ii;
							FormPG_P1.AddPos(10);
						}
						else if (ii == 1 && aaa[0] == 0)
						{
							if (i2 + 1L == fileLen)
							{
								MyFile.Write(aaa, 0, ii);
								i2 = i2 + ii;
								FormPG_P1.AddPos(10);
							}
							else
							{
								break;
							}
						}
						else
						{
							break;
						}
					}
					while (true);
					MyFile.Close();
				}
				catch
				{
				}
				finally
				{
					// Closes the stream even if writing threw, since the catch above swallows the
					// error.
					if (MyFile != null)
						MyFile.Close();
				}
			}
			FormPG_P1.SetPos(100);
			FormPG_P1.Close();
			FormPG_P1.Dispose();
			Cursor = Cursors.Default;
			// Partial downloads and a zero size both return false.
			if (i2 >= fileLen & fileLen > 0L)
			{
				DownloadsFileRet = true;
			}
			else
			{
				DownloadsFileRet = false;
			}

			return DownloadsFileRet;
		}

		private Button btn_Serach;
		private TextBox txt_Serach;
		private Label label1;
		private ComboBox cbb_Dep_Id;
		private Label label5;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn Column8;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column9;
		private DataGridViewTextBoxColumn Column11;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column10;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column6;
		private DataGridViewTextBoxColumn Column7;
		private Label label7;
		private TextBox txt_Total;
	}
}
