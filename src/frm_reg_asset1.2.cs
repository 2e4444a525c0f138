/*
 * Registers new assets through a Windows Forms screen. On load it fills the lookup combo boxes
 * from the database. Picking an asset type looks up its class, and the Load button can prefill the
 * form from a purchase record. The generate button reads the last running number for the type and
 * previews the first and last asset IDs, and only then is Save enabled. Save writes one row per
 * unit plus a running-number update as a single batch and collects the new IDs in cAsset_id. The
 * user can then print an Excel issue sheet and one Word label per ID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using wr_Lib1.ThaiFunction;
using wr_Lib1;
using Naga_OfficeLib1;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_reg_asset1.
	/// </summary>
	public class frm_reg_asset1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read-only. It is filled either from the registration date (year, month and day digits)
		/// or from the lot number of a loaded purchase record.
		/// </summary>
		private System.Windows.Forms.TextBox txt_asset_lot;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btn_save;
		/// <summary>
		/// Read-only. btn_gen_id_Click writes the last ID of the planned range here, and the first
		/// ID into txt_start_id.
		/// </summary>
		private System.Windows.Forms.TextBox txt_stop_id;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txt_start_id;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button btn_gen_id;
		private System.Windows.Forms.TextBox txt_location_name;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txt_guarantee_detail;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txt_supp_id;
		private System.Windows.Forms.Button btn_find_supplier;
		private System.Windows.Forms.TextBox txt_supp_name;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txt_actor_name;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txt_subdep_name;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cbb_dep_id;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbb_fund_id;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cbb_budget_id;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txt_num;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txt_price;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txt_asset_detail;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_asset_name;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_budget_year;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbb_asdetail_id;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbb_assubtype_id;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbb_astype_id;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbb_asclass_id;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button btn_find_ge_date;
		private System.Windows.Forms.TextBox txt_guarantee_end_date;
		private System.Windows.Forms.TextBox txt_regist_date;
		private System.Windows.Forms.Button btn_find_regist_date;
		/// <summary>
		/// The three calendars are hidden on load and shown by their "?" buttons. Picking a date
		/// writes it into the matching text box and hides the calendar again.
		/// </summary>
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.MonthCalendar monthCalendar2;
		private System.Windows.Forms.TextBox txt_old_id;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cbb_unit;
		private System.Windows.Forms.Button btn_find_refer_date;
		private System.Windows.Forms.TextBox txt_refer_date;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txt_refer_no;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.MonthCalendar monthCalendar3;
		private System.Windows.Forms.Button load_buy;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button bt_SetRunning;
		/// <summary>
		/// Each item begins with a one-digit code and a comma, and the save stores only that first
		/// character.
		/// </summary>
		private System.Windows.Forms.ComboBox cbb_Asset_inType;
		private System.Windows.Forms.Label label27;
		private System.ComponentModel.IContainer components = null;
		private System.Collections.ArrayList aSql;
		/// <summary>
		/// IDs built during save, in insert order. The list is cleared if the batch fails. Print1
		/// and Print2 read it.
		/// </summary>
		private System.Collections.ArrayList cAsset_id;
		/// <summary>
		/// Stays 0 until load_buy_Click loads purchase data. While it is 0, setting the
		/// registration date rewrites the lot code; after a load the loaded lot is kept.
		/// </summary>
		private int cTest =0;
		/// <summary>
		/// Set by SelectLastId: true when the first running-number query finds a row, false when it
		/// falls back.
		/// </summary>
		private bool Chkneedle = false;
		public frm_reg_asset1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Created here so that the save and print code always has lists to add to and read.
			aSql =new System.Collections.ArrayList();
			cAsset_id =new System.Collections.ArrayList();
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
			this.components=new System.ComponentModel.Container();
			this.txt_asset_lot=new System.Windows.Forms.TextBox();
			this.label23=new System.Windows.Forms.Label();
			this.btn_save=new System.Windows.Forms.Button();
			this.txt_stop_id=new System.Windows.Forms.TextBox();
			this.label22=new System.Windows.Forms.Label();
			this.txt_start_id=new System.Windows.Forms.TextBox();
			this.label21=new System.Windows.Forms.Label();
			this.btn_gen_id=new System.Windows.Forms.Button();
			this.txt_location_name=new System.Windows.Forms.TextBox();
			this.label20=new System.Windows.Forms.Label();
			this.label19=new System.Windows.Forms.Label();
			this.label18=new System.Windows.Forms.Label();
			this.txt_guarantee_detail=new System.Windows.Forms.TextBox();
			this.label16=new System.Windows.Forms.Label();
			this.txt_supp_id=new System.Windows.Forms.TextBox();
			this.btn_find_supplier=new System.Windows.Forms.Button();
			this.txt_supp_name=new System.Windows.Forms.TextBox();
			this.label17=new System.Windows.Forms.Label();
			this.txt_actor_name=new System.Windows.Forms.TextBox();
			this.label15=new System.Windows.Forms.Label();
			this.txt_subdep_name=new System.Windows.Forms.TextBox();
			this.label13=new System.Windows.Forms.Label();
			this.cbb_dep_id=new System.Windows.Forms.ComboBox();
			this.label12=new System.Windows.Forms.Label();
			this.label11=new System.Windows.Forms.Label();
			this.cbb_fund_id=new System.Windows.Forms.ComboBox();
			this.label10=new System.Windows.Forms.Label();
			this.cbb_budget_id=new System.Windows.Forms.ComboBox();
			this.label9=new System.Windows.Forms.Label();
			this.txt_num=new System.Windows.Forms.TextBox();
			this.label8=new System.Windows.Forms.Label();
			this.txt_price=new System.Windows.Forms.TextBox();
			this.label7=new System.Windows.Forms.Label();
			this.txt_asset_detail=new System.Windows.Forms.TextBox();
			this.label6=new System.Windows.Forms.Label();
			this.txt_asset_name=new System.Windows.Forms.TextBox();
			this.label5=new System.Windows.Forms.Label();
			this.txt_budget_year=new System.Windows.Forms.TextBox();
			this.label4=new System.Windows.Forms.Label();
			this.cbb_asdetail_id=new System.Windows.Forms.ComboBox();
			this.label3=new System.Windows.Forms.Label();
			this.cbb_assubtype_id=new System.Windows.Forms.ComboBox();
			this.label2=new System.Windows.Forms.Label();
			this.cbb_astype_id=new System.Windows.Forms.ComboBox();
			this.label1=new System.Windows.Forms.Label();
			this.cbb_asclass_id=new System.Windows.Forms.ComboBox();
			this.label14=new System.Windows.Forms.Label();
			this.btn_find_ge_date=new System.Windows.Forms.Button();
			this.txt_guarantee_end_date=new System.Windows.Forms.TextBox();
			this.txt_regist_date=new System.Windows.Forms.TextBox();
			this.btn_find_regist_date=new System.Windows.Forms.Button();
			this.monthCalendar1=new System.Windows.Forms.MonthCalendar();
			this.monthCalendar2=new System.Windows.Forms.MonthCalendar();
			this.txt_old_id=new System.Windows.Forms.TextBox();
			this.label24=new System.Windows.Forms.Label();
			this.cbb_unit=new System.Windows.Forms.ComboBox();
			this.btn_find_refer_date=new System.Windows.Forms.Button();
			this.txt_refer_date=new System.Windows.Forms.TextBox();
			this.label25=new System.Windows.Forms.Label();
			this.txt_refer_no=new System.Windows.Forms.TextBox();
			this.label26=new System.Windows.Forms.Label();
			this.monthCalendar3=new System.Windows.Forms.MonthCalendar();
			this.load_buy=new System.Windows.Forms.Button();
			this.toolTip1=new System.Windows.Forms.ToolTip(this.components);
			this.bt_SetRunning=new System.Windows.Forms.Button();
			this.cbb_Asset_inType=new System.Windows.Forms.ComboBox();
			this.label27=new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txt_asset_lot
			// 
			this.txt_asset_lot.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_asset_lot.Location=new System.Drawing.Point(160,335);
			this.txt_asset_lot.Name="txt_asset_lot";
			this.txt_asset_lot.ReadOnly=true;
			this.txt_asset_lot.Size=new System.Drawing.Size(216,37);
			this.txt_asset_lot.TabIndex=17;
			// 
			// label23
			// 
			this.label23.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label23.Location=new System.Drawing.Point(2,334);
			this.label23.Name="label23";
			this.label23.Size=new System.Drawing.Size(152,40);
			this.label23.TabIndex=149;
			this.label23.Text="รหัส Lot ลงทะเบียน";
			this.label23.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_save
			// 
			this.btn_save.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(128)),((System.Byte)(255)),((System.Byte)(128)));
			this.btn_save.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.btn_save.Location=new System.Drawing.Point(656,628);
			this.btn_save.Name="btn_save";
			this.btn_save.Size=new System.Drawing.Size(88,37);
			this.btn_save.TabIndex=35;
			this.btn_save.Text="บันทึก";
			this.btn_save.UseVisualStyleBackColor=false;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// txt_stop_id
			// 
			this.txt_stop_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_stop_id.Location=new System.Drawing.Point(432,628);
			this.txt_stop_id.Name="txt_stop_id";
			this.txt_stop_id.ReadOnly=true;
			this.txt_stop_id.Size=new System.Drawing.Size(216,37);
			this.txt_stop_id.TabIndex=34;
			this.txt_stop_id.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label22
			// 
			this.label22.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label22.Location=new System.Drawing.Point(408,628);
			this.label22.Name="label22";
			this.label22.Size=new System.Drawing.Size(16,40);
			this.label22.TabIndex=147;
			this.label22.Text="-";
			this.label22.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_start_id
			// 
			this.txt_start_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_start_id.Location=new System.Drawing.Point(184,628);
			this.txt_start_id.Name="txt_start_id";
			this.txt_start_id.ReadOnly=true;
			this.txt_start_id.Size=new System.Drawing.Size(216,37);
			this.txt_start_id.TabIndex=33;
			this.txt_start_id.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label21
			// 
			this.label21.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label21.Location=new System.Drawing.Point(136,628);
			this.label21.Name="label21";
			this.label21.Size=new System.Drawing.Size(40,40);
			this.label21.TabIndex=146;
			this.label21.Text="รหัส";
			this.label21.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_gen_id
			// 
			this.btn_gen_id.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(224)),((System.Byte)(192)));
			this.btn_gen_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.btn_gen_id.Location=new System.Drawing.Point(12,621);
			this.btn_gen_id.Name="btn_gen_id";
			this.btn_gen_id.Size=new System.Drawing.Size(120,47);
			this.btn_gen_id.TabIndex=32;
			this.btn_gen_id.Text="ออกรหัสสินทรัพย์";
			this.btn_gen_id.UseVisualStyleBackColor=false;
			this.btn_gen_id.Click += new System.EventHandler(this.btn_gen_id_Click);
			// 
			// txt_location_name
			// 
			this.txt_location_name.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_location_name.Location=new System.Drawing.Point(536,498);
			this.txt_location_name.MaxLength=120;
			this.txt_location_name.Name="txt_location_name";
			this.txt_location_name.Size=new System.Drawing.Size(208,37);
			this.txt_location_name.TabIndex=24;
			// 
			// label20
			// 
			this.label20.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label20.Location=new System.Drawing.Point(404,498);
			this.label20.Name="label20";
			this.label20.Size=new System.Drawing.Size(130,40);
			this.label20.TabIndex=145;
			this.label20.Text="สถานที่ติดตั้ง/ใช้งาน";
			this.label20.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label19
			// 
			this.label19.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label19.Location=new System.Drawing.Point(48,294);
			this.label19.Name="label19";
			this.label19.Size=new System.Drawing.Size(104,40);
			this.label19.TabIndex=144;
			this.label19.Text="วันที่ลงทะเบียน";
			this.label19.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label18.Location=new System.Drawing.Point(480,582);
			this.label18.Name="label18";
			this.label18.Size=new System.Drawing.Size(96,40);
			this.label18.TabIndex=143;
			this.label18.Text="หมดรับประกัน";
			this.label18.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_guarantee_detail
			// 
			this.txt_guarantee_detail.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_guarantee_detail.Location=new System.Drawing.Point(160,582);
			this.txt_guarantee_detail.MaxLength=120;
			this.txt_guarantee_detail.Name="txt_guarantee_detail";
			this.txt_guarantee_detail.Size=new System.Drawing.Size(304,37);
			this.txt_guarantee_detail.TabIndex=28;
			// 
			// label16
			// 
			this.label16.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label16.Location=new System.Drawing.Point(24,582);
			this.label16.Name="label16";
			this.label16.Size=new System.Drawing.Size(128,40);
			this.label16.TabIndex=142;
			this.label16.Text="เงื่อนไขรับประกัน";
			this.label16.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_supp_id
			// 
			this.txt_supp_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_supp_id.Location=new System.Drawing.Point(160,540);
			this.txt_supp_id.Name="txt_supp_id";
			this.txt_supp_id.Size=new System.Drawing.Size(136,37);
			this.txt_supp_id.TabIndex=25;
			// 
			// btn_find_supplier
			// 
			this.btn_find_supplier.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(192)));
			this.btn_find_supplier.Location=new System.Drawing.Point(296,540);
			this.btn_find_supplier.Name="btn_find_supplier";
			this.btn_find_supplier.Size=new System.Drawing.Size(24,37);
			this.btn_find_supplier.TabIndex=26;
			this.btn_find_supplier.Text="?";
			this.btn_find_supplier.UseVisualStyleBackColor=false;
			this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
			// 
			// txt_supp_name
			// 
			this.txt_supp_name.Enabled=false;
			this.txt_supp_name.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_supp_name.Location=new System.Drawing.Point(328,540);
			this.txt_supp_name.Name="txt_supp_name";
			this.txt_supp_name.Size=new System.Drawing.Size(416,37);
			this.txt_supp_name.TabIndex=27;
			// 
			// label17
			// 
			this.label17.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label17.Location=new System.Drawing.Point(33,537);
			this.label17.Name="label17";
			this.label17.Size=new System.Drawing.Size(120,40);
			this.label17.TabIndex=141;
			this.label17.Text="ผู้ขาย/ร้านค้า";
			this.label17.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_actor_name
			// 
			this.txt_actor_name.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_actor_name.Location=new System.Drawing.Point(160,498);
			this.txt_actor_name.MaxLength=80;
			this.txt_actor_name.Name="txt_actor_name";
			this.txt_actor_name.Size=new System.Drawing.Size(232,37);
			this.txt_actor_name.TabIndex=23;
			// 
			// label15
			// 
			this.label15.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label15.Location=new System.Drawing.Point(24,498);
			this.label15.Name="label15";
			this.label15.Size=new System.Drawing.Size(128,40);
			this.label15.TabIndex=140;
			this.label15.Text="ผู้เบิกใช้";
			this.label15.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_subdep_name
			// 
			this.txt_subdep_name.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_subdep_name.Location=new System.Drawing.Point(160,456);
			this.txt_subdep_name.MaxLength=120;
			this.txt_subdep_name.Name="txt_subdep_name";
			this.txt_subdep_name.Size=new System.Drawing.Size(584,37);
			this.txt_subdep_name.TabIndex=22;
			// 
			// label13
			// 
			this.label13.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label13.Location=new System.Drawing.Point(24,456);
			this.label13.Name="label13";
			this.label13.Size=new System.Drawing.Size(128,40);
			this.label13.TabIndex=139;
			this.label13.Text="หน่วยงานย่อย";
			this.label13.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_dep_id
			// 
			this.cbb_dep_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_dep_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_dep_id.IntegralHeight=false;
			this.cbb_dep_id.Location=new System.Drawing.Point(160,416);
			this.cbb_dep_id.Name="cbb_dep_id";
			this.cbb_dep_id.Size=new System.Drawing.Size(584,37);
			this.cbb_dep_id.TabIndex=21;
			// 
			// label12
			// 
			this.label12.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label12.Location=new System.Drawing.Point(32,416);
			this.label12.Name="label12";
			this.label12.Size=new System.Drawing.Size(120,40);
			this.label12.TabIndex=138;
			this.label12.Text="หน่วยงาน";
			this.label12.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label11.Location=new System.Drawing.Point(472,253);
			this.label11.Name="label11";
			this.label11.Size=new System.Drawing.Size(80,40);
			this.label11.TabIndex=137;
			this.label11.Text="หน่วยนับ";
			this.label11.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_fund_id
			// 
			this.cbb_fund_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_fund_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_fund_id.IntegralHeight=false;
			this.cbb_fund_id.Location=new System.Drawing.Point(528,375);
			this.cbb_fund_id.Name="cbb_fund_id";
			this.cbb_fund_id.Size=new System.Drawing.Size(216,37);
			this.cbb_fund_id.TabIndex=20;
			// 
			// label10
			// 
			this.label10.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label10.Location=new System.Drawing.Point(402,375);
			this.label10.Name="label10";
			this.label10.Size=new System.Drawing.Size(120,40);
			this.label10.TabIndex=136;
			this.label10.Text="ศูนย์ต้นทุน";
			this.label10.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_budget_id
			// 
			this.cbb_budget_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_budget_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_budget_id.IntegralHeight=false;
			this.cbb_budget_id.Location=new System.Drawing.Point(160,375);
			this.cbb_budget_id.Name="cbb_budget_id";
			this.cbb_budget_id.Size=new System.Drawing.Size(278,37);
			this.cbb_budget_id.TabIndex=19;
			// 
			// label9
			// 
			this.label9.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label9.Location=new System.Drawing.Point(32,375);
			this.label9.Name="label9";
			this.label9.Size=new System.Drawing.Size(120,40);
			this.label9.TabIndex=135;
			this.label9.Text="ใช้งบประมาณ";
			this.label9.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_num
			// 
			this.txt_num.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_num.Location=new System.Drawing.Point(352,254);
			this.txt_num.MaxLength=10;
			this.txt_num.Name="txt_num";
			this.txt_num.Size=new System.Drawing.Size(112,37);
			this.txt_num.TabIndex=9;
			this.txt_num.Text="1";
			this.txt_num.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
			// 
			// label8
			// 
			this.label8.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label8.Location=new System.Drawing.Point(288,253);
			this.label8.Name="label8";
			this.label8.Size=new System.Drawing.Size(56,40);
			this.label8.TabIndex=134;
			this.label8.Text="จำนวน";
			this.label8.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_price
			// 
			this.txt_price.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_price.Location=new System.Drawing.Point(160,254);
			this.txt_price.MaxLength=18;
			this.txt_price.Name="txt_price";
			this.txt_price.Size=new System.Drawing.Size(112,37);
			this.txt_price.TabIndex=8;
			this.txt_price.Text="0.00";
			this.txt_price.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
			// 
			// label7
			// 
			this.label7.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label7.Location=new System.Drawing.Point(48,253);
			this.label7.Name="label7";
			this.label7.Size=new System.Drawing.Size(104,40);
			this.label7.TabIndex=133;
			this.label7.Text="ราคา/หน่วย";
			this.label7.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_detail
			// 
			this.txt_asset_detail.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_asset_detail.Location=new System.Drawing.Point(160,173);
			this.txt_asset_detail.MaxLength=255;
			this.txt_asset_detail.Name="txt_asset_detail";
			this.txt_asset_detail.Size=new System.Drawing.Size(584,37);
			this.txt_asset_detail.TabIndex=6;
			// 
			// label6
			// 
			this.label6.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label6.Location=new System.Drawing.Point(48,174);
			this.label6.Name="label6";
			this.label6.Size=new System.Drawing.Size(104,40);
			this.label6.TabIndex=132;
			this.label6.Text="รายละเอียด";
			this.label6.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_name
			// 
			this.txt_asset_name.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_asset_name.Location=new System.Drawing.Point(160,132);
			this.txt_asset_name.MaxLength=255;
			this.txt_asset_name.Name="txt_asset_name";
			this.txt_asset_name.Size=new System.Drawing.Size(584,37);
			this.txt_asset_name.TabIndex=5;
			// 
			// label5
			// 
			this.label5.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label5.Location=new System.Drawing.Point(24,132);
			this.label5.Name="label5";
			this.label5.Size=new System.Drawing.Size(128,40);
			this.label5.TabIndex=131;
			this.label5.Text="รายการสินทรัพย์";
			this.label5.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_budget_year
			// 
			this.txt_budget_year.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_budget_year.Location=new System.Drawing.Point(575,10);
			this.txt_budget_year.MaxLength=4;
			this.txt_budget_year.Name="txt_budget_year";
			this.txt_budget_year.Size=new System.Drawing.Size(112,37);
			this.txt_budget_year.TabIndex=1;
			this.txt_budget_year.Leave += new System.EventHandler(this.txt_budget_year_Leave);
			// 
			// label4
			// 
			this.label4.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label4.Location=new System.Drawing.Point(484,10);
			this.label4.Name="label4";
			this.label4.Size=new System.Drawing.Size(90,40);
			this.label4.TabIndex=130;
			this.label4.Text="ปีงบประมาณ";
			this.label4.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_asdetail_id
			// 
			this.cbb_asdetail_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_asdetail_id.Enabled=false;
			this.cbb_asdetail_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_asdetail_id.Location=new System.Drawing.Point(406,92);
			this.cbb_asdetail_id.Name="cbb_asdetail_id";
			this.cbb_asdetail_id.Size=new System.Drawing.Size(122,37);
			this.cbb_asdetail_id.TabIndex=4;
			// 
			// label3
			// 
			this.label3.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label3.Location=new System.Drawing.Point(278,92);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(120,40);
			this.label3.TabIndex=129;
			this.label3.Text="รหัสรายละเอียด";
			this.label3.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_assubtype_id
			// 
			this.cbb_assubtype_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_assubtype_id.Enabled=false;
			this.cbb_assubtype_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_assubtype_id.Location=new System.Drawing.Point(160,92);
			this.cbb_assubtype_id.Name="cbb_assubtype_id";
			this.cbb_assubtype_id.Size=new System.Drawing.Size(112,37);
			this.cbb_assubtype_id.TabIndex=3;
			this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label2.Location=new System.Drawing.Point(16,92);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(136,40);
			this.label2.TabIndex=128;
			this.label2.Text="รหัสรายการ";
			this.label2.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_astype_id
			// 
			this.cbb_astype_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_astype_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_astype_id.IntegralHeight=false;
			this.cbb_astype_id.Location=new System.Drawing.Point(160,52);
			this.cbb_astype_id.Name="cbb_astype_id";
			this.cbb_astype_id.Size=new System.Drawing.Size(584,37);
			this.cbb_astype_id.TabIndex=2;
			this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label1.Location=new System.Drawing.Point(32,52);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(120,40);
			this.label1.TabIndex=127;
			this.label1.Text="ประเภทสินทรัพย์";
			this.label1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_asclass_id
			// 
			this.cbb_asclass_id.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_asclass_id.Enabled=false;
			this.cbb_asclass_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_asclass_id.Location=new System.Drawing.Point(160,10);
			this.cbb_asclass_id.Name="cbb_asclass_id";
			this.cbb_asclass_id.Size=new System.Drawing.Size(319,37);
			this.cbb_asclass_id.TabIndex=0;
			// 
			// label14
			// 
			this.label14.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label14.Location=new System.Drawing.Point(32,10);
			this.label14.Name="label14";
			this.label14.Size=new System.Drawing.Size(120,40);
			this.label14.TabIndex=126;
			this.label14.Text="หมวดสินทรัพย์";
			this.label14.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_find_ge_date
			// 
			this.btn_find_ge_date.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(192)));
			this.btn_find_ge_date.Location=new System.Drawing.Point(720,582);
			this.btn_find_ge_date.Name="btn_find_ge_date";
			this.btn_find_ge_date.Size=new System.Drawing.Size(24,37);
			this.btn_find_ge_date.TabIndex=30;
			this.btn_find_ge_date.Text="?";
			this.btn_find_ge_date.UseVisualStyleBackColor=false;
			this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
			// 
			// txt_guarantee_end_date
			// 
			this.txt_guarantee_end_date.BackColor=System.Drawing.Color.White;
			this.txt_guarantee_end_date.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_guarantee_end_date.Location=new System.Drawing.Point(582,582);
			this.txt_guarantee_end_date.MaxLength=10;
			this.txt_guarantee_end_date.Name="txt_guarantee_end_date";
			this.txt_guarantee_end_date.Size=new System.Drawing.Size(138,37);
			this.txt_guarantee_end_date.TabIndex=29;
			// 
			// txt_regist_date
			// 
			this.txt_regist_date.BackColor=System.Drawing.Color.White;
			this.txt_regist_date.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_regist_date.Location=new System.Drawing.Point(160,294);
			this.txt_regist_date.MaxLength=10;
			this.txt_regist_date.Name="txt_regist_date";
			this.txt_regist_date.Size=new System.Drawing.Size(160,37);
			this.txt_regist_date.TabIndex=11;
			this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
			// 
			// btn_find_regist_date
			// 
			this.btn_find_regist_date.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(192)));
			this.btn_find_regist_date.Location=new System.Drawing.Point(320,295);
			this.btn_find_regist_date.Name="btn_find_regist_date";
			this.btn_find_regist_date.Size=new System.Drawing.Size(24,37);
			this.btn_find_regist_date.TabIndex=12;
			this.btn_find_regist_date.Text="?";
			this.btn_find_regist_date.UseVisualStyleBackColor=false;
			this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location=new System.Drawing.Point(166,331);
			this.monthCalendar1.Name="monthCalendar1";
			this.monthCalendar1.TabIndex=13;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// monthCalendar2
			// 
			this.monthCalendar2.Location=new System.Drawing.Point(505,415);
			this.monthCalendar2.Name="monthCalendar2";
			this.monthCalendar2.TabIndex=31;
			this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
			// 
			// txt_old_id
			// 
			this.txt_old_id.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_old_id.Location=new System.Drawing.Point(160,214);
			this.txt_old_id.MaxLength=50;
			this.txt_old_id.Name="txt_old_id";
			this.txt_old_id.Size=new System.Drawing.Size(304,37);
			this.txt_old_id.TabIndex=7;
			// 
			// label24
			// 
			this.label24.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label24.Location=new System.Drawing.Point(48,211);
			this.label24.Name="label24";
			this.label24.Size=new System.Drawing.Size(104,40);
			this.label24.TabIndex=153;
			this.label24.Text="รหัสเดิม";
			this.label24.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_unit
			// 
			this.cbb_unit.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_unit.FormattingEnabled=true;
			this.cbb_unit.Location=new System.Drawing.Point(560,254);
			this.cbb_unit.Name="cbb_unit";
			this.cbb_unit.Size=new System.Drawing.Size(184,37);
			this.cbb_unit.TabIndex=10;
			// 
			// btn_find_refer_date
			// 
			this.btn_find_refer_date.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(192)));
			this.btn_find_refer_date.Location=new System.Drawing.Point(720,295);
			this.btn_find_refer_date.Name="btn_find_refer_date";
			this.btn_find_refer_date.Size=new System.Drawing.Size(24,37);
			this.btn_find_refer_date.TabIndex=15;
			this.btn_find_refer_date.Text="?";
			this.btn_find_refer_date.UseVisualStyleBackColor=false;
			this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
			// 
			// txt_refer_date
			// 
			this.txt_refer_date.BackColor=System.Drawing.Color.White;
			this.txt_refer_date.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_refer_date.Location=new System.Drawing.Point(560,294);
			this.txt_refer_date.MaxLength=10;
			this.txt_refer_date.Name="txt_refer_date";
			this.txt_refer_date.Size=new System.Drawing.Size(160,37);
			this.txt_refer_date.TabIndex=14;
			// 
			// label25
			// 
			this.label25.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label25.Location=new System.Drawing.Point(453,294);
			this.label25.Name="label25";
			this.label25.Size=new System.Drawing.Size(104,40);
			this.label25.TabIndex=157;
			this.label25.Text="วันที่/ส่งของ";
			this.label25.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_refer_no
			// 
			this.txt_refer_no.BackColor=System.Drawing.Color.White;
			this.txt_refer_no.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.txt_refer_no.Location=new System.Drawing.Point(560,335);
			this.txt_refer_no.MaxLength=25;
			this.txt_refer_no.Name="txt_refer_no";
			this.txt_refer_no.Size=new System.Drawing.Size(160,37);
			this.txt_refer_no.TabIndex=18;
			// 
			// label26
			// 
			this.label26.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label26.Location=new System.Drawing.Point(454,335);
			this.label26.Name="label26";
			this.label26.Size=new System.Drawing.Size(104,40);
			this.label26.TabIndex=159;
			this.label26.Text="เลขที่เอกสาร";
			this.label26.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// monthCalendar3
			// 
			this.monthCalendar3.Location=new System.Drawing.Point(489,129);
			this.monthCalendar3.Name="monthCalendar3";
			this.monthCalendar3.TabIndex=16;
			this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
			// 
			// load_buy
			// 
			this.load_buy.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(192)),((System.Byte)(255)));
			this.load_buy.Location=new System.Drawing.Point(693,9);
			this.load_buy.Name="load_buy";
			this.load_buy.Size=new System.Drawing.Size(51,37);
			this.load_buy.TabIndex=160;
			this.load_buy.Text="Load";
			this.toolTip1.SetToolTip(this.load_buy,"ทำการอ่านข้อมูลจากการซื้อ-จ้าง");
			this.load_buy.UseVisualStyleBackColor=false;
			this.load_buy.Click += new System.EventHandler(this.load_buy_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.ForeColor=System.Drawing.Color.Blue;
			this.toolTip1.ToolTipIcon=System.Windows.Forms.ToolTipIcon.Info;
			// 
			// bt_SetRunning
			// 
			this.bt_SetRunning.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(192)),((System.Byte)(255)));
			this.bt_SetRunning.Location=new System.Drawing.Point(599,92);
			this.bt_SetRunning.Name="bt_SetRunning";
			this.bt_SetRunning.Size=new System.Drawing.Size(145,37);
			this.bt_SetRunning.TabIndex=161;
			this.bt_SetRunning.Text="แสดง/กำหนดเลขลำดับ";
			this.bt_SetRunning.UseVisualStyleBackColor=false;
			this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
			// 
			// cbb_Asset_inType
			// 
			this.cbb_Asset_inType.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_Asset_inType.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.cbb_Asset_inType.IntegralHeight=false;
			this.cbb_Asset_inType.Items.AddRange(new object[] {
            "1, ตกลงราคา",
            "2, สอบราคา",
            "3, ประกวดราคา",
            "4, วิธีพิเศษ",
            "5, กรณีพิเศษ",
            "6, บริจาค",
            "7, วิธีอื่นๆ",
            "8, E-Auction"});
			this.cbb_Asset_inType.Location=new System.Drawing.Point(560,214);
			this.cbb_Asset_inType.Name="cbb_Asset_inType";
			this.cbb_Asset_inType.Size=new System.Drawing.Size(184,37);
			this.cbb_Asset_inType.TabIndex=162;
			// 
			// label27
			// 
			this.label27.AutoSize=true;
			this.label27.Font=new System.Drawing.Font("CordiaUPC",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(222)));
			this.label27.Location=new System.Drawing.Point(479,217);
			this.label27.Name="label27";
			this.label27.Size=new System.Drawing.Size(79,29);
			this.label27.TabIndex=163;
			this.label27.Text="วิธีการได้มา";
			// 
			// frm_reg_asset1
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(96F,96F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll=true;
			this.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(192)),((System.Byte)(255)),((System.Byte)(255)));
			this.ClientSize=new System.Drawing.Size(757,680);
			this.Controls.Add(this.monthCalendar3);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.cbb_Asset_inType);
			this.Controls.Add(this.monthCalendar1);
			this.Controls.Add(this.cbb_budget_id);
			this.Controls.Add(this.bt_SetRunning);
			this.Controls.Add(this.load_buy);
			this.Controls.Add(this.txt_refer_no);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.btn_find_refer_date);
			this.Controls.Add(this.txt_refer_date);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.cbb_unit);
			this.Controls.Add(this.txt_old_id);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.monthCalendar2);
			this.Controls.Add(this.txt_asset_lot);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.btn_find_regist_date);
			this.Controls.Add(this.btn_save);
			this.Controls.Add(this.txt_stop_id);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.txt_start_id);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.btn_gen_id);
			this.Controls.Add(this.txt_location_name);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.txt_regist_date);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.txt_guarantee_end_date);
			this.Controls.Add(this.btn_find_ge_date);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.txt_guarantee_detail);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.txt_supp_id);
			this.Controls.Add(this.btn_find_supplier);
			this.Controls.Add(this.txt_supp_name);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.txt_actor_name);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.txt_subdep_name);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.cbb_dep_id);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.cbb_fund_id);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txt_num);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txt_price);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txt_asset_detail);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txt_asset_name);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txt_budget_year);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cbb_asdetail_id);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cbb_assubtype_id);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbb_astype_id);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbb_asclass_id);
			this.Controls.Add(this.label14);
			this.Name="frm_reg_asset1";
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text="ลงทะเบียนสินทรัพย์";
			this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Doubles each single quote so the text can sit inside a SQL string literal, e.g. O'Neil
		/// becomes O''Neil.
		/// </summary>
		private string SqlText(string Value)
		{
			return Value.Replace("'","''");
		}

		/// <summary>
		/// Returns the last used running number (No1) for the asset type whose key is the first 13
		/// characters of the type combo text, or 0 when no row is found. The type text must be at
		/// least 13 characters long, or Substring throws.
		/// </summary>
		private int SelectLastId()
		{
			int j=0;

			con_db cDB=new con_db();

			DataSet DataSet1;

			DataSet1=cDB.DataSetSelect("select  *  from  mis.AssetRunNo where  ASType_Id='"+this.cbb_astype_id.Text.Substring(0, 13)+"'");
			wr_ComboBox vc=new wr_ComboBox();
			if(DataSet1.Tables.Count>0 && DataSet1.Tables[0].Rows.Count>0)
			{
				// No1 must parse as an int, or int.Parse throws.
				j=int.Parse(DataSet1.Tables[0].Rows[0]["No1"].ToString());

				// The class is filled from the running-number row only when the user has not
				// already chosen one.
				if(this.cbb_asclass_id.Text.Trim().Length==0)
				{
					vc.setValue(this.cbb_asclass_id,DataSet1.Tables[0].Rows[0]["ASClass_Id"].ToString());
				}
				Chkneedle=true;
			}
			else
			{
				Chkneedle=false;
				// The fallback uses the same type filter with the newest BYear first. The warning
				// below is shown on this path whether or not the fallback finds a row.
				DataSet1=cDB.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='"+this.cbb_astype_id.Text.Substring(0,13)+"'"+"  order by BYear desc ");
				if(DataSet1.Tables.Count>0 && DataSet1.Tables[0].Rows.Count>0)
				{
					j=int.Parse(DataSet1.Tables[0].Rows[0]["No1"].ToString());
					if(this.cbb_asclass_id.Text.Trim().Length==0)
					{
						vc.setValue(this.cbb_asclass_id,DataSet1.Tables[0].Rows[0]["ASClass_Id"].ToString());
					}
				}
				MessageBox.Show(this,"ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			return j;
		}

		/// <summary>
		/// Prepares the form: hides the calendars, sets the current budget year and fills every
		/// lookup combo. Later code cuts fixed-width keys back out of these combo texts (type 13
		/// characters, class 5, department 5, fund 4, budget 1), so the "id name" layout built here
		/// must stay.
		/// </summary>
		private void frm_reg_asset1_Load(object sender, System.EventArgs e)
		{
			monthCalendar1.Hide();
			monthCalendar2.Hide();
			monthCalendar3.Hide();
			txt_budget_year.Text=new ProjectPublicDatas().getBudgetYear();

			string c;
			DB_MIS1 cVC=new DB_MIS1();
			DataSet DataSet1;
			
			DataSet1=cVC.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
			cbb_asclass_id.Items.Clear();
			
			if(DataSet1.Tables.Count>0 && DataSet1.Tables[0].Rows.Count>0)
			{
				// A leading blank item is added only when classes exist.
				// cbb_astype_id_SelectedIndexChanged resets the class to Items[0], which is this
				// blank.
				cbb_asclass_id.Items.Add(" ");
				for(int i=0;i<=DataSet1.Tables[0].Rows.Count-1;i++)
				{
					c=DataSet1.Tables[0].Rows[i]["ASClass_Id"].ToString()+" "+DataSet1.Tables[0].Rows[i]["ASClass_Name"].ToString();
					cbb_asclass_id.Items.Add(c);
				}
			}
			DataSet1.Clear();
			
			DataSet1=cVC.DataSetSelect("select ASType_id,ASType_Name from mis.AssetType order by ASType_Id");
			cbb_astype_id.Items.Clear(); 
			if(DataSet1.Tables.Count>0)
			{
				for(int i=0;i<DataSet1.Tables[0].Rows.Count;i++)
				{
					// Type items join id and name with a comma, while the other combos use a
					// space.
					c=DataSet1.Tables[0].Rows[i]["ASType_Id"].ToString()+","+DataSet1.Tables[0].Rows[i]["ASType_Name"].ToString();
					cbb_astype_id.Items.Add(c);
				}
			}
			DataSet1.Clear();

			DataSet1=cVC.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
			cbb_dep_id.Items.Clear();
			if(DataSet1.Tables.Count>0)
			{
				for(int i=0;i<DataSet1.Tables[0].Rows.Count;i++)
				{
					c=DataSet1.Tables[0].Rows[i]["Dep_Id"].ToString() +" "+DataSet1.Tables[0].Rows[i]["Dep_Name"].ToString();
					cbb_dep_id.Items.Add(c);
				}
			}
			DataSet1.Clear();

			DataSet1=cVC.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
			cbb_budget_id.Items.Clear();
			if(DataSet1.Tables.Count>0)
			{
				for(int i=0;i<DataSet1.Tables[0].Rows.Count;i++)
				{
					c=DataSet1.Tables[0].Rows[i]["BudgetType_Id"].ToString() +" "+DataSet1.Tables[0].Rows[i]["BudgetType_Name"].ToString();
					cbb_budget_id.Items.Add(c);
				}
			}
			DataSet1.Clear();

			DataSet1=cVC.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
			cbb_fund_id.Items.Clear();
			if(DataSet1.Tables.Count>0)
			{
				for(int i=0;i<DataSet1.Tables[0].Rows.Count;i++)
				{
					c=DataSet1.Tables[0].Rows[i]["FundCenter_Id"].ToString() +" "+DataSet1.Tables[0].Rows[i]["FundCenter_Name"].ToString();
					cbb_fund_id.Items.Add(c);
				}
			}
			DataSet1.Clear();

			DataSet1=cVC.DataSetSelect("select * from mis.gf_unit order by unit_name");
			cbb_unit.Items.Clear();
			if(DataSet1.Tables.Count>0)
			{
				for(int i=0;i<DataSet1.Tables[0].Rows.Count;i++)
				{
					c=DataSet1.Tables[0].Rows[i]["unit_name"].ToString();
					cbb_unit.Items.Add(c);
				}
			}
			DataSet1.Clear();

			// Save stays off until btn_gen_id_Click has previewed the ID range.
			btn_save.Enabled=false;

			// Defaults the acquisition method to the first listed item, so the save's
			// Substring(0,1) always has text to cut.
			if(this.cbb_Asset_inType.Text.Trim().Length==0)
			{
				this.cbb_Asset_inType.Text=this.cbb_Asset_inType.Items[0].ToString();
			}

		}

		/// <summary>
		/// Each time the type changes, this selects the asset class taken from that type's newest
		/// running-number row and moves focus to the asset name.
		/// </summary>
		private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			DB_MIS1 cVC=new DB_MIS1();
			DataSet DataSet1;
			DataSet1=cVC.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='"+this.cbb_astype_id.Text.Substring(0,13)+"'"+"  order by BYear desc ");
			if(DataSet1.Tables.Count>0 && DataSet1.Tables[0].Rows.Count>0)
			{
				wr_ComboBox vc=new wr_ComboBox();
				vc.setValue(cbb_asclass_id,DataSet1.Tables[0].Rows[0]["ASClass_Id"].ToString());
				this.ActiveControl=txt_asset_name;
			}
			else
			{
				// No running-number row exists for this type, so the class is reset to the blank
				// first item and a warning is shown.
				cbb_asclass_id.Text=cbb_asclass_id.Items[0].ToString();
				MessageBox.Show(this,"ไม่พบหมวดสินทรัพย์","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The supplier search opens only when at least 3 non-blank characters are typed. Its
		/// result is copied back (element 0 id, element 1 name) only when getChk reports a
		/// selection.
		/// </summary>
		private void btn_find_supplier_Click(object sender, System.EventArgs e)
		{
			if(txt_supp_id.Text.Trim().Length>2)
			{
				frm_find_supp ccc=new frm_find_supp();
				ccc.find_supp(txt_supp_id.Text);
				ccc.ShowDialog();
				if(ccc.getChk()==true)
				{
					txt_supp_id.Text=ccc.getValue().GetValue(0).ToString().Trim();
					txt_supp_name.Text=ccc.getValue().GetValue(1).ToString().Trim();
				}
			}
			else
			{
				MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
			}
		}

		/// <summary>
		/// Checks any filled dates, then the required fields, and asks for confirmation. It then
		/// inserts one Asset1 row per unit, numbered after SelectLastId, and appends the
		/// running-number update to the same batch. After a successful save it offers the prints.
		/// </summary>
		private void btn_save_Click(object sender, System.EventArgs e)
		{

			// Each date is checked only when filled in. The required-field test below then rejects
			// any of the three that is empty.
			if (txt_regist_date.Text.Trim().Length>0)
			{
				ThaiDate CheckDate=new ThaiDate();
				if(CheckDate.CheckThaiDate(txt_regist_date.Text)==false)
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}

			if (txt_refer_date.Text.Trim().Length>0)
			{
				ThaiDate CheckDate=new ThaiDate();
				if(CheckDate.CheckThaiDate(txt_refer_date.Text)==false)
				{
					MessageBox.Show(this,"คุณใส่วันที่/ส่งของไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			

			if (txt_guarantee_end_date.Text.Trim().Length>0)
			{
				ThaiDate CheckDate=new ThaiDate();
				if(CheckDate.CheckThaiDate(txt_guarantee_end_date.Text)==false)
				{
					MessageBox.Show(this,"คุณใส่หมดรับประกันไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}

			// Unlike btn_gen_id_Click, this test checks the class combo instead of the type combo,
			// and it also requires the guarantee end date.
			if((txt_actor_name.Text.Trim().Length<=0)	||
				(txt_asset_detail.Text.Trim().Length<=0)	||
				(txt_asset_lot.Text.Trim().Length<=0)	||
				(txt_asset_name.Text.Trim().Length<=0)	||
				(txt_budget_year.Text.Trim().Length<=0)	||
				(txt_guarantee_detail.Text.Trim().Length<=0)||
				(txt_guarantee_end_date.Text.Trim().Length<=0)||
				(txt_location_name.Text.Trim().Length<=0)	||
				(txt_num.Text.Trim().Length<=0)	||
				(txt_price.Text.Trim().Length<=0)	||
				(txt_regist_date.Text.Trim().Length<=0)	||
				(txt_subdep_name.Text.Trim().Length<=0)	||
				(txt_supp_id.Text.Trim().Length<=0)	||
				(txt_supp_name.Text.Trim().Length<=0)||
				(cbb_unit.Text.Trim().Length<=0)		||
				(cbb_asclass_id.Text.Trim().Length<=0)	||
				(cbb_budget_id.Text.Trim().Length<=0)	||
				(cbb_dep_id.Text.Trim().Length<=0)	||
				(cbb_fund_id.Text.Trim().Length<=0)	||
				(txt_refer_no.Text.Trim().Length<=0)			||
				(txt_refer_date.Text.Trim().Length<=0)
				)
			{
				MessageBox.Show("กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน");
			}
			else
			{
				if(MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่",
					"ยืนยันการบันทึกรายการ",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					
					string SQLString="";
					int j;
					// The running number is read again here, so the saved IDs follow the database
					// state at save time, not the preview shown earlier.
					j=SelectLastId();
					bool MySave=false;
					int NeedNo=0;
					int LastNo=0;
					int RunNo=0;

					DB_MIS1 cVC=new DB_MIS1();
					wr_GenSQLStatement gen_sql=new wr_GenSQLStatement();
					if(j>=0)
					{
					string[] RegDate;
					// Dates are split as day/month/year and later rebuilt as year-month-day with
					// zero padding, e.g. 5/3/2567 becomes 2567-03-05.
					RegDate=txt_regist_date.Text.Trim().Split('/');

					string[] GeDate;
					GeDate=txt_guarantee_end_date.Text.Trim().Split('/');

					string[] ReferDate;
					ReferDate=txt_refer_date.Text.Trim().Split('/');

					// The quantity is parsed as a double and truncated, so "2.9" gives 2 rows. It
					// sets how many rows are inserted.
					int Num=(int)double.Parse(txt_num.Text.Trim() );
					DataSet DataSet1;
					DataSet DataSet2;

					// DataSet1 holds Max_Age and DRate for the class, and DataSet2 the budget type
					// of the fund center. Each query must return a row, because the loop reads
					// Rows[0] directly.
					DataSet1=cVC.DataSetSelect("select Max_Age,DRate from mis.AssetClass where ASClass_Id='"+cbb_asclass_id.Text.Substring(0,5)+"'");
					DataSet2=cVC.DataSetSelect("select BudgetType_Id from mis.FundCenter where FundCenter_Id='"+cbb_fund_id.Text.Substring(0,4)+"'");

					
					// One row per physical unit, each stored with Asset_Num 1.
					for(int i=1;i<=Num;i++)
					{
						// With a last number of 41 and Num 3, RunNo takes the values 42, 43 and
						// 44.
						RunNo=j+i;

						SQLString="insert into mis.Asset1(Asset_Id,Asset_Name,Asset_Detail,Asset_Price,"+
							"Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,"+
							"Dep_id,Dep_Name,"+
							"SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,"+
							"Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,"+
							"ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType) ";

						// For the listed class codes the ID is "yy/type/n". For every other class
						// the number follows a dot, "yy/type.n". In both cases yy is the last two
						// digits of the budget year, e.g. 2567 gives 67.
						switch(cbb_asclass_id.Text.Substring(0,5))
						{
							case "01.00":
							case "02.00":
							case "03.10":
							case "03.20":
							case "20.10":
							case "20.20":
							case "20.30":
							case "20.40":
							case "20.50":
							case "20.60":
								SQLString=SQLString+"values('"+ 
									SqlText(txt_budget_year.Text.Trim().Substring(2))+"/"+
									cbb_astype_id.Text.Substring(0,13).Trim()+"/"+RunNo.ToString("0")+"',";
								// The same ID text, without quote escaping, is kept for printing.
								cAsset_id.Add(txt_budget_year.Text.Trim().Substring(2)+"/"+
									cbb_astype_id.Text.Substring(0,13).Trim()+"/"+RunNo.ToString("0"));
								LastNo=RunNo;
								break;
						
							default:
								SQLString=SQLString+"values('"+ 
									SqlText(txt_budget_year.Text.Trim().Substring(2))+"/"+
									cbb_astype_id.Text.Substring(0,13).Trim()+"."+RunNo.ToString("0")+"',";
								cAsset_id.Add(txt_budget_year.Text.Trim().Substring(2)+"/"+
									cbb_astype_id.Text.Substring(0,13).Trim()+"."+RunNo.ToString("0"));
								LastNo=RunNo;
								break;
						}
						SQLString=SQLString+"'"+SqlText(txt_asset_name.Text.Trim())+"',";
						SQLString=SQLString+"'"+SqlText(txt_asset_detail.Text.Trim())+"',";
						SQLString=SQLString+""+double.Parse(txt_price.Text)+""+",";
						//จำนวน
						SQLString=SQLString+"1,";
						//หน่วยนับ
						SQLString=SQLString+"'"+SqlText(cbb_unit.Text.Trim())+"',";
						//วันที่ลงทะเบียน
						SQLString=SQLString+"'"+SqlText(RegDate[2])+"-"+SqlText(RegDate[1].PadLeft(2,'0'))+"-"+SqlText(RegDate[0].PadLeft(2,'0'))+"',";
						//อายุ
						SQLString=SQLString+""+DataSet1.Tables[0].Rows[0][0].ToString()+","+DataSet1.Tables[0].Rows[0][1].ToString()+",";
						//สถานะการใช้งาน
						SQLString=SQLString+"'1',";					
						//ประเภทงบ
						SQLString=SQLString+"'"+cbb_budget_id.Text.Trim().Substring(0,1)+"',";
						//ประเภท Fund
						SQLString=SQLString+"'"+DataSet2.Tables[0].Rows[0][0].ToString()+"',";
						//รหัส Fund
						SQLString=SQLString+"'"+cbb_fund_id.Text.Substring(0,4)+"',";
						//หน่วยงาน
						SQLString=SQLString+"'"+cbb_dep_id.Text.Trim().Substring(0,5)+"',";

						// The department name is everything after the 5-character id that Load put
						// at the start of the combo text.
						SQLString=SQLString+"'"+SqlText(cbb_dep_id.Text.Trim().Substring(5,cbb_dep_id.Text.Trim().Length-5))+"',";
						//หน่วยงานย่อย
						SQLString=SQLString+"'"+SqlText(txt_subdep_name.Text.Trim())+"',";
						//รหัสสถานที่
						SQLString=SQLString+"'"+SqlText(txt_location_name.Text.Trim())+"',";

						SQLString=SQLString+"'"+SqlText(txt_actor_name.Text.Trim())+"',";

						SQLString=SQLString+"'"+SqlText(txt_supp_id.Text.Trim())+"',";

						SQLString=SQLString+"'"+SqlText(txt_supp_name.Text.Trim())+"',";
						
						SQLString=SQLString+"'"+SqlText(GeDate[2])+"-"+SqlText(GeDate[1].PadLeft(2,'0'))+"-"+SqlText(GeDate[0].PadLeft(2,'0'))+"',";
						
						SQLString=SQLString+"'"+SqlText(txt_guarantee_detail.Text.Trim())+"',";
						
						SQLString=SQLString+"'"+SqlText(ReferDate[2])+"-"+SqlText(ReferDate[1].PadLeft(2,'0'))+"-"+SqlText(ReferDate[0].PadLeft(2,'0'))+"',";
						
						SQLString=SQLString+"'"+SqlText(txt_refer_no.Text)+"',";
						//ปีงบประมาณงบ
						SQLString=SQLString+"'"+SqlText(txt_budget_year.Text.Trim())+"',";

						SQLString=SQLString+"'"+this.cbb_asclass_id.Text.Trim().Substring(0,5)+"',";
						SQLString=SQLString+"'"+this.cbb_astype_id.Text.Substring(0,13).Trim()+"',";
						SQLString=SQLString+"'"+SqlText(this.txt_asset_lot.Text)+"',";
						SQLString=SQLString+"'"+SqlText(this.txt_old_id.Text.Trim())+"',";
						// Regist_User is the logged-on user id, Edit_User is a single space, and
						// Asset_inType is the first character of the acquisition combo.
						SQLString=SQLString+"'"+LogonDatas.cUserId+"',";
						SQLString=SQLString+"'"+' '+"','"+this.cbb_Asset_inType.Text.Substring(0,1)+"')";

						// Statements are only queued here. Nothing reaches the database until the
						// batch runs below.
						gen_sql.AddStatement(SQLString);

						SQLString="";

						NeedNo++;

						// The update and the batch run happen once, on the last unit. The update
						// moves No1 for this type and class to the last number used.
						if(NeedNo==Num)
						{
							gen_sql.AddStatement("update mis.AssetRunNo set No1='"+
								LastNo+"' where  ASType_Id='"+this.cbb_astype_id.Text.Substring(0, 13)+
								"' and ASClass_Id='"+cbb_asclass_id.Text.Substring(0, 5)+"' ");
							
							// A positive return from SQLExecuteRun counts as success.
							if(cVC.SQLExecuteRun(gen_sql.Serialization())>0)
							{
								MySave=true;
								NeedNo=0;
								// Because this is the last iteration, the loop ends after this
								// whether or not i is advanced.
								i++;
							}
							else
							{
								MessageBox.Show(this,"บันทึกข้อมูลไม่ได้ครับ ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error);
								NeedNo=0;
								i++;
								// The collected IDs are dropped so that nothing is printed for
								// rows that were not stored.
								cAsset_id.Clear();
							}
						}
					}
					}
					// Either print path may close the form. Declining the label print closes it at
					// once, and Print2 closes it after the last label.
					if(MySave==true)
					{
						if(MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ, คุณต้องการพิมพ์ใบเบิกหรือไม่?",
							"ยืนยันการบันทึก",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
						{
							
							this.Print1();
							if(cAsset_id.Count>0)
							{
								if(MessageBox.Show("คุณต้องการพิมพ์หมายเลขครุภัณฑ์เลยหรือไม่?",
									"ยืนยันการบันทึก",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
								{
							
									this.Print2();
								}
								else
								{
									Close();
								}
							}
							else
							{
								Close();
							}
						}
						else
						{
							if(cAsset_id.Count>0)
							{
								if(MessageBox.Show("คุณต้องการพิมพ์หมายเลขครุภัณฑ์เลยหรือไม่?",
									"ยืนยันการบันทึก",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
								{
							
									this.Print2();
								}
								else
								{
									Close();
								}
							}
							else
							{
								Close();
							}
						}
					}
					else
					{
						MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
					
				}
			}
		}

		/// <summary>
		/// Fills the Excel issue sheet for the saved lot. It is called only after a successful
		/// save, when cAsset_id holds at least one ID.
		/// </summary>
		private void Print1()
		{
			string Source="";
			string Target="";
			Source=new ProjectPublicDatas().getPathReport()+"VCAssetOut1_p.xls";
			Target=new ProjectPublicDatas().getPathReport()+"VCAssetOut1.xls";
			// If Naga_File.CopyFile reports failure, a message is shown and nothing is printed.
			if(new Naga_File().CopyFile(Target,Source,true,true)==false)
			{
				MessageBox.Show(this,"สำเนาแฟ้มไม่ได้");
			}
			else
			{
				// VCAssetOut1.xls is copied over VCAssetOut1_p.xls, and the _p copy is the one
				// opened, filled and shown.
				System.IO.File.Copy(Target,Source,true) ;
			
				wr_Lib1.msOffice.msExcel vc_print_frame1=new wr_Lib1.msOffice.msExcel();
				vc_print_frame1.Open(Source,"Sheet1",false);
				// Row 6 holds the item line and row 7 the detail line under it.
				int xrow=6;
				vc_print_frame1.Cells(2,5,"วันที่ "+txt_regist_date.Text.Trim());
				vc_print_frame1.Cells(xrow,1,"1");
				vc_print_frame1.Cells(xrow,2,txt_asset_name.Text);
				vc_print_frame1.Cells(xrow+1,2,txt_asset_detail.Text);
				vc_print_frame1.Cells(xrow,3,txt_num.Text.Trim());
				// The total is quantity times unit price, e.g. 3 × 1500.00 gives 4,500.00.
				double Total=double.Parse(txt_num.Text.Trim())*double.Parse(txt_price.Text.Trim());
				vc_print_frame1.Cells(xrow,4,Total.ToString("#,##0.00"));
				// For more than one ID, the sheet shows the first ID followed by the Thai word for
				// "to", and the last ID on the next row.
				if(cAsset_id.Count>1)
				{
					vc_print_frame1.Cells(xrow,5,cAsset_id[0].ToString().Trim()+" ถึง ");
					vc_print_frame1.Cells(xrow+1,5,cAsset_id[cAsset_id.Count-1].ToString().Trim());
				}
				else
				{
					vc_print_frame1.Cells(xrow,5,cAsset_id[0].ToString().Trim());
				}
				vc_print_frame1.Cells(24,3,"("+txt_actor_name.Text.Trim()+")");

				// The workbook is left open and visible so the user can print it.
				vc_print_frame1.SetVisible(true);
			}	
		}
		
		/// <summary>
		/// Makes one Word label per saved ID from the AS_ID.doc template and closes the form after
		/// the last one. If a template copy fails, it returns early and leaves the form open.
		/// </summary>
		private void Print2()
		{
			int p=0;
			for(int i=0;i<cAsset_id.Count;i++)
			{
				wr_Lib1.msOffice.msWord cVC_Print=new wr_Lib1.msOffice.msWord();
				
				// p accumulates the loop index, so the copy suffixes run 0, 1, 3, 6, 10 and so on.
				p=p+i;
				string Source="";
				string Target="";
				Source=new ProjectPublicDatas().getPathReport()+"AS_ID.doc";
				Target=new ProjectPublicDatas().getPathReport()+"AS_ID_p"+p.ToString()+".doc";
				if (!new Naga_File().CopyFile(Source,Target, true, true))
				{
					MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
					return;
				}
				cVC_Print.Open(Target,false);
				cVC_Print.Replace("[Asset_id]","หมายเลขครุภัณฑ์ "+cAsset_id[i].ToString().Trim());
				cVC_Print.Replace("[Asset_name]","ชื่อ "+txt_asset_name.Text.Trim());
				// This takes the department name after its 5-character id, the same split used in
				// the insert.
				cVC_Print.Replace("[Dep_name]","หน่วยงาน "+cbb_dep_id.Text.Substring(5).Trim());
				cVC_Print.Replace("[Date_Reg]","วันที่ลงทะเบียน "+txt_regist_date.Text.Trim());

				cVC_Print.SetVisible(true);

				try
				{
					// Both answers close the document without saving and quit Word. Any error from
					// that step is swallowed so the loop continues.
					if(MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !", "การทำงาน",MessageBoxButtons.YesNo,MessageBoxIcon.Information)==DialogResult.Yes)
					{  
						cVC_Print.Close(false);
						cVC_Print.Quit();
					}
					else
					{
						cVC_Print.Close(false);
						cVC_Print.Quit();
					}			
				}catch{}
				if(i==cAsset_id.Count-1)
				{
					Close();
				}
				
			}
		}

		/// <summary>
		/// Previews the ID range that a save would create and enables Save. This test checks the
		/// type combo and does not require the guarantee end date.
		/// </summary>
		private void btn_gen_id_Click(object sender, System.EventArgs e)
		{
			if(				
				(txt_actor_name.Text.Trim().Length<=0)	||
				(txt_asset_detail.Text.Trim().Length<=0)	||
				(txt_asset_lot.Text.Trim().Length<=0)	||
				(txt_asset_name.Text.Trim().Length<=0)	||
				(txt_budget_year.Text.Trim().Length<=0)	||
				(txt_guarantee_detail.Text.Trim().Length<=0)||
				(txt_location_name.Text.Trim().Length<=0)	||
				(txt_num.Text.Trim().Length<=0)	||
				(txt_price.Text.Trim().Length<=0)	||
				(txt_regist_date.Text.Trim().Length<=0)	||
				(txt_subdep_name.Text.Trim().Length<=0)	||
				(txt_supp_id.Text.Trim().Length<=0)	||
				(txt_supp_name.Text.Trim().Length<=0)||
				(cbb_unit.Text.Trim().Length<=0)		||
				(cbb_astype_id.Text.Trim().Length<=0)	||
				(cbb_budget_id.Text.Trim().Length<=0)	||
				(cbb_dep_id.Text.Trim().Length<=0)	||
				(cbb_fund_id.Text.Trim().Length<=0)	||
				(txt_refer_no.Text.Trim().Length<=0)			||
				(txt_refer_date.Text.Trim().Length<=0)
				)
			{
				MessageBox.Show(this,"กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else
			{
				int CurNo=this.SelectLastId()+1;
				// For a last number of 41 and quantity 3, CurNo is 42 and LastNo is 44.
				int LastNo=CurNo+(int)double.Parse(txt_num.Text.Trim() )-1;
				
				// PadRight(5) keeps Substring from throwing when the class text is shorter than 5
				// characters, so such a class falls to the dot-style default.
				switch(cbb_asclass_id.Text.PadRight(5).Substring(0,5))
				{
					case "01.00":
					case "02.00":
					case "03.10":
					case "03.20":
					case "20.10":
					case "20.20":
					case "20.30":
					case "20.40":
					case "20.50":
					case "20.60":
						txt_start_id.Text=txt_budget_year.Text.Trim().Substring(2)+"/"+
							cbb_astype_id.Text.Trim().Substring(0, 13).Trim()+"/"+CurNo.ToString("0");
						txt_stop_id.Text=txt_budget_year.Text.Trim().Substring(2)+"/"+
							cbb_astype_id.Text.Trim().Substring(0, 13).Trim()+"/"+LastNo.ToString("0");
						btn_save.Enabled=true;
						break;
						
					default:
						txt_start_id.Text=txt_budget_year.Text.Trim().Substring(2)+"/"+
							cbb_astype_id.Text.Trim().Substring(0, 13).Trim()+"."+CurNo.ToString("0");
						txt_stop_id.Text=txt_budget_year.Text.Trim().Substring(2)+"/"+
							cbb_astype_id.Text.Trim().Substring(0, 13).Trim()+"."+LastNo.ToString("0");
						btn_save.Enabled=true;
						break;
				}

				
				
			}
		}

		private void btn_find_regist_date_Click(object sender, System.EventArgs e)
		{
			monthCalendar1.Show();
		}

		/// <summary>
		/// Writes the picked date as a Thai date. While no purchase data is loaded (cTest 0), it
		/// also sets the lot code to year, month and day digits, e.g. 5/3/2567 gives 25670305.
		/// </summary>
		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate vh=new ThaiDate();
			vh.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);
			txt_regist_date.Text=vh.getThaiDate();
			monthCalendar1.Hide();

			string[] Datas;
			// The code expects getThaiDate to return three slash-separated parts.
			Datas=this.txt_regist_date.Text.Split('/');

			if(cTest==0)
			{
				this.txt_asset_lot.Text=Datas[2]+Datas[1].PadLeft(2,'0')+Datas[0].PadLeft(2,'0');
			}
		}

		private void btn_find_ge_date_Click(object sender, System.EventArgs e)
		{
			monthCalendar2.Show();			
		}

		private void btn_find_refer_date_Click(object sender, System.EventArgs e)
		{
			monthCalendar3.Show();
		}

		private void monthCalendar3_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate vh=new ThaiDate();
			vh.setDate(monthCalendar3.SelectionEnd.Date.Day,monthCalendar3.SelectionEnd.Date.Month,monthCalendar3.SelectionEnd.Date.Year);
			txt_refer_date.Text=vh.getThaiDate();
			monthCalendar3.Hide();
		}

		/// <summary>
		/// Reformats the price with two decimals, e.g. "1500" becomes "1500.00". If the text is not
		/// a number, or the result is 19 or more characters, a warning is shown and focus returns
		/// to the box.
		/// </summary>
		private void txt_price_Leave(object sender, System.EventArgs e)
		{
			try
			{
				txt_price.Text=double.Parse(txt_price.Text).ToString("###0.00");
			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
			if(txt_price.Text.Trim().Length>=19)
			{
				MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
		}

		/// <summary>
		/// Only checks that the quantity parses as a number. The parsed value is not kept.
		/// </summary>
		private void txt_num_Leave(object sender, System.EventArgs e)
		{
			try
			{
				double x=double.Parse(txt_num.Text);
			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","รารยการแจ้งเตือน");
				txt_num.SelectAll();
				txt_num.Focus();
			}
		}

		private void monthCalendar2_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate vh=new ThaiDate();
			vh.setDate(monthCalendar2.SelectionEnd.Date.Day,monthCalendar2.SelectionEnd.Date.Month,monthCalendar2.SelectionEnd.Date.Year);
			txt_guarantee_end_date.Text=vh.getThaiDate();
			monthCalendar2.Hide();
		}

		/// <summary>
		/// Rejects a budget year that does not parse as an int and returns focus to the box.
		/// </summary>
		private void txt_budget_year_Leave(object sender, System.EventArgs e)
		{
			try
			{
				int x=int.Parse(txt_budget_year.Text);
			}
			catch
			{
				MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ","รายการแจ้งเตือน");
				txt_budget_year.SelectAll();
				txt_budget_year.Focus();
			}
		}

		/// <summary>
		/// Prefills the form from a purchase record picked in frm_find_buy1. By the indexes used
		/// here, the result holds: 0 lot, 1 name, 2 price, 3 quantity, 5 supplier tax number, 6
		/// department, 7 activity id and 8 unit id.
		/// </summary>
		private void load_buy_Click(object sender, System.EventArgs e)
		{
			frm_find_buy1 cvc=new frm_find_buy1();
			cvc.SetDatas(1,txt_budget_year.Text);
			cvc.ShowDialog(this);
			System.Collections. ArrayList Ar=new System.Collections.ArrayList();
			Ar=cvc.getResult();
			cvc.Dispose();
			if(Ar.Count>0)
			{
				this.txt_asset_lot.Text=Ar[0].ToString();
				this.txt_asset_name.Text=Ar[1].ToString();
				// Thousands separators are removed so the later double.Parse calls accept the
				// values.
				this.txt_price.Text=Ar[2].ToString().Replace(",","");
				this.txt_num.Text=Ar[3].ToString().Replace(",","");

				this.txt_supp_id.Text=Ar[5].ToString();
				wr_ComboBox wk=new wr_ComboBox();
				wk.setValue(cbb_dep_id,Ar[6].ToString());
				// The first character of the activity id selects the budget type.
				wk.setValue(cbb_budget_id,Ar[7].ToString().Substring(0,1));
				string Yr="1";
				// The current budget year uses database "MIS1". Any other year uses "MIS" plus its
				// last two digits, e.g. 2566 gives "MIS66".
				if(this.txt_budget_year.Text!=new ProjectPublicDatas().getBudgetYear())
				{
					Yr=this.txt_budget_year.Text.Substring(2);
				}
				DB_MISx d=new DB_MISx("MIS"+Yr);

				System.Data.DataSet ds=d.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='"+SqlText(Ar[5].ToString())+"' ");

				if(wr_CheckDataSet.HaveDatas(ds))
				{
					txt_supp_name.Text=ds.Tables[0].Rows[0]["supp_name"].ToString();
				}
				ds=d.DataSetSelect("select fund_id from mis.Activity where act_id='"+SqlText(Ar[7].ToString())+"' ");

				if(wr_CheckDataSet.HaveDatas(ds))
				{
					wk.setValue(cbb_fund_id,ds.Tables[0].Rows[0]["fund_id"].ToString());
				}
				ds=d.DataSetSelect("select unit_name from mis.gf_unit where unit_id='"+SqlText(Ar[8].ToString())+"' ");

				if(wr_CheckDataSet.HaveDatas(ds))
				{
					wk.setValue(cbb_unit,ds.Tables[0].Rows[0]["unit_name"].ToString());
				}
				// Marks the lot as loaded, so later registration-date changes keep it.
				this.cTest=1;
			}

			
		}

		/// <summary>
		/// Opens the running-number dialog for the chosen class, budget year and type. It runs only
		/// when a class is set and the budget year has exactly 4 characters.
		/// </summary>
		private void bt_SetRunning_Click(object sender, System.EventArgs e)
		{
			if(this.cbb_asclass_id.Text.Trim().Length>0 && this.txt_budget_year.Text.Trim().Length==4)
			{
				frm_asset_srunno cVC=new frm_asset_srunno();
				cVC.SetDatas(cbb_asclass_id.Text,txt_budget_year.Text,cbb_astype_id.Text,1);
				cVC.ShowDialog(this);
				cVC.Dispose();
			}
		}

		/// <summary>
		/// Validates a typed registration date and returns focus to the box when it is invalid. A
		/// valid date rebuilds the lot code the same way as the calendar does, unless purchase data
		/// was loaded.
		/// </summary>
		private void txt_regist_date_Leave(object sender, System.EventArgs e)
		{
			if (txt_regist_date.Text.Trim().Length>0)
			{
				ThaiDate CheckDate=new ThaiDate();
				if(CheckDate.CheckThaiDate(txt_regist_date.Text)==false)
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					txt_regist_date.Focus();
				}
				else
				{
					string[] Datas;
					Datas=this.txt_regist_date.Text.Split('/');
					if(this.cTest==0)
					{
						this.txt_asset_lot.Text=Datas[2]+Datas[1].PadLeft(2,'0')+Datas[0].PadLeft(2,'0');
					}
				}
			}
		}
	}
	
}
