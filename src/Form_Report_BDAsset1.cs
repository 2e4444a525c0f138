/*
 * Builds a chart of asset value per asset class, for one department or for all of them. On load,
 * the department list is filled from mis.Department. The Show button runs an aggregate query over
 * mis.Asset1 and turns each class row into a label and a summed value. It then hands both arrays
 * to WebModernChart, which rebuilds the chart from scratch on every click. Print previews whatever
 * the chart currently holds.
 */
namespace MiriZa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Form_Report_BDAsset1 : Form
    {
        public Form_Report_BDAsset1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each department entry has the form "Dep_Id, Dep_Name". btn_Show_Click relies on this
        /// when it cuts the first five characters back out as the department code.
        /// </summary>
        private void Form_Report_BDAsset1_Load(object sender, EventArgs e)
        {
            // โหลดรายชื่อหน่วยงาน
            cbb_Dep_Id.Items.Clear();
            // The "*****" entry stays at index 0 and means no department filter. btn_Show_Click
            // tests for exactly these five characters.
            cbb_Dep_Id.Items.Add("*****, ทุกหน่วยงาน");

            string stSQL;
            // The subquery applies the same Outof_Date and ASClass_Id conditions as the report
            // query in btn_Show_Click. Keep the two in step, or the list can offer departments
            // whose chart comes out empty.
            stSQL = "select * from mis.Department "
                  + "where Dep_Id in (select Dep_Id from mis.Asset1 "
                  + "where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') "
                  + "and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') "
                  + "group by Dep_Id)";

            DB_MIS1 theMIS1DB01 = new DB_MIS1();
            DataSet theDS01 = theMIS1DB01.DataSetSelect(stSQL);
            if (theDS01.Tables.Count > 0 && theDS01.Tables[0].Rows.Count > 0)
            {
                for (var i = 0; i < theDS01.Tables[0].Rows.Count; i++)
                {
                    cbb_Dep_Id.Items.Add(
                        theDS01.Tables[0].Rows[i]["Dep_Id"].ToString() + ", " +
                        theDS01.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }
            // Index 0 selects the all-departments entry, and for cbb_GraphType it selects "Pie",
            // the first item the designer adds.
            cbb_Dep_Id.SelectedIndex = 0;
            cbb_GraphType.SelectedIndex = 0;
        }

        private void btn_Show_Click(object sender, EventArgs e)
        {
            if (cbb_Dep_Id.Text.Trim().Length < 5) return;
            if (cbb_GraphType.Text.Trim().Length < 3) return;

            String DepId00 = "";
            if (cbb_Dep_Id.Text.Trim().Substring(0, 5) != "*****")
            {
                // A selection such as "12345, name" yields " and Dep_id like '12345%' ", which
                // matches every Dep_Id beginning with those five characters. Single quotes are
                // doubled so they stay inside the SQL literal.
                DepId00 = " and Dep_id like '" + cbb_Dep_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "%' ";
            }

            String stSQL;
            // The inner query groups matching assets by ASClass_Id and sums Asset_Price *
            // Asset_Num per class. The left join keeps classes missing from mis.AssetClass; their
            // name becomes a single space, then an empty label after Trim.
            stSQL = "select a.ASClass_Id, isnull(b.ASClass_Name, ' ') as ASClass_Name, "
                  + "a.Item_Count, a.Asset_TotalAmt from("
                  + "select ASClass_Id, count(*) as Item_Count, "
                  + "sum(Asset_Price * Asset_Num) as Asset_TotalAmt "
                  + "from mis.Asset1 "
                  + "where (len(Outof_Date) < 10 or isnull(Outof_Date,' ')= ' ') "
                  + "and ASClass_Id in ('01.00', '02.00', '03.10', '03.20', '20.10', '20.20', '20.30', '20.40', '20.50', '20.60')"
                  + DepId00 + " group by ASClass_Id"
                  + ") a left join mis.AssetClass b on a.ASClass_Id = b.ASClass_Id "
                  + "order by a.ASClass_Id";

            DB_MIS1 theMIS1DB01 = new DB_MIS1();
            DataSet theDS01 = theMIS1DB01.DataSetSelect(stSQL);

            // These defaults are used when the query returns no rows. The chart then gets a single
            // point with this label and a value of 0.
            string[] aLabels     = { "สิ่งก่อสร้าง" };
            double[] aValues     = new double[1];
            Naga_Function nFn    = new Naga_Function();
            if (theDS01.Tables.Count > 0 && theDS01.Tables[0].Rows.Count > 0)
            {
                aLabels = new string[theDS01.Tables[0].Rows.Count];
                aValues = new double[theDS01.Tables[0].Rows.Count];
                for (var i = 0; i < theDS01.Tables[0].Rows.Count; i++)
                {
                    aLabels[i] = theDS01.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
                    aValues[i] = nFn.getDouble(theDS01.Tables[0].Rows[i]["Asset_TotalAmt"].ToString().Trim());
                }
            }

            WebModernChart(cbb_GraphType.Text.Trim(), aLabels, aValues);
        }

        /// <summary>
        /// Any cType other than "Pie", "Bar" or "Line" draws a pie. aLabels and aValues are read by
        /// the same index, so aValues must be at least as long as aLabels.
        /// </summary>
        private void WebModernChart(string cType, string[] aLabels, double[] aValues)
        {
            // Clearing also removes the designer's ChartArea1 and Series1. Each call therefore
            // starts from an empty chart, and points never pile up across clicks.
            chart1.Series.Clear();
            chart1.ChartAreas.Clear();
            chart1.Titles.Clear();
            chart1.Palette = ChartColorPalette.None;

            // พื้นหลังพื้นที่กราฟ
            ChartArea MainArea = new ChartArea("MainArea");
            MainArea.BackColor = Color.White;
            MainArea.Area3DStyle.Enable3D = true;
            MainArea.Area3DStyle.Inclination = 20;
            MainArea.Area3DStyle.Rotation = 10;
            MainArea.Area3DStyle.Perspective = 5;
            MainArea.Area3DStyle.LightStyle = LightStyle.Realistic;
            MainArea.AxisX.MajorGrid.LineColor = Color.FromArgb(235, 235, 235);
            MainArea.AxisY.MajorGrid.LineColor = Color.FromArgb(235, 235, 235);
            // เส้นแกน
            MainArea.AxisX.LineColor = Color.FromArgb(200, 200, 200);
            MainArea.AxisY.LineColor = Color.FromArgb(200, 200, 200);
            // ตัวเลขแกน
            MainArea.AxisX.LabelStyle.Font = new Font("Segoe UI", 9f);
            MainArea.AxisY.LabelStyle.Font = new Font("Segoe UI", 9f);
            chart1.ChartAreas.Add(MainArea);

            Color[] palette = new Color[]
            {
                Color.FromArgb(52, 152, 219),
                Color.FromArgb(46, 204, 113),
                Color.FromArgb(155, 89, 182),
                Color.FromArgb(231, 76, 60),
                Color.FromArgb(241, 196, 15),
            };

            // ─── มิติข้อมูล ──────────────────────────────────────
            Series s = new Series("DataSeries");
            if (cType == "Pie") s.ChartType = SeriesChartType.Pie;
            else if (cType == "Bar") s.ChartType = SeriesChartType.Bar;
            else if (cType == "Line") s.ChartType = SeriesChartType.Line;
            else s.ChartType = SeriesChartType.Pie; // default
            // The series finds its area by name, so this string must match the ChartArea created
            // above.
            s.ChartArea = "MainArea";
            s["PointWidth"] = "0.6"; // ความหนาแท่ง

            for (int i = 0; i < aLabels.Length; i++)
            {
                int idx = s.Points.AddXY(aLabels[i], aValues[i]);
                DataPoint dp = s.Points[idx];
                // Colours cycle through the five palette entries: the sixth point (i = 5) reuses
                // the first colour.
                dp.Color = palette[i % palette.Length];
                dp.BorderColor = Color.FromArgb(50, 0, 0, 0);
                dp.BorderWidth = 1;
                dp.IsValueShownAsLabel = true;
                // Shows the class name and its share of the series total as a whole percentage.
                // For example, 250 out of a total of 1000 prints "name : 25%".
                dp.Label = "#VALX : #PERCENT{P0}";
                dp.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
                dp.LabelForeColor = Color.DimGray;
            }

            // เงา
            s.ShadowOffset = 2;
            s.ShadowColor = Color.FromArgb(40, 0, 0, 0);

            // พิเศษพายเท่านั้น
            s["PieLabelStyle"] = "Outside";
            s["PieLineColor"] = "LightGray";

            // เส้นแบ่งระหว่างชิ้น
            s.BorderColor = Color.White;
            s.BorderWidth = 2;

            chart1.Series.Add(s);

            // แสดงคำอธิบายสี (Legend) ด้านล่าง
            if (chart1.Legends.Count > 0)
            {
                // Legends[0] is the Legend1 added in InitializeComponent. Legends are never
                // cleared here, so it is still present when this code runs.
                chart1.Legends[0].Enabled = true;
                chart1.Legends[0].Docking = Docking.Bottom;
                chart1.Legends[0].Alignment = StringAlignment.Center;
                chart1.Legends[0].Font = new Font("Segoe UI", 9f);
            }

            // ขยายกราฟได้
            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            // ChartAreas[0] is MainArea, the only area left after the clear above. The X cursor
            // lets the user drag a selection range along the axis.
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas[0].CursorX.LineColor = Color.DeepSkyBlue;
            chart1.ChartAreas[0].CursorX.LineDashStyle = ChartDashStyle.Dash;
            chart1.ChartAreas[0].CursorY.IsUserEnabled = true;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Previews the chart as currently drawn. That is the last report built by
            // btn_Show_Click, or the empty designer chart if Show has not been clicked yet.
            chart1.Printing.PrintPreview();
        }
    }

    partial class Form_Report_BDAsset1
    {
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.Button btn_Show;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbb_GraphType;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires Load and both Click handlers, and anchors chart1 on all four sides so it resizes
        /// with the form. The order of the cbb_GraphType items decides what index 0 selects.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report_BDAsset1));
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.btn_Show = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_GraphType = new System.Windows.Forms.ComboBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // label5 — Dep filter label
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 29);
            this.label5.TabIndex = 280;
            this.label5.Text = "หน่วยงาน";
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Location = new System.Drawing.Point(81, 6);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(380, 37);
            this.cbb_Dep_Id.TabIndex = 0;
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
            this.btn_Show.Location = new System.Drawing.Point(677, 6);
            this.btn_Show.Name = "btn_Show";
            this.btn_Show.Size = new System.Drawing.Size(115, 34);
            this.btn_Show.TabIndex = 2;
            this.btn_Show.Text = "แสดงกราฟ";
            this.btn_Show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Show.UseVisualStyleBackColor = false;
            this.btn_Show.Click += new System.EventHandler(this.btn_Show_Click);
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
            this.btn_Print.Location = new System.Drawing.Point(798, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(115, 34);
            this.btn_Print.TabIndex = 3;
            this.btn_Print.Text = "พิมพ์กราฟ";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // label1 — GraphType label
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(470, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 29);
            this.label1.TabIndex = 284;
            this.label1.Text = "รูปแบบกราฟ";
            // 
            // cbb_GraphType — Pie/Bar/Line
            // 
            this.cbb_GraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_GraphType.FormattingEnabled = true;
            this.cbb_GraphType.Items.AddRange(new object[] {
            "Pie",
            "Bar",
            "Line"});
            this.cbb_GraphType.Location = new System.Drawing.Point(561, 6);
            this.cbb_GraphType.Name = "cbb_GraphType";
            this.cbb_GraphType.Size = new System.Drawing.Size(110, 37);
            this.cbb_GraphType.TabIndex = 1;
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
            this.chart1.Location = new System.Drawing.Point(12, 49);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(901, 512);
            this.chart1.TabIndex = 4;
            this.chart1.Text = "chart1";
            // 
            // Form_Report_BDAsset1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbb_GraphType);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_Show);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Report_BDAsset1";
            this.Text = "สรุปสิ่งก่อสร้างตามประเภท";
            this.Load += new System.EventHandler(this.Form_Report_BDAsset1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
