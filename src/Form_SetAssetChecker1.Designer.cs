namespace MiriZa
{
    partial class Form_SetAssetChecker1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form_SetAssetChecker1 ) );
            this.txt_budget_year = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_check_no = new System.Windows.Forms.ComboBox();
            this.bt_find_start_date = new System.Windows.Forms.Button();
            this.txt_start_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_find_stop_date = new System.Windows.Forms.Button();
            this.txt_stop_date = new System.Windows.Forms.TextBox();
            this.bt_Load = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_idown = new System.Windows.Forms.Button();
            this.bt_iup = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_comm_remark = new System.Windows.Forms.TextBox();
            this.txt_comm_date = new System.Windows.Forms.TextBox();
            this.bt_find_comm_date = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_comm_no = new System.Windows.Forms.TextBox();
            this.cbb_dep_id = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bt_Add = new System.Windows.Forms.Button();
            this.bt_Edit = new System.Windows.Forms.Button();
            this.bt_Delete = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // txt_budget_year
            // 
            this.txt_budget_year.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.txt_budget_year.Location = new System.Drawing.Point( 106, 8 );
            this.txt_budget_year.MaxLength = 4;
            this.txt_budget_year.Name = "txt_budget_year";
            this.txt_budget_year.Size = new System.Drawing.Size( 74, 37 );
            this.txt_budget_year.TabIndex = 0;
            this.txt_budget_year.Text = "2569";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label4.Location = new System.Drawing.Point( 12, 8 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 90, 37 );
            this.label4.TabIndex = 132;
            this.label4.Text = "ปีงบประมาณ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label1.Location = new System.Drawing.Point( 188, 9 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 54, 37 );
            this.label1.TabIndex = 133;
            this.label1.Text = "ครั้งที่";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_check_no
            // 
            this.cbb_check_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_check_no.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.cbb_check_no.Items.AddRange( new object[] {
            "1",
            "2",
            "3"} );
            this.cbb_check_no.Location = new System.Drawing.Point( 248, 9 );
            this.cbb_check_no.Name = "cbb_check_no";
            this.cbb_check_no.Size = new System.Drawing.Size( 72, 37 );
            this.cbb_check_no.TabIndex = 1;
            // 
            // bt_find_start_date
            // 
            this.bt_find_start_date.BackColor = System.Drawing.Color.Transparent;
            this.bt_find_start_date.Location = new System.Drawing.Point( 577, 11 );
            this.bt_find_start_date.Name = "bt_find_start_date";
            this.bt_find_start_date.Size = new System.Drawing.Size( 24, 37 );
            this.bt_find_start_date.TabIndex = 3;
            this.bt_find_start_date.Text = "?";
            this.bt_find_start_date.UseVisualStyleBackColor = false;
            this.bt_find_start_date.Click += new System.EventHandler( this.bt_find_start_date_Click );
            // 
            // txt_start_date
            // 
            this.txt_start_date.BackColor = System.Drawing.Color.White;
            this.txt_start_date.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.txt_start_date.Location = new System.Drawing.Point( 444, 10 );
            this.txt_start_date.MaxLength = 10;
            this.txt_start_date.Name = "txt_start_date";
            this.txt_start_date.Size = new System.Drawing.Size( 132, 37 );
            this.txt_start_date.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label2.Location = new System.Drawing.Point( 331, 9 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 106, 37 );
            this.label2.TabIndex = 137;
            this.label2.Text = "วันที่เปิดระบบ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label3.Location = new System.Drawing.Point( 610, 10 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 99, 37 );
            this.label3.TabIndex = 140;
            this.label3.Text = "วันที่ปิดระบบ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_find_stop_date
            // 
            this.bt_find_stop_date.BackColor = System.Drawing.Color.Transparent;
            this.bt_find_stop_date.Location = new System.Drawing.Point( 849, 12 );
            this.bt_find_stop_date.Name = "bt_find_stop_date";
            this.bt_find_stop_date.Size = new System.Drawing.Size( 24, 37 );
            this.bt_find_stop_date.TabIndex = 5;
            this.bt_find_stop_date.Text = "?";
            this.bt_find_stop_date.UseVisualStyleBackColor = false;
            this.bt_find_stop_date.Click += new System.EventHandler( this.bt_find_stop_date_Click );
            // 
            // txt_stop_date
            // 
            this.txt_stop_date.BackColor = System.Drawing.Color.White;
            this.txt_stop_date.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.txt_stop_date.Location = new System.Drawing.Point( 716, 11 );
            this.txt_stop_date.MaxLength = 10;
            this.txt_stop_date.Name = "txt_stop_date";
            this.txt_stop_date.Size = new System.Drawing.Size( 132, 37 );
            this.txt_stop_date.TabIndex = 4;
            // 
            // bt_Load
            // 
            this.bt_Load.BackColor = System.Drawing.Color.LightCyan;
            this.bt_Load.Enabled = false;
            this.bt_Load.Location = new System.Drawing.Point( 893, 12 );
            this.bt_Load.Name = "bt_Load";
            this.bt_Load.Size = new System.Drawing.Size( 89, 37 );
            this.bt_Load.TabIndex = 6;
            this.bt_Load.Text = "Load";
            this.bt_Load.UseVisualStyleBackColor = false;
            this.bt_Load.Click += new System.EventHandler( this.bt_Load_Click );
            // 
            // panel1
            // 
            this.panel1.Controls.Add( this.monthCalendar1 );
            this.panel1.Controls.Add( this.monthCalendar3 );
            this.panel1.Controls.Add( this.monthCalendar2 );
            this.panel1.Controls.Add( this.bt_idown );
            this.panel1.Controls.Add( this.bt_iup );
            this.panel1.Controls.Add( this.bt_save );
            this.panel1.Controls.Add( this.label7 );
            this.panel1.Controls.Add( this.txt_comm_remark );
            this.panel1.Controls.Add( this.txt_comm_date );
            this.panel1.Controls.Add( this.bt_find_comm_date );
            this.panel1.Controls.Add( this.label5 );
            this.panel1.Controls.Add( this.label6 );
            this.panel1.Controls.Add( this.txt_comm_no );
            this.panel1.Controls.Add( this.cbb_dep_id );
            this.panel1.Controls.Add( this.label12 );
            this.panel1.Controls.Add( this.bt_Add );
            this.panel1.Controls.Add( this.bt_Edit );
            this.panel1.Controls.Add( this.bt_Delete );
            this.panel1.Controls.Add( this.txt_budget_year );
            this.panel1.Controls.Add( this.bt_Load );
            this.panel1.Controls.Add( this.label4 );
            this.panel1.Controls.Add( this.label3 );
            this.panel1.Controls.Add( this.label1 );
            this.panel1.Controls.Add( this.bt_find_stop_date );
            this.panel1.Controls.Add( this.cbb_check_no );
            this.panel1.Controls.Add( this.txt_stop_date );
            this.panel1.Controls.Add( this.txt_start_date );
            this.panel1.Controls.Add( this.label2 );
            this.panel1.Controls.Add( this.bt_find_start_date );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 994, 186 );
            this.panel1.TabIndex = 162;
            // 
            // bt_idown
            // 
            this.bt_idown.BackColor = System.Drawing.Color.Transparent;
            this.bt_idown.BackgroundImage = global::MiriZa.Properties.Resources.down;
            this.bt_idown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_idown.Location = new System.Drawing.Point( 631, 138 );
            this.bt_idown.Name = "bt_idown";
            this.bt_idown.Size = new System.Drawing.Size( 37, 38 );
            this.bt_idown.TabIndex = 159;
            this.bt_idown.UseVisualStyleBackColor = false;
            this.bt_idown.Click += new System.EventHandler( this.bt_idown_Click );
            // 
            // bt_iup
            // 
            this.bt_iup.BackColor = System.Drawing.Color.Transparent;
            this.bt_iup.BackgroundImage = global::MiriZa.Properties.Resources.up;
            this.bt_iup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_iup.Location = new System.Drawing.Point( 588, 138 );
            this.bt_iup.Name = "bt_iup";
            this.bt_iup.Size = new System.Drawing.Size( 37, 38 );
            this.bt_iup.TabIndex = 158;
            this.bt_iup.UseVisualStyleBackColor = false;
            this.bt_iup.Click += new System.EventHandler( this.bt_iup_Click );
            // 
            // bt_save
            // 
            this.bt_save.BackColor = System.Drawing.Color.Honeydew;
            this.bt_save.Location = new System.Drawing.Point( 17, 142 );
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size( 89, 37 );
            this.bt_save.TabIndex = 157;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Click += new System.EventHandler( this.bt_save_Click );
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.monthCalendar3.Location = new System.Drawing.Point( 305, 24 );
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.TabIndex = 156;
            this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler( this.monthCalendar3_DateSelected );
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.monthCalendar2.Location = new System.Drawing.Point( 621, 24 );
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 154;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler( this.monthCalendar2_DateSelected );
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.monthCalendar1.Location = new System.Drawing.Point( 349, 18 );
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 155;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler( this.monthCalendar1_DateSelected );
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label7.Location = new System.Drawing.Point( 555, 53 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 103, 37 );
            this.label7.TabIndex = 153;
            this.label7.Text = "รายการ/อธิบาย";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_comm_remark
            // 
            this.txt_comm_remark.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.txt_comm_remark.Location = new System.Drawing.Point( 657, 53 );
            this.txt_comm_remark.MaxLength = 255;
            this.txt_comm_remark.Name = "txt_comm_remark";
            this.txt_comm_remark.Size = new System.Drawing.Size( 325, 37 );
            this.txt_comm_remark.TabIndex = 9;
            // 
            // txt_comm_date
            // 
            this.txt_comm_date.BackColor = System.Drawing.Color.White;
            this.txt_comm_date.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.txt_comm_date.Location = new System.Drawing.Point( 383, 52 );
            this.txt_comm_date.MaxLength = 10;
            this.txt_comm_date.Name = "txt_comm_date";
            this.txt_comm_date.Size = new System.Drawing.Size( 134, 37 );
            this.txt_comm_date.TabIndex = 10;
            // 
            // bt_find_comm_date
            // 
            this.bt_find_comm_date.BackColor = System.Drawing.Color.Transparent;
            this.bt_find_comm_date.Location = new System.Drawing.Point( 519, 53 );
            this.bt_find_comm_date.Name = "bt_find_comm_date";
            this.bt_find_comm_date.Size = new System.Drawing.Size( 24, 37 );
            this.bt_find_comm_date.TabIndex = 11;
            this.bt_find_comm_date.Text = "?";
            this.bt_find_comm_date.UseVisualStyleBackColor = false;
            this.bt_find_comm_date.Click += new System.EventHandler( this.bt_find_comm_date_Click );
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label5.Location = new System.Drawing.Point( 279, 51 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 98, 37 );
            this.label5.TabIndex = 149;
            this.label5.Text = "วันที่ออกคำสั่ง";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label6.Location = new System.Drawing.Point( 12, 52 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 90, 37 );
            this.label6.TabIndex = 148;
            this.label6.Text = "เลขที่คำสั่ง";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_comm_no
            // 
            this.txt_comm_no.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.txt_comm_no.Location = new System.Drawing.Point( 106, 52 );
            this.txt_comm_no.MaxLength = 50;
            this.txt_comm_no.Name = "txt_comm_no";
            this.txt_comm_no.Size = new System.Drawing.Size( 162, 37 );
            this.txt_comm_no.TabIndex = 8;
            this.txt_comm_no.TextChanged += new System.EventHandler( this.txt_comm_no_TextChanged );
            // 
            // cbb_dep_id
            // 
            this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dep_id.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.cbb_dep_id.IntegralHeight = false;
            this.cbb_dep_id.Items.AddRange( new object[] {
            "00000, องค์กรตัวอย่าง"} );
            this.cbb_dep_id.Location = new System.Drawing.Point( 106, 96 );
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size( 876, 37 );
            this.cbb_dep_id.TabIndex = 7;
            this.cbb_dep_id.SelectedIndexChanged += new System.EventHandler( this.cbb_dep_id_SelectedIndexChanged );
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font( "CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 222 ) ) );
            this.label12.Location = new System.Drawing.Point( 17, 96 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 85, 37 );
            this.label12.TabIndex = 142;
            this.label12.Text = "หน่วยงาน";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_Add
            // 
            this.bt_Add.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Add.Image = global::MiriZa.Properties.Resources.add;
            this.bt_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Add.Location = new System.Drawing.Point( 730, 139 );
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size( 80, 37 );
            this.bt_Add.TabIndex = 12;
            this.bt_Add.Text = "เพิ่ม";
            this.bt_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Add.UseVisualStyleBackColor = false;
            this.bt_Add.Click += new System.EventHandler( this.bt_Add_Click );
            // 
            // bt_Edit
            // 
            this.bt_Edit.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Edit.Enabled = false;
            this.bt_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
            this.bt_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Edit.Location = new System.Drawing.Point( 816, 139 );
            this.bt_Edit.Name = "bt_Edit";
            this.bt_Edit.Size = new System.Drawing.Size( 80, 37 );
            this.bt_Edit.TabIndex = 13;
            this.bt_Edit.Text = "แก้ไข";
            this.bt_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Edit.UseVisualStyleBackColor = false;
            this.bt_Edit.Click += new System.EventHandler( this.bt_Edit_Click );
            // 
            // bt_Delete
            // 
            this.bt_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.bt_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Delete.Location = new System.Drawing.Point( 902, 139 );
            this.bt_Delete.Name = "bt_Delete";
            this.bt_Delete.Size = new System.Drawing.Size( 80, 37 );
            this.bt_Delete.TabIndex = 14;
            this.bt_Delete.Text = "ลบ";
            this.bt_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Delete.UseVisualStyleBackColor = false;
            this.bt_Delete.Click += new System.EventHandler( this.bt_Delete_Click );
            // 
            // panel2
            // 
            this.panel2.Controls.Add( this.dataGridView1 );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point( 0, 186 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 994, 341 );
            this.panel2.TabIndex = 163;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7} );
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point( 0, 0 );
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size( 994, 341 );
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellEndEdit );
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellValueChanged );
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "ลำดับ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "ชื่อ-นามสกุล";
            this.Column2.Name = "Column2";
            this.Column2.Width = 250;
            // 
            // Column3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.HeaderText = "ตำแหน่ง";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column4.HeaderText = "ตำแหน่งกรรมการ";
            this.Column4.Items.AddRange( new object[] {
            "หัวหน้าเจ้าหน้าที่ตรวจสอบพัสดุ",
            "เจ้าหน้าที่ตรวจสอบพัสดุ"} );
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column5.HeaderText = "สถานะ";
            this.Column5.Items.AddRange( new object[] {
            "1, แสดง",
            "0, ไม่แสดง"} );
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "PID";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "หน่วยงาน";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 200;
            // 
            // Form_SetAssetChecker1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 29F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size( 994, 527 );
            this.Controls.Add( this.panel2 );
            this.Controls.Add( this.panel1 );
            this.Font = new System.Drawing.Font( "CordiaUPC", 15.75F );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Margin = new System.Windows.Forms.Padding( 4, 7, 4, 7 );
            this.Name = "Form_SetAssetChecker1";
            this.Text = "บันทึกข้อมูลกรรมการตรวจนับครุภัณฑ์ประจำปี";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Form_SetAssetChecker1_FormClosing );
            this.Load += new System.EventHandler( this.Form_SetAssetChecker1_Load );
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.TextBox txt_budget_year;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbb_check_no;
        private System.Windows.Forms.Button bt_find_start_date;
        private System.Windows.Forms.TextBox txt_start_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_find_stop_date;
        private System.Windows.Forms.TextBox txt_stop_date;
        private System.Windows.Forms.Button bt_Load;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bt_Add;
        private System.Windows.Forms.Button bt_Edit;
        private System.Windows.Forms.Button bt_Delete;
        private System.Windows.Forms.ComboBox cbb_dep_id;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_comm_remark;
        private System.Windows.Forms.TextBox txt_comm_date;
        private System.Windows.Forms.Button bt_find_comm_date;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_comm_no;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.MonthCalendar monthCalendar2;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.MonthCalendar monthCalendar3;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column4;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.Button bt_idown;
        private System.Windows.Forms.Button bt_iup;
    }
}
