namespace MiriZa
{
    partial class Form_Board_Set1_Add2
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
            System.Windows.Forms.DataGridViewCellStyle styleOrder = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleName = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle stylePosition = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleDuty = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_BGYear = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_no = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bt_idown = new System.Windows.Forms.Button();
            this.bt_iup = new System.Windows.Forms.Button();
            this.bt_Add = new System.Windows.Forms.Button();
            this.bt_Edit = new System.Windows.Forms.Button();
            this.bt_Delete = new System.Windows.Forms.Button();
            this.txt_comm_date = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bt_save = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btn_comm_date = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_BGYear
            // 
            this.txt_BGYear.Location = new System.Drawing.Point(459, 30);
            this.txt_BGYear.MaxLength = 4;
            this.txt_BGYear.Name = "txt_BGYear";
            this.txt_BGYear.Size = new System.Drawing.Size(51, 37);
            this.txt_BGYear.TabIndex = 0;
            this.txt_BGYear.Text = "2568";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(391, 29);
            this.label1.TabIndex = 17;
            this.label1.Text = "แต่งตั้งคณะกรรมการ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(290, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 29);
            this.label2.TabIndex = 18;
            this.label2.Text = "ประจำปีงบประมาณ พ.ศ.";
            // 
            // txt_no
            // 
            this.txt_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_no.Location = new System.Drawing.Point(573, 30);
            this.txt_no.MaxLength = 2;
            this.txt_no.Name = "txt_no";
            this.txt_no.Size = new System.Drawing.Size(33, 37);
            this.txt_no.TabIndex = 1;
            this.txt_no.Text = "1";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(513, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 37);
            this.label3.TabIndex = 138;
            this.label3.Text = "ครั้งที่";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(8, 113);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(822, 336);
            this.dataGridView1.TabIndex = 4;
            // 
            // bt_idown
            // 
            this.bt_idown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_idown.BackColor = System.Drawing.Color.Transparent;
            this.bt_idown.BackgroundImage = global::MiriZa.Properties.Resources.down;
            this.bt_idown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_idown.Location = new System.Drawing.Point(832, 157);
            this.bt_idown.Name = "bt_idown";
            this.bt_idown.Size = new System.Drawing.Size(37, 38);
            this.bt_idown.TabIndex = 9;
            this.bt_idown.UseVisualStyleBackColor = false;
            this.bt_idown.Click += new System.EventHandler(this.bt_idown_Click);
            // 
            // bt_iup
            // 
            this.bt_iup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_iup.BackColor = System.Drawing.Color.Transparent;
            this.bt_iup.BackgroundImage = global::MiriZa.Properties.Resources.up;
            this.bt_iup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_iup.Location = new System.Drawing.Point(832, 113);
            this.bt_iup.Name = "bt_iup";
            this.bt_iup.Size = new System.Drawing.Size(37, 38);
            this.bt_iup.TabIndex = 8;
            this.bt_iup.UseVisualStyleBackColor = false;
            this.bt_iup.Click += new System.EventHandler(this.bt_iup_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Add.Image = global::MiriZa.Properties.Resources.@add;
            this.bt_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Add.Location = new System.Drawing.Point(574, 70);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(80, 37);
            this.bt_Add.TabIndex = 5;
            this.bt_Add.Text = "เพิ่ม";
            this.bt_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Add.UseVisualStyleBackColor = false;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Edit
            // 
            this.bt_Edit.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Edit.Enabled = false;
            this.bt_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
            this.bt_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Edit.Location = new System.Drawing.Point(660, 70);
            this.bt_Edit.Name = "bt_Edit";
            this.bt_Edit.Size = new System.Drawing.Size(80, 37);
            this.bt_Edit.TabIndex = 6;
            this.bt_Edit.Text = "แก้ไข";
            this.bt_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Edit.UseVisualStyleBackColor = false;
            this.bt_Edit.Click += new System.EventHandler(this.bt_Edit_Click);
            // 
            // bt_Delete
            // 
            this.bt_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.bt_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Delete.Location = new System.Drawing.Point(746, 70);
            this.bt_Delete.Name = "bt_Delete";
            this.bt_Delete.Size = new System.Drawing.Size(80, 37);
            this.bt_Delete.TabIndex = 7;
            this.bt_Delete.Text = "ลบ";
            this.bt_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Delete.UseVisualStyleBackColor = false;
            this.bt_Delete.Click += new System.EventHandler(this.bt_Delete_Click);
            // 
            // txt_comm_date
            // 
            this.txt_comm_date.BackColor = System.Drawing.Color.White;
            this.txt_comm_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_comm_date.Location = new System.Drawing.Point(115, 70);
            this.txt_comm_date.MaxLength = 10;
            this.txt_comm_date.Name = "txt_comm_date";
            this.txt_comm_date.Size = new System.Drawing.Size(132, 37);
            this.txt_comm_date.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(3, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 37);
            this.label5.TabIndex = 165;
            this.label5.Text = "วันที่ออกคำสั่ง";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_save
            // 
            this.bt_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_save.Location = new System.Drawing.Point(724, 5);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(102, 37);
            this.bt_save.TabIndex = 10;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(20, 100);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 169;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // btn_comm_date
            // 
            this.btn_comm_date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_comm_date.Location = new System.Drawing.Point(249, 70);
            this.btn_comm_date.Name = "btn_comm_date";
            this.btn_comm_date.Size = new System.Drawing.Size(28, 37);
            this.btn_comm_date.TabIndex = 3;
            this.btn_comm_date.UseVisualStyleBackColor = true;
            this.btn_comm_date.Click += new System.EventHandler(this.btn_comm_date_Click);
            // 
            // Column1
            // 
            styleOrder.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = styleOrder;
            this.Column1.HeaderText = "ลำดับ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            styleName.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = styleName;
            this.Column2.HeaderText = "ชื่อ-นามสกุล";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 250;
            // 
            // Column3
            // 
            stylePosition.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = stylePosition;
            this.Column3.HeaderText = "ตำแหน่ง";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            styleDuty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column4.DefaultCellStyle = styleDuty;
            this.Column4.HeaderText = "หน้าที่ของคณะกรรมการ";
            this.Column4.Items.AddRange(new object[] {
            "ประธานกรรมการ",
            "กรรมการ",
            "กรรมการ และเลขานุการ"});
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "หมายเลขบัตประชาชน";
            this.Column5.MaxInputLength = 13;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            this.Column5.Width = 120;
            // 
            // Form_Board_Set1_Add2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(877, 456);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.btn_comm_date);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txt_comm_date);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bt_idown);
            this.Controls.Add(this.bt_iup);
            this.Controls.Add(this.bt_Add);
            this.Controls.Add(this.bt_Edit);
            this.Controls.Add(this.bt_Delete);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txt_no);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_BGYear);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Board_Set1_Add2";
            this.Text = "แต่งตั้งคณะกรรมการ";
            this.Load += new System.EventHandler(this.Form_Board_Set1_Add2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_BGYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_no;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button bt_idown;
        private System.Windows.Forms.Button bt_iup;
        private System.Windows.Forms.Button bt_Add;
        private System.Windows.Forms.Button bt_Edit;
        private System.Windows.Forms.Button bt_Delete;
        private System.Windows.Forms.TextBox txt_comm_date;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Button btn_comm_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    }
}
