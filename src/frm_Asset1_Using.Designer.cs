namespace MiriZa
{
    partial class frm_Asset1_Using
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset1_Using));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Req_Date = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Print = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.mtb_DocDate = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_DocType_Id = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Actor_Pos = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Req_No = new System.Windows.Forms.TextBox();
            this.mtb_Req_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Actor_Name = new System.Windows.Forms.TextBox();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column11,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 283);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(934, 378);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "หมายเลขครุภัณฑ์";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 145;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "รายการครุภัณฑ์";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 180;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "ราคาต่อหน่วย";
            this.Column11.Name = "Column11";
            this.Column11.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "หน่วยงานย่อย";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "สถานที่จัดเก็บ";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 300;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "วันที่ลงทะเบียน";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "ผู้เบิกใช้";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "รหัสหน่วยงาน";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "ชื่อหน่วยงาน";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "หน่วยงานย่อย";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Visible = false;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "สถานที่จัดเก็บ";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Visible = false;
            this.Column10.Width = 200;
            // 
            // btn_Add
            // 
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(543, 150);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(115, 37);
            this.btn_Add.TabIndex = 5;
            this.btn_Add.Text = "เพิ่มรายการ";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มรายการ");
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Req_Date
            // 
            this.btn_Req_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Req_Date.Location = new System.Drawing.Point(754, 64);
            this.btn_Req_Date.Name = "btn_Req_Date";
            this.btn_Req_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Req_Date.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btn_Req_Date, "เลือกวันที่");
            this.btn_Req_Date.UseVisualStyleBackColor = true;
            this.btn_Req_Date.Click += new System.EventHandler(this.btn_Req_Date_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(664, 150);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(115, 37);
            this.btn_Delete.TabIndex = 6;
            this.btn_Delete.Text = "ลบรายการ";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Delete, "ลบรายการ");
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // button1
            // 
            this.button1.Image = global::MiriZa.Properties.Resources.calendar;
            this.button1.Location = new System.Drawing.Point(543, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 37);
            this.button1.TabIndex = 257;
            this.toolTip1.SetToolTip(this.button1, "เลือกวันที่");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.LightCyan;
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2,
            this.bt_Print});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(934, 42);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 39);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 39);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // bt_Print
            // 
            this.bt_Print.Image = global::MiriZa.Properties.Resources.print;
            this.bt_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(81, 39);
            this.bt_Print.Text = "พิมพ์";
            this.bt_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Print.ToolTipText = "พิมพ์ใบเบิก";
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.monthCalendar2);
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.mtb_DocDate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbb_DocType_Id);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_Actor_Pos);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Req_Date);
            this.panel1.Controls.Add(this.txt_Req_No);
            this.panel1.Controls.Add(this.mtb_Req_Date);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_Actor_Name);
            this.panel1.Controls.Add(this.cbb_Dep_Id);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(934, 241);
            this.panel1.TabIndex = 2;
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar2.Location = new System.Drawing.Point(294, 64);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 258;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(527, 63);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 194;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // mtb_DocDate
            // 
            this.mtb_DocDate.Location = new System.Drawing.Point(442, 192);
            this.mtb_DocDate.Mask = "00/00/0000";
            this.mtb_DocDate.Name = "mtb_DocDate";
            this.mtb_DocDate.Size = new System.Drawing.Size(102, 37);
            this.mtb_DocDate.TabIndex = 255;
            this.mtb_DocDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_DocDate.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(353, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 29);
            this.label7.TabIndex = 256;
            this.label7.Text = "วันที่หลักฐาน";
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
            this.cbb_DocType_Id.Location = new System.Drawing.Point(126, 192);
            this.cbb_DocType_Id.Name = "cbb_DocType_Id";
            this.cbb_DocType_Id.Size = new System.Drawing.Size(216, 37);
            this.cbb_DocType_Id.TabIndex = 253;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(3, 192);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 40);
            this.label30.TabIndex = 254;
            this.label30.Text = "ประเภทหลักฐาน ";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(500, 64);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(37, 37);
            this.btn_Serach.TabIndex = 252;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(8, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 29);
            this.label6.TabIndex = 16;
            this.label6.Text = "ตำแหน่ง ผู้ขอเบิก";
            // 
            // txt_Actor_Pos
            // 
            this.txt_Actor_Pos.Location = new System.Drawing.Point(126, 107);
            this.txt_Actor_Pos.MaxLength = 225;
            this.txt_Actor_Pos.Name = "txt_Actor_Pos";
            this.txt_Actor_Pos.Size = new System.Drawing.Size(411, 37);
            this.txt_Actor_Pos.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(304, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 46);
            this.label3.TabIndex = 5;
            this.label3.Text = "ใบเบิกครุภัณฑ์";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(571, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "เลขที่ใบเบิก";
            // 
            // txt_Req_No
            // 
            this.txt_Req_No.Location = new System.Drawing.Point(652, 15);
            this.txt_Req_No.Name = "txt_Req_No";
            this.txt_Req_No.ReadOnly = true;
            this.txt_Req_No.Size = new System.Drawing.Size(128, 37);
            this.txt_Req_No.TabIndex = 7;
            // 
            // mtb_Req_Date
            // 
            this.mtb_Req_Date.Location = new System.Drawing.Point(652, 64);
            this.mtb_Req_Date.Mask = "00/00/0000";
            this.mtb_Req_Date.Name = "mtb_Req_Date";
            this.mtb_Req_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Req_Date.TabIndex = 2;
            this.mtb_Req_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Req_Date.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(612, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(59, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 29);
            this.label4.TabIndex = 6;
            this.label4.Text = "ผู้ขอเบิก ";
            // 
            // txt_Actor_Name
            // 
            this.txt_Actor_Name.Location = new System.Drawing.Point(126, 64);
            this.txt_Actor_Name.MaxLength = 128;
            this.txt_Actor_Name.Name = "txt_Actor_Name";
            this.txt_Actor_Name.Size = new System.Drawing.Size(373, 37);
            this.txt_Actor_Name.TabIndex = 0;
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Location = new System.Drawing.Point(126, 150);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(411, 37);
            this.cbb_Dep_Id.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(25, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 29);
            this.label5.TabIndex = 8;
            this.label5.Text = "หน่วยงานหลัก";
            // 
            // frm_Asset1_Using
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset1_Using";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการเบิกครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_Asset1_Using_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.TextBox txt_Req_No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Actor_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.MaskedTextBox mtb_Req_Date;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_Req_Date;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Actor_Pos;
        private System.Windows.Forms.ToolStripButton bt_Print;
        private System.Windows.Forms.Button btn_Serach;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox mtb_DocDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbb_DocType_Id;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.MonthCalendar monthCalendar2;
    }
}
