namespace MiriZa
{
    partial class Form_Asset_BReport1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Asset_BReport1));
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_Print1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Stop_Date = new System.Windows.Forms.Button();
            this.mtb_Stop_Date = new System.Windows.Forms.MaskedTextBox();
            this.btn_Start_Date = new System.Windows.Forms.Button();
            this.mtb_Start_Date = new System.Windows.Forms.MaskedTextBox();
            this.cbb_budget_id = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Budget_Year = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar2.Location = new System.Drawing.Point(357, 8);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 300;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(24, 8);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 294;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.LightCyan;
            this.btn_close.Image = global::MiriZa.Properties.Resources.cancel24;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.Location = new System.Drawing.Point(357, 206);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(129, 45);
            this.btn_close.TabIndex = 6;
            this.btn_close.Text = "ปิด";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_Print1
            // 
            this.btn_Print1.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Print1.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print1.Location = new System.Drawing.Point(149, 206);
            this.btn_Print1.Name = "btn_Print1";
            this.btn_Print1.Size = new System.Drawing.Size(129, 45);
            this.btn_Print1.TabIndex = 5;
            this.btn_Print1.Text = "พิมพ์รายงาน";
            this.btn_Print1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print1.UseVisualStyleBackColor = false;
            this.btn_Print1.Click += new System.EventHandler(this.btn_Print1_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(366, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 29);
            this.label2.TabIndex = 299;
            this.label2.Text = "วันที่วันที่";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(25, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 29);
            this.label1.TabIndex = 298;
            this.label1.Text = "ช่วงวันที่";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Stop_Date
            // 
            this.btn_Stop_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Stop_Date.Location = new System.Drawing.Point(593, 137);
            this.btn_Stop_Date.Name = "btn_Stop_Date";
            this.btn_Stop_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Stop_Date.TabIndex = 4;
            this.btn_Stop_Date.UseVisualStyleBackColor = true;
            this.btn_Stop_Date.Click += new System.EventHandler(this.btn_Stop_Date_Click);
            // 
            // mtb_Stop_Date
            // 
            this.mtb_Stop_Date.Location = new System.Drawing.Point(492, 137);
            this.mtb_Stop_Date.Mask = "00/00/0000";
            this.mtb_Stop_Date.Name = "mtb_Stop_Date";
            this.mtb_Stop_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Stop_Date.TabIndex = 3;
            this.mtb_Stop_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Stop_Date.ValidatingType = typeof(System.DateTime);
            // 
            // btn_Start_Date
            // 
            this.btn_Start_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Start_Date.Location = new System.Drawing.Point(250, 136);
            this.btn_Start_Date.Name = "btn_Start_Date";
            this.btn_Start_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Start_Date.TabIndex = 289;
            this.btn_Start_Date.UseVisualStyleBackColor = true;
            this.btn_Start_Date.Click += new System.EventHandler(this.btn_Start_Date_Click);
            // 
            // mtb_Start_Date
            // 
            this.mtb_Start_Date.Location = new System.Drawing.Point(149, 136);
            this.mtb_Start_Date.Mask = "00/00/0000";
            this.mtb_Start_Date.Name = "mtb_Start_Date";
            this.mtb_Start_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Start_Date.TabIndex = 2;
            this.mtb_Start_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Start_Date.ValidatingType = typeof(System.DateTime);
            // 
            // cbb_budget_id
            // 
            this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_budget_id.IntegralHeight = false;
            this.cbb_budget_id.Items.AddRange(new object[] {
            "1, เงินงบประมาณแผ่นดิน",
            "2, เงินรายได้",
            "3, เงินงบประมาณแผ่นดิน กันเหลื่อมปี",
            "4, เงินรายได้ กันเหลื่อมปี",
            "5, งบประมาณแผ่นดิน เบิกแทนกัน",
            "6, เงินรับฝาก-ถอนคืน",
            "7, เงินรายได้คงคลัง",
            "8, เงินอุดหนุนทั่วไป ค่าใช้จ่ายบุคลากร",
            "A, เงินบริจาค",
            "B, เงินกองทุนพัฒนาบุคลากรมหาวิทยาลัยralvarel",
            "C, เงินกองทุนพัฒนามหาวิทยาลัยralvarel",
            "D, เงินกองทุนสนับสนุนการบริหารของมหาวิทยาลัยralvarel",
            "E, เงินกองทุนสวัสดิการพนักงานมหาวิทยาลัยralvarel",
            "F, เงินกองทุนสวัสดิการภายในมหาวิทยาลัยralvarel",
            "G, เงินกองทุนวิจัย มหาวิทยาลัยralvarel",
            "H, เงินกองทุนพัฒนานักศึกษา มหาวิทยาลัยralvarel",
            "I, เงินกองทุนคณะครุศาสตร์ มหาวิทยาลัยralvarel",
            "J, เงินกองทุนคณะวิทยาศาสตร์ มหาวิทยาลัยralvarel",
            "K, เงินกองทุนคณะมนุษยศาสตร์และสังคมศาสตร์ มหาวิทยาลัยralvarel",
            "L, เงินกองทุนคณะวิทยาการจัดการ มหาวิทยาลัยralvarel",
            "M, เงินกองทุนคณะเทคโนโลยีอุตสาหกรรม มหาวิทยาลัยralvarel",
            "N, เงินกองทุนคณะเทคโนโลยีการเกษตร มหาวิทยาลัยralvarel",
            "O, เงินกองทุนสำนักวิทยบริการและเทคโนโลยีสารสนเทศ มหาวิทยาลัยralvarel",
            "P, เงินฝากนอกงบประมาณมหาวิทยาลัยralvarel"});
            this.cbb_budget_id.Location = new System.Drawing.Point(149, 12);
            this.cbb_budget_id.Name = "cbb_budget_id";
            this.cbb_budget_id.Size = new System.Drawing.Size(473, 37);
            this.cbb_budget_id.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(25, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 29);
            this.label9.TabIndex = 297;
            this.label9.Text = "ประเภทเงิน";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(25, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 29);
            this.label3.TabIndex = 301;
            this.label3.Text = "ปีงบประมาณ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Budget_Year
            // 
            this.txt_Budget_Year.Location = new System.Drawing.Point(151, 58);
            this.txt_Budget_Year.MaxLength = 4;
            this.txt_Budget_Year.Name = "txt_Budget_Year";
            this.txt_Budget_Year.Size = new System.Drawing.Size(74, 37);
            this.txt_Budget_Year.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(25, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 29);
            this.label4.TabIndex = 303;
            this.label4.Text = "หรือ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form_Asset_BReport1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(646, 281);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Budget_Year);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.monthCalendar2);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Print1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Stop_Date);
            this.Controls.Add(this.mtb_Stop_Date);
            this.Controls.Add(this.btn_Start_Date);
            this.Controls.Add(this.mtb_Start_Date);
            this.Controls.Add(this.cbb_budget_id);
            this.Controls.Add(this.label9);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Asset_BReport1";
            this.Text = "รายงานสรุปการได้มาของสิ่งก่อสร้าง";
            this.Load += new System.EventHandler(this.Form_Asset_BReport1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendar2;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_Print1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Stop_Date;
        private System.Windows.Forms.MaskedTextBox mtb_Stop_Date;
        private System.Windows.Forms.Button btn_Start_Date;
        private System.Windows.Forms.MaskedTextBox mtb_Start_Date;
        private System.Windows.Forms.ComboBox cbb_budget_id;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Budget_Year;
        private System.Windows.Forms.Label label4;
    }
}
