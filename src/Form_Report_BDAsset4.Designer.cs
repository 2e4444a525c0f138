namespace MiriZa
{
    partial class Form_Report_BDAsset4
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Year2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Year1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_ASClass_Id = new System.Windows.Forms.ComboBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_GraphType = new System.Windows.Forms.ComboBox();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Show = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(633, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 29);
            this.label4.TabIndex = 310;
            this.label4.Text = "ถึง";
            // 
            // txt_Year2
            // 
            this.txt_Year2.Location = new System.Drawing.Point(665, 48);
            this.txt_Year2.MaxLength = 4;
            this.txt_Year2.Name = "txt_Year2";
            this.txt_Year2.Size = new System.Drawing.Size(64, 37);
            this.txt_Year2.TabIndex = 4;
            this.txt_Year2.Text = "2569";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(469, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 29);
            this.label3.TabIndex = 309;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // txt_Year1
            // 
            this.txt_Year1.Location = new System.Drawing.Point(562, 48);
            this.txt_Year1.MaxLength = 4;
            this.txt_Year1.Name = "txt_Year1";
            this.txt_Year1.Size = new System.Drawing.Size(64, 37);
            this.txt_Year1.TabIndex = 3;
            this.txt_Year1.Text = "2568";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(17, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 29);
            this.label2.TabIndex = 308;
            this.label2.Text = "ประเภท";
            // 
            // cbb_ASClass_Id
            // 
            this.cbb_ASClass_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ASClass_Id.FormattingEnabled = true;
            this.cbb_ASClass_Id.Location = new System.Drawing.Point(82, 48);
            this.cbb_ASClass_Id.Name = "cbb_ASClass_Id";
            this.cbb_ASClass_Id.Size = new System.Drawing.Size(380, 37);
            this.cbb_ASClass_Id.TabIndex = 1;
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(13, 98);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(901, 462);
            this.chart1.TabIndex = 7;
            this.chart1.Text = "chart1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(471, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 29);
            this.label1.TabIndex = 307;
            this.label1.Text = "รูปแบบกราฟ";
            // 
            // cbb_GraphType
            // 
            this.cbb_GraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_GraphType.FormattingEnabled = true;
            this.cbb_GraphType.Items.AddRange(new object[] {
            "Pie",
            "Bar",
            "Line"});
            this.cbb_GraphType.Location = new System.Drawing.Point(562, 5);
            this.cbb_GraphType.Name = "cbb_GraphType";
            this.cbb_GraphType.Size = new System.Drawing.Size(110, 37);
            this.cbb_GraphType.TabIndex = 2;
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.btn_Print.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.btn_Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.printer24;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(799, 5);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(115, 34);
            this.btn_Print.TabIndex = 6;
            this.btn_Print.Text = "พิมพ์กราฟ";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Show
            // 
            this.btn_Show.BackColor = System.Drawing.Color.Transparent;
            this.btn_Show.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Show.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.btn_Show.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Show.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Show.Image = global::MiriZa.Properties.Resources.show24;
            this.btn_Show.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Show.Location = new System.Drawing.Point(678, 5);
            this.btn_Show.Name = "btn_Show";
            this.btn_Show.Size = new System.Drawing.Size(115, 34);
            this.btn_Show.TabIndex = 5;
            this.btn_Show.Text = "แสดงกราฟ";
            this.btn_Show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Show.UseVisualStyleBackColor = false;
            this.btn_Show.Click += new System.EventHandler(this.btn_Show_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(7, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 29);
            this.label5.TabIndex = 306;
            this.label5.Text = "หน่วยงาน";
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Location = new System.Drawing.Point(82, 5);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(380, 37);
            this.cbb_Dep_Id.TabIndex = 0;
            // 
            // Form_Report_BDAsset4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Year2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Year1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_ASClass_Id);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbb_GraphType);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_Show);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Report_BDAsset4";
            this.Text = "สรุปการได้มาของพัสดุทุกประเภท";
            this.Load += new System.EventHandler(this.Form_Report_BDAsset4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Year2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Year1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_ASClass_Id;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbb_GraphType;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_Show;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
    }
}
