/*
 * Records the transfer of one asset from its current department, sub-department, location and user
 * to new ones, and can also edit the most recent transfer. A caller first calls SetDatas with the
 * asset id and a mode: 0 for a new transfer, 1 for editing the latest one. SetDatas stores both in
 * fields, fills the department list, and loads the old values, new values and an asset summary
 * from mis.Asset1 and mis.Asset1_Used. The Load handler then branches on that stored mode. On save
 * the inputs are checked, and the date must fall after the last transfer date held in cEndDate.
 * The history and asset changes are then collected into one wr_GenSQLStatement batch and run in a
 * single SQLExecuteRun call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using wr_Lib1.ThaiFunction;
namespace MiriZa
{
	/// <summary>
	/// SetDatas must run before the form is shown, because the Load handler branches on SET, which
	/// only SetDatas assigns.
	/// </summary>
	public class frm_Asset_Used : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_Location_Name_Old;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_SubDep_Name_Old;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbb_Dep_Id_Old;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txt_Actor_Name_Old;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txt_Actor_Name_New;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txt_Location_Name_New;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txt_SubDep_Name_New;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cbb_Dep_Id_New;
		private System.Windows.Forms.MaskedTextBox mtb_Post_date;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Post_date;
		private System.Windows.Forms.RichTextBox rtb_Asset_Name;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton bt_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bt_Cancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Mode from SetDatas: 0 adds a new transfer row and 1 rewrites the latest one; the Load
		/// and Save handlers both branch on it.
		/// </summary>
		int SET;
		/// <summary>
		/// Post_date of the latest history row, captured in mode 1 and used in the WHERE clause
		/// that rewrites that row on save.
		/// </summary>
		String Post_date = "";
		String Asset_id="";
		/// <summary>
		/// Last transfer date in the database's dash form, and a new date must be at least one day
		/// after it. Mode 0 takes it from the newest history row and mode 1 from the one before it.
		/// When there is no history, mode 0 falls back to the registration date.
		/// </summary>
		String cEndDate = "";
		/// <summary>
		/// Registration date, used in mode 0 as the Post_date of the opening history row written
		/// when the asset has no history yet.
		/// </summary>
		String Date_Reg = "";
		public frm_Asset_Used()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Escapes a value for a single-quoted SQL literal by doubling each quote, so it's becomes
		/// it''s; null becomes an empty string.
		/// </summary>
		private static String SqlText(String value) {
			return value == null ? "" : value.Replace("'", "''");
		}
		/// <summary>
		/// Swaps a ten-character date between dash and slash order in both directions: 02/05/2006
		/// splits on '/' into 02, 05 and 2006 and comes back as 2006-05-02. Any other trimmed
		/// length, including blank, returns an empty string.
		/// </summary>
		public String ChkDate(String cDate) {
			String cRet = "";

			if (cDate.Trim().Length == 10) {
				String[] strdate = cDate.Split('-');

				if (strdate.Length == 3) //2006-05-02=> 02/05/2006
					cRet = strdate[2] + "/" + strdate[1] + "/" + strdate[0];
				else
					cRet = cDate.Split('/')[2] + "-" + cDate.Split('/')[1] + "-" + cDate.Split('/')[0];
			}
			return cRet;
		}
		/// <summary>
		/// Fills the department list first so the mode-1 branch can select the new department in
		/// it. It then sets cEndDate from the history, and finally the mode branch fills the old
		/// and new fields and the summary box.
		/// </summary>
		public void SetDatas(String Asset_ID, int Set) {
			DB_MIS1 dbs = new DB_MIS1();
			String cStr = "";
			//แนวคิดคือ เมื่อมาจาก จอ Asset1 กด Traner ให้ Set = 0 คือเอาข้อมูลเดิมของ Asset_Id นี้ มาให้ ลองเพิ่มเติมก็ต่อไป
			SET = Set;
			Asset_id = Asset_ID;

			// Each entry is the department's first two columns joined as id,name, the form that
			// Save later splits on the comma.
			DataSet DsDep = dbs.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
			if (DsDep.Tables.Count > 0 && DsDep.Tables[0].Rows.Count > 0) {
				for (int k = 0; k < DsDep.Tables[0].Rows.Count; k++) {
					cbb_Dep_Id_New.Items.Add(DsDep.Tables[0].Rows[k][0].ToString() + "," + DsDep.Tables[0].Rows[k][1].ToString().Trim());
				}
			}
			//Check  Post_date  End
			DataSet DsAssetU = dbs.DataSetSelect("select * from mis.Asset1_Used  where  Asset_Id='" + SqlText(Asset_ID.Trim()) + "'  order by Asset_Id,Post_date desc");
			if (DsAssetU.Tables.Count > 0 && DsAssetU.Tables[0].Rows.Count > 0) {
				if (Set == 0) 
					cEndDate = DsAssetU.Tables[0].Rows[0]["Post_date"].ToString().Trim();
				// Mode 1 reads Rows[1], so it expects at least two history rows for the asset.
				if (Set == 1) 
					cEndDate = DsAssetU.Tables[0].Rows[1]["Post_date"].ToString().Trim();
			}
			//Check  Post_date  End

			if (Set == 0) {
				// Reads the asset's current record with its budget type name; in mode 0 this row
				// supplies the old values.
				cStr = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
				DataSet Ds_Asset_1 = dbs.DataSetSelect(cStr);
				if (Ds_Asset_1.Tables.Count > 0 && Ds_Asset_1.Tables[0].Rows.Count > 0) {
					ThaiDate Thai_Date = new ThaiDate();
					// A new transfer starts with today's date from ThaiDate.
					mtb_Post_date.Text = Thai_Date.getThaiDate();
					Date_Reg = Ds_Asset_1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
					cbb_Dep_Id_Old.Text = Ds_Asset_1.Tables[0].Rows[0]["Dep_Id"].ToString() + "," + Ds_Asset_1.Tables[0].Rows[0]["Dep_Name"].ToString();
					txt_SubDep_Name_Old.Text = Ds_Asset_1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
					txt_Location_Name_Old.Text = Ds_Asset_1.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
					txt_Actor_Name_Old.Text = Ds_Asset_1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();

					// With no history row cEndDate is still empty, so the registration date
					// becomes the lower bound for the transfer date.
					if (cEndDate.Trim().Length == 0) {
						cEndDate = Ds_Asset_1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
					}

					// Price is parsed and shown with thousands separators and two decimals, so
					// 12500 becomes 12,500.00; the dates pass through ChkDate into slash order.
					rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + Ds_Asset_1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
						"รายการ :" + Ds_Asset_1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
						"งบประมาณ :" + Ds_Asset_1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + Ds_Asset_1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
						"ราคา :" + Double.Parse(Ds_Asset_1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" + ChkDate(Ds_Asset_1.Tables[0].Rows[0]["Regist_Date"].ToString())
						+ "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) + "\n" +
						"รายละเอียดครุภัณฑ์ :" + Ds_Asset_1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
				}
			}
			if (Set == 1) {
				// Joins each history row with its asset and budget type, so the summary can be
				// built from the newest row alone.
				cStr = "select  c.* ,d.BudgetType_Name from (select a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from  mis.Asset1_Used    a   left join mis.Asset1  b on a.Asset_id = b.Asset_id   )  c  left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id  where c.Asset_Id ='" + SqlText(Asset_ID.Trim()) + "' order by  c.Post_date desc";
				DataSet Ds_Asset_1 = dbs.DataSetSelect(cStr);
				if (Ds_Asset_1.Tables.Count > 0 && Ds_Asset_1.Tables[0].Rows.Count > 0) {
					// Kept unconverted so it matches the stored value when that row is later
					// updated by key.
					Post_date = Ds_Asset_1.Tables[0].Rows[0]["Post_date"].ToString();
					mtb_Post_date.Text = ChkDate(Ds_Asset_1.Tables[0].Rows[0]["Post_date"].ToString());
					txt_Actor_Name_New.Text = Ds_Asset_1.Tables[0].Rows[0]["Actor_Name"].ToString();
					// The previous row supplies the old values and the newest row the new ones, so
					// editing shows what the latest transfer moved from and to.
					txt_Actor_Name_Old.Text = Ds_Asset_1.Tables[0].Rows[1]["Actor_Name"].ToString();
					txt_Location_Name_New.Text = Ds_Asset_1.Tables[0].Rows[0]["Location_Name"].ToString();
					txt_Location_Name_Old.Text = Ds_Asset_1.Tables[0].Rows[1]["Location_Name"].ToString();
					txt_SubDep_Name_New.Text = Ds_Asset_1.Tables[0].Rows[0]["SubDep_Name"].ToString();
					txt_SubDep_Name_Old.Text = Ds_Asset_1.Tables[0].Rows[1]["SubDep_Name"].ToString();
					cbb_Dep_Id_Old.Text = Ds_Asset_1.Tables[0].Rows[1]["Dep_Id"].ToString() + "," + Ds_Asset_1.Tables[0].Rows[1]["Dep_Name"].ToString().Trim();
					// Selects the list entry for the stored department id; the list is already
					// filled by the loop earlier in this method.
					new wr_ComboBox().setValue(cbb_Dep_Id_New, Ds_Asset_1.Tables[0].Rows[0]["Dep_Id"].ToString());
				}

				rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + Ds_Asset_1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
					"รายการ :" + Ds_Asset_1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
					"งบประมาณ :" + Ds_Asset_1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + Ds_Asset_1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
					"ราคา :" + Double.Parse(Ds_Asset_1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" + ChkDate(Ds_Asset_1.Tables[0].Rows[0]["Regist_Date"].ToString())
					+ "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) +
					"\nรายละเอียดครุภัณฑ์ :" + Ds_Asset_1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases owned components such as the tooltip only when called from Dispose, then
			// lets the base form free its controls.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset_Used));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_Old = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Location_Name_Old = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_Old = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_Old = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_New = new System.Windows.Forms.TextBox();
            this.btn_Post_date = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_Location_Name_New = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_New = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_New = new System.Windows.Forms.ComboBox();
            this.mtb_Post_date = new System.Windows.Forms.MaskedTextBox();
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_Actor_Name_Old);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Location_Name_Old);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_SubDep_Name_Old);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbb_Dep_Id_Old);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 124);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลเดิม";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(475, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 29);
            this.label7.TabIndex = 15;
            this.label7.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_Old
            // 
            this.txt_Actor_Name_Old.Location = new System.Drawing.Point(538, 79);
            this.txt_Actor_Name_Old.Name = "txt_Actor_Name_Old";
            this.txt_Actor_Name_Old.ReadOnly = true;
            this.txt_Actor_Name_Old.Size = new System.Drawing.Size(245, 37);
            this.txt_Actor_Name_Old.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 29);
            this.label6.TabIndex = 13;
            this.label6.Text = "ที่ตั้ง";
            // 
            // txt_Location_Name_Old
            // 
            this.txt_Location_Name_Old.Location = new System.Drawing.Point(115, 79);
            this.txt_Location_Name_Old.Name = "txt_Location_Name_Old";
            this.txt_Location_Name_Old.ReadOnly = true;
            this.txt_Location_Name_Old.Size = new System.Drawing.Size(307, 37);
            this.txt_Location_Name_Old.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(439, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name_Old
            // 
            this.txt_SubDep_Name_Old.Location = new System.Drawing.Point(538, 36);
            this.txt_SubDep_Name_Old.Name = "txt_SubDep_Name_Old";
            this.txt_SubDep_Name_Old.ReadOnly = true;
            this.txt_SubDep_Name_Old.Size = new System.Drawing.Size(245, 37);
            this.txt_SubDep_Name_Old.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 29);
            this.label4.TabIndex = 10;
            this.label4.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_Old
            // 
            this.cbb_Dep_Id_Old.Enabled = false;
            this.cbb_Dep_Id_Old.FormattingEnabled = true;
            this.cbb_Dep_Id_Old.Location = new System.Drawing.Point(115, 36);
            this.cbb_Dep_Id_Old.Name = "cbb_Dep_Id_Old";
            this.cbb_Dep_Id_Old.Size = new System.Drawing.Size(307, 37);
            this.cbb_Dep_Id_Old.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.monthCalendar1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txt_Actor_Name_New);
            this.groupBox2.Controls.Add(this.btn_Post_date);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_Location_Name_New);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_SubDep_Name_New);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cbb_Dep_Id_New);
            this.groupBox2.Controls.Add(this.mtb_Post_date);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 294);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 164);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ย้ายไป";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(244, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 192;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(475, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 29);
            this.label10.TabIndex = 15;
            this.label10.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_New
            // 
            this.txt_Actor_Name_New.Location = new System.Drawing.Point(538, 112);
            this.txt_Actor_Name_New.Name = "txt_Actor_Name_New";
            this.txt_Actor_Name_New.Size = new System.Drawing.Size(245, 37);
            this.txt_Actor_Name_New.TabIndex = 14;
            // 
            // btn_Post_date
            // 
            this.btn_Post_date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Post_date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Post_date.Location = new System.Drawing.Point(214, 26);
            this.btn_Post_date.Name = "btn_Post_date";
            this.btn_Post_date.Size = new System.Drawing.Size(28, 37);
            this.btn_Post_date.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btn_Post_date, "เลือกวันที่");
            this.btn_Post_date.UseVisualStyleBackColor = false;
            this.btn_Post_date.Click += new System.EventHandler(this.btn_Post_date_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(71, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 29);
            this.label11.TabIndex = 13;
            this.label11.Text = "ที่ตั้ง";
            // 
            // txt_Location_Name_New
            // 
            this.txt_Location_Name_New.Location = new System.Drawing.Point(115, 112);
            this.txt_Location_Name_New.Name = "txt_Location_Name_New";
            this.txt_Location_Name_New.Size = new System.Drawing.Size(307, 37);
            this.txt_Location_Name_New.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(439, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 29);
            this.label12.TabIndex = 11;
            this.label12.Text = "หน่วยงานย่อย";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 29);
            this.label1.TabIndex = 16;
            this.label1.Text = "วันที่โอนย้าย";
            // 
            // txt_SubDep_Name_New
            // 
            this.txt_SubDep_Name_New.Location = new System.Drawing.Point(538, 69);
            this.txt_SubDep_Name_New.Name = "txt_SubDep_Name_New";
            this.txt_SubDep_Name_New.Size = new System.Drawing.Size(245, 37);
            this.txt_SubDep_Name_New.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 29);
            this.label13.TabIndex = 10;
            this.label13.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_New
            // 
            this.cbb_Dep_Id_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id_New.FormattingEnabled = true;
            this.cbb_Dep_Id_New.Location = new System.Drawing.Point(115, 69);
            this.cbb_Dep_Id_New.Name = "cbb_Dep_Id_New";
            this.cbb_Dep_Id_New.Size = new System.Drawing.Size(307, 37);
            this.cbb_Dep_Id_New.TabIndex = 0;
            // 
            // mtb_Post_date
            // 
            this.mtb_Post_date.Location = new System.Drawing.Point(115, 26);
            this.mtb_Post_date.Mask = "00/00/0000";
            this.mtb_Post_date.Name = "mtb_Post_date";
            this.mtb_Post_date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Post_date.TabIndex = 19;
            this.mtb_Post_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Post_date.ValidatingType = typeof(System.DateTime);
            // 
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(0, 39);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(792, 131);
            this.rtb_Asset_Name.TabIndex = 20;
            this.rtb_Asset_Name.Text = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 39);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // frm_Asset_Used
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(792, 462);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_Used";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกโอนย้ายครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_Asset_Used_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Hides the calendar until its button is pressed; in mode 0 it also adds the department
		/// entries to the new-department list.
		/// </summary>
		private void frm_Asset_Used_Load(object sender, System.EventArgs e)
		{
			monthCalendar1.Hide();
			DB_MIS1 dbs = new DB_MIS1();
			if (SET == 0) {
				DataSet DsDep = dbs.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");

				if (DsDep.Tables.Count>0)
					if (DsDep.Tables[0].Rows.Count>0)
					{
						for (int k=0;k<DsDep.Tables[0].Rows.Count;k++)
						{
							cbb_Dep_Id_New.Items.Add(DsDep.Tables[0].Rows[k][0].ToString()+","+DsDep.Tables[0].Rows[k][1].ToString().Trim());
						}
					}
				}

		}
		/// <summary>
		/// Toggles the calendar, which sits over the new-values group.
		/// </summary>
		private void btn_Post_date_Click(object sender, System.EventArgs e)
		{
			if (monthCalendar1.Visible)
				monthCalendar1.Hide();
			else
				monthCalendar1.Show();
		}
		/// <summary>
		/// Uses the end of the selected range, so dragging across several days still gives one
		/// date; the calendar hides after a pick.
		/// </summary>
		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate Thai_Date = new ThaiDate();

			Thai_Date.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);

			mtb_Post_date.Text = Thai_Date.getThaiDate();

			mtb_Post_date.Focus();
			monthCalendar1.Hide();
		}

		/// <summary>
		/// Runs the checks in order and stops at the first failure with a message, then asks for
		/// confirmation before building any SQL.
		/// </summary>
		private void bt_Save_Click(object sender, System.EventArgs e)
		{
			if (!new ThaiDate().CheckThaiDate(mtb_Post_date.Text))
			{
				MessageBox.Show(this, "คุณใส่วันที่โอนย้ายไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (cbb_Dep_Id_New.Text.Trim().Length <= 0)
			{
				MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txt_SubDep_Name_New.Text.Trim().Length <= 0)
			{
				MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานย่อยด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txt_Location_Name_New.Text.Trim().Length <= 0)
			{
				MessageBox.Show(this, "กรุณาใส่ข้อมูลที่ตั้งของครุภัณฑ์ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txt_Actor_Name_New.Text.Trim().Length <= 0)
			{
				MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกใช้ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DB_MIS1 dbs = new DB_MIS1();
			bool Check_Dup = false;
			ThaiDate Thai_Date = new ThaiDate();

			// Combo text has the form id,name: element 0 is the id and element 1 the name, so a
			// text without a comma would leave no element 1.
			String cDep_New = cbb_Dep_Id_New.Text;
			String[] arrDep_New = cDep_New.Split(',');
			String cDep_Old = cbb_Dep_Id_Old.Text;
			String[] arrDep_Old = cDep_Old.Split(',');

			//Check วันที่โอนย้ายต้องมากกว่าวันที่โอนย้ายล่าสุด
			ThaiDate  cThaiPost_date = new ThaiDate();
			ThaiDate  cThaiEndDate = new ThaiDate();
			TimeSpan cTimeSpan;
			// Both dates become DateTime values and only whole days count, so a date on the same
			// day as cEndDate gives 0 days and is rejected.
			cTimeSpan = cThaiPost_date.CovertSDate2Date(cThaiPost_date.CovertTDate2SDate(mtb_Post_date.Text)) - cThaiEndDate.CovertSDate2Date(cEndDate);
			if (cTimeSpan.Days <= 0){
				MessageBox.Show(this, "วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Nothing is written unless the user answers Yes.
			if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (SET == 0) {
					// Re-reads the history at save time instead of relying on the rows loaded in
					// SetDatas.
					DataSet DsAssetU = dbs.DataSetSelect("select  *  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
					if (DsAssetU.Tables.Count>0 && DsAssetU.Tables[0].Rows.Count>0) {
						wr_GenSQLStatement gs = new wr_GenSQLStatement();
						if (DsAssetU.Tables[0].Rows.Count>0) { //Check ว่าวันที่โอนย้าย listview น้อยกว่าวันที่ยายนี้จริงๆหรือเปล่า
							string s1= DsAssetU.Tables[0].Rows[0]["Post_date"].ToString();
							string[] arr1 = s1.Split('-');
							string s2 = mtb_Post_date.Text;
							string[] arr2 = s2.Split('/');
							string a1,a2;

							// Both dates are reduced to year-month-day digits for an integer
							// compare. Stored 2006-05-02 gives 20060502 and typed 03/05/2006 gives
							// 20060503, which passes; an equal or larger stored value blocks the
							// save.
							a1=arr1[0]+arr1[1]+arr1[2];
							a2=arr2[2]+arr2[1]+arr2[0];

							if (int.Parse(a1) >= int.Parse(a2)) 
							{
								MessageBox.Show(this, "ไม่สามารถบันทึกได้  Date", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
							// Closes the current placement by stamping it with the new date and
							// the current hour and minute, keyed by its asset id and Post_date.
							gs.AddStatement("update  mis.Asset1_Used  set  End_Date='" + SqlText(ChkDate(mtb_Post_date.Text)) + "' ,End_Time ='" +

								System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + "'  " +

								" where  Asset_Id ='" + SqlText(DsAssetU.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'  and  Post_date ='" +
								SqlText(DsAssetU.Tables[0].Rows[0]["Post_date"].ToString().Trim()) + "'");
						}
						gs.AddField("Asset_Id", Asset_id.Trim());
						gs.AddField("Post_date", ChkDate(mtb_Post_date.Text));
						gs.AddField("Post_Time", System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00"));
						gs.AddField("Dep_Id", arrDep_New[0].ToString());
						gs.AddField("Dep_Name", arrDep_New[1].ToString().Trim());
						gs.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
						gs.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
						gs.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
						gs.AddField("VD_Total", "0.00");
						// The new row gets a single-space End_Date and End_Time, which marks it as
						// the open placement.
						gs.AddField("End_Date", " ");
						gs.AddField("End_Time", " ");
						gs.AddField("User_Id", LogonDatas.cUserId);
						gs.AddField("Chk", ' ');
						gs.createInsert("mis.Asset1_Used");

						//mis.Asset1 
						gs.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(arrDep_New[0].ToString()) +
							"' ,Dep_Name ='" + SqlText(arrDep_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) +
							"', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) +
							"'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

						// The batch counts as saved when SQLExecuteRun returns a positive number.
						if (dbs.SQLExecuteRun(gs.Serialization()) > 0)
							Check_Dup = true;
					}
					else {
						// With no history yet, two rows are written: first the old placement
						// running from the registration date to the new date, then the open new
						// placement.
						wr_GenSQLStatement gs = new wr_GenSQLStatement();

						gs.AddField("Asset_Id", Asset_id.Trim());
						// This opening row uses the raw registration date as its Post_date and a
						// fixed Post_Time of 00:00.
						gs.AddField("Post_date", Date_Reg);
						gs.AddField("Post_Time", "00:00");
						gs.AddField("Dep_Id", arrDep_Old[0].ToString());
						gs.AddField("Dep_Name", arrDep_Old[1].ToString().Trim());
						gs.AddField("SubDep_Name", txt_SubDep_Name_Old.Text.Trim());
						gs.AddField("Location_Name", txt_Location_Name_Old.Text.Trim());
						gs.AddField("Actor_Name", txt_Actor_Name_Old.Text.Trim());
						gs.AddField("VD_Total", "0.00");
						gs.AddField("End_Date", ChkDate(mtb_Post_date.Text));
						gs.AddField("End_Time", System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00"));
						gs.AddField("User_Id", LogonDatas.cUserId);
						gs.AddField("Chk", ' ');
						gs.createInsert("mis.Asset1_Used");

						gs.AddField("Asset_Id", Asset_id.Trim());
						gs.AddField("Post_date", ChkDate(mtb_Post_date.Text));
						gs.AddField("Post_Time", System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00"));
						gs.AddField("Dep_Id", arrDep_New[0].ToString());
						gs.AddField("Dep_Name", arrDep_New[1].ToString().Trim());
						gs.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
						gs.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
						gs.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
						gs.AddField("VD_Total", "0.00");
						gs.AddField("End_Date", " ");
						gs.AddField("End_Time", " ");
						gs.AddField("User_Id", LogonDatas.cUserId);
						gs.AddField("Chk", ' ');
						gs.createInsert("mis.Asset1_Used");


						// The asset record is set to the newest placement in the same batch as the
						// history rows.
						gs.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(arrDep_New[0].ToString()) +
							"' ,Dep_Name ='" + SqlText(arrDep_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) +
							"', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) +
							"'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");


						if (dbs.SQLExecuteRun(gs.Serialization()) > 0) {
							Check_Dup = true;
						}
					}
				}
				// Edit mode moves the previous row's end to the edited date. The latest row, found
				// by the Post_date captured in SetDatas, then gets the new values, which may
				// include a new Post_date.
				if (SET == 1) {
					wr_GenSQLStatement gs = new wr_GenSQLStatement();

					DataSet DsAssetU_1 = dbs.DataSetSelect("select  *  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
					if (DsAssetU_1.Tables.Count > 0 && DsAssetU_1.Tables[0].Rows.Count > 0) {
						// Rows[1] again requires two history rows; with an empty history no
						// closing statement is added, but the rest of the batch still runs.
						gs.AddStatement("update  mis.Asset1_Used  set  End_Date ='" + SqlText(ChkDate(mtb_Post_date.Text)) + "' ,End_Time ='" +
							System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + "'  " +
							" where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(DsAssetU_1.Tables[0].Rows[1]["Post_date"].ToString()) + "'");
					}

					gs.AddField("Post_date", ChkDate(mtb_Post_date.Text));
					gs.AddField("Dep_Id", arrDep_New[0].ToString());
					gs.AddField("Dep_Name", arrDep_New[1].ToString().Trim());
					gs.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
					gs.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
					gs.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
					gs.AddField("User_Id", LogonDatas.cUserId);
					// The WHERE clause uses the old Post_date held in the field, since the SET
					// clause may change that column.
					gs.createUpdate("mis.Asset1_Used", " Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(Post_date) + "'");

					gs.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(arrDep_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(arrDep_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

					if (dbs.SQLExecuteRun(gs.Serialization()) > 0)
						Check_Dup = true;
				}

				// Only a successful batch closes the form; otherwise the form stays open with its
				// inputs so the user can retry.
				if (Check_Dup) {
					MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();
				}
				else {
					MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Closes the form without writing anything.
		/// </summary>
		private void bt_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
