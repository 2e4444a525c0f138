/*
 * Fills two filter lists from the database when the form loads, then builds a chart of total asset
 * value per asset class each time Show is clicked. Show reads the first five characters of each
 * filter entry as a code, and "*****" means no filter. It queries assets whose Outof_Date is
 * shorter than ten characters or blank, within a registration-year range. It then passes labels
 * and totals to WebModernChart, which rebuilds the chart from scratch. Show relies on Load having
 * filled and selected both lists, and Print previews whatever chart is currently drawn.
 */
using Naga_OfficeLib1;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;

namespace MiriZa
{
    public partial class Form_Report_BDAsset4 : Form
    {
        public Form_Report_BDAsset4()
        {
            InitializeComponent();
        }

        private void Form_Report_BDAsset4_Load(object sender, EventArgs e)
        {
            // The "*****" sentinel entry comes first so index 0 means all departments, and Show
            // recognises it by its first five characters.
            cbb_Dep_Id.Items.Clear();cbb_Dep_Id.Items.Add("*****, ทุกหน่วยงาน");
            // Lists only departments that own at least one asset in the ten listed classes whose
            // Outof_Date is shorter than ten characters or blank.
            string sSql = "select * from mis.Department where Dep_Id in (select Dep_Id from mis.Asset1 where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') group by Dep_Id)";
            DB_MIS1 sDB = new DB_MIS1(); DataSet sDS = sDB.DataSetSelect(sSql);
            if (sDS.Tables.Count>0 && sDS.Tables[0].Rows.Count>0)
            {
                // Each entry is "Dep_Id, Dep_Name", so Show can recover the code with Substring(0,
                // 5).
                for(int j=0;j<sDS.Tables[0].Rows.Count;j++)
                    cbb_Dep_Id.Items.Add(sDS.Tables[0].Rows[j]["Dep_Id"].ToString() + ", " + sDS.Tables[0].Rows[j]["Dep_Name"].ToString().Trim());
            }
            cbb_ASClass_Id.Items.Clear();cbb_ASClass_Id.Items.Add("*****, ทุกประเภท");
            // Offers only classes that occur in mis.Asset1, in code order; unlike the department
            // list, this one has no date or class-list condition.
            sSql = "select * from mis.AssetClass where ASClass_Id in (select ASClass_Id from mis.Asset1 group by ASClass_Id) order by ASClass_Id";
            sDS = sDB.DataSetSelect(sSql);
            if (sDS.Tables.Count > 0 && sDS.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < sDS.Tables[0].Rows.Count; j++)
                    cbb_ASClass_Id.Items.Add(sDS.Tables[0].Rows[j]["ASClass_Id"].ToString() + ", " + sDS.Tables[0].Rows[j]["ASClass_Name"].ToString().Trim());
            }
            // Starts with both "all" entries and Bar, which is index 1 of the designer's Pie, Bar,
            // Line items.
            cbb_Dep_Id.SelectedIndex = 0; cbb_ASClass_Id.SelectedIndex = 0;cbb_GraphType.SelectedIndex = 1;
            // Replaces the designer's 2568 start year with a wider default range.
            txt_Year1.Text = "2515";txt_Year2.Text = "2569";
        }

