namespace MiriZa
{
    partial class frm_reg_assetL1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reg_assetL1));
            this.txt_asset_lot = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.txt_stop_id = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_start_id = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btn_gen_id = new System.Windows.Forms.Button();
            this.txt_location_name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_guarantee_detail = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_supp_id = new System.Windows.Forms.TextBox();
            this.btn_find_supplier = new System.Windows.Forms.Button();
            this.txt_supp_name = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_actor_name = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_subdep_name = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_dep_id = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbb_fund_id = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbb_budget_id = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_num = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_price = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_asset_detail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_asset_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_budget_year = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_asdetail_id = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_astype_id = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_asclass_id = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_find_ge_date = new System.Windows.Forms.Button();
            this.txt_guarantee_end_date = new System.Windows.Forms.TextBox();
            this.txt_regist_date = new System.Windows.Forms.TextBox();
            this.btn_find_regist_date = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.txt_old_id = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbb_unit = new System.Windows.Forms.ComboBox();
            this.btn_find_refer_date = new System.Windows.Forms.Button();
            this.txt_refer_date = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_refer_no = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
            this.load_buy = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bt_Add_detail = new System.Windows.Forms.Button();
            this.bt_SetRunning = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
            this.bt_find_assettype = new System.Windows.Forms.Button();
            this.txt_post_time = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_post_date = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_VC_No = new System.Windows.Forms.Label();
            this.bt_ShowASDetail = new System.Windows.Forms.Button();
            this.bt_AS_K = new System.Windows.Forms.Button();
            this.cbb_DocType_Id = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_asset_lot
            // 
            this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_lot.Location = new System.Drawing.Point(160, 335);
            this.txt_asset_lot.Name = "txt_asset_lot";
            this.txt_asset_lot.Size = new System.Drawing.Size(160, 37);
            this.txt_asset_lot.TabIndex = 17;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label23.Location = new System.Drawing.Point(2, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 40);
            this.label23.TabIndex = 149;
            this.label23.Text = "เลขที่คุม";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.PaleGreen;
            this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(648, 680);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(88, 37);
            this.btn_save.TabIndex = 35;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_stop_id
            // 
            this.txt_stop_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_stop_id.Location = new System.Drawing.Point(424, 680);
            this.txt_stop_id.Name = "txt_stop_id";
            this.txt_stop_id.ReadOnly = true;
            this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
            this.txt_stop_id.TabIndex = 34;
            this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label22.Location = new System.Drawing.Point(400, 680);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 40);
            this.label22.TabIndex = 147;
            this.label22.Text = "-";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_start_id
            // 
            this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_start_id.Location = new System.Drawing.Point(176, 680);
            this.txt_start_id.Name = "txt_start_id";
            this.txt_start_id.ReadOnly = true;
            this.txt_start_id.Size = new System.Drawing.Size(216, 37);
            this.txt_start_id.TabIndex = 33;
            this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label21.Location = new System.Drawing.Point(128, 680);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 40);
            this.label21.TabIndex = 146;
            this.label21.Text = "รหัส";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_gen_id
            // 
            this.btn_gen_id.BackColor = System.Drawing.Color.Ivory;
            this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_gen_id.Location = new System.Drawing.Point(4, 673);
            this.btn_gen_id.Name = "btn_gen_id";
            this.btn_gen_id.Size = new System.Drawing.Size(120, 47);
            this.btn_gen_id.TabIndex = 32;
            this.btn_gen_id.Text = "ออกรหัสสินทรัพย์";
            this.btn_gen_id.UseVisualStyleBackColor = false;
            this.btn_gen_id.Click += new System.EventHandler(this.btn_gen_id_Click);
            // 
            // txt_location_name
            // 
            this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_location_name.Location = new System.Drawing.Point(536, 498);
            this.txt_location_name.MaxLength = 120;
            this.txt_location_name.Name = "txt_location_name";
            this.txt_location_name.Size = new System.Drawing.Size(208, 37);
            this.txt_location_name.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.Location = new System.Drawing.Point(398, 505);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(132, 27);
            this.label20.TabIndex = 145;
            this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label19.Location = new System.Drawing.Point(48, 294);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 40);
            this.label19.TabIndex = 144;
            this.label19.Text = "วันที่ตรวจรับ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label18.Location = new System.Drawing.Point(480, 582);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 40);
            this.label18.TabIndex = 143;
            this.label18.Text = "หมดรับประกัน";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_guarantee_detail
            // 
            this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_guarantee_detail.Location = new System.Drawing.Point(160, 582);
            this.txt_guarantee_detail.MaxLength = 120;
            this.txt_guarantee_detail.Name = "txt_guarantee_detail";
            this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
            this.txt_guarantee_detail.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.Location = new System.Drawing.Point(24, 582);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 40);
            this.label16.TabIndex = 142;
            this.label16.Text = "เงื่อนไขรับประกัน";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_supp_id
            // 
            this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_supp_id.Location = new System.Drawing.Point(160, 540);
            this.txt_supp_id.Name = "txt_supp_id";
            this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
            this.txt_supp_id.TabIndex = 25;
            // 
            // btn_find_supplier
            // 
            this.btn_find_supplier.BackColor = System.Drawing.Color.PowderBlue;
            this.btn_find_supplier.Location = new System.Drawing.Point(296, 540);
            this.btn_find_supplier.Name = "btn_find_supplier";
            this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
            this.btn_find_supplier.TabIndex = 26;
            this.btn_find_supplier.Text = "?";
            this.btn_find_supplier.UseVisualStyleBackColor = false;
            this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
            // 
            // txt_supp_name
            // 
            this.txt_supp_name.Enabled = false;
            this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_supp_name.Location = new System.Drawing.Point(328, 540);
            this.txt_supp_name.Name = "txt_supp_name";
            this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
            this.txt_supp_name.TabIndex = 27;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label17.Location = new System.Drawing.Point(33, 537);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 40);
            this.label17.TabIndex = 141;
            this.label17.Text = "ผู้ขาย/ร้านค้า";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_actor_name
            // 
            this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_actor_name.Location = new System.Drawing.Point(160, 498);
            this.txt_actor_name.MaxLength = 80;
            this.txt_actor_name.Name = "txt_actor_name";
            this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
            this.txt_actor_name.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(24, 498);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 40);
            this.label15.TabIndex = 140;
            this.label15.Text = "ผู้เบิกใช้";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_subdep_name
            // 
            this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_subdep_name.Location = new System.Drawing.Point(160, 456);
            this.txt_subdep_name.MaxLength = 120;
            this.txt_subdep_name.Name = "txt_subdep_name";
            this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
            this.txt_subdep_name.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(24, 456);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(128, 40);
            this.label13.TabIndex = 139;
            this.label13.Text = "หน่วยงานย่อย";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_dep_id
            // 
            this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_dep_id.IntegralHeight = false;
            this.cbb_dep_id.Location = new System.Drawing.Point(160, 416);
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_dep_id.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(32, 416);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 40);
            this.label12.TabIndex = 138;
            this.label12.Text = "รหัสหน่วยงาน/ชื่อหน่วยงาน";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(472, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 40);
            this.label11.TabIndex = 137;
            this.label11.Text = "หน่วยนับ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_fund_id
            // 
            this.cbb_fund_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_fund_id.IntegralHeight = false;
            this.cbb_fund_id.Location = new System.Drawing.Point(528, 375);
            this.cbb_fund_id.Name = "cbb_fund_id";
            this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
            this.cbb_fund_id.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(402, 375);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 40);
            this.label10.TabIndex = 136;
            this.label10.Text = "ศูนย์ต้นทุน";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_budget_id
            // 
            this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_budget_id.IntegralHeight = false;
            this.cbb_budget_id.Location = new System.Drawing.Point(160, 375);
            this.cbb_budget_id.Name = "cbb_budget_id";
            this.cbb_budget_id.Size = new System.Drawing.Size(278, 37);
            this.cbb_budget_id.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(32, 375);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 40);
            this.label9.TabIndex = 135;
            this.label9.Text = "ประเภทเงิน";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_num
            // 
            this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_num.Location = new System.Drawing.Point(398, 254);
            this.txt_num.MaxLength = 10;
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new System.Drawing.Size(65, 37);
            this.txt_num.TabIndex = 9;
            this.txt_num.Text = "1";
            this.txt_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(340, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 40);
            this.label8.TabIndex = 134;
            this.label8.Text = "จำนวน";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_price
            // 
            this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_price.Location = new System.Drawing.Point(160, 254);
            this.txt_price.MaxLength = 18;
            this.txt_price.Name = "txt_price";
            this.txt_price.Size = new System.Drawing.Size(112, 37);
            this.txt_price.TabIndex = 8;
            this.txt_price.Text = "0.00";
            this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(48, 253);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 40);
            this.label7.TabIndex = 133;
            this.label7.Text = "ราคา/หน่วย";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_detail
            // 
            this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_detail.Location = new System.Drawing.Point(160, 173);
            this.txt_asset_detail.MaxLength = 1024;
            this.txt_asset_detail.Name = "txt_asset_detail";
            this.txt_asset_detail.Size = new System.Drawing.Size(560, 37);
            this.txt_asset_detail.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(48, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 40);
            this.label6.TabIndex = 132;
            this.label6.Text = "รายละเอียด";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_name
            // 
            this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_name.Location = new System.Drawing.Point(160, 132);
            this.txt_asset_name.MaxLength = 255;
            this.txt_asset_name.Name = "txt_asset_name";
            this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_name.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(24, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 40);
            this.label5.TabIndex = 131;
            this.label5.Text = "รายการสินทรัพย์";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_budget_year
            // 
            this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_budget_year.Location = new System.Drawing.Point(575, 10);
            this.txt_budget_year.MaxLength = 4;
            this.txt_budget_year.Name = "txt_budget_year";
            this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
            this.txt_budget_year.TabIndex = 1;
            this.txt_budget_year.Leave += new System.EventHandler(this.txt_budget_year_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(477, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 34);
            this.label4.TabIndex = 130;
            this.label4.Text = "ปีงบประมาณ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_asdetail_id
            // 
            this.cbb_asdetail_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_asdetail_id.Enabled = false;
            this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_asdetail_id.Location = new System.Drawing.Point(406, 92);
            this.cbb_asdetail_id.Name = "cbb_asdetail_id";
            this.cbb_asdetail_id.Size = new System.Drawing.Size(122, 37);
            this.cbb_asdetail_id.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(278, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 40);
            this.label3.TabIndex = 129;
            this.label3.Text = "รหัสรายละเอียด";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_assubtype_id
            // 
            this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_assubtype_id.Enabled = false;
            this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_assubtype_id.Location = new System.Drawing.Point(160, 92);
            this.cbb_assubtype_id.Name = "cbb_assubtype_id";
            this.cbb_assubtype_id.Size = new System.Drawing.Size(112, 37);
            this.cbb_assubtype_id.TabIndex = 3;
            this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(16, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 40);
            this.label2.TabIndex = 128;
            this.label2.Text = "รหัสรายการ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_astype_id
            // 
            this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_astype_id.IntegralHeight = false;
            this.cbb_astype_id.Location = new System.Drawing.Point(160, 52);
            this.cbb_astype_id.Name = "cbb_astype_id";
            this.cbb_astype_id.Size = new System.Drawing.Size(560, 37);
            this.cbb_astype_id.TabIndex = 2;
            this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(32, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 40);
            this.label1.TabIndex = 127;
            this.label1.Text = "รหัสพัสดุ/ทะเบียน";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_asclass_id
            // 
            this.cbb_asclass_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_asclass_id.Enabled = false;
            this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_asclass_id.Location = new System.Drawing.Point(160, 10);
            this.cbb_asclass_id.Name = "cbb_asclass_id";
            this.cbb_asclass_id.Size = new System.Drawing.Size(319, 37);
            this.cbb_asclass_id.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(32, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 40);
            this.label14.TabIndex = 126;
            this.label14.Text = "หมวดสินทรัพย์";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_find_ge_date
            // 
            this.btn_find_ge_date.BackColor = System.Drawing.Color.PowderBlue;
            this.btn_find_ge_date.Location = new System.Drawing.Point(720, 582);
            this.btn_find_ge_date.Name = "btn_find_ge_date";
            this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_ge_date.TabIndex = 30;
            this.btn_find_ge_date.Text = "?";
            this.btn_find_ge_date.UseVisualStyleBackColor = false;
            this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
            // 
            // txt_guarantee_end_date
            // 
            this.txt_guarantee_end_date.BackColor = System.Drawing.Color.White;
            this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_guarantee_end_date.Location = new System.Drawing.Point(582, 582);
            this.txt_guarantee_end_date.MaxLength = 10;
            this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
            this.txt_guarantee_end_date.Size = new System.Drawing.Size(138, 37);
            this.txt_guarantee_end_date.TabIndex = 29;
            // 
            // txt_regist_date
            // 
            this.txt_regist_date.BackColor = System.Drawing.Color.White;
            this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_regist_date.Location = new System.Drawing.Point(160, 294);
            this.txt_regist_date.MaxLength = 10;
            this.txt_regist_date.Name = "txt_regist_date";
            this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
            this.txt_regist_date.TabIndex = 11;
            this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
            // 
            // btn_find_regist_date
            // 
            this.btn_find_regist_date.BackColor = System.Drawing.Color.PowderBlue;
            this.btn_find_regist_date.Location = new System.Drawing.Point(320, 295);
            this.btn_find_regist_date.Name = "btn_find_regist_date";
            this.btn_find_regist_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_regist_date.TabIndex = 12;
            this.btn_find_regist_date.Text = "?";
            this.btn_find_regist_date.UseVisualStyleBackColor = false;
            this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(149, 389);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 13;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Location = new System.Drawing.Point(493, 419);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 31;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
            // 
            // txt_old_id
            // 
            this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_old_id.Location = new System.Drawing.Point(160, 214);
            this.txt_old_id.MaxLength = 50;
            this.txt_old_id.Name = "txt_old_id";
            this.txt_old_id.Size = new System.Drawing.Size(304, 37);
            this.txt_old_id.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.Location = new System.Drawing.Point(48, 211);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 40);
            this.label24.TabIndex = 153;
            this.label24.Text = "รหัสเดิม";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_unit
            // 
            this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_unit.FormattingEnabled = true;
            this.cbb_unit.Location = new System.Drawing.Point(560, 254);
            this.cbb_unit.Name = "cbb_unit";
            this.cbb_unit.Size = new System.Drawing.Size(184, 37);
            this.cbb_unit.TabIndex = 10;
            // 
            // btn_find_refer_date
            // 
            this.btn_find_refer_date.BackColor = System.Drawing.Color.PowderBlue;
            this.btn_find_refer_date.Location = new System.Drawing.Point(720, 295);
            this.btn_find_refer_date.Name = "btn_find_refer_date";
            this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_refer_date.TabIndex = 15;
            this.btn_find_refer_date.Text = "?";
            this.btn_find_refer_date.UseVisualStyleBackColor = false;
            this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
            // 
            // txt_refer_date
            // 
            this.txt_refer_date.BackColor = System.Drawing.Color.White;
            this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_refer_date.Location = new System.Drawing.Point(560, 294);
            this.txt_refer_date.MaxLength = 10;
            this.txt_refer_date.Name = "txt_refer_date";
            this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_date.TabIndex = 14;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label25.Location = new System.Drawing.Point(453, 294);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 40);
            this.label25.TabIndex = 157;
            this.label25.Text = "วันที่/ส่งของ";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_refer_no
            // 
            this.txt_refer_no.BackColor = System.Drawing.Color.White;
            this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_refer_no.Location = new System.Drawing.Point(560, 335);
            this.txt_refer_no.MaxLength = 25;
            this.txt_refer_no.Name = "txt_refer_no";
            this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_no.TabIndex = 18;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label26.Location = new System.Drawing.Point(457, 335);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 40);
            this.label26.TabIndex = 159;
            this.label26.Text = "เลขที่เอกสาร";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.Location = new System.Drawing.Point(485, 161);
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.TabIndex = 16;
            this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
            // 
            // load_buy
            // 
            this.load_buy.BackColor = System.Drawing.Color.Honeydew;
            this.load_buy.Location = new System.Drawing.Point(693, 9);
            this.load_buy.Name = "load_buy";
            this.load_buy.Size = new System.Drawing.Size(51, 37);
            this.load_buy.TabIndex = 160;
            this.load_buy.Text = "Load";
            this.toolTip1.SetToolTip(this.load_buy, "ทำการอ่านข้อมูลจากการซื้อ-จ้าง");
            this.load_buy.UseVisualStyleBackColor = false;
            this.load_buy.Click += new System.EventHandler(this.load_buy_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.Blue;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // bt_Add_detail
            // 
            this.bt_Add_detail.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_Add_detail.Enabled = false;
            this.bt_Add_detail.Location = new System.Drawing.Point(720, 173);
            this.bt_Add_detail.Name = "bt_Add_detail";
            this.bt_Add_detail.Size = new System.Drawing.Size(24, 37);
            this.bt_Add_detail.TabIndex = 243;
            this.bt_Add_detail.Text = "+";
            this.toolTip1.SetToolTip(this.bt_Add_detail, "รายละเอียดเพิ่มเติม");
            this.bt_Add_detail.UseVisualStyleBackColor = false;
            this.bt_Add_detail.Click += new System.EventHandler(this.bt_Add_detail_Click);
            // 
            // bt_SetRunning
            // 
            this.bt_SetRunning.BackColor = System.Drawing.Color.Honeydew;
            this.bt_SetRunning.Location = new System.Drawing.Point(536, 92);
            this.bt_SetRunning.Name = "bt_SetRunning";
            this.bt_SetRunning.Size = new System.Drawing.Size(208, 37);
            this.bt_SetRunning.TabIndex = 161;
            this.bt_SetRunning.Text = "แสดง/กำหนด รายละเอียดสินทรัพย์";
            this.bt_SetRunning.UseVisualStyleBackColor = false;
            this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label27.Location = new System.Drawing.Point(486, 217);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 29);
            this.label27.TabIndex = 165;
            this.label27.Text = "จัดซื้อโดย";
            // 
            // cbb_Asset_inType
            // 
            this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_Asset_inType.IntegralHeight = false;
            this.cbb_Asset_inType.Items.AddRange(new object[] {
            "0, ไม่ทราบวิธีการจัดหา",
            "1, เฉพาะเจาะจง",
            "2, คัดเลือก",
            "3, e-bidding",
            "4, E-Auction",
            "5, e-market",
            "6, ตกลงราคา",
            "7, สอบราคา",
            "8, ประกวดราคา",
            "9, ประมูลด้วยระบบอิเล็กทรอนิกส์",
            "A, พิเศษ",
            "B, กรณีพิเศษ",
            "D, จัดจ้าง",
            "E, จัดซื้อ",
            "F, จัดทำ",
            "G, จ้างที่ปรึกษาโดยวิธีเฉพาะเจาะจง",
            "C, บริจาค",
            "H, ตกสำรวจ",
            "I, กรมส่ง"});
            this.cbb_Asset_inType.Location = new System.Drawing.Point(560, 214);
            this.cbb_Asset_inType.Name = "cbb_Asset_inType";
            this.cbb_Asset_inType.Size = new System.Drawing.Size(184, 37);
            this.cbb_Asset_inType.TabIndex = 164;
            // 
            // bt_find_assettype
            // 
            this.bt_find_assettype.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_find_assettype.Location = new System.Drawing.Point(720, 51);
            this.bt_find_assettype.Name = "bt_find_assettype";
            this.bt_find_assettype.Size = new System.Drawing.Size(24, 37);
            this.bt_find_assettype.TabIndex = 166;
            this.bt_find_assettype.Text = "?";
            this.bt_find_assettype.UseVisualStyleBackColor = false;
            this.bt_find_assettype.Click += new System.EventHandler(this.bt_find_assettype_Click);
            // 
            // txt_post_time
            // 
            this.txt_post_time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_post_time.Location = new System.Drawing.Point(680, 626);
            this.txt_post_time.Name = "txt_post_time";
            this.txt_post_time.ReadOnly = true;
            this.txt_post_time.Size = new System.Drawing.Size(60, 37);
            this.txt_post_time.TabIndex = 238;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(629, 626);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 35);
            this.label29.TabIndex = 239;
            this.label29.Text = "เวลา";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_post_date
            // 
            this.txt_post_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_post_date.Location = new System.Drawing.Point(518, 626);
            this.txt_post_date.Name = "txt_post_date";
            this.txt_post_date.ReadOnly = true;
            this.txt_post_date.Size = new System.Drawing.Size(109, 37);
            this.txt_post_date.TabIndex = 236;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(392, 626);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 37);
            this.label28.TabIndex = 237;
            this.label28.Text = "วันที่บันทึกข้อมูล";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_VC_No
            // 
            this.txt_VC_No.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_VC_No.ForeColor = System.Drawing.Color.Blue;
            this.txt_VC_No.Location = new System.Drawing.Point(323, 334);
            this.txt_VC_No.Name = "txt_VC_No";
            this.txt_VC_No.Size = new System.Drawing.Size(141, 37);
            this.txt_VC_No.TabIndex = 240;
            this.txt_VC_No.Text = "ฏีกา";
            this.txt_VC_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_ShowASDetail
            // 
            this.bt_ShowASDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bt_ShowASDetail.Location = new System.Drawing.Point(350, 296);
            this.bt_ShowASDetail.Name = "bt_ShowASDetail";
            this.bt_ShowASDetail.Size = new System.Drawing.Size(108, 37);
            this.bt_ShowASDetail.TabIndex = 241;
            this.bt_ShowASDetail.Text = "แสดงข้อมูลเพิ่มเติม";
            this.bt_ShowASDetail.UseVisualStyleBackColor = false;
            this.bt_ShowASDetail.Click += new System.EventHandler(this.bt_ShowASDetail_Click);
            // 
            // bt_AS_K
            // 
            this.bt_AS_K.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_AS_K.Location = new System.Drawing.Point(275, 254);
            this.bt_AS_K.Name = "bt_AS_K";
            this.bt_AS_K.Size = new System.Drawing.Size(66, 37);
            this.bt_AS_K.TabIndex = 242;
            this.bt_AS_K.Text = "+,- ค่า K";
            this.bt_AS_K.UseVisualStyleBackColor = false;
            // 
            // cbb_DocType_Id
            // 
            this.cbb_DocType_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_DocType_Id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_DocType_Id.IntegralHeight = false;
            this.cbb_DocType_Id.Items.AddRange(new object[] {
            "01, ใบส่งของ",
            "02, ใบเสร็จรับเงิน",
            "03, หนังสือบริจาค",
            "04, ใบโอน",
            "05, บิลเงินสด",
            "06, ใบเบิก",
            "07, บันทึกข้อความ",
            "08, ใบส่งคืน",
            "09, ใบส่งของ/ใบกำกับภาษี",
            "10, ใบสำคัญรับเงิน",
            "11, ใบรับรองแทนใบเสร็จรับเงิน",
            "12, ใบกำกับภาษี",
            "13, ใบแจ้งหนี้",
            "14, ใบกำกับภาษี/ใบเสร็จรับเงิน",
            "15, ใบรับเงิน",
            "16, บิลเงินสด/ใบกำกับภาษี",
            "17, อื่นๆ"});
            this.cbb_DocType_Id.Location = new System.Drawing.Point(160, 627);
            this.cbb_DocType_Id.Name = "cbb_DocType_Id";
            this.cbb_DocType_Id.Size = new System.Drawing.Size(216, 37);
            this.cbb_DocType_Id.TabIndex = 244;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(32, 627);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 40);
            this.label30.TabIndex = 245;
            this.label30.Text = "ประเภทหลักฐาน ";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_reg_assetL1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(759, 721);
            this.Controls.Add(this.cbb_DocType_Id);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.bt_Add_detail);
            this.Controls.Add(this.bt_AS_K);
            this.Controls.Add(this.bt_ShowASDetail);
            this.Controls.Add(this.txt_VC_No);
            this.Controls.Add(this.txt_post_time);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txt_post_date);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.bt_find_assettype);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_reg_assetL1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ลงทะเบียนวัสดุคงทน";
            this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_asset_lot;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btn_save;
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
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbb_Asset_inType;
        private System.Windows.Forms.Button bt_find_assettype;
        private System.Windows.Forms.TextBox txt_post_time;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txt_post_date;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button bt_ShowASDetail;
        private System.Windows.Forms.Button bt_AS_K;
        private System.Windows.Forms.ComboBox cbb_DocType_Id;
        private System.Windows.Forms.Label label30;
    }
}
