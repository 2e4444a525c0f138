/*
 * Computes straight-line depreciation up to a date typed on the form for assets in ten fixed asset
 * class codes, and writes the results back to mis.Asset1. On load the form fills the department
 * and budget-type lists and ticks both "all" boxes, and the calendar fills the masked date box.
 * The calculate button runs Print3, which selects the matching rows and counts each asset's
 * depreciable months, treating months 10 to 12 as part of the next year. It writes one UPDATE per
 * asset to UpAsset1.txt, then replays that file against the database in batches and copies any
 * failed batch to UpAsset2.txt. A hidden button copies registration dates from table t1 into
 * t_assetkp.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace MiriZa
{
    /// <summary>
    /// Holds the selection controls, the scratch lists that Print3 uses for SQL IN lists and month
    /// tallies, and the folder of the work files. All the work runs inside WinForms event handlers
    /// on the UI thread, so the form does not respond while a calculation is running.
    /// </summary>
    public class frm_Asset3 : Form
    {
        /// <summary>
        /// Starts a calculation through btn_report_Click, which keeps this button disabled until
        /// Print3 returns.
        /// </summary>
        private Button btn_report;

        private Label label1;

        /// <summary>
        /// Print3 splits this text on '/' as day, month, year and refuses to run when the trimmed
        /// text is shorter than the ten characters the mask "00/00/0000" produces.
        /// </summary>
        private MaskedTextBox Mtb_Date_Calculated;
        /// <summary>
        /// Shows or hides monthCalendar1, which monthCalendar1_DateSelected then uses to fill
        /// Mtb_Date_Calculated.
        /// </summary>
        private Button btn_Date_Select;
        /// <summary>
        /// Hidden on load, and hidden again once a date is picked, so it only covers the department
        /// list while a date is being chosen.
        /// </summary>
        private MonthCalendar monthCalendar1;
        /// <summary>
        /// Disabled in the designer and ticked on load, and nothing in this class enables it, so
        /// Print3 normally takes its branch with no department or budget filter.
        /// </summary>
        private CheckBox chk_Dep_All;
        /// <summary>
        /// Paired with chk_Dep_All in Print3: when both are ticked, the query ignores both lists.
        /// </summary>
        private CheckBox chk_Budget_All;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        /// <summary>
        /// Each item is "code,name" as added on load, and Print3 takes only the first character of
        /// the item as the budget code.
        /// </summary>
        private CheckedListBox clb_Budget_Type_Id;
        /// <summary>
        /// Each item is "code,name" as added on load, and Print3 takes the first five characters as
        /// the department code and the text from index 6 on as the name. Shorter items would make
        /// Substring throw.
        /// </summary>
        private CheckedListBox clb_Dep_Id;
        /// <summary>
        /// Hidden on load and wired to button1_Click, so it never shows in normal use of the form.
        /// </summary>
        private Button button1;


        /// <summary>
        /// Per-row scratch list of month counts, one entry per year that an asset's depreciation
        /// spans. Each branch of the more-than-one-year case clears it and then sums it into Mt.
        /// </summary>
        private ArrayList aData;
        /// <summary>
        /// Pieces of an IN list in which every piece except the last ends with "','". Joined, they
        /// give a list such as 1','3, which the query wraps as ('1','3').
        /// </summary>
        private ArrayList aData2;
        /// <summary>
        /// Department names taken from index 6 of each department item, each one except the last
        /// followed by a comma.
        /// </summary>
        private ArrayList aData3;
        /// <summary>
        /// Pieces of the IN list built from the checked items of one list, in the same "','"-joined
        /// form as aData2.
        /// </summary>
        private ArrayList aData4;


        //  <summary>
        //  Required designer variable.
        //  <summary>
        private IContainer components = null;
        /// <summary>
        /// Rebuilt by GenDataTable before every run.
        /// </summary>
        private DataTable dtAsset = new DataTable();
        /// <summary>
        /// Folder of the work files UpAsset1.txt / UpAsset2.txt: the program's report folder (setting PathReport).
        /// </summary>
        private string cUpPath = new ProjectPublicDatas().getPathReport();


        /// <summary>
        /// The lists are created empty here and cleared again at the start of each Print3 run, so
        /// their contents never carry over from one run to the next.
        /// </summary>
        public frm_Asset3()
        {

            InitializeComponent();

            aData = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();

        }




        //  <summary>
        //  Clean up any resources being used.
        //  <summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //  <summary>
        //  Required method for Designer support - do not modify
        //  the contents of this method with the code editor.
        //  <summary>
        private void InitializeComponent()
        {
            this.btn_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Mtb_Date_Calculated = new System.Windows.Forms.MaskedTextBox();
            this.btn_Date_Select = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(32, 469);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 0;
            this.btn_report.Text = "คำนวนค่าเสื่อม";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "วันที่คำนวนค่าเสื่อม";
            // 
            // Mtb_Date_Calculated
            // 
            this.Mtb_Date_Calculated.Location = new System.Drawing.Point(179, 6);
            this.Mtb_Date_Calculated.Mask = "00/00/0000";
            this.Mtb_Date_Calculated.Name = "Mtb_Date_Calculated";
            this.Mtb_Date_Calculated.Size = new System.Drawing.Size(118, 37);
            this.Mtb_Date_Calculated.TabIndex = 2;
            this.Mtb_Date_Calculated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Mtb_Date_Calculated.ValidatingType = typeof(System.DateTime);
            // 
            // btn_Date_Select
            // 
            this.btn_Date_Select.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Date_Select.Location = new System.Drawing.Point(296, 5);
            this.btn_Date_Select.Name = "btn_Date_Select";
            this.btn_Date_Select.Size = new System.Drawing.Size(27, 38);
            this.btn_Date_Select.TabIndex = 192;
            this.btn_Date_Select.Text = "?";
            this.btn_Date_Select.UseVisualStyleBackColor = false;
            this.btn_Date_Select.Click += new System.EventHandler(this.btn_Date_Select_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(90, 6);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 191;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Enabled = false;
            this.chk_Dep_All.Location = new System.Drawing.Point(11, 163);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Enabled = false;
            this.chk_Budget_All.Location = new System.Drawing.Point(16, 165);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(32, 259);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 204);
            this.groupBox2.TabIndex = 202;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.Enabled = false;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(13, 31);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.Enabled = false;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(9, 30);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.monthCalendar1);
            this.groupBox1.Controls.Add(this.chk_Dep_All);
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Location = new System.Drawing.Point(32, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 204);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(471, 227);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 56);
            this.button1.TabIndex = 203;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frm_Asset3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(383, 543);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Date_Select);
            this.Controls.Add(this.Mtb_Date_Calculated);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Asset3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การคำนวนค่าเสื่อม (อาคารและสิ่งก่อสร้าง)";
            this.Load += new System.EventHandler(this.Frm_Asset_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A new table replaces the old one on each click, so the fourteen Columns.Add calls never
        /// meet a column name already present, which would make DataTable throw.
        /// </summary>
        private void GenDataTable()
        {
            dtAsset = new DataTable();

            dtAsset.Columns.Add("Regist_Date", typeof(string));
            dtAsset.Columns.Add("ASType_Id", typeof(string));
            dtAsset.Columns.Add("Asset_Name", typeof(string));
            dtAsset.Columns.Add("Asset_Id", typeof(string));
            dtAsset.Columns.Add("Asset_Num", typeof(string));
            dtAsset.Columns.Add("Asset_Price", typeof(string));
            dtAsset.Columns.Add("Max_Age", typeof(string));
            dtAsset.Columns.Add("mount1", typeof(string));
            dtAsset.Columns.Add("DRate", typeof(string));
            dtAsset.Columns.Add("Ann", typeof(string));
            dtAsset.Columns.Add("b", typeof(string));
            dtAsset.Columns.Add("Acc", typeof(string));
            dtAsset.Columns.Add("Net", typeof(string));
            dtAsset.Columns.Add("Asset_Detail", typeof(string));
        }

        /// <summary>
        /// Maps a two-digit month code such as "03" to its month name in the table below. An empty
        /// code, or one that matches no entry, returns the empty string.
        /// </summary>
        private string chkDMY(string cid)
        {
            string[,] aTMonth = new string[12, 2] { { "มกราคม", "01" }, { "กุมภาพันธ์", "02" }, { "มีนาคม", "03" }, { "เมษายน", "04" }, { "พฤษภาคม", "05" }, { "มิถุนายน", "06" }, { "กรกฎาคม", "07" }, { "สิงหาคม", "08" }, { "กันยายน", "09" }, { "ตุลาคม", "10" }, { "พฤศจิกายน", "11" }, { "ธันวาคม", "12" } };
            string cDate = "";
            if (cid.Length > 0)
            {
                // The loop stops at the first match. The empty catch absorbs any IndexOutOfRange
                // thrown while indexing aTMonth, so a failed lookup ends with cDate still empty.
                for (int i = 0; i < aTMonth.Length; i++)
                {
                    try
                    {
                        if (cid.Trim() == aTMonth[i, 1])
                        {
                            cDate = aTMonth[i, 0];
                            break;
                        }
                    }
                    catch { };
                }
            }
            return cDate;
        }

        /// <summary>
        /// Turns "dd/mm/yyyy" into "yyyy-mm-dd". For example, "05/03/2017" gives "2017-03-05".
        /// </summary>
        private string chkDate(string cDate)
        {
            string cResult = "";
            try
            {
                // Any length other than 10 leaves the result empty, and the catch makes a
                // ten-character string with too few '/' parts do the same.
                if (cDate.Length == 10)
                {
                    string[] q = cDate.Split('/');
                    cResult = q[2] + "-" + q[1] + "-" + q[0];
                }
            }
            catch { }
            return cResult;
        }

        /// <summary>
        /// Takes a "dd/mm/yy hh:mm"-style string, keeps the part before the first space, and builds
        /// "yyyy-mm-dd". It prefixes "25" to the two-digit year and subtracts 543.
        /// </summary>
        private string AddDate(string cid)
        {

            string cResult = "";
            string[] ap, apdate;
            string cY;
            int iY;

            ap = cid.Split(' ');
            apdate = ap[0].Split('/');

            // Worked example: "05/03/60 10:30" gives apdate {"05","03","60"}, so cY is "2560", iY
            // is 2017 and the result is "2017-03-05". A year part that is not two digits gives a
            // different four-character prefix.
            cY = "25" + apdate[2];
            iY = int.Parse(cY) - 543;

            cResult = iY + "-" + apdate[1] + "-" + apdate[0];

            return cResult;
        }

        /// <summary>
        /// Same year conversion as AddDate, but with no separators, so "05/03/60" gives "20170305".
        /// This form suits sorting or running numbers.
        /// </summary>
        private string AddRun(string cid)
        {

            string cResult = "";
            string[] ap, apdate;
            string cY;
            int iY;

            ap = cid.Split(' ');
            apdate = ap[0].Split('/');

            cY = "25" + apdate[2];
            iY = int.Parse(cY) - 543;

            cResult = iY + apdate[1] + apdate[0];

            return cResult;
        }
        /// <summary>
        /// Returns the text after the first space, for example "10:30" from "05/03/60 10:30". Input
        /// with no space makes ap[1] throw IndexOutOfRangeException.
        /// </summary>
        private string Addtime(string cid)
        {

            string cResult = "";
            string[] ap;

            ap = cid.Split(' ');
            cResult = ap[1];

            return cResult;
        }


        /// <summary>
        /// Computes depreciation for every matching building or structure up to the date in
        /// Mtb_Date_Calculated. It writes one update per asset to UpAsset1.txt in cUpPath, then
        /// replays that file against the database in batches of 5000 lines. The lists aData2,
        /// aData3 and aData4 are cleared here because each run appends to them. Without the clear,
        /// a second click would carry the previous run's codes into the IN lists.
        /// </summary>
        private void Print3()
        {
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            string cDep_Id = "";
            string cBudget_Type_Id = "";
            if (Mtb_Date_Calculated.Text.Trim().Length < 10)
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0)
            {
                // Reached when all departments are ticked, "all budgets" is not, and no budget
                // type is checked, so the query would have no budget list.
                MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chk_Budget_All.Checked == true && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0)
            {
                // The mirror case: all budgets are ticked but no department is checked.
                MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The progress form is modeless. It is closed and disposed on each of the three
                // exits below: the bad-month return, the end of a run with rows, and the no-rows
                // branch.
                frm_progress1 fg = new frm_progress1();
                fg.Show();
                fg.SetValue(1);
                aData.Clear();
                string cDate_Cal = Mtb_Date_Calculated.Text;
                string[] cDate, cDateT;
                // Both arrays split the same text. Index 0 is the day, index 1 the month and index
                // 2 the year.
                cDate = cDate_Cal.Split('/');
                cDateT = Mtb_Date_Calculated.Text.Split('/');
                string cSQL = "";
                int i1 = 0;
                int i = 0;
                // Holds the year that the calculation date falls in, counting months 10 to 12 as
                // part of the following year.
                double iMouth2 = 0;

                DataSet ds = new DataSet();
                Mo_odb oDB3 = new Mo_odb();
                DB_MIS1 mDb = new DB_MIS1();

                // Both "all" boxes ticked is the state set on load. The query then filters only by
                // date, a full ten-character Regist_Date, a positive price and the ten class
                // codes.
                if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == true)
                {
                    // The date is rebuilt as year-month-day, the same shape as Regist_Date, so a
                    // text comparison orders the dates correctly.
                    cSQL = "SELECT * FROM mis.Asset1 where  Regist_Date <='" + cDateT[2] + "-" + cDateT[1] + "-" + cDateT[0] +
                        "' and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
                }
                else if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0 ||
                    (clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0))
                {
                    // Example: checked items "1,A" and "3,B" give aData4 entries "1','" and "3".
                    // Joined into cBudget_Type_Id this is 1','3, and the query wraps it as
                    // ('1','3').
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i2 = 0; i2 < clb_Budget_Type_Id.CheckedItems.Count; i2++)
                        {
                            if (i2 != clb_Budget_Type_Id.CheckedItems.Count - 1) { aData4.Add(clb_Budget_Type_Id.CheckedItems[i2].ToString().Substring(0, 1).Replace("'", "''") + "','"); }
                            if (i2 == clb_Budget_Type_Id.CheckedItems.Count - 1) { aData4.Add(clb_Budget_Type_Id.CheckedItems[i2].ToString().Substring(0, 1).Replace("'", "''")); }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i2 = 0; i2 < aData4.Count; i2++)
                        {
                            cBudget_Type_Id += aData4[i2].ToString();
                        }
                    }
                    // This branch takes every department item, not just the checked ones, so any
                    // department in the list matches.
                    if (clb_Dep_Id.Items.Count > 0)
                    {
                        for (int i2 = 0; i2 < clb_Dep_Id.Items.Count; i2++)
                        {
                            // Quotes in the code are doubled so a code cannot end the SQL string
                            // literal early.
                            if (i2 != clb_Dep_Id.Items.Count - 1) { aData2.Add(clb_Dep_Id.Items[i2].ToString().Substring(0, 5).Replace("'", "''") + "','"); aData3.Add(clb_Dep_Id.Items[i2].ToString().Substring(6).Trim() + ","); }
                            else { aData2.Add(clb_Dep_Id.Items[i2].ToString().Substring(0, 5).Replace("'", "''")); aData3.Add(clb_Dep_Id.Items[i2].ToString().Substring(6).Trim()); }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i2 = 0; i2 < aData2.Count; i2++)
                        {
                            cDep_Id += aData2[i2].ToString();
                        }
                    }
                    // An empty piece list would leave cDep_Id empty and make the condition Dep_id
                    // in (''). Departments are loaded from the Department table, so the list is
                    // normally filled.
                    cSQL = "SELECT * FROM mis.Asset1 where Regist_Date <='" + cDateT[2] + "-" + cDateT[1] + "-" + cDateT[0] +
                        "' and Budget_Id in ('" + cBudget_Type_Id + "') and  Dep_id in ('" + cDep_Id +
                        "') and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order  by  Regist_Date,Asset_Id";
                }
                else if (chk_Dep_All.Checked == false && chk_Budget_All.Checked == true && clb_Dep_Id.CheckedItems.Count > 0 ||
                    (clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0))
                {
                    // Checked departments with every budget type. The second half of the condition
                    // also covers departments checked while no budget type is checked and neither
                    // "all" box is ticked.
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i2 = 0; i2 < clb_Dep_Id.CheckedItems.Count; i2++)
                        {
                            if (i2 != clb_Dep_Id.CheckedItems.Count - 1) { aData4.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(0, 5).Replace("'", "''") + "','"); aData3.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(6).Trim() + ","); }
                            if (i2 == clb_Dep_Id.CheckedItems.Count - 1) { aData4.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(0, 5).Replace("'", "''")); aData3.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(6).Trim()); }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i2 = 0; i2 < aData4.Count; i2++)
                        {
                            cDep_Id += aData4[i2].ToString();
                        }
                    }
                    // Every budget type in the list goes into the IN list, so the budget filter
                    // matches all types that were loaded.
                    if (clb_Budget_Type_Id.Items.Count > 0)
                    {
                        for (int i2 = 0; i2 < clb_Budget_Type_Id.Items.Count; i2++)
                        {
                            if (i2 != clb_Budget_Type_Id.Items.Count - 1) { aData2.Add(clb_Budget_Type_Id.Items[i2].ToString().Substring(0, 1).Replace("'", "''") + "','"); }
                            else { aData2.Add(clb_Budget_Type_Id.Items[i2].ToString().Substring(0, 1).Replace("'", "''")); }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i2 = 0; i2 < aData2.Count; i2++)
                        {
                            cBudget_Type_Id += aData2[i2].ToString();
                        }
                    }
                    cSQL = "SELECT * FROM mis.Asset1 where Regist_Date <='" + cDateT[2] + "-" + cDateT[1] + "-" + cDateT[0] +
                        "'and Budget_Id in ('" + cBudget_Type_Id + "') and Dep_id in ('" + cDep_Id +
                        "') and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by  Regist_Date,Asset_Id";
                }
                else if (clb_Dep_Id.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    // Reached when neither "all" box is ticked and both lists have checked items:
                    // only the checked departments and budget types are used.
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i2 = 0; i2 < clb_Dep_Id.CheckedItems.Count; i2++)
                        {
                            if (i2 != clb_Dep_Id.CheckedItems.Count - 1) { aData4.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(0, 5).Replace("'", "''") + "','"); aData3.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(6).Trim() + ","); }
                            if (i2 == clb_Dep_Id.CheckedItems.Count - 1) { aData4.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(0, 5).Replace("'", "''")); aData3.Add(clb_Dep_Id.CheckedItems[i2].ToString().Substring(6).Trim()); }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i2 = 0; i2 < aData4.Count; i2++)
                        {
                            cDep_Id += aData4[i2].ToString();
                        }
                    }
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i2 = 0; i2 < clb_Budget_Type_Id.CheckedItems.Count; i2++)
                        {
                            if (i2 != clb_Budget_Type_Id.CheckedItems.Count - 1) { aData2.Add(clb_Budget_Type_Id.CheckedItems[i2].ToString().Substring(0, 1).Replace("'", "''") + "','"); }
                            if (i2 == clb_Budget_Type_Id.CheckedItems.Count - 1) { aData2.Add(clb_Budget_Type_Id.CheckedItems[i2].ToString().Substring(0, 1).Replace("'", "''")); }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i2 = 0; i2 < aData2.Count; i2++)
                        {
                            cBudget_Type_Id += aData2[i2].ToString();
                        }
                    }
                    cSQL = "SELECT * FROM mis.Asset1 where Regist_Date <='" + cDateT[2] + "-" + cDateT[1] + "-" + cDateT[0] +
                        "' and Budget_Id in ('" + cBudget_Type_Id + "') and Dep_id in ('" + cDep_Id +
                        "') and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
                }
                else
                {
                    // The validation above leaves only one way here: neither "all" box ticked and
                    // nothing checked in either list. The query then has no department or budget
                    // filter.
                    cSQL = "SELECT * FROM mis.Asset1 where Regist_Date <='" + cDateT[2] + "-" + cDateT[1] + "-" + cDateT[0] +
                        "' and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
                }
                fg.SetValue(10);

                // The query runs through DB_MIS1. The code goes on to read Regist_Date, Max_Age,
                // Asset_Price, Asset_Num, DRate and Asset_Id by name from its first table.
                ds = mDb.DataSetSelect(cSQL);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    string[] aa2;
                    // aa2 records start and end clock times for the write phase and the replay
                    // phase.
                    aa2 = new string[2]; aa2[0] = ""; aa2[1] = "";
                    aa2[0] = System.DateTime.Now.ToShortTimeString();
                    int iR = 0; int iP = 0;
                    bool bFail = false;
                    // Collects the file's lines until a batch is sent with SQLExecuteRun.
                    wr_GenSQLStatement sqlCmd = new wr_GenSQLStatement();
                    // The file is opened with overwrite, so it holds only this run's statements.
                    // Windows-874 keeps Thai text intact, and the reader below must use the same
                    // encoding.
                    StreamWriter oWrite = new StreamWriter(cUpPath + "UpAsset1.txt", false, System.Text.Encoding.GetEncoding("Windows-874"));
                    // The file always starts with a reset of every asset in the ten classes. It
                    // carries no date, department or budget filter, so assets outside the
                    // selection keep zero values while the selected rows are recomputed by the
                    // lines that follow.
                    oWrite.WriteLine("update  mis.Asset1  set  Last_Price = 0 , VD_PerYear =0 , VD_Total =0  , VD_Last_Cal =' '  where   ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60'); ");
                    for (i1 = 0; i1 < ds.Tables[0].Rows.Count; i1++)
                    {
                        // Scales the row index to 0-100. For example, row 250 of 1000 sets 25.
                        fg.SetValue((int)(i1 * (100d / ds.Tables[0].Rows.Count)));
                        iR++;
                        iMouth2 = 0;
                        int iD1 = i1 + 1;
                        // xD11 holds year, month and day as strings. The day decides half-month
                        // rules: days 1 to 15 count the registration month, days 16 and later skip
                        // it or count half of it.
                        string[] xD11 = ds.Tables[0].Rows[i1]["Regist_Date"].ToString().Split('-');
                        int iD = int.Parse(xD11[0] + "" + xD11[1] + "" + xD11[2]);

                        // Example: a calculation date of "31/10/2016" gives iMouth2 2017, while
                        // "30/06/2016" gives 2016. M1 is then the number of such years between
                        // registration and the calculation date.
                        if (int.Parse(cDate[1]) > 9) { iMouth2 = double.Parse(cDate[2]) + 1; }
                        else { iMouth2 = double.Parse(cDate[2]); }
                        double iD2 = iMouth2;
                        double M1 = iD2 - double.Parse(xD11[0]);
                        double Mt = 0;
                        double Mt1 = 0;
                        // This check runs inside the row loop, after iMouth2 has already been
                        // derived from the same month. It stops the whole run with no further
                        // statements written. The StreamWriter and the progress form are closed
                        // first.
                        if (int.Parse(cDate[1]) > 12)
                        {
                            oWrite.Close();
                            fg.Close();
                            fg.Dispose();
                            MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                            return;
                        }
                        // Same year for registration and calculation. Example: calculation date
                        // "30/06/2017" and Regist_Date "2017-03-10" give M1 0. Month 3 is below 9
                        // and day 10 is below 16, so Mt = 6 - 3 + 1 = 4. Day 20 would give 3. Mt1,
                        // the months in the current year, is the same value.
                        if (M1 == 0)
                        {
                            if ((int.Parse(cDate[1]) <= 9) && (int.Parse(xD11[1]) < 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    Mt1 = (int.Parse(cDate[1]) - int.Parse(xD11[1]) + 1); Mt = Mt1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    Mt1 = (int.Parse(cDate[1]) - int.Parse(xD11[1])); Mt = Mt1;
                                }
                            }
                            // Registration in month 9 is the last month of its year: a first-half
                            // date counts it as 1 month and a second-half date as 0.5.
                            if ((int.Parse(cDate[1]) <= 9) && (int.Parse(xD11[1]) == 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    Mt1 = (int.Parse(cDate[1]) - int.Parse(xD11[1]) + 1); Mt = Mt1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    Mt1 = (int.Parse(cDate[1]) - int.Parse(xD11[1]) + 0.5); Mt = Mt1;
                                }
                            }
                            // Months of the current year are split into the part up to month 9 (9
                            // - registration month) and the part after it (calculation month - 9).
                            if ((int.Parse(cDate[1]) > 9) && (int.Parse(xD11[1]) < 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    double A = 9 - double.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) - 9;
                                    Mt = Mt1 + A + 1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    double A = 9 - double.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) - 9;
                                    Mt = Mt1 + A;
                                }
                            }
                            if ((int.Parse(cDate[1]) > 9) && (int.Parse(xD11[1]) == 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    Mt1 = int.Parse(cDate[1]) - 9; Mt = Mt1 + 1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    Mt1 = int.Parse(cDate[1]) - 9; Mt = Mt1 + 0.5;
                                }
                            }
                        }
                        // Registration in the year before the calculation year. Example:
                        // Regist_Date "2016-11-05" and calculation "31/03/2017" give M1 1 and A =
                        // 12 - 11 = 1, so Mt = 1 + 3 + 1 = 5.
                        if (M1 == 1)
                        {
                            // kd1 adds months 10, 11 and 12, which belong to the current year,
                            // whenever the calculation month is 9 or less.
                            double kd1 = 3;
                            if ((int.Parse(xD11[1]) >= 10) && (int.Parse(cDate[1]) <= 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    int A = 12 - int.Parse(xD11[1]);
                                    Mt1 = A + int.Parse(cDate[1]) + 1;
                                    Mt = Mt1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    int A = 12 - int.Parse(xD11[1]);
                                    Mt1 = A + int.Parse(cDate[1]);
                                    Mt = Mt1;
                                }
                            }
                            // Example: Regist_Date "2016-04-10" and calculation "31/03/2017" give
                            // A = 5 and Mt1 = 3 + 3 = 6, so Mt = 5 + 6 + 1 = 12.
                            if ((int.Parse(xD11[1]) < 9) && (int.Parse(cDate[1]) <= 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    int A = 9 - int.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) + kd1;
                                    Mt = A + Mt1 + 1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    int A = 9 - int.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) + kd1;
                                    Mt = A + Mt1;
                                }
                            }
                            if ((int.Parse(xD11[1]) == 9) && (int.Parse(cDate[1]) <= 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    int A = 9 - int.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) + kd1;
                                    Mt = A + Mt1 + 1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    int A = 9 - int.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) + kd1;
                                    Mt = A + Mt1 + 0.5;
                                }
                            }
                            if ((int.Parse(cDate[1]) > 9) && (int.Parse(xD11[1]) < 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    double A = 9 - double.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) - 9;
                                    Mt = Mt1 + A + 1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    double A = 9 - double.Parse(xD11[1]);
                                    Mt1 = int.Parse(cDate[1]) - 9;
                                    Mt = Mt1 + A;
                                }
                            }
                            if ((int.Parse(cDate[1]) > 9) && (int.Parse(xD11[1]) == 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    Mt1 = int.Parse(cDate[1]) - 9; Mt = Mt1 + 1;
                                }
                                if (((int.Parse(xD11[2])) > 15))
                                {
                                    Mt1 = int.Parse(cDate[1]) - 9; Mt = Mt1 + 0.5;
                                }
                            }
                            // Registration and calculation both fall in months 10 to 12, so only
                            // the gap between the two months is counted, plus 1 for a first-half
                            // registration.
                            if ((int.Parse(cDate[1]) > 9) && (int.Parse(xD11[1]) > 9))
                            {
                                if (int.Parse(xD11[2]) < 16)
                                {
                                    Mt1 = int.Parse(cDate[1]) - int.Parse(xD11[1]) + 1; Mt = Mt1;
                                }
                                if (int.Parse(xD11[2]) > 15)
                                {
                                    Mt1 = int.Parse(cDate[1]) - int.Parse(xD11[1]); Mt = Mt1;
                                }
                            }
                        }
                        // More than one year apart. Each branch lists one month count per year in
                        // aData, first the partial registration year, then full years of 12, then
                        // the partial current year, and sums them into Mt. Mt1 keeps the current
                        // year's count.
                        if (M1 > 1)
                        {
                            if ((int.Parse(cDate[1]) >= 10) && (int.Parse(xD11[1]) >= 10))
                            {
                                aData.Clear();
                                double Md1 = 0;
                                double Mg1 = M1; double Md = 1;
                                double Md2 = 3;
                                double Md3 = 12 - double.Parse(xD11[1]);
                                Mt1 = double.Parse(cDate[1]) - 9;
                                // Example: Regist_Date "2014-11-05" and calculation "31/10/2016"
                                // give M1 3. Pass one adds 1 + 9 + 1 = 11, pass two adds 12, and
                                // pass three adds 10 - 9 = 1 and breaks, so Mt = 24.
                                for (int I3 = 0; I3 < Mg1; I3++)
                                {
                                    if (Md == 1)
                                    {
                                        if (int.Parse(xD11[2]) < 16) { Md1 = Md3 + 9 + 1; aData.Add(Md1); }
                                        if (int.Parse(xD11[2]) > 15) { Md1 = Md3 + 9; aData.Add(Md1); }
                                    }
                                    if ((Md > 1) && (Md != Mg1))
                                    {
                                        Md1 = Md2 + 9; aData.Add(Md1);
                                    }
                                    if (Md == Mg1) { Md1 = Mt1; aData.Add(Md1); break; }
                                    Md++;
                                }
                                if (aData.Count > 0)
                                {
                                    for (int I2 = 0; I2 < aData.Count; I2++)
                                    {
                                        Mt += double.Parse(aData[I2].ToString());
                                    }
                                }
                            }
                            if ((int.Parse(cDate[1]) >= 10) && (int.Parse(xD11[1]) < 9))
                            {
                                aData.Clear();
                                double Md1 = 0;
                                double Mg1 = M1; double Md = 0;
                                double Md2 = 3;
                                double Md3 = 9 - double.Parse(xD11[1]);
                                Mt1 = double.Parse(cDate[1]) - 9;
                                // Registration before month 9 starts its year's count at Md 0 and
                                // loops through Mg1 inclusive, giving M1 + 1 entries. Example:
                                // Regist_Date "2015-03-10" and calculation "31/10/2016" give 7 +
                                // 12 + 1 = 20.
                                for (int I3 = 0; I3 <= Mg1; I3++)
                                {
                                    if (Md == 0)
                                    {
                                        if (int.Parse(xD11[2]) < 16) { Md1 = Md3 + 1; aData.Add(Md1); }
                                        if (int.Parse(xD11[2]) > 15) { Md1 = Md3; aData.Add(Md1); }
                                    }
                                    if ((Md > 0) && (Md != Mg1))
                                    {
                                        Md1 = Md2 + 9; aData.Add(Md1);
                                    }
                                    if (Md == Mg1) { Md1 = Mt1; aData.Add(Md1); }
                                    Md++;
                                }
                                if (aData.Count > 0)
                                {
                                    for (int I2 = 0; I2 < aData.Count; I2++)
                                    {
                                        Mt += double.Parse(aData[I2].ToString());
                                    }
                                }
                            }
                            if ((int.Parse(cDate[1]) >= 10) && (int.Parse(xD11[1]) == 9))
                            {
                                aData.Clear();
                                double Md1 = 0;
                                double Mg1 = M1; double Md = 0;
                                double Md2 = 3;
                                Mt1 = double.Parse(cDate[1]) - 9;
                                // As above, but the first year holds only month 9, counted as 1 or
                                // 0.5 depending on the day.
                                for (int I3 = 0; I3 <= Mg1; I3++)
                                {
                                    if (Md == 0)
                                    {
                                        if (int.Parse(xD11[2]) < 16) { Md1 = 1; aData.Add(Md1); }
                                        if (int.Parse(xD11[2]) > 15) { Md1 = 0.5; aData.Add(Md1); }
                                    }
                                    if ((Md > 0) && (Md != Mg1))
                                    {
                                        Md1 = Md2 + 9; aData.Add(Md1);
                                    }
                                    if (Md == Mg1) { Md1 = Mt1; aData.Add(Md1); break; }
                                    Md++;
                                }
                                if (aData.Count > 0)
                                {
                                    for (int I2 = 0; I2 < aData.Count; I2++)
                                    {
                                        Mt += double.Parse(aData[I2].ToString());
                                    }
                                }
                            }
                            // A registration in months 10 to 12 belongs to the following year, so
                            // only M1 entries are listed. Example: Regist_Date "2014-10-20" and
                            // calculation "31/03/2016" give 11 + (3 + 3) = 17.
                            if ((int.Parse(cDate[1]) <= 9) && (int.Parse(xD11[1]) >= 10))
                            {
                                aData.Clear();
                                double Md1 = 0;
                                double Mg1 = M1; double Md = 1;
                                double Md2 = 3;
                                double Md3 = 12 - double.Parse(xD11[1]);
                                Mt1 = double.Parse(cDate[1]) + Md2;
                                for (int I3 = 0; I3 < Mg1; I3++)
                                {
                                    if (Md == 1)
                                    {
                                        if (int.Parse(xD11[2]) < 16) { Md1 = Md3 + 9 + 1; aData.Add(Md1); }
                                        if (int.Parse(xD11[2]) > 15) { Md1 = Md3 + 9; aData.Add(Md1); }
                                    }
                                    if ((Md > 1) && (Md != Mg1))
                                    {
                                        Md1 = Md2 + 9; aData.Add(Md1);
                                    }
                                    if (Md == Mg1)
                                    {
                                        Md1 = Mt1; aData.Add(Md1); break;
                                    }
                                    Md++;
                                }
                                if (aData.Count > 0)
                                {
                                    for (int I2 = 0; I2 < aData.Count; I2++)
                                    {
                                        Mt += double.Parse(aData[I2].ToString());
                                    }
                                }
                            }
                            if ((int.Parse(cDate[1]) <= 9) && (int.Parse(xD11[1]) < 9))
                            {
                                aData.Clear();
                                double Md1 = 0;
                                double Mg1 = M1; double Md = 0;
                                double Md2 = 3;
                                double Md3 = 9 - double.Parse(xD11[1]);
                                // When the calculation month is 9 or less, the current year's
                                // count is months 10 to 12 plus the calculation month.
                                Mt1 = double.Parse(cDate[1]) + Md2;
                                for (int I3 = 0; I3 <= Mg1; I3++)
                                {
                                    if (Md == 0)
                                    {
                                        if (int.Parse(xD11[2]) < 16) { Md1 = Md3 + 1; aData.Add(Md1); }
                                        if (int.Parse(xD11[2]) > 15) { Md1 = Md3; aData.Add(Md1); }
                                    }
                                    if ((Md > 0) && (Md != Mg1))
                                    {
                                        Md1 = Md2 + 9; aData.Add(Md1);
                                    }
                                    if (Md == Mg1) { Md1 = Mt1; aData.Add(Md1); break; }
                                    Md++;
                                }
                                if (aData.Count > 0)
                                {
                                    for (int I2 = 0; I2 < aData.Count; I2++)
                                    {
                                        Mt += double.Parse(aData[I2].ToString());
                                    }
                                }
                            }
                            if ((int.Parse(cDate[1]) <= 9) && (int.Parse(xD11[1]) == 9))
                            {
                                aData.Clear();
                                double Md1 = 0;
                                double Mg1 = M1; double Md = 0;
                                double Md2 = 3;
                                Mt1 = double.Parse(cDate[1]) + Md2;
                                for (int I3 = 0; I3 <= Mg1; I3++)
                                {
                                    if (Md == 0)
                                    {
                                        if (int.Parse(xD11[2]) < 16) { Md1 = 1; aData.Add(Md1); }
                                        if (int.Parse(xD11[2]) > 15) { Md1 = 0.5; aData.Add(Md1); }
                                    }
                                    if ((Md > 0) && (Md != Mg1))
                                    {
                                        Md1 = Md2 + 9; aData.Add(Md1);
                                    }
                                    if (Md == Mg1) { Md1 = Mt1; aData.Add(Md1); }
                                    Md++;
                                }
                                if (aData.Count > 0)
                                {
                                    for (int I2 = 0; I2 < aData.Count; I2++)
                                    {
                                        Mt += double.Parse(aData[I2].ToString());
                                    }
                                }
                            }
                        }

                        //ดูยอด
                        double Max_a2 = 0;
                        double Max_a1 = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString()) * 12);
                        // Max_a2 is the year in which the useful life ends. For example,
                        // "2015-03-10" with Max_Age 2 gives 2017, while "2015-11-05" gives 2018
                        // because months 10 to 12 count toward the next year.
                        if (int.Parse(xD11[1]) > 9)
                        {
                            Max_a2 = double.Parse(xD11[0]) + double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString()) + 1;
                        }
                        if (int.Parse(xD11[1]) < 10)
                        {
                            Max_a2 = double.Parse(xD11[0]) + double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString());
                        }
                        // In the final year the total is capped at Max_Age × 12. Example:
                        // "2015-03-10", Max_Age 2, calculation "31/07/2017" give Mt 29. Since 29 /
                        // 12 > 2, Mt becomes 24 and the table sets Mt1 to 5.
                        if (iD2 == Max_a2)
                        {
                            if ((Mt / 12) > double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString()))
                            {
                                // Mt1 is looked up from the registration month and half-month. It
                                // ranges from 1 to 12, or 11.5 for a second-half month 9.
                                if ((int.Parse(xD11[1]) == 1) && (int.Parse(xD11[2]) < 16)) { Mt1 = 3; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 1) && (int.Parse(xD11[2]) > 15)) { Mt1 = 4; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 2) && (int.Parse(xD11[2]) < 16)) { Mt1 = 4; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 2) && (int.Parse(xD11[2]) > 15)) { Mt1 = 5; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 3) && (int.Parse(xD11[2]) < 16)) { Mt1 = 5; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 3) && (int.Parse(xD11[2]) > 15)) { Mt1 = 6; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 4) && (int.Parse(xD11[2]) < 16)) { Mt1 = 6; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 4) && (int.Parse(xD11[2]) > 15)) { Mt1 = 7; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 5) && (int.Parse(xD11[2]) < 16)) { Mt1 = 7; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 5) && (int.Parse(xD11[2]) > 15)) { Mt1 = 8; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 6) && (int.Parse(xD11[2]) < 16)) { Mt1 = 8; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 6) && (int.Parse(xD11[2]) > 15)) { Mt1 = 9; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 7) && (int.Parse(xD11[2]) < 16)) { Mt1 = 9; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 7) && (int.Parse(xD11[2]) > 15)) { Mt1 = 10; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 8) && (int.Parse(xD11[2]) < 16)) { Mt1 = 10; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 8) && (int.Parse(xD11[2]) > 15)) { Mt1 = 11; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 9) && (int.Parse(xD11[2]) < 16)) { Mt1 = 11; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 9) && (int.Parse(xD11[2]) > 15)) { Mt1 = 11.5; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 10) && (int.Parse(xD11[2]) < 16)) { Mt1 = 12; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 10) && (int.Parse(xD11[2]) > 15)) { Mt1 = 1; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 11) && (int.Parse(xD11[2]) < 16)) { Mt1 = 1; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 11) && (int.Parse(xD11[2]) > 15)) { Mt1 = 2; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }

                                if ((int.Parse(xD11[1]) == 12) && (int.Parse(xD11[2]) < 16)) { Mt1 = 2; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }
                                if ((int.Parse(xD11[1]) == 12) && (int.Parse(xD11[2]) > 15)) { Mt1 = 3; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12; }


                            }
                        }
                        // Past the end of life there is no charge for the current year, and the
                        // total stays at the full life. Example: the case above with calculation
                        // "31/07/2018" gives Mt1 0 and Mt 24.
                        if (iD2 > Max_a2)
                        {
                            Mt1 = 0; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12;
                        }
                        // A full twelve-month current year on an asset whose year gap exceeds its
                        // life is also treated as fully depreciated.
                        if (Mt1 == 12 && M1 > double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString()))
                        {
                            Mt1 = 0; Mt = (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString())) * 12;
                        }
                        int AyY = (int.Parse(xD11[0]) + 543);
                        string AssetP = ds.Tables[0].Rows[i1]["Asset_Price"].ToString();
                        string aNum = ds.Tables[0].Rows[i1]["Asset_Num"].ToString();
                        // Total cost is unit price × quantity, and kerK spreads it evenly over
                        // Max_Age years. Example: 1,200,000 × 1 over 20 years gives 60,000 a year.
                        // With Mt 20 and Mt1 4 this gives VD_Total 100,000 and Last_Price 20,000.
                        double CTMoney = double.Parse(AssetP) * double.Parse(aNum);
                        double kerK = CTMoney / (double.Parse(ds.Tables[0].Rows[i1]["Max_Age"].ToString()));
                        // The annual amount is rounded to two decimals through its string form
                        // before the current-year share is taken.
                        double last = (double.Parse(kerK.ToString("0.##"))) * Mt1 / 12;
                        double Vd1 = ((kerK * Mt) / 12);
                        double Vd = Vd1;
                        double dbAcc = CTMoney - Vd;
                        // Net book value is never left at zero or below. It is held at 1 per unit
                        // and the accumulated total is lowered to match. Example: cost 2400 for 2
                        // units fully used with Mt1 0 gives Vd = 2400 - 2 = 2398.
                        if (dbAcc <= 0)
                        {
                            dbAcc = 1 * double.Parse(aNum);
                            if (Mt1 == 0) { Vd = CTMoney - double.Parse(aNum); }
                            else { Vd = Vd1 - double.Parse(aNum); }
                        }
                        else
                        {
                            // A positive value small enough for double.ToString to print with a
                            // negative exponent, such as "1E-05", contains '-'. It is then handled
                            // as if nothing were left.
                            string cDbAcc = dbAcc.ToString();
                            string[] xDbAcc = cDbAcc.Split('-');
                            if (xDbAcc.Length == 2)
                            {
                                dbAcc = 1 * double.Parse(aNum);
                                if (Mt1 == 0) { Vd = CTMoney - double.Parse(aNum); }
                                else { Vd = Vd1 - double.Parse(aNum); }
                            }
                        }
                        double rat = double.Parse(ds.Tables[0].Rows[i1]["DRate"].ToString().Trim());
                        // The statement sets the current-year charge, the annual amount and the
                        // accumulated total, formatted to at most two decimals. The calculation
                        // date goes through ThaiDate.CovertTDate2SDate, and the statement is keyed
                        // by the asset id with its quotes doubled.
                        oWrite.WriteLine("update  mis.Asset1  set  Last_Price = " + last.ToString("0.##") + " , VD_PerYear =" + kerK.ToString("0.##") + " , VD_Total =" + Vd.ToString("0.##") + "  , VD_Last_Cal ='" + new wr_Lib1.ThaiFunction.ThaiDate().CovertTDate2SDate(Mtb_Date_Calculated.Text) + "'   where  Asset_Id='" + ds.Tables[0].Rows[i1]["Asset_Id"].ToString().Trim().Replace("'", "''") + "';");
                        fg.AddValue(1);
                        if (iR == ds.Tables[0].Rows.Count - 1) { aa2[0] = aa2[0] + "-" + System.DateTime.Now.ToShortTimeString(); }
                    }

                    // The writer must be closed, which flushes it, before the file is read back
                    // below. Otherwise the reader could see an incomplete file.
                    oWrite.Close();
                    if (System.IO.File.Exists(cUpPath + "UpAsset1.txt"))
                    {
                        
                        aa2[1] = System.DateTime.Now.ToShortTimeString();
                        using (StreamReader sr = new StreamReader(cUpPath + "UpAsset1.txt", System.Text.Encoding.GetEncoding("Windows-874")))
                        {
                            i=0;
                            String line;
                            // The whole file is read once more only to count its lines for
                            // progress scaling. The StreamReader still does the line-by-line work.
                            String[] cCount=System.IO.File.ReadAllText(cUpPath + "UpAsset1.txt").Split('\n');
                            int iCount=cCount.Length;
                            while ((line = sr.ReadLine()) != null)
                            {
                                fg.SetValue((int)(i* (100d/iCount)));
                                sqlCmd.AddStatement(line);
                                iP++;
                                // Every 5000 lines the collected statements are serialized and
                                // sent as one call. Example: 12,001 lines are sent as batches of
                                // 5000 and 5000, then a tail of 2001.
                                if (iP == 5000)
                                {
                                    // A return value above zero counts as success. Anything else
                                    // marks the run as failed without stopping the remaining
                                    // batches.
                                    if (mDb.SQLExecuteRun(sqlCmd.Serialization()) > 0)
                                    {
                                    }
                                    else
                                    {
                                        bFail = true;
                                        // Opened in append mode, so failed statements from this
                                        // run are added after those from earlier runs. The same
                                        // Windows-874 encoding is used.
                                        StreamWriter oWrite2 = new StreamWriter(cUpPath + "UpAsset2.txt", true, System.Text.Encoding.GetEncoding("Windows-874"));
                                        ArrayList aStatement2 = sqlCmd.getStatement();

                                        if (aStatement2.Count > 0)
                                        {
                                            for (int I2 = 0; I2 < aStatement2.Count; I2++)
                                            {
                                                fg.AddValue(1);
                                                oWrite2.WriteLine(aStatement2[I2].ToString());
                                            }
                                        }
                                        oWrite2.Close();
                                    }
                                    iP = 0;
                                }
                            }
                            // Sends the lines left over after the last full batch, with the same
                            // failure handling.
                            if (iP > 0)
                            {
                                if (mDb.SQLExecuteRun(sqlCmd.Serialization()) > 0)
                                {

                                }
                                else
                                {
                                    bFail = true;
                                    StreamWriter oWrite2 = new StreamWriter(cUpPath + "UpAsset2.txt", true, System.Text.Encoding.GetEncoding("Windows-874"));
                                    ArrayList aStatement2 = sqlCmd.getStatement();

                                    if (aStatement2.Count > 0)
                                    {
                                        for (int I2 = 0; I2 < aStatement2.Count; I2++)
                                        {
                                            fg.AddValue(1);
                                            oWrite2.WriteLine(aStatement2[I2].ToString());
                                        }
                                    }
                                    oWrite2.Close();
                                }
                            }
                        }
                        
                       aa2[1] = aa2[1] + "-" + System.DateTime.Now.ToShortTimeString();
                    }
                    fg.SetValue(100);
                    fg.Close();
                    fg.Dispose();
                    // One or more failed batches show a warning instead of the success message.
                    // The statements that went through stay applied.
                    if (bFail) { MessageBox.Show(this, "การคำนวนค่าเสื่อมบางส่วนไม่สำเร็จ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    else { MessageBox.Show(this, "ทำการคำนวนค่าเสื่อมเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                else
                {
                    // With no matching rows, nothing is written and the database is left
                    // unchanged, including the reset line.
                    fg.SetValue(100);
                    fg.Close();
                    fg.Dispose();
                    MessageBox.Show(this, "ไม่พบข้อมูล", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
           
        }

        /// <summary>
        /// The button is re-enabled only when Print3 returns normally. An exception inside Print3
        /// leaves it disabled.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            btn_report.Enabled = false;
            GenDataTable();
            Print3();
            btn_report.Enabled = true;
        }

        private void btn_Date_Select_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible) { monthCalendar1.Hide(); }
            else { monthCalendar1.Show(); }
        }

        /// <summary>
        /// SelectionEnd is used, so with a range selected the last day wins. The Thai-formatted
        /// text from ThaiDate must fit the masked box, which Print3 splits on '/'.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate tD = new wr_Lib1.ThaiFunction.ThaiDate();
            tD.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            Mtb_Date_Calculated.Text = tD.getThaiDate();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Fills both selection lists from the database and ticks both "all" boxes. Print3's
        /// default branch therefore runs unless the disabled controls are changed in code.
        /// </summary>
        private void Frm_Asset_Load(object sender, EventArgs e)
        {
            button1.Visible = false;
            monthCalendar1.Hide();
            string cSQL = "";
            con_db cDb = new con_db();
            DataSet ds = new DataSet();
            // cDb.cUserServer is put directly in front of the table name, so it must end so that
            // the two join into a valid table reference.
            cSQL = "SELECT * FROM " + cDb.cUserServer + " Department  order by Dep_Id";
            ds = cDb.DataSetSelect(cSQL);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Items are stored as "code,name" from the first two columns. Print3 relies on
                    // this shape when it cuts out the five-character department code.
                    clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                }
            }
            DataSet ds1 = new DataSet();
            cSQL = "SELECT * FROM " + cDb.cUserServer + " BudgetType  order by BudgetType_Id";
            ds1 = cDb.DataSetSelect(cSQL);
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                }
            }
            chk_Dep_All.Checked = true;
            chk_Budget_All.Checked = true;

        }

        /// <summary>
        /// For each row of t1, sets Regist_Date in t_assetkp to the trimmed second column, matching
        /// Asset_Id on the first column, then counts the updates that ExecuteStatment reports as
        /// done.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            Mo_odb oDB1 = new Mo_odb();
            string cSQL = "";
            string ci = "";
            int iP = 0;
            cSQL = "select * from t1";
            ds = oDB1.SqlSelect(cSQL);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ci = ds.Tables[0].Rows[i][0].ToString();
                        oDB1.AddField("Regist_Date", ds.Tables[0].Rows[i][1].ToString().Trim());
                        // The id's quotes are doubled before it goes into the WHERE text. The date
                        // value goes through AddField, which is separate from this text.
                        oDB1.SqlUpdate("t_assetkp", "Asset_Id ='" + ci.Trim().Replace("'", "''") + "'");
                        if (oDB1.ExecuteStatment()) { iP++; }
                    }
                    // The count is shown only when at least one update succeeded. With no rows, or
                    // all failing, nothing is shown.
                    if (iP > 0) { MessageBox.Show("j =" + iP.ToString()); }
                }
            }
        }
    }
}