        private void btn_Show_Click(object sender, EventArgs e)
        {
            // Both years must be exactly four digits, so the string comparison in the SQL orders
            // them the same as numbers. If any check fails, the click does nothing.
            if(cbb_Dep_Id.Text.Trim().Length>=5 && cbb_GraphType.Text.Trim().Length>2 && txt_Year1.Text.Trim().Length==4 && txt_Year2.Text.Trim().Length==4
                && txt_Year1.Text.Trim().All(char.IsDigit) && txt_Year2.Text.Trim().All(char.IsDigit))
            {
                string sWhere = "";
                // Matches department codes as a prefix with doubled quotes, e.g. "01234, X" gives
                // " and Dep_id like '01234%' ".
                if (cbb_Dep_Id.Text.Trim().Substring(0, 5) != "*****") sWhere = " and Dep_id like '" + cbb_Dep_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "%' ";
                if (cbb_ASClass_Id.Text.Trim().Substring(0, 5) != "*****")
                {
                    // The class clause is appended after any department clause, so both filters
                    // can apply together.
                    if (sWhere.Length > 0) sWhere = sWhere + " and ASClass_Id='" + cbb_ASClass_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "' ";
                    else sWhere = " and ASClass_Id='" + cbb_ASClass_Id.Text.Trim().Substring(0, 5).Replace("'", "''") + "' ";
                }
                // The inner query groups qualifying assets by class, counting rows and summing
                // Asset_Price * Asset_Num. The left join keeps classes with no AssetClass row and
                // gives them a blank name.
                string sSql = "select a.ASClass_Id, isnull(b.ASClass_Name, ' ') as ASClass_Name, a.Item_Count, a.Asset_TotalAmt from(\r\n" +
                "select ASClass_Id, count(*) as Item_Count, sum(Asset_Price * Asset_Num) as Asset_TotalAmt from mis.Asset1 where (len(Outof_Date) < 10 or isnull(Outof_Date,' ')= ' ') " +
                " and (Regist_Year >= '" + txt_Year1.Text.Trim() + "' and Regist_Year <= '" + txt_Year2.Text.Trim() + "') " + sWhere + " group by ASClass_Id \r\n" +
                ") a left join mis.AssetClass b on a.ASClass_Id = b.ASClass_Id order by a.ASClass_Id ";
                DB_MIS1 sDB = new DB_MIS1(); DataSet sDS = sDB.DataSetSelect(sSql);
                // With no rows, the chart shows a single label with value 0 instead of staying
                // empty.
                string[] aLabels = { "สินทรัพย์" }; double[] aValues = { 0 };Naga_Function zC = new Naga_Function();
                if (sDS.Tables.Count > 0 && sDS.Tables[0].Rows.Count > 0)
                {
                    // Sized to the row count so labels and values stay index-aligned, one pair per
                    // class.
                    aLabels = new string[sDS.Tables[0].Rows.Count];aValues = new double[sDS.Tables[0].Rows.Count];
                    for(int j=0;j< sDS.Tables[0].Rows.Count; j++)
                    {
                        aLabels[j] = sDS.Tables[0].Rows[j]["ASClass_Name"].ToString().Trim();
                        // Totals arrive as text and are converted through zC.getDouble before
                        // charting.
                        aValues[j] = zC.getDouble(sDS.Tables[0].Rows[j]["Asset_TotalAmt"].ToString().Trim());
                    }
                }
                WebModernChart(cbb_GraphType.Text.Trim(), aLabels, aValues);
            }
        }
        /// <summary>
        /// Clears series, areas and titles but keeps the designer's Legend1, so the legend settings
        /// below find a legend to style.
        /// </summary>
        private void WebModernChart(string cType, string[] aLabels, double[] aValues)
        {
            // Clear previous configuration
            chart1.Series.Clear();
            chart1.ChartAreas.Clear();
            chart1.Titles.Clear();
            // Palette None lets the per-point colours set below take effect.
            chart1.Palette = ChartColorPalette.None;

            // 1. Chart Area Styling (3D Effect + Clean Grid)
            ChartArea chartArea = new ChartArea("MainArea");
            chartArea.BackColor = Color.White;

            // Enable 3D for "Real World" look
            chartArea.Area3DStyle.Enable3D = true;
            // Tilts and rotates the 3D view in degrees, with a small perspective value.
            chartArea.Area3DStyle.Inclination = 20;
            chartArea.Area3DStyle.Rotation = 10;
            chartArea.Area3DStyle.Perspective = 5;
            chartArea.Area3DStyle.LightStyle = LightStyle.Realistic;

            // Modern Grid Lines (Very light gray)
            chartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(235, 235, 235);
            chartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(235, 235, 235);

            // Axis Colors
            chartArea.AxisX.LineColor = Color.FromArgb(200, 200, 200);
            chartArea.AxisY.LineColor = Color.FromArgb(200, 200, 200);

            // Font settings
            chartArea.AxisX.LabelStyle.Font = new Font("Segoe UI", 9f);
            chartArea.AxisY.LabelStyle.Font = new Font("Segoe UI", 9f);

            chart1.ChartAreas.Add(chartArea);

            // 2. Neon/Modern Color Palette
            Color[] neonColors = {
                Color.FromArgb(52, 152, 219),   // Soft Blue
                Color.FromArgb(46, 204, 113),   // Emerald Green
                Color.FromArgb(155, 89, 182),   // Amethyst Purple
                Color.FromArgb(231, 76, 60),    // Alizarin Red
                Color.FromArgb(241, 196, 15)    // Sun Flower Yellow
            };

            // 3. Series Setup
            Series series = new Series("DataSeries");

            // Determine Chart Type
            if (cType == "Pie")
                series.ChartType = SeriesChartType.Pie;
            else if (cType == "Bar")
                series.ChartType = SeriesChartType.Bar;
            else if (cType == "Line")
                series.ChartType = SeriesChartType.Line;
            else
                series.ChartType = SeriesChartType.Pie;

            // Must match the name given to the area created above, or the series has no area to
            // draw in.
            series.ChartArea = "MainArea";

            // Beautify Bar/Line (Column)
            series["PointWidth"] = "0.6"; // Slimmer bars look more modern

            // 4. Data Binding
            for (int i = 0; i < aLabels.Length; i++)
            {
                // AddXY returns the new point's index, which is used to style that point.
                int p = series.Points.AddXY(aLabels[i], aValues[i]);
                DataPoint point = series.Points[p];

                // Apply Alternating Neon Colors
                point.Color = neonColors[i % neonColors.Length];

                // Subtle dark border
                point.BorderColor = Color.FromArgb(50, 0, 0, 0); // Subtle dark border
                point.BorderWidth = 1;

                // Data Labels (Show Value & Percentage)
                point.IsValueShownAsLabel = true;

                // Formatting: #VALX (Label) : #PERCENT (Percentage)
                point.Label = "#VALX : #PERCENT{P0}";

                point.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
                point.LabelForeColor = Color.DimGray;
            }

            // 5. Series Effects & 3D
            series.ShadowOffset = 2;
            series.ShadowColor = Color.FromArgb(40, 0, 0, 0);

            // Pie Specifics: "Outside" labels
            series["PieLabelStyle"] = "Outside";
            series["PieLineColor"] = "LightGray";
            series.BorderColor = Color.White;
            series.BorderWidth = 2; // White gap between pie slices

            chart1.Series.Add(series);

            // 6. Modern Legend
            if (chart1.Legends.Count > 0)
            {
                chart1.Legends[0].Enabled = true;
                chart1.Legends[0].Docking = Docking.Bottom; // Cleaner than right side
                chart1.Legends[0].Alignment = StringAlignment.Center;
                chart1.Legends[0].Font = new Font("Segoe UI", 9f);
            }

            // Cursor Config
            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas[0].CursorX.LineColor = Color.DeepSkyBlue;
            chart1.ChartAreas[0].CursorX.LineDashStyle = ChartDashStyle.Dash;
            chart1.ChartAreas[0].CursorY.IsUserEnabled = true;
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Previews the chart as currently drawn, so Show should run first to print filtered
            // data.
            chart1.Printing.PrintPreview();
        }
    }
}
