namespace MiriZa
{
    partial class frm_meterial_in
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_meterial_in));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_SItem = new System.Windows.Forms.Button();
            this.bt_GItem = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_add2 = new System.Windows.Forms.Button();
            this.btn_meterial = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Date_Save = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CutPaid_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PGType_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sub_dep_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dep_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refer_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.in_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.load_file = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date_Save,
            this.CutPaid_No,
            this.Item_Count,
            this.Item,
            this.detail,
            this.Price,
            this.Num,
            this.Total,
            this.PGType_Id,
            this.sub_dep_name,
            this.supp_id,
            this.dep_id,
            this.Act_Id,
            this.Unit_id,
            this.refer_no,
            this.in_type,
            this.load_file,
            this.NumL});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 126);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.Size = new System.Drawing.Size(1347, 615);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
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
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1347, 39);
            this.toolStrip1.TabIndex = 9;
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.bt_SItem);
            this.panel1.Controls.Add(this.bt_GItem);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1347, 87);
            this.panel1.TabIndex = 10;
            // 
            // bt_SItem
            // 
            this.bt_SItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_SItem.Location = new System.Drawing.Point(142, 34);
            this.bt_SItem.Margin = new System.Windows.Forms.Padding(4);
            this.bt_SItem.Name = "bt_SItem";
            this.bt_SItem.Size = new System.Drawing.Size(121, 48);
            this.bt_SItem.TabIndex = 4;
            this.bt_SItem.Text = "รวมรายการ";
            this.bt_SItem.UseVisualStyleBackColor = false;
            this.bt_SItem.Click += new System.EventHandler(this.bt_SItem_Click);
            // 
            // bt_GItem
            // 
            this.bt_GItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_GItem.Location = new System.Drawing.Point(13, 34);
            this.bt_GItem.Margin = new System.Windows.Forms.Padding(4);
            this.bt_GItem.Name = "bt_GItem";
            this.bt_GItem.Size = new System.Drawing.Size(121, 48);
            this.bt_GItem.TabIndex = 3;
            this.bt_GItem.Text = "แยกรายการ";
            this.bt_GItem.UseVisualStyleBackColor = false;
            this.bt_GItem.Click += new System.EventHandler(this.bt_GItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Azure;
            this.panel2.Controls.Add(this.btn_add2);
            this.panel2.Controls.Add(this.btn_meterial);
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(836, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(511, 87);
            this.panel2.TabIndex = 3;
            // 
            // btn_add2
            // 
            this.btn_add2.BackColor = System.Drawing.SystemColors.Info;
            this.btn_add2.Location = new System.Drawing.Point(202, 35);
            this.btn_add2.Margin = new System.Windows.Forms.Padding(4);
            this.btn_add2.Name = "btn_add2";
            this.btn_add2.Size = new System.Drawing.Size(175, 48);
            this.btn_add2.TabIndex = 3;
            this.btn_add2.Text = "เพิ่มรายการจากใบเบิก";
            this.btn_add2.UseVisualStyleBackColor = false;
            this.btn_add2.Click += new System.EventHandler(this.btn_add2_Click);
            // 
            // btn_meterial
            // 
            this.btn_meterial.BackColor = System.Drawing.Color.LightCyan;
            this.btn_meterial.Location = new System.Drawing.Point(385, 35);
            this.btn_meterial.Margin = new System.Windows.Forms.Padding(4);
            this.btn_meterial.Name = "btn_meterial";
            this.btn_meterial.Size = new System.Drawing.Size(121, 48);
            this.btn_meterial.TabIndex = 2;
            this.btn_meterial.Text = "ประเภทวัสดุ";
            this.btn_meterial.UseVisualStyleBackColor = false;
            this.btn_meterial.Click += new System.EventHandler(this.meterial_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.LightCyan;
            this.btn_add.Location = new System.Drawing.Point(18, 35);
            this.btn_add.Margin = new System.Windows.Forms.Padding(4);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(175, 48);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "เพิ่มรายการจากซื้อ-จ้าง";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(584, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "ใบรับวัสดุ";
            // 
            // Date_Save
            // 
            this.Date_Save.Frozen = true;
            this.Date_Save.HeaderText = "วันที่รับ";
            this.Date_Save.MaxInputLength = 10;
            this.Date_Save.Name = "Date_Save";
            this.Date_Save.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CutPaid_No
            // 
            this.CutPaid_No.Frozen = true;
            this.CutPaid_No.HeaderText = "เลขที่ตัดยอด";
            this.CutPaid_No.Name = "CutPaid_No";
            this.CutPaid_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CutPaid_No.Width = 130;
            // 
            // Item_Count
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.Item_Count.DefaultCellStyle = dataGridViewCellStyle1;
            this.Item_Count.Frozen = true;
            this.Item_Count.HeaderText = "ลำดับ";
            this.Item_Count.Name = "Item_Count";
            this.Item_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item_Count.Width = 50;
            // 
            // Item
            // 
            this.Item.Frozen = true;
            this.Item.HeaderText = "รายการ";
            this.Item.MaxInputLength = 1024;
            this.Item.Name = "Item";
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 150;
            // 
            // detail
            // 
            this.detail.HeaderText = "รายละเอียด";
            this.detail.MaxInputLength = 1024;
            this.detail.Name = "detail";
            this.detail.Width = 150;
            // 
            // Price
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.HeaderText = "ราคาต่อหน่วย";
            this.Price.Name = "Price";
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 98;
            // 
            // Num
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = "  ";
            this.Num.DefaultCellStyle = dataGridViewCellStyle3;
            this.Num.HeaderText = "จำนวนที่รับ";
            this.Num.Name = "Num";
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Total
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle4;
            this.Total.HeaderText = "ราคารวม";
            this.Total.Name = "Total";
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PGType_Id
            // 
            this.PGType_Id.HeaderText = "หมายเลขวัสดุ";
            this.PGType_Id.Name = "PGType_Id";
            this.PGType_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PGType_Id.Width = 150;
            // 
            // sub_dep_name
            // 
            this.sub_dep_name.HeaderText = "หน่วยงานย่อย";
            this.sub_dep_name.Name = "sub_dep_name";
            this.sub_dep_name.Width = 200;
            // 
            // supp_id
            // 
            this.supp_id.HeaderText = "รหัสผู้ขาย";
            this.supp_id.Name = "supp_id";
            this.supp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supp_id.Width = 120;
            // 
            // dep_id
            // 
            this.dep_id.HeaderText = "รหัสหน่วยงาน";
            this.dep_id.Name = "dep_id";
            this.dep_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dep_id.Width = 150;
            // 
            // Act_Id
            // 
            this.Act_Id.HeaderText = "รหัสกิจกรรม";
            this.Act_Id.Name = "Act_Id";
            this.Act_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Act_Id.Width = 150;
            // 
            // Unit_id
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Unit_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Unit_id.HeaderText = "หน่วยนับ";
            this.Unit_id.Name = "Unit_id";
            this.Unit_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // refer_no
            // 
            this.refer_no.HeaderText = "เลขที่เอกสารอ้างอิง";
            this.refer_no.MaxInputLength = 25;
            this.refer_no.Name = "refer_no";
            this.refer_no.Width = 150;
            // 
            // in_type
            // 
            this.in_type.HeaderText = "วิธีการได้มา";
            this.in_type.Name = "in_type";
            this.in_type.Width = 150;
            // 
            // load_file
            // 
            this.load_file.HeaderText = "ดาวน์โหลดรูปภาพ";
            this.load_file.Name = "load_file";
            this.load_file.Width = 150;
            // 
            // NumL
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumL.DefaultCellStyle = dataGridViewCellStyle6;
            this.NumL.HeaderText = "จำนวนที่เบิกใช้";
            this.NumL.Name = "NumL";
            this.NumL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumL.Width = 150;
            // 
            // frm_meterial_in
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1347, 741);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 9, 5, 9);
            this.Name = "frm_meterial_in";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกรับวัสดุ";
            this.Load += new System.EventHandler(this.frm_meterial_in_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_meterial;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bt_SItem;
        private System.Windows.Forms.Button bt_GItem;
        private System.Windows.Forms.Button btn_add2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date_Save;
        private System.Windows.Forms.DataGridViewTextBoxColumn CutPaid_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn detail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn PGType_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sub_dep_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn supp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dep_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn refer_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn in_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn load_file;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumL;
    }
}
