namespace MiriZa
{
    partial class Form_Find_KeySet2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Find_KeySet2));
            this.cbb_key6 = new System.Windows.Forms.ComboBox();
            this.cbb_operation6 = new System.Windows.Forms.ComboBox();
            this.cbb_field6 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbb_key5 = new System.Windows.Forms.ComboBox();
            this.cbb_operation5 = new System.Windows.Forms.ComboBox();
            this.cbb_field5 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbb_key4 = new System.Windows.Forms.ComboBox();
            this.cbb_operation4 = new System.Windows.Forms.ComboBox();
            this.cbb_field4 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbb_key3 = new System.Windows.Forms.ComboBox();
            this.cbb_operation3 = new System.Windows.Forms.ComboBox();
            this.cbb_field3 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_key2 = new System.Windows.Forms.ComboBox();
            this.cbb_operation2 = new System.Windows.Forms.ComboBox();
            this.cbb_field2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbb_key1 = new System.Windows.Forms.ComboBox();
            this.cbb_operation1 = new System.Windows.Forms.ComboBox();
            this.cbb_field1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbb_key6
            // 
            this.cbb_key6.FormattingEnabled = true;
            this.cbb_key6.Location = new System.Drawing.Point(416, 257);
            this.cbb_key6.Name = "cbb_key6";
            this.cbb_key6.Size = new System.Drawing.Size(460, 37);
            this.cbb_key6.TabIndex = 17;
            // 
            // cbb_operation6
            // 
            this.cbb_operation6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_operation6.FormattingEnabled = true;
            this.cbb_operation6.Items.AddRange(new object[] {
            "เท่ากับ",
            "ไม่เท่ากับ",
            "มากกว่า",
            "มากกว่าหรือเท่ากับ",
            "น้อยกว่า",
            "น้อยกว่าหรือเท่ากับ",
            "like (บางส่วน)"});
            this.cbb_operation6.Location = new System.Drawing.Point(269, 257);
            this.cbb_operation6.Name = "cbb_operation6";
            this.cbb_operation6.Size = new System.Drawing.Size(141, 37);
            this.cbb_operation6.TabIndex = 16;
            // 
            // cbb_field6
            // 
            this.cbb_field6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_field6.FormattingEnabled = true;
            this.cbb_field6.Location = new System.Drawing.Point(70, 257);
            this.cbb_field6.Name = "cbb_field6";
            this.cbb_field6.Size = new System.Drawing.Size(193, 37);
            this.cbb_field6.TabIndex = 15;
            this.cbb_field6.SelectedIndexChanged += new System.EventHandler(this.cbb_field6_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(19, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 29);
            this.label10.TabIndex = 61;
            this.label10.Text = "6";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbb_key5
            // 
            this.cbb_key5.FormattingEnabled = true;
            this.cbb_key5.Location = new System.Drawing.Point(416, 214);
            this.cbb_key5.Name = "cbb_key5";
            this.cbb_key5.Size = new System.Drawing.Size(460, 37);
            this.cbb_key5.TabIndex = 14;
            // 
            // cbb_operation5
            // 
            this.cbb_operation5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_operation5.FormattingEnabled = true;
            this.cbb_operation5.Items.AddRange(new object[] {
            "เท่ากับ",
            "ไม่เท่ากับ",
            "มากกว่า",
            "มากกว่าหรือเท่ากับ",
            "น้อยกว่า",
            "น้อยกว่าหรือเท่ากับ",
            "like (บางส่วน)"});
            this.cbb_operation5.Location = new System.Drawing.Point(269, 214);
            this.cbb_operation5.Name = "cbb_operation5";
            this.cbb_operation5.Size = new System.Drawing.Size(141, 37);
            this.cbb_operation5.TabIndex = 13;
            // 
            // cbb_field5
            // 
            this.cbb_field5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_field5.FormattingEnabled = true;
            this.cbb_field5.Location = new System.Drawing.Point(70, 214);
            this.cbb_field5.Name = "cbb_field5";
            this.cbb_field5.Size = new System.Drawing.Size(193, 37);
            this.cbb_field5.TabIndex = 12;
            this.cbb_field5.SelectedIndexChanged += new System.EventHandler(this.cbb_field5_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(19, 217);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 29);
            this.label9.TabIndex = 60;
            this.label9.Text = "5";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbb_key4
            // 
            this.cbb_key4.FormattingEnabled = true;
            this.cbb_key4.Location = new System.Drawing.Point(416, 171);
            this.cbb_key4.Name = "cbb_key4";
            this.cbb_key4.Size = new System.Drawing.Size(460, 37);
            this.cbb_key4.TabIndex = 11;
            // 
            // cbb_operation4
            // 
            this.cbb_operation4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_operation4.FormattingEnabled = true;
            this.cbb_operation4.Items.AddRange(new object[] {
            "เท่ากับ",
            "ไม่เท่ากับ",
            "มากกว่า",
            "มากกว่าหรือเท่ากับ",
            "น้อยกว่า",
            "น้อยกว่าหรือเท่ากับ",
            "like (บางส่วน)"});
            this.cbb_operation4.Location = new System.Drawing.Point(269, 171);
            this.cbb_operation4.Name = "cbb_operation4";
            this.cbb_operation4.Size = new System.Drawing.Size(141, 37);
            this.cbb_operation4.TabIndex = 10;
            // 
            // cbb_field4
            // 
            this.cbb_field4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_field4.FormattingEnabled = true;
            this.cbb_field4.Location = new System.Drawing.Point(70, 171);
            this.cbb_field4.Name = "cbb_field4";
            this.cbb_field4.Size = new System.Drawing.Size(193, 37);
            this.cbb_field4.TabIndex = 9;
            this.cbb_field4.SelectedIndexChanged += new System.EventHandler(this.cbb_field4_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(19, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 29);
            this.label8.TabIndex = 59;
            this.label8.Text = "4";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbb_key3
            // 
            this.cbb_key3.FormattingEnabled = true;
            this.cbb_key3.Location = new System.Drawing.Point(416, 128);
            this.cbb_key3.Name = "cbb_key3";
            this.cbb_key3.Size = new System.Drawing.Size(460, 37);
            this.cbb_key3.TabIndex = 8;
            // 
            // cbb_operation3
            // 
            this.cbb_operation3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_operation3.FormattingEnabled = true;
            this.cbb_operation3.Items.AddRange(new object[] {
            "เท่ากับ",
            "ไม่เท่ากับ",
            "มากกว่า",
            "มากกว่าหรือเท่ากับ",
            "น้อยกว่า",
            "น้อยกว่าหรือเท่ากับ",
            "like (บางส่วน)"});
            this.cbb_operation3.Location = new System.Drawing.Point(269, 128);
            this.cbb_operation3.Name = "cbb_operation3";
            this.cbb_operation3.Size = new System.Drawing.Size(141, 37);
            this.cbb_operation3.TabIndex = 7;
            // 
            // cbb_field3
            // 
            this.cbb_field3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_field3.FormattingEnabled = true;
            this.cbb_field3.Location = new System.Drawing.Point(70, 128);
            this.cbb_field3.Name = "cbb_field3";
            this.cbb_field3.Size = new System.Drawing.Size(193, 37);
            this.cbb_field3.TabIndex = 6;
            this.cbb_field3.SelectedIndexChanged += new System.EventHandler(this.cbb_field3_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(19, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 29);
            this.label7.TabIndex = 57;
            this.label7.Text = "3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbb_key2
            // 
            this.cbb_key2.FormattingEnabled = true;
            this.cbb_key2.Location = new System.Drawing.Point(416, 85);
            this.cbb_key2.Name = "cbb_key2";
            this.cbb_key2.Size = new System.Drawing.Size(460, 37);
            this.cbb_key2.TabIndex = 5;
            // 
            // cbb_operation2
            // 
            this.cbb_operation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_operation2.FormattingEnabled = true;
            this.cbb_operation2.Items.AddRange(new object[] {
            "เท่ากับ",
            "ไม่เท่ากับ",
            "มากกว่า",
            "มากกว่าหรือเท่ากับ",
            "น้อยกว่า",
            "น้อยกว่าหรือเท่ากับ",
            "like (บางส่วน)"});
            this.cbb_operation2.Location = new System.Drawing.Point(269, 85);
            this.cbb_operation2.Name = "cbb_operation2";
            this.cbb_operation2.Size = new System.Drawing.Size(141, 37);
            this.cbb_operation2.TabIndex = 4;
            // 
            // cbb_field2
            // 
            this.cbb_field2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_field2.FormattingEnabled = true;
            this.cbb_field2.Location = new System.Drawing.Point(70, 85);
            this.cbb_field2.Name = "cbb_field2";
            this.cbb_field2.Size = new System.Drawing.Size(193, 37);
            this.cbb_field2.TabIndex = 3;
            this.cbb_field2.SelectedIndexChanged += new System.EventHandler(this.cbb_field2_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(19, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 29);
            this.label6.TabIndex = 52;
            this.label6.Text = "2";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbb_key1
            // 
            this.cbb_key1.FormattingEnabled = true;
            this.cbb_key1.Location = new System.Drawing.Point(416, 42);
            this.cbb_key1.Name = "cbb_key1";
            this.cbb_key1.Size = new System.Drawing.Size(460, 37);
            this.cbb_key1.TabIndex = 2;
            // 
            // cbb_operation1
            // 
            this.cbb_operation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_operation1.FormattingEnabled = true;
            this.cbb_operation1.Items.AddRange(new object[] {
            "เท่ากับ",
            "ไม่เท่ากับ",
            "มากกว่า",
            "มากกว่าหรือเท่ากับ",
            "น้อยกว่า",
            "น้อยกว่าหรือเท่ากับ",
            "like (บางส่วน)"});
            this.cbb_operation1.Location = new System.Drawing.Point(269, 42);
            this.cbb_operation1.Name = "cbb_operation1";
            this.cbb_operation1.Size = new System.Drawing.Size(141, 37);
            this.cbb_operation1.TabIndex = 1;
            // 
            // cbb_field1
            // 
            this.cbb_field1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_field1.FormattingEnabled = true;
            this.cbb_field1.Location = new System.Drawing.Point(70, 42);
            this.cbb_field1.Name = "cbb_field1";
            this.cbb_field1.Size = new System.Drawing.Size(193, 37);
            this.cbb_field1.TabIndex = 0;
            this.cbb_field1.SelectedIndexChanged += new System.EventHandler(this.cbb_field1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(19, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 29);
            this.label5.TabIndex = 47;
            this.label5.Text = "1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(602, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 29);
            this.label4.TabIndex = 46;
            this.label4.Text = "คำค้น";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(290, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 29);
            this.label3.TabIndex = 44;
            this.label3.Text = "เงื่อนไข";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(104, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 29);
            this.label2.TabIndex = 41;
            this.label2.Text = "เขตข้อมุลที่จะค้น";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 39;
            this.label1.Text = "ลำดับ";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel24;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(450, 310);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 34);
            this.btn_Cancel.TabIndex = 19;
            this.btn_Cancel.Text = "ยกเลิก";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.btn_Ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.search24;
            this.btn_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Ok.Location = new System.Drawing.Point(295, 310);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(90, 34);
            this.btn_Ok.TabIndex = 18;
            this.btn_Ok.Text = "ค้นหา";
            this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // Form_Find_KeySet2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(884, 355);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.cbb_key6);
            this.Controls.Add(this.cbb_operation6);
            this.Controls.Add(this.cbb_field6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbb_key5);
            this.Controls.Add(this.cbb_operation5);
            this.Controls.Add(this.cbb_field5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbb_key4);
            this.Controls.Add(this.cbb_operation4);
            this.Controls.Add(this.cbb_field4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbb_key3);
            this.Controls.Add(this.cbb_operation3);
            this.Controls.Add(this.cbb_field3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbb_key2);
            this.Controls.Add(this.cbb_operation2);
            this.Controls.Add(this.cbb_field2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbb_key1);
            this.Controls.Add(this.cbb_operation1);
            this.Controls.Add(this.cbb_field1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Find_KeySet2";
            this.Text = "กำหนดเงื่อนไขการค้นหาข้อมูล";
            this.Load += new System.EventHandler(this.Form_Find_KeySet2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.ComboBox cbb_key6;
        private System.Windows.Forms.ComboBox cbb_operation6;
        private System.Windows.Forms.ComboBox cbb_field6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbb_key5;
        private System.Windows.Forms.ComboBox cbb_operation5;
        private System.Windows.Forms.ComboBox cbb_field5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbb_key4;
        private System.Windows.Forms.ComboBox cbb_operation4;
        private System.Windows.Forms.ComboBox cbb_field4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbb_key3;
        private System.Windows.Forms.ComboBox cbb_operation3;
        private System.Windows.Forms.ComboBox cbb_field3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbb_key2;
        private System.Windows.Forms.ComboBox cbb_operation2;
        private System.Windows.Forms.ComboBox cbb_field2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbb_key1;
        private System.Windows.Forms.ComboBox cbb_operation1;
        private System.Windows.Forms.ComboBox cbb_field1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
