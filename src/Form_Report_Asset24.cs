/*
 * Shows a window where the user picks departments, budget types and asset classes, then fills an
 * Excel report of registered assets that match the choice. On load, three checked lists are filled
 * from database tables with "id,name" strings. The report button runs Print1, which reads each
 * checked id back by cutting the string at its first comma and quotes the ids into SQL IN lists.
 * Print1 combines these lists with a fixed asset subquery, copies an Excel template, writes one
 * sheet row per result row and then shows Excel. getBJ, getSTT and ChkDate are standalone string
 * helpers.
 */
namespace MiriZa
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using Naga_OfficeLib1.msOffice;
	using Naga_OfficeLib1;

	#region Class Form_Report_Asset24
	/// <summary>
	/// คำอธิบายสำหรับ Form_Report_Asset24
	/// </summary>
	public class Form_Report_Asset24 : System.Windows.Forms.Form
	{


        /// <summary>
        /// Four lists created in the constructor and emptied at the start of every Print1 run.
        /// </summary>
        private System.Collections.ArrayList aData1;
        private System.Collections.ArrayList aData2;
        private System.Collections.ArrayList aData3;
        private System.Collections.ArrayList aData4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.Button btn_report1;
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox clb_AssetType;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;


		/// <summary>
		/// ต้องใช้ตัวแปรนี้กับตัวออกแบบ
		/// </summary>
		private System.ComponentModel.IContainer components = null;



		#region คำอธิบาย Form_Report_Asset24()
		/// <summary>
		///  @param Form_Report_Asset24()
		/// </summary>    
		public Form_Report_Asset24()
		{
			InitializeComponent();

            aData1 = new System.Collections.ArrayList();
            aData2 = new System.Collections.ArrayList();
            aData3 = new System.Collections.ArrayList();
            aData4 = new System.Collections.ArrayList();
            
		}
		#endregion

		#region คำอธิบาย Form_Report_Asset24_Load
		/// <summary>
        ///  @param คำอธิบาย Form_Report_Asset24_Load
		/// </summary>
        private void Form_Report_Asset24_Load(object sender, System.EventArgs e)
        {
            // Each list is filled from the first two columns of its table as "id,name". Print1
            // depends on the comma in that format to recover the id.
            String cSql = "" ;
			con_db con = new con_db() ;
            DataSet ds = new DataSet() ;

			cSql = "SELECT * FROM mis.Department  order by Dep_Id" ;
			ds = con.DataSetSelect(cSql) ;

		    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                for (int i=0;i<ds.Tables[0].Rows.Count;i++ ) 
			    {
                    clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
				// Only the department and asset class queries warn when they return no rows. An
				// empty budget type query leaves its list empty without a message.
				System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet ds1 = new DataSet();
            cSql = "SELECT * FROM mis.Asset_BudgetType  order by BudgetType_Id";
            ds1 = con.DataSetSelect(cSql);
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                }
            }


            DataSet ds2 = new DataSet();
            cSql = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
            ds2 = con.DataSetSelect(cSql);
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    // Only asset class values are trimmed. Padded ids in the other two lists keep
                    // their spaces when Print1 cuts them out.
                    clb_AssetType.Items.Add(ds2.Tables[0].Rows[i][0].ToString().Trim() + "," + ds2.Tables[0].Rows[i][1].ToString().Trim());
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
            }

            
        }
		#endregion

		#region คำอธิบาย btn_report1_Click
		/// <summary>
		///  @param btn_report1_Click
		/// </summary>
        private void btn_report1_Click(object sender, System.EventArgs e)
        {
            Print1();
        }
		#endregion

		#region คำอธิบาย Print1
		/// <summary>
		///  @param Print1
		/// </summary>
        private void Print1()
        {

            // Copies every budget type entry, checked or not, into a trimmed array.
            String[] aBudth = new String[clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBudth[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
            }

            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();

            String cSql = "";
            String cSql1 = "";
            String cSql2 = "";

            DataSet ds = new DataSet();
            DB_MIS1 db = new DB_MIS1();

            String Dep_Id = "";
            String Budget_Id = "";
            String ASType_Id = "";

            #region  เช็คว่า เลือกหน่วยงาน
            // A department choice is required: either the "all" box or at least one checked entry,
            // or the method warns and stops. When "all" is checked, Dep_Id stays empty and no
            // department filter is added later.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count>0)
            {
                if (!chk_Dep_All.Checked)
                {
                    if (clb_Dep_Id.CheckedItems.Count>0)
                    {
                        // Builds a comma-separated, quoted list from the text before each item's
                        // first comma, doubling any single quote. For example, checked items
                        // "01,A" and "02,B" give '01','02'. Only the last item gets no trailing
                        // comma.
                        for (int i=0;i<clb_Dep_Id.CheckedItems.Count;i++)
                        {
                            if (i !=(clb_Dep_Id.CheckedItems.Count-1))
                            {
                                Dep_Id = Dep_Id+"'"+clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'," ;
                            }
                            if (i ==(clb_Dep_Id.CheckedItems.Count-1))
                            {
                                Dep_Id = Dep_Id+"'"+clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";  
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this ,"กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return ;
            }
            #endregion

            #region  เช็คว่า เลือกงบประมาณ
            // Same rule and list building as for departments, applied to budget types. With "all"
            // checked, Budget_Id stays empty and budget is not filtered.
            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (!chk_Budget_All.Checked)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != (clb_Budget_Type_Id.CheckedItems.Count - 1))
                            {
                                Budget_Id = Budget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (i == (clb_Budget_Type_Id.CheckedItems.Count - 1))
                            {
                                Budget_Id = Budget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region  เช็ค ประเภทครุภัณฑ์
            // Asset class is optional. With nothing checked, ASType_Id stays empty and no class
            // filter is added.
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    
                        if (i != (clb_AssetType.CheckedItems.Count - 1))
                        {
                            ASType_Id = ASType_Id + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                        }
                        if (i == (clb_AssetType.CheckedItems.Count - 1))
                        {
                            ASType_Id = ASType_Id + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                        }
                    
                }
            }

            #endregion

            #region  กำหนดเงื่อนไข
        
            // The filter starts with the blank Outof_Date condition, so it is never empty. Each
            // later filter is therefore joined with "and", and the "where" prefix is always added.
            cSql2 = " a.Outof_Date=' '  ";
            if (Dep_Id.Trim().Length>0 )
            {
                cSql2 = cSql2 + "  and  a.dep_id  in (" + Dep_Id+") ";               
            }
            if (Budget_Id.Trim().Length > 0)
            {
                if (cSql2.Trim().Length>0)
                {
                    cSql2 = cSql2 + " and a.Budget_Id in (" + Budget_Id + ") ";
                    
                }
                else
                {
                    cSql2 = cSql2 + "  a.Budget_Id in (" + Budget_Id + ") ";
                    
                }
            }
            if (ASType_Id.Trim().Length > 0)
            {
                if (cSql2.Trim().Length > 0)
                {
                    cSql2 = cSql2 + " and a.ASClass_Id in (" + ASType_Id + ") ";

                }
                else
                {
                    cSql2 = cSql2 + "  a.ASClass_Id in (" + ASType_Id + ") ";

                }
            }
            if (cSql2.Trim().Length > 0)
            {
                cSql2=" where " + cSql2;
            }
            #endregion

            // Inner subquery: assets in three registration-date bands, each with its own minimum
            // price. It keeps only rows whose trimmed Outof_Date is empty and whose total (price
            // times count) minus VD_Total is at most 1.
            String cSql0 = "select * from mis.Asset1 where ((Regist_Date>='2539-10-01' and Regist_Date<='2545-09-30' and Asset_Price>=30000) or (Regist_Date>='2545-10-01' and Regist_Date<='2562-09-30' and Asset_Price>=5000) or (Regist_Date>='2562-10-01' and Asset_Price>=10000))  and rtrim(Outof_Date)=''" +
                " and ((Asset_Price*Asset_Num)-VD_Total)<=1";
            // Department and asset type are joined with LEFT JOIN, so assets without a match still
            // appear. A missing department name is replaced by a fixed text. The user's filters
            // apply to the subquery alias a, and the result is sorted by Asset_Id.
            cSql = "select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'หน่วยงานตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id,a.Asset_Lot_No,a.Used_Status,a.Last_Price,a.VD_Total" +
                           " FROM ("+cSql0+") a" +
                           " LEFT JOIN mis.Department b on a.dep_id=b.dep_id " +
                           cSql2 + 
                           " ) x" +
                           " left join mis.AssetType y on x.ASType_Id=y.ASType_Id " +
                           " order by x.Asset_Id";
            // The button stays disabled while the query runs and the sheet is filled. It is
            // enabled again when the copy fails and at the end.
            btn_report1.Enabled = false;
            ds = db.DataSetSelect(cSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The template is copied to a separate _P workbook, and only that copy is opened
                // and written. If the copy fails, the method reports it and stops before Excel is
                // touched.
                if (new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "ASReport24.xls", new ProjectPublicDatas().getPathReport() + "ASReport24_P.xls", true, true))
                { }
                else
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้") ;
                    btn_report1.Enabled = true;
                    return ;
                }
                msExcel ms = new msExcel();
                ms.Open(new ProjectPublicDatas().getPathReport() + "ASReport24_P.xls", "Sheet1", false);
                // The template has room for 18 data rows. Larger results first insert the extra
                // rows at A5:F5; for example, 25 result rows insert 7.
                if (ds.Tables[0].Rows.Count > 18)
                {
                    ms.InsertRows("A5", "F5", ds.Tables[0].Rows.Count - 18);
                }
                // Data starts on sheet row 3 and moves down one row per result.
                int n = 3;
                double Net_Price = 0;
                double Net_Last_Price = 0;
				int nYearCount = 0 ;
                // The logged-on budget year must be a whole number, because int.Parse throws
                // otherwise.
                int nYear = int.Parse(LogonDatas.cBudgetYear);
                

                
                for(int R =0;R<ds.Tables[0].Rows.Count;R++)
                {
                    
                    ms.Cells(n, 1, (R+1).ToString());
                    ms.Cells(n, 2, ds.Tables[0].Rows[R]["ASType_Id"].ToString());
                    ms.Cells(n, 3, ds.Tables[0].Rows[R]["Asset_Name"].ToString());
                    ms.Cells(n, 4, ds.Tables[0].Rows[R]["Asset_Detail"].ToString());
                    // Column 5 is price times count. Column 9 subtracts VD_Total from that. For
                    // example, price 12000 and count 2 give 24000, and VD_Total 23999 leaves 1.00.
                    // N2 formats both with two decimals in the current culture.
                    Net_Price = new Val(ds.Tables[0].Rows[R]["Asset_Price"].ToString().Trim()).getDouble() * new Val(ds.Tables[0].Rows[R]["Asset_Num"].ToString().Trim()).getDouble();
                    Net_Last_Price = Net_Price-new Val(ds.Tables[0].Rows[R]["VD_Total"].ToString().Trim()).getDouble();

					// Age is the budget year minus the first four characters of Regist_Date. A
					// registration year 12 below the budget year writes 12 into column 6.
					nYearCount = nYear - Int32.Parse(ds.Tables[0].Rows[R]["Regist_Date"].ToString().Substring(0,4)) ;
                    ms.Cells(n, 5, Net_Price.ToString("N2"));
                    ms.Cells(n, 6, nYearCount.ToString());
                    ms.Cells(n, 7, ds.Tables[0].Rows[R]["Last_Price"].ToString());
                    ms.Cells(n, 8, ds.Tables[0].Rows[R]["VD_Total"].ToString());
                    ms.Cells(n, 9, Net_Last_Price.ToString("N2"));

                    n++;
                }
                
                // Excel is made visible only after every row is written. The workbook is left open
                // for the user.
                ms.SetVisible(true);
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล", "แจ้งเตือน");
            }
            btn_report1.Enabled = true;
        }
		#endregion

		#region คำอธิบาย getBJ
		/// <summary>
		///  @param getBJ
		/// </summary>
        private String getBJ(String cId, String[] aBJx)
        {
            String x = " ";
            for (int i = 0; i < aBJx.Length; i++)
            {
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    x = aBJx[i];
                    break;
                }
            }
            return x;
        }
		#endregion



		#region คำอธิบาย getSTT
		/// <summary>
        ///  @param getSTT
		/// </summary>
		private String getSTT(String cId) 
        {
            // Each status entry begins with a one-digit code. An id not in the list, or longer
            // than one character, returns the "0" entry.
            String[] aSTat = { "1, ใช้งานได้ปกติ", "2, ชำรุด(รอซ่อมบำรุง)", "3, เสื่อมคุณภาพ", "4, สูญหาย", "5, ปกติไม่ได้ใช้งาน", "6, ซ้ำ","7, หมายเหตุ"};
            String x = "0, ไม่ระบุสถานะ" ;
			for (int i = 0; i < aSTat.Length; i++) {
                if (aSTat[i].Substring(0, 1) == cId)
                {
                    x = aSTat[i];
                    break;
                }
            }
            return x ;
        }
		#endregion

		#region คำอธิบาย ChkDate
		/// <summary>
		///  @param ChkDate
		/// </summary>
        public String ChkDate(String cDate)
        {
            String x = "";
            if (cDate.Trim().Length==10)
            {
                String[] a = cDate.Split('-');
                if (a.Length ==3)
                {
                     x = a[2] + "/" + a[1] + "/" +  a[0] ;
                }
                else
                {
                    a = cDate.Split('/');
                    x =  a[2] + "-" + a[1]+ "-" +  a[0] ;
                }
            }
            return x;
        }
		#endregion

		/// <summary>
		/// Disposes the designer's component container on explicit disposal, then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Layout: the department list fills the top panel, the budget list sits below it on the
        /// left, the asset class list fills the right panel, and the report button is in the bottom
        /// panel. This method also hooks up the Click and Load handlers that drive the form.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report_Asset24));
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.btn_report1 = new System.Windows.Forms.Button();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(478, 227);
            this.panel3.TabIndex = 222;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Azure;
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 227);
            this.groupBox1.TabIndex = 207;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(472, 148);
            this.clb_Dep_Id.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Azure;
            this.panel4.Controls.Add(this.chk_Dep_All);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 181);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 43);
            this.panel4.TabIndex = 199;
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(3, 5);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 0;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // btn_report1
            // 
            this.btn_report1.BackColor = System.Drawing.Color.PowderBlue;
            this.btn_report1.Location = new System.Drawing.Point(304, 15);
            this.btn_report1.Name = "btn_report1";
            this.btn_report1.Size = new System.Drawing.Size(317, 39);
            this.btn_report1.TabIndex = 4;
            this.btn_report1.Text = "พิมพ์รายงาน";
            this.btn_report1.UseVisualStyleBackColor = false;
            this.btn_report1.Click += new System.EventHandler(this.btn_report1_Click);
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(3, 5);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 0;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.clb_Budget_Type_Id.CheckOnClick = true;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(6, 36);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(463, 164);
            this.clb_Budget_Type_Id.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chk_Budget_All);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 206);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(469, 46);
            this.panel5.TabIndex = 199;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.BackColor = System.Drawing.Color.Azure;
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Location = new System.Drawing.Point(0, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(475, 255);
            this.groupBox2.TabIndex = 219;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.CheckOnClick = true;
            this.clb_AssetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(3, 33);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(465, 456);
            this.clb_AssetType.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Azure;
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(471, 492);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(478, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 492);
            this.panel2.TabIndex = 221;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.Controls.Add(this.btn_report1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 492);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 69);
            this.panel1.TabIndex = 220;
            // 
            // Form_Report_Asset24
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(949, 561);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Report_Asset24";
            this.Text = "รายงานทรัพย์สินที่ขึ้นบัญชี (หมดอายุการใช้งาน)";
            this.Load += new System.EventHandler(this.Form_Report_Asset24_Load);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
	#endregion
}
