/*
 * Builds a chart of the total value of asset records for a chosen department, asset class and
 * range of registration years, grouped by the column named in cGroupBy. On load, the form fills
 * the department and asset-class drop-downs from the database. It lists only entries that have
 * matching in-service records, each as "code, name", with a leading "*****" entry meaning no
 * filter. Clicking Show checks the inputs, builds a SQL query from them and turns each result row
 * into a label (through the overridable getLabel) and a value (from Asset_TotalAmt). It then
 * passes both arrays to WebModernChart, which rebuilds the chart from scratch. Print opens a
 * preview of whatever chart is currently drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services;

namespace MiriZa
{
    /// <summary>
    /// A subclass can change the grouping column and the label text through cGroupBy and getLabel,
    /// while the query filters and the chart drawing stay the same.
    /// </summary>
    public class Form_Report_BDAsset2 : Form
    {
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Label label1;
        private ComboBox cbb_GraphType;
        private Button btn_Print;
        private Button btn_Show;
        private Label label5;
        /// <summary>
        /// Items are "code, name"; btn_Show_Click reads the first five characters of the selected
        /// text as the code, so the "*****" entry at index 0 means no department filter.
        /// </summary>
        private ComboBox cbb_Dep_Id;
        private Label label2;
        private ComboBox cbb_ASClass_Id;
        private Label label3;
        private TextBox txt_Year1;
        private Label label4;
        private TextBox txt_Year2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Column the chart groups by: the registration (budget) year here, the fund type
        /// (Budget_Id) in Form_Report_BDAsset3, which names each group through getLabel.
        /// </summary>
        protected string cGroupBy = "Regist_Year";

        public Form_Report_BDAsset2()
        {
            InitializeComponent();
        }

        private void Form_Report_BDAsset2_Load(object sender, EventArgs e)
        {
            //Department
            cbb_Dep_Id.Items.Clear();
            cbb_Dep_Id.Items.Add("*****, ทุกหน่วยงาน");
            // Lists only departments that own at least one record passing the same Outof_Date and
            // ASClass_Id filter that btn_Show_Click applies, so each choice can yield data.
            // Outof_Date counts as unset when it is null, blank or shorter than ten characters.
            string xSql = "select * from mis.Department " +
                            "where Dep_Id in (select Dep_Id from mis.Asset1 " +
                                             "where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') " +
                                             "and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') " +
                                           "group by Dep_Id)";
            DB_MIS1 DB = new DB_MIS1();
            DataSet ds1 = DB.DataSetSelect(xSql);
            // Guards against a query that returns no table or no rows; the list then holds only
            // the all-departments entry.
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    cbb_Dep_Id.Items.Add(ds1.Tables[0].Rows[i]["Dep_Id"].ToString() + ", " +
                                         ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }

            //AssetClass
            cbb_ASClass_Id.Items.Clear();
            cbb_ASClass_Id.Items.Add("*****, ทุกประเภท");
            xSql = "select * from mis.AssetClass " +
                   "where ASClass_Id in (select ASClass_Id from mis.Asset1 " +
                                        "where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') " +
                                        "and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') " +
                                        "group by ASClass_Id) " +
                   "order by ASClass_Id";
            ds1 = DB.DataSetSelect(xSql);
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    cbb_ASClass_Id.Items.Add(ds1.Tables[0].Rows[i]["ASClass_Id"].ToString() + ", " +
                                             ds1.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                }
            }

            // Index 0 picks the "*****" entries, so the first Show covers every department and
            // class; index 2 of the graph types is "Line" in the designer's Pie, Bar, Line list.
            cbb_Dep_Id.SelectedIndex    = 0;
            cbb_ASClass_Id.SelectedIndex = 0;
            cbb_GraphType.SelectedIndex = 2;

            // These values overwrite the year defaults set in InitializeComponent.
            txt_Year1.Text = "2515";
            txt_Year2.Text = "2569";
        }

        private void btn_Show_Click(object sender, EventArgs e)
        {
            // Both years must be exactly four digits so that the string comparison on Regist_Year
            // below orders them like numbers. If any check fails, the click does nothing and the
            // previous chart stays.
            if (cbb_Dep_Id.Text.Trim().Length >= 5
                && cbb_GraphType.Text.Trim().Length > 2 && txt_Year1.Text.Trim().Length==4 && txt_Year2.Text.Trim().Length==4
                && txt_Year1.Text.Trim().All(char.IsDigit) && txt_Year2.Text.Trim().All(char.IsDigit))
            {
                string xsub = "";
                if (cbb_Dep_Id.Text.Trim().Substring(0, 5) != "*****")
                {
                    // The department code is matched as a prefix through LIKE with a trailing %,
                    // while the asset class below must match exactly; for example, "03.10, name"
                    // yields the class code "03.10".
                    xsub = " and Dep_id like '" + cbb_Dep_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "%' ";
                }
                if (cbb_ASClass_Id.Text.Trim().Substring(0, 5) != "*****")
                {
                    if (xsub.Length > 0)
                    {
                        xsub = xsub + " and ASClass_Id='" + cbb_ASClass_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "' ";
                    }
                    else
                    {
                        xsub = " and ASClass_Id='" + cbb_ASClass_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "' ";
                    }
                }

                // Groups by cGroupBy and sums price times quantity in each group. With cGroupBy
                // "Regist_Year" and years 2560 to 2562, this yields at most three rows ordered by
                // year, and both bounds are included.
                string xSql= "select " + cGroupBy + ", count(*) as Item_Count, sum(Asset_Price * Asset_Num) as Asset_TotalAmt " +
                               "from mis.Asset1 " +
                              "where (len(Outof_Date) < 10 or isnull(Outof_Date,' ')= ' ') " +
                                "and ASClass_Id in ('01.00', '02.00', '03.10', '03.20', '20.10', '20.20', '20.30', '20.40', '20.50', '20.60') " +
                                "and (Regist_Year>='" + txt_Year1.Text.Trim() + "' and Regist_Year<='" + txt_Year2.Text.Trim() + "') " + xsub +
                             " group by " + cGroupBy + " " +
                             "order by " + cGroupBy + " ";

                DB_MIS1 DB = new DB_MIS1();
                DataSet ds1= DB.DataSetSelect(xSql);
                // When the query returns nothing, the chart gets a single point labelled "2500"
                // with value 0 instead of an empty series.
                string[] xLabel = { "2500" };
                double[] xValue = { 0 };
                Naga_Function zFn = new Naga_Function();
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    xLabel=new string[ds1.Tables[0].Rows.Count];
                    xValue = new double[ds1.Tables[0].Rows.Count];
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        // Each group key passes through getLabel, which returns it unchanged here;
                        // the value comes from Asset_TotalAmt through zFn.getDouble.
                        xLabel[i] = getLabel(ds1.Tables[0].Rows[i][cGroupBy].ToString().Trim());
                        xValue[i] = zFn.getDouble(ds1.Tables[0].Rows[i]["Asset_TotalAmt"].ToString().Trim());
                    }
                }
                WebModernChart(cbb_GraphType.Text.Trim(), xLabel, xValue);

            }
        }

        /// <summary>
        /// Maps a group key from the cGroupBy column to the text shown on the chart; the base
        /// version returns the key as it is.
        /// </summary>
        protected virtual string getLabel(string cId)
        {
            return cId;
        }

        /// <summary>
        /// Rebuilds the chart from nothing on each call. aLabels and aValues are paired by index,
        /// and aValues must be at least as long as aLabels because every aLabels index is also read
        /// from aValues.
        /// </summary>
        private void WebModernChart(string cType, string[] aLabels, double[] aValues)
        {
            // 1. Clear everything first to prevent duplicates
            chart1.Series.Clear();
            // Clearing the chart areas also drops the designer's ChartArea1, so MainArea becomes
            // the only area and ChartAreas[0] further down refers to it.
            chart1.ChartAreas.Clear();
            chart1.Titles.Clear();

            // 2. Professional Palette
            chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            Color[] modernColors = new Color[] {
        Color.FromArgb(52, 152, 219), // Blue
        Color.FromArgb(46, 204, 113), // Green
        Color.FromArgb(155, 89, 182), // Purple
        Color.FromArgb(231, 76, 60),  // Red
        Color.FromArgb(241, 196, 15)  // Yellow
    };

            // 3. Setup Chart Area (3D Depth)
            System.Windows.Forms.DataVisualization.Charting.ChartArea mainArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("MainArea");

            mainArea.BackColor = Color.White;
            mainArea.Area3DStyle.Enable3D = true;
            mainArea.Area3DStyle.Inclination = 20;
            mainArea.Area3DStyle.Rotation = 10;
            mainArea.Area3DStyle.Perspective = 5;
            mainArea.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;

            // Clean Grid lines (only visible for bar/line, ignored for pie)
            mainArea.AxisX.MajorGrid.LineColor = Color.FromArgb(235, 235, 235);
            mainArea.AxisY.MajorGrid.LineColor = Color.FromArgb(235, 235, 235);
            mainArea.AxisX.LineColor = Color.FromArgb(200, 200, 200);
            mainArea.AxisY.LineColor = Color.FromArgb(200, 200, 200);

            // Modern Font
            mainArea.AxisX.LabelStyle.Font = new Font("Segoe UI", 9f);
            mainArea.AxisY.LabelStyle.Font = new Font("Segoe UI", 9f);

            chart1.ChartAreas.Add(mainArea);

            // 4. Setup Series
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series("DataSeries");

            // Any type text other than Pie, Bar or Line falls back to Pie.
            if (cType == "Pie") series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            else if (cType == "Bar") series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
            else if (cType == "Line") series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            else series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

            series1.ChartArea = "MainArea";

            // Slim Bars
            series1["PointWidth"] = "0.6";

            // 5. Add Data with Modern Styling
            for (int p = 0; p < aLabels.Length; p++)
            {
                // AddXY returns the new point's index, used to style that point. Colors cycle
                // through the five entries by position, so the sixth point (p = 5) gets the first
                // color again.
                int idx = series1.Points.AddXY(aLabels[p], aValues[p]);
                System.Windows.Forms.DataVisualization.Charting.DataPoint dp = series1.Points[idx];

                // Assign Modern Color
                dp.Color = modernColors[p % modernColors.Length];

                // Clean Outline
                dp.BorderColor = Color.FromArgb(50, 0, 0, 0);
                dp.BorderWidth = 1;

                // Beautiful Labels
                dp.IsValueShownAsLabel = true;
                // Each label shows the X value and its share of the series total rounded to a
                // whole percent; values 300 and 100 give labels ending in 75% and 25%.
                dp.Label = "#VALX : #PERCENT{P0}";
                dp.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
                dp.LabelForeColor = Color.DimGray;
            }

            // 6. Global Series Styling
            series1.ShadowOffset = 2;
            series1.ShadowColor = Color.FromArgb(40, 0, 0, 0);

            // Style for Pie Chart specific elements
            series1["PieLabelStyle"] = "Outside";
            // These pie settings are applied whatever the chart type; as custom properties, they
            // only take effect when the series is drawn as a pie.
            series1["PieLineColor"] = "LightGray"; // The line connecting pie to text
            series1.BorderColor = Color.White;     // White gap between slices
            series1.BorderWidth = 2;

            chart1.Series.Add(series1);

            // 7. Legend Styling
            if (chart1.Legends.Count > 0)
            {
                // Legends are not cleared above, so the legend created in InitializeComponent is
                // reused and restyled here.
                chart1.Legends[0].Enabled = true;
                chart1.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
                chart1.Legends[0].Alignment = StringAlignment.Center;
                chart1.Legends[0].Font = new Font("Segoe UI", 9f);
            }

            // 8. Interactivity Settings
            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            // Together, these cursor settings let the user drag to select a range along X in
            // MainArea and show a dashed cursor line.
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas[0].CursorX.LineColor = Color.DeepSkyBlue;
            chart1.ChartAreas[0].CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chart1.ChartAreas[0].CursorY.IsUserEnabled = true;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Previews the chart as WebModernChart last drew it, or the pointless designer series
            // if Show has not yet passed its checks.
            chart1.Printing.PrintPreview();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; base.Dispose then
            // disposes the form and its controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report_BDAsset2));
            chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            label1 = new Label();
            cbb_GraphType = new ComboBox();
            btn_Print = new Button();
            btn_Show = new Button();
            label5 = new Label();
            cbb_Dep_Id = new ComboBox();
            label2 = new Label();
            cbb_ASClass_Id = new ComboBox();
            label3 = new Label();
            txt_Year1 = new TextBox();
            label4 = new Label();
            txt_Year2 = new TextBox();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            SuspendLayout();
            // 
            // chart1
            // 
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartArea1.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            chart1.Legends.Add(legend1);
            chart1.Location = new Point(13, 98);
            chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            chart1.Series.Add(series1);
            chart1.Size = new Size(901, 462);
            chart1.TabIndex = 7;
            chart1.Text = "chart1";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(471, 8);
            label1.Name = "label1";
            label1.Size = new Size(85, 29);
            label1.TabIndex = 291;
            label1.Text = "รูปแบบกราฟ";
            // 
            // cbb_GraphType
            // 
            cbb_GraphType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_GraphType.FormattingEnabled = true;
            cbb_GraphType.Items.AddRange(new object[] { "Pie", "Bar", "Line" });
            cbb_GraphType.Location = new Point(562, 5);
            cbb_GraphType.Name = "cbb_GraphType";
            cbb_GraphType.Size = new Size(110, 37);
            cbb_GraphType.TabIndex = 2;
            // 
            // btn_Print
            // 
            btn_Print.BackColor = Color.Transparent;
            btn_Print.FlatAppearance.BorderColor = Color.SteelBlue;
            btn_Print.FlatAppearance.MouseDownBackColor = Color.Moccasin;
            btn_Print.FlatAppearance.MouseOverBackColor = Color.PaleTurquoise;
            btn_Print.FlatStyle = FlatStyle.Flat;
            btn_Print.Image = Properties.Resources.printer24;
            btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            btn_Print.Location = new Point(799, 5);
            btn_Print.Name = "btn_Print";
            btn_Print.Size = new Size(115, 34);
            btn_Print.TabIndex = 6;
            btn_Print.Text = "พิมพ์กราฟ";
            btn_Print.TextAlign = ContentAlignment.MiddleRight;
            btn_Print.UseVisualStyleBackColor = false;
            btn_Print.Click += btn_Print_Click;
            // 
            // btn_Show
            // 
            btn_Show.BackColor = Color.Transparent;
            btn_Show.FlatAppearance.BorderColor = Color.SteelBlue;
            btn_Show.FlatAppearance.MouseDownBackColor = Color.Moccasin;
            btn_Show.FlatAppearance.MouseOverBackColor = Color.PaleTurquoise;
            btn_Show.FlatStyle = FlatStyle.Flat;
            btn_Show.Image = Properties.Resources.show24;
            btn_Show.ImageAlign = ContentAlignment.MiddleLeft;
            btn_Show.Location = new Point(678, 5);
            btn_Show.Name = "btn_Show";
            btn_Show.Size = new Size(115, 34);
            btn_Show.TabIndex = 5;
            btn_Show.Text = "แสดงกราฟ";
            btn_Show.TextAlign = ContentAlignment.MiddleRight;
            btn_Show.UseVisualStyleBackColor = false;
            btn_Show.Click += btn_Show_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(7, 8);
            label5.Name = "label5";
            label5.Size = new Size(69, 29);
            label5.TabIndex = 290;
            label5.Text = "หน่วยงาน";
            // 
            // cbb_Dep_Id
            // 
            cbb_Dep_Id.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_Dep_Id.FormattingEnabled = true;
            cbb_Dep_Id.Location = new Point(82, 5);
            cbb_Dep_Id.Name = "cbb_Dep_Id";
            cbb_Dep_Id.Size = new Size(380, 37);
            cbb_Dep_Id.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(17, 51);
            label2.Name = "label2";
            label2.Size = new Size(58, 29);
            label2.TabIndex = 293;
            label2.Text = "ประเภท";
            // 
            // cbb_ASClass_Id
            // 
            cbb_ASClass_Id.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_ASClass_Id.FormattingEnabled = true;
            cbb_ASClass_Id.Location = new Point(82, 48);
            cbb_ASClass_Id.Name = "cbb_ASClass_Id";
            cbb_ASClass_Id.Size = new Size(380, 37);
            cbb_ASClass_Id.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(469, 51);
            label3.Name = "label3";
            label3.Size = new Size(90, 29);
            label3.TabIndex = 295;
            label3.Text = "ปีงบประมาณ";
            // 
            // txt_Year1
            // 
            txt_Year1.Location = new Point(562, 48);
            txt_Year1.MaxLength = 4;
            txt_Year1.Name = "txt_Year1";
            txt_Year1.Size = new Size(64, 37);
            txt_Year1.TabIndex = 3;
            txt_Year1.Text = "2568";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(633, 52);
            label4.Name = "label4";
            label4.Size = new Size(28, 29);
            label4.TabIndex = 297;
            label4.Text = "ถึง";
            // 
            // txt_Year2
            // 
            txt_Year2.Location = new Point(665, 48);
            txt_Year2.MaxLength = 4;
            txt_Year2.Name = "txt_Year2";
            txt_Year2.Size = new Size(64, 37);
            txt_Year2.TabIndex = 4;
            txt_Year2.Text = "2569";
            // 
            // Form_Report_BDAsset2
            // 
            AutoScaleDimensions = new SizeF(8F, 29F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Azure;
            ClientSize = new Size(920, 564);
            Controls.Add(label4);
            Controls.Add(txt_Year2);
            Controls.Add(label3);
            Controls.Add(txt_Year1);
            Controls.Add(label2);
            Controls.Add(cbb_ASClass_Id);
            Controls.Add(chart1);
            Controls.Add(label1);
            Controls.Add(cbb_GraphType);
            Controls.Add(btn_Print);
            Controls.Add(btn_Show);
            Controls.Add(label5);
            Controls.Add(cbb_Dep_Id);
            Font = new Font("CordiaUPC", 15.75F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 7, 4, 7);
            Name = "Form_Report_BDAsset2";
            Text = "สรุปการได้มาของสิ่งก่อสร้างตามปีงบประมาณ";
            Load += Form_Report_BDAsset2_Load;
            ((System.ComponentModel.ISupportInitialize)chart1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
