/*
 * Records and edits transfers of one asset between departments, sub-departments, locations and
 * users. A caller constructs the form, calls SetDatas with the asset id and a mode (0 adds a new
 * transfer, 1 edits the latest one), and then shows it; Load reads the mode that SetDatas stored.
 * SetDatas fills the old-values group, the new-values group and a read-only summary from
 * mis.Asset1, mis.Asset1_Used and the budget-type table. It also keeps the previous transfer date
 * and some key values in fields. Saving validates the input and the date order, then queues SQL
 * statements in one wr_GenSQLStatement batch that closes the previous history row, writes the new
 * or edited row, copies the new placement onto mis.Asset1 and, for new rows, advances the
 * reference run number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace MiriZa
{
    public class frm_Asset_Used : Form
    {

        /// <summary>
        /// Raw Post_date of the newest history row, set only in mode 1. bt_Save_Click uses it
        /// unchanged to find that row in the UPDATE's WHERE clause, so it must keep the database's
        /// text form rather than the ChkDate form.
        /// </summary>
        String Post_date = "";
        String Asset_id = "";
        /// <summary>
        /// Mode passed to SetDatas: 0 adds a transfer and 1 edits the newest one. It defaults to 0,
        /// so Load and Save act as mode 0 if SetDatas was never called.
        /// </summary>
        int SET;
        /// <summary>
        /// Lower bound that the entered transfer date must be strictly later than. Mode 0 takes the
        /// newest history date, or the registration date when there is no history; mode 1 takes the
        /// second-newest history date.
        /// </summary>
        String cEndDate = "";
        /// <summary>
        /// Registration date of the asset as read from mis.Asset1. It becomes the Post_date of the
        /// baseline history row written when a first transfer is saved.
        /// </summary>
        String Date_Reg = "";
        /// <summary>
        /// These three hold values from the history row before the one being edited. Mode 0 resets
        /// all three to empty, so a baseline row written in mode 0 carries an empty attachment and
        /// reference.
        /// </summary>
        String cActor_Position = "";
        String cAttFile1 = "";
        String cRefer_No = "";
        private GroupBox groupBox1;
        private Label label6;
        private TextBox txt_Location_Name_Old;
        private Label label5;
        private TextBox txt_SubDep_Name_Old;
        private Label label4;
        private ComboBox cbb_Dep_Id_Old;
        private Label label7;
        private TextBox txt_Actor_Name_Old;
        private GroupBox groupBox2;
        private Label label10;
        private TextBox txt_Actor_Name_New;
        private Label label11;
        private TextBox txt_Location_Name_New;
        private Label label12;
        private TextBox txt_SubDep_Name_New;
        private Label label13;
        private ComboBox cbb_Dep_Id_New;
        private MaskedTextBox mtb_Post_date;
        private Label label1;
        private Button btn_Post_date;
        private RichTextBox rtb_Asset_Name;
        private MonthCalendar monthCalendar1;
        private ToolTip toolTip1;
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private Label label3;
        private TextBox txt_Refer_No;
        private Label label2;
        private TextBox txt_AttFile1;
        private Button bt_attfile;

        public frm_Asset_Used()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Converts between the database date text and the form's date text by reversing the three
        /// parts and swapping the separator: "yyyy-MM-dd" gives "dd/MM/yyyy", and "dd/MM/yyyy"
        /// gives "yyyy-MM-dd". Any input whose trimmed length is not 10 returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cStr = "";
            if (cDate.Trim().Length == 10)
            {
                string[] mStr = cDate.Split('-');
                // Three parts after splitting on '-' means the dash form; otherwise the text is
                // taken to use '/' separators.
                if (mStr.Length == 3)
                {
                    cStr = mStr[2] + "/" + mStr[1] + "/" + mStr[0];
                }
                else
                {
                    mStr = cDate.Split('/');
                    cStr = mStr[2] + "-" + mStr[1] + "-" + mStr[0];
                }
            }

            return cStr;
        }



        /// <summary>
        /// Loads everything the form shows for one asset and stores the mode and id for Save. It
        /// must run before the form is shown, because Load reads SET. In mode 0 the old group shows
        /// the asset's current placement from mis.Asset1 and the new group starts empty. In mode 1
        /// the new group shows the newest history row and the old group shows the row before it.
        /// </summary>
        public void SetDatas(String Asset_ID, int Set)
        {


            DB_MIS1 mDB_MIS1 = new DB_MIS1();
            String mSQL = "";
            SET = Set;
            Asset_id = Asset_ID;

            DataSet ds_d = mDB_MIS1.DataSetSelect("select * from mis.Department  order  by  Dep_Id");
            if (ds_d.Tables.Count > 0 && ds_d.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds_d.Tables[0].Rows.Count; i++)
                {
                    // Each department becomes one item in the form "id,name"; Save splits the
                    // selected text on the comma to get the id and the name back.
                    cbb_Dep_Id_New.Items.Add(ds_d.Tables[0].Rows[i][0].ToString() + "," + ds_d.Tables[0].Rows[i][1].ToString().Trim());
                }
            }

            // Ordered newest first, so row 0 is the latest transfer and row 1 is the one before
            // it.
            DataSet ds_DateEnd = mDB_MIS1.DataSetSelect("select * from mis.Asset1_Used  where  Asset_Id='" + SqlText(Asset_ID.Trim()) + "'  order by Asset_Id,Post_date desc");
            if (ds_DateEnd.Tables.Count > 0 && ds_DateEnd.Tables[0].Rows.Count > 0)
            {
                if (Set == 0)
                    cEndDate = ds_DateEnd.Tables[0].Rows[0]["Post_date"].ToString().Trim();
                // In mode 1, row 0 is the transfer being edited, so the bound is the transfer
                // before it. This reads row 1 and so expects at least two history rows.
                if (Set == 1)
                    cEndDate = ds_DateEnd.Tables[0].Rows[1]["Post_date"].ToString().Trim();
            }

            if (Set == 0)
            {
                mSQL = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.Asset_BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";


                DataSet ds = mDB_MIS1.DataSetSelect(mSQL);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate mThDates = new wr_Lib1.ThaiFunction.ThaiDate();
                    // The new transfer date defaults to today's date text from
                    // ThaiDate.getThaiDate.
                    mtb_Post_date.Text = mThDates.getThaiDate();
                    Date_Reg = ds.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();

                    cbb_Dep_Id_Old.Text = ds.Tables[0].Rows[0]["Dep_Id"].ToString() + "," + ds.Tables[0].Rows[0]["Dep_Name"].ToString();
                    txt_SubDep_Name_Old.Text = ds.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                    txt_Location_Name_Old.Text = ds.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                    txt_Actor_Name_Old.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();
                    cActor_Position = "";
                    cAttFile1 = "";
                    cRefer_No = "";
                    // With no history, the registration date is the bound, so the first transfer
                    // must come after registration.
                    if (cEndDate.Trim().Length == 0)
                    {
                        cEndDate = ds.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
                    }

                    int iRunno = 0;
                    // The reference number is built from the third and fourth characters of BYear,
                    // a "T", and the run number padded to five digits; BYear "ABxy" with Tran_No
                    // 12 gives "xyT00012". A run number of zero or less is shown as 1. With no
                    // AssetRunno2 row for the budget year, the box stays empty.
                    DataSet ds_Refer = mDB_MIS1.DataSetSelect("select BYear,Tran_No from mis.AssetRunno2 where BYear='" + LogonDatas.cBudgetYear + "'");
                    if (ds_Refer.Tables.Count > 0 && ds_Refer.Tables[0].Rows.Count > 0)
                    {
                        iRunno = new Naga_Function().getInt(ds_Refer.Tables[0].Rows[0]["Tran_No"].ToString().Trim());
                        if (iRunno <= 0) iRunno = 1;
                        txt_Refer_No.Text = ds_Refer.Tables[0].Rows[0]["BYear"].ToString().Trim().Substring(2, 2) + "T" + iRunno.ToString("00000");
                    }


                    // The summary lists the asset id, name, budget id and type name, and the price
                    // formatted "#,###.00" (12345.5 shows as "12,345.50", 0.5 as ".50"). It ends
                    // with the registration and latest transfer dates converted by ChkDate,
                    // followed by the asset detail. double.Parse throws if Asset_Price is empty or
                    // not numeric.
                    rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                                          "รายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                                          "งบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim()
                                          + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                                          "ราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท" +
                                          "          วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString()) + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) + "\n" +
                                          "รายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                }
            }


            if (Set == 1)
            {
                // Joins every history row of the asset with its name, budget, price, registration
                // date, detail and budget type name, newest first.
                mSQL = "select c.* ,d.BudgetType_Name from " +
              "(select a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail " +
              "from mis.Asset1_Used  a  left join mis.Asset1 b " +
              "on a.Asset_id = b.Asset_id " +
              " ) c left join ( select * from mis.Asset_BudgetType ) " +
              "d on c.Budget_Id = d.BudgetType_Id where c.Asset_Id ='" + SqlText(Asset_ID.Trim()) + "' order by c.Post_date desc";


                DataSet ds = mDB_MIS1.DataSetSelect(mSQL);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Kept raw as the key of the row being edited, while the date box gets the
                    // ChkDate form.
                    Post_date = ds.Tables[0].Rows[0]["Post_date"].ToString();
                    mtb_Post_date.Text = ChkDate(ds.Tables[0].Rows[0]["Post_date"].ToString());
                    txt_Actor_Name_New.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString();
                    // The old side shows row 1, the placement before this transfer, so what the
                    // asset moved from stays visible while row 0 is edited.
                    txt_Actor_Name_Old.Text = ds.Tables[0].Rows[1]["Actor_Name"].ToString();
                    txt_Location_Name_New.Text = ds.Tables[0].Rows[0]["Location_Name"].ToString();
                    txt_Location_Name_Old.Text = ds.Tables[0].Rows[1]["Location_Name"].ToString();
                    txt_SubDep_Name_New.Text = ds.Tables[0].Rows[0]["SubDep_Name"].ToString();
                    txt_SubDep_Name_Old.Text = ds.Tables[0].Rows[1]["SubDep_Name"].ToString();

                    cbb_Dep_Id_Old.Text = ds.Tables[0].Rows[1]["Dep_Id"].ToString() + "," + ds.Tables[0].Rows[1]["Dep_Name"].ToString().Trim();
                    cActor_Position = ds.Tables[0].Rows[1]["Actor_Position"].ToString().Trim();
                    cAttFile1 = ds.Tables[0].Rows[1]["AttFile1"].ToString().Trim();
                    cRefer_No = ds.Tables[0].Rows[1]["Refer_No"].ToString().Trim();
                    // The edited row's attachment and reference are shown, so Save writes them
                    // back unchanged unless a new file is attached.
                    txt_AttFile1.Text = ds.Tables[0].Rows[0]["AttFile1"].ToString().Trim();
                    txt_Refer_No.Text = ds.Tables[0].Rows[0]["Refer_No"].ToString().Trim();


                    // Selects the newest row's department in the new-department list through
                    // wr_ComboBox.setValue. Load does not refill the list in mode 1, so this
                    // selection survives until the form is shown.
                    wr_ComboBox newFun = new wr_ComboBox();
                    newFun.setValue(cbb_Dep_Id_New, ds.Tables[0].Rows[0]["Dep_Id"].ToString());

                }

                // Builds the same summary as mode 0, from row 0 of the joined query, which already
                // carries the asset columns.
                rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                                   "รายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                                   "งบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim()
                                   + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                                   "ราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท" +
                                   "          วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString()) + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) + "\n" +
                                   "รายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
            }


        }

        /// <summary>
        /// Load runs the first time the form is shown. For Set 0 the department list that SetDatas
        /// filled is filled here anew.
        /// </summary>
        private void frm_Asset_Used_Load(object sender, EventArgs e)
        {
            // The calendar stays hidden until the date button is clicked.
            monthCalendar1.Hide();
            DB_MIS1 mDB_MIS1 = new DB_MIS1();

            if (SET == 0)
            {
                DataSet ds_d = mDB_MIS1.DataSetSelect("select * from mis.Department  order  by  Dep_Id");
                if (ds_d.Tables.Count > 0)
                {
                    if (ds_d.Tables[0].Rows.Count > 0)
                    {
                        // Without this Clear, each department would be listed twice, since
                        // SetDatas already added them.
                        cbb_Dep_Id_New.Items.Clear();
                        for (int i = 0; i < ds_d.Tables[0].Rows.Count; i++)
                        {
                            cbb_Dep_Id_New.Items.Add(ds_d.Tables[0].Rows[i][0].ToString() + "," + ds_d.Tables[0].Rows[i][1].ToString().Trim());
                        }
                    }
                }
            }
        }

        private void btn_Post_date_Click(object sender, EventArgs e)
        {
            // The date button toggles the calendar, so a second click closes it without picking a
            // date.
            if (monthCalendar1.Visible)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Show();
            }
        }

        /// <summary>
        /// Writes the last day of the selected range into the date box in ThaiDate text form,
        /// returns focus to the box and hides the calendar.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate tDate = new wr_Lib1.ThaiFunction.ThaiDate();

            tDate.setDate(monthCalendar1.SelectionEnd.Date.Day,
                          monthCalendar1.SelectionEnd.Date.Month,
                          monthCalendar1.SelectionEnd.Date.Year);


            mtb_Post_date.Text = tDate.getThaiDate();
            mtb_Post_date.Focus();

            monthCalendar1.Hide();

        }

        private void bt_Save_Click(object sender, EventArgs e)
        {

            // Checks run in order and stop at the first failure with a message; an attachment is
            // required as well as all the new placement fields.
            if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(mtb_Post_date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่โอนย้ายไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!(cbb_Dep_Id_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!(txt_SubDep_Name_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานย่อยด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!(txt_Location_Name_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลที่ตั้งของครุภัณฑ์ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!(txt_Actor_Name_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกใช้ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!(txt_AttFile1.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาแนบไฟล์รูปภาพด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DB_MIS1 mDB_MIS1 = new DB_MIS1();
            bool chk = false;

            wr_Lib1.ThaiFunction.ThaiDate tDate = new wr_Lib1.ThaiFunction.ThaiDate();


            // Splits the "id,name" combo text so that index 0 is the id and index 1 is the name; a
            // name that holds a comma is cut at that comma.
            string[] cDep_Id_New = cbb_Dep_Id_New.Text.Split(',');
            string[] cDep_Id_Old = cbb_Dep_Id_Old.Text.Split(',');

            wr_Lib1.ThaiFunction.ThaiDate mThDate = new wr_Lib1.ThaiFunction.ThaiDate();
            wr_Lib1.ThaiFunction.ThaiDate mSDate = new wr_Lib1.ThaiFunction.ThaiDate();

            // Converts the entered text to a DateTime through ThaiDate (Thai text, then a standard
            // date string, then a date) and subtracts cEndDate. The new date must be at least one
            // whole day after the bound, so a date on the same day as the previous transfer is
            // refused.
            TimeSpan timeSpan = (mThDate.CovertSDate2Date(mThDate.CovertTDate2SDate(mtb_Post_date.Text)) - mSDate.CovertSDate2Date(cEndDate));

            if (!(timeSpan.Days > 0))
            {
                MessageBox.Show(this, "วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Nothing is written unless the user confirms.
            if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (SET == 0)
                {


                    // Re-reads the history at save time, newest first, to choose between closing
                    // the newest row and writing a baseline row.
                    DataSet ds = mDB_MIS1.DataSetSelect("select * from mis.Asset1_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        wr_GenSQLStatement newGen = new wr_GenSQLStatement();
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Second check against the database's own newest date. Both dates
                            // become yyyyMMdd digit strings (the stored form as is, the entered
                            // dd/MM/yyyy reversed), so integer comparison follows date order. An
                            // equal or earlier entered date stops the save.
                            string[] cDate1 = ds.Tables[0].Rows[0]["Post_date"].ToString().Split('-');
                            string[] cDate2 = mtb_Post_date.Text.Split('/');
                            string cStrDate1 = cDate1[0] + cDate1[1] + cDate1[2];
                            string cStrDate2 = cDate2[2] + cDate2[1] + cDate2[0];

                            if (!(int.Parse(cStrDate1) < int.Parse(cStrDate2)))
                            {
                                MessageBox.Show(this, "ไม่สามารถบันทึกได้  Date", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Closes the newest row by stamping the new transfer date as its
                            // End_Date and the current hour and minute as End_Time.
                            newGen.AddStatement("update  mis.Asset1_Used  set  End_Date='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00")
                                   + "'  where  Asset_Id ='" + SqlText(ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'  and  Post_date ='" + ds.Tables[0].Rows[0]["Post_date"].ToString().Trim() + "'");
                        }

                        // Adds a new history row for the transfer, with the date in ChkDate's
                        // yyyy-MM-dd form. Its End_Date and End_Time are left blank, which marks
                        // it as the current placement.
                        newGen.AddField("Asset_Id", Asset_id.Trim());
                        newGen.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                        newGen.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));

                        newGen.AddField("Dep_Id", cDep_Id_New[0].ToString());
                        newGen.AddField("Dep_Name", cDep_Id_New[1].ToString().Trim());
                        newGen.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                        newGen.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                        newGen.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                        newGen.AddField("VD_Total", "0.00");
                        newGen.AddField("End_Date", " ");
                        newGen.AddField("End_Time", " ");
                        newGen.AddField("User_Id", LogonDatas.cUserId);
                        newGen.AddField("Chk", " ");
                        newGen.AddField("Actor_Position", " ");
                        newGen.AddField("AttFile1", txt_AttFile1.Text.Trim());
                        newGen.AddField("Refer_No", txt_Refer_No.Text.Trim());
                        newGen.createInsert("mis.Asset1_Used");

                        /*สต๊อค*/


                        newGen.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(cDep_Id_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(cDep_Id_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");
                        // The statement before this one copies the new placement onto mis.Asset1,
                        // keeping the asset record in step with the newest history row. This one
                        // advances the budget year's run number, so the next new transfer gets the
                        // next reference.
                        newGen.AddStatement("update mis.AssetRunno2 set Tran_No=Tran_No+1 where BYear='" + LogonDatas.cBudgetYear + "'");
                        // All queued statements go to the database in one SQLExecuteRun call, and
                        // any result above zero counts as saved.
                        if (mDB_MIS1.SQLExecuteRun(newGen.Serialization()) > 0)
                        {
                            chk = true;
                        }
                    }
                    else
                    {
                        // With no history yet, a baseline row is written first for the placement
                        // held since registration: dated Date_Reg at 00:00 and already closed at
                        // the new transfer date. The new current row follows, so the history
                        // starts at registration.
                        wr_GenSQLStatement newGen = new wr_GenSQLStatement();



                        newGen.AddField("Asset_Id", Asset_id.Trim());
                        newGen.AddField("Post_date", Date_Reg);
                        newGen.AddField("Post_Time", "00:00");
                        newGen.AddField("Dep_Id", cDep_Id_Old[0].ToString());
                        newGen.AddField("Dep_Name", cDep_Id_Old[1].ToString().Trim());
                        newGen.AddField("SubDep_Name", txt_SubDep_Name_Old.Text.Trim());
                        newGen.AddField("Location_Name", txt_Location_Name_Old.Text.Trim());
                        newGen.AddField("Actor_Name", txt_Actor_Name_Old.Text.Trim());
                        newGen.AddField("VD_Total", "0.00");
                        newGen.AddField("End_Date", ChkDate(mtb_Post_date.Text));
                        newGen.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                        newGen.AddField("User_Id", LogonDatas.cUserId);
                        newGen.AddField("Chk", ' ');
                        newGen.AddField("Actor_Position", " ");
                        newGen.AddField("AttFile1", cAttFile1);
                        newGen.AddField("Refer_No", cRefer_No);
                        newGen.createInsert("mis.Asset1_Used");


                        // The second row holds the new placement and is left open, with blank
                        // End_Date and End_Time.
                        newGen.AddField("Asset_Id", Asset_id.Trim());
                        newGen.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                        newGen.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));

                        newGen.AddField("Dep_Id", cDep_Id_New[0].ToString());
                        newGen.AddField("Dep_Name", cDep_Id_New[1].ToString().Trim());
                        newGen.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                        newGen.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                        newGen.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                        newGen.AddField("VD_Total", "0.00");
                        newGen.AddField("End_Date", " ");
                        newGen.AddField("End_Time", " ");
                        newGen.AddField("User_Id", LogonDatas.cUserId);
                        newGen.AddField("Chk", ' ');
                        newGen.AddField("Actor_Position", " ");
                        newGen.AddField("AttFile1", txt_AttFile1.Text.Trim());
                        newGen.AddField("Refer_No", txt_Refer_No.Text.Trim());
                        newGen.createInsert("mis.Asset1_Used");

                        /**สต๊อค**/

                        newGen.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(cDep_Id_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(cDep_Id_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");
                        // As in the other mode 0 branch, a new row consumes one run number.
                        newGen.AddStatement("update mis.AssetRunno2 set Tran_No=Tran_No+1 where BYear='" + LogonDatas.cBudgetYear + "'");
                        if (mDB_MIS1.SQLExecuteRun(newGen.Serialization()) > 0)
                        {
                            chk = true;
                        }


                    }
                }

                // Mode 1 rewrites the newest row in place instead of inserting one, and no run
                // number is consumed.
                if (SET == 1)
                {
                    wr_GenSQLStatement newGen = new wr_GenSQLStatement();

                    DataSet ds = mDB_MIS1.DataSetSelect("select * from mis.Asset1_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Moves the End_Date of the previous row (row 1) to the edited date, so
                        // that row ends where the edited transfer starts.
                        newGen.AddStatement("update  mis.Asset1_Used  set  End_Date ='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + ds.Tables[0].Rows[1]["Post_date"].ToString() + "'");
                    }
                    newGen.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                    newGen.AddField("Dep_Id", cDep_Id_New[0].ToString());
                    newGen.AddField("Dep_Name", cDep_Id_New[1].ToString().Trim());

                    newGen.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                    newGen.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                    newGen.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                    newGen.AddField("User_Id", LogonDatas.cUserId);
                    newGen.AddField("Actor_Position", " ");
                    newGen.AddField("AttFile1", txt_AttFile1.Text.Trim());
                    newGen.AddField("Refer_No", txt_Refer_No.Text.Trim());
                    // The WHERE clause uses the Post_date read in SetDatas, because this update
                    // may change the row's Post_date itself.
                    newGen.createUpdate("mis.Asset1_Used", " Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + Post_date + "'");

                    /*สต๊อค*/
                    newGen.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(cDep_Id_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(cDep_Id_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

                    if (mDB_MIS1.SQLExecuteRun(newGen.Serialization()) > 0)
                    {
                        chk = true;
                    }
                }

                // On success the form closes; on failure it stays open with the entered values.
                if (chk)
                {
                    MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the attachment dialog keyed by asset id and reference number; asset "A1" with
        /// reference "xyT00012" gives the key "A1_xyT00012". When the reference is shorter than 8
        /// characters, the key falls back to the budget year's third and fourth characters with run
        /// number 1, since iRunno stays 0.
        /// </summary>
        private void bt_attfile_Click(object sender, EventArgs e)
        {

            int iRunno = 0;

            Form_AttractFile1 newF = new Form_AttractFile1();
            newF.setFile(1);
            if (txt_Refer_No.Text.Trim().Length >= 8)
            {
                newF.setKeyFile(Asset_id.Trim() + "_" + txt_Refer_No.Text.Trim().Substring(0, 8));
            }
            else
            {
                newF.setKeyFile(Asset_id.Trim() + "_" + LogonDatas.cBudgetYear.Substring(2, 2) + "T" + (iRunno + 1).ToString("00000"));
            }

            newF.setAFile(txt_AttFile1.Text.Trim(), "");
            newF.ShowDialog();
            // Only a non-empty result replaces the current attachment, so closing the dialog
            // without a file keeps the old name.
            String cFile = newF.getAttFile1();
            if (cFile.Length > 0)
            {
                txt_AttFile1.Text = cFile;
            }

            // Resets the working directory to the application folder after the dialog, in case the
            // dialog changed it, so relative paths used later resolve from there.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }


        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset_Used));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_Old = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Location_Name_Old = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_Old = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_Old = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_New = new System.Windows.Forms.TextBox();
            this.btn_Post_date = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_Location_Name_New = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_New = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_New = new System.Windows.Forms.ComboBox();
            this.mtb_Post_date = new System.Windows.Forms.MaskedTextBox();
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_AttFile1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Refer_No = new System.Windows.Forms.TextBox();
            this.bt_attfile = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Azure;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_Actor_Name_Old);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Location_Name_Old);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_SubDep_Name_Old);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbb_Dep_Id_Old);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 142);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลเดิม";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(564, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 29);
            this.label7.TabIndex = 15;
            this.label7.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_Old
            // 
            this.txt_Actor_Name_Old.Location = new System.Drawing.Point(627, 82);
            this.txt_Actor_Name_Old.Name = "txt_Actor_Name_Old";
            this.txt_Actor_Name_Old.ReadOnly = true;
            this.txt_Actor_Name_Old.Size = new System.Drawing.Size(310, 37);
            this.txt_Actor_Name_Old.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 29);
            this.label6.TabIndex = 13;
            this.label6.Text = "สถานที่จัดเก็บ";
            // 
            // txt_Location_Name_Old
            // 
            this.txt_Location_Name_Old.Location = new System.Drawing.Point(115, 79);
            this.txt_Location_Name_Old.Name = "txt_Location_Name_Old";
            this.txt_Location_Name_Old.ReadOnly = true;
            this.txt_Location_Name_Old.Size = new System.Drawing.Size(407, 37);
            this.txt_Location_Name_Old.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(528, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name_Old
            // 
            this.txt_SubDep_Name_Old.Location = new System.Drawing.Point(627, 39);
            this.txt_SubDep_Name_Old.Name = "txt_SubDep_Name_Old";
            this.txt_SubDep_Name_Old.ReadOnly = true;
            this.txt_SubDep_Name_Old.Size = new System.Drawing.Size(310, 37);
            this.txt_SubDep_Name_Old.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 29);
            this.label4.TabIndex = 10;
            this.label4.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_Old
            // 
            this.cbb_Dep_Id_Old.Enabled = false;
            this.cbb_Dep_Id_Old.FormattingEnabled = true;
            this.cbb_Dep_Id_Old.Location = new System.Drawing.Point(115, 36);
            this.cbb_Dep_Id_Old.Name = "cbb_Dep_Id_Old";
            this.cbb_Dep_Id_Old.Size = new System.Drawing.Size(407, 37);
            this.cbb_Dep_Id_Old.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Azure;
            this.groupBox2.Controls.Add(this.monthCalendar1);
            this.groupBox2.Controls.Add(this.bt_attfile);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txt_Refer_No);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txt_AttFile1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txt_Actor_Name_New);
            this.groupBox2.Controls.Add(this.btn_Post_date);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_Location_Name_New);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_SubDep_Name_New);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cbb_Dep_Id_New);
            this.groupBox2.Controls.Add(this.mtb_Post_date);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 344);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(949, 182);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ย้ายไป";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(244, 20);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 192;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(564, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 29);
            this.label10.TabIndex = 15;
            this.label10.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_New
            // 
            this.txt_Actor_Name_New.Location = new System.Drawing.Point(627, 115);
            this.txt_Actor_Name_New.Name = "txt_Actor_Name_New";
            this.txt_Actor_Name_New.Size = new System.Drawing.Size(310, 37);
            this.txt_Actor_Name_New.TabIndex = 8;
            // 
            // btn_Post_date
            // 
            this.btn_Post_date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Post_date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Post_date.Location = new System.Drawing.Point(214, 26);
            this.btn_Post_date.Name = "btn_Post_date";
            this.btn_Post_date.Size = new System.Drawing.Size(28, 37);
            this.btn_Post_date.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btn_Post_date, "เลือกวันที่");
            this.btn_Post_date.UseVisualStyleBackColor = false;
            this.btn_Post_date.Click += new System.EventHandler(this.btn_Post_date_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 29);
            this.label11.TabIndex = 13;
            this.label11.Text = "สถานที่จัดเก็บ";
            // 
            // txt_Location_Name_New
            // 
            this.txt_Location_Name_New.Location = new System.Drawing.Point(115, 112);
            this.txt_Location_Name_New.Name = "txt_Location_Name_New";
            this.txt_Location_Name_New.Size = new System.Drawing.Size(407, 37);
            this.txt_Location_Name_New.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(528, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 29);
            this.label12.TabIndex = 11;
            this.label12.Text = "หน่วยงานย่อย";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 29);
            this.label1.TabIndex = 16;
            this.label1.Text = "วันที่โอนย้าย";
            // 
            // txt_SubDep_Name_New
            // 
            this.txt_SubDep_Name_New.Location = new System.Drawing.Point(627, 72);
            this.txt_SubDep_Name_New.Name = "txt_SubDep_Name_New";
            this.txt_SubDep_Name_New.Size = new System.Drawing.Size(310, 37);
            this.txt_SubDep_Name_New.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 29);
            this.label13.TabIndex = 10;
            this.label13.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_New
            // 
            this.cbb_Dep_Id_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id_New.FormattingEnabled = true;
            this.cbb_Dep_Id_New.Location = new System.Drawing.Point(115, 69);
            this.cbb_Dep_Id_New.Name = "cbb_Dep_Id_New";
            this.cbb_Dep_Id_New.Size = new System.Drawing.Size(407, 37);
            this.cbb_Dep_Id_New.TabIndex = 4;
            // 
            // mtb_Post_date
            // 
            this.mtb_Post_date.Location = new System.Drawing.Point(115, 26);
            this.mtb_Post_date.Mask = "00/00/0000";
            this.mtb_Post_date.Name = "mtb_Post_date";
            this.mtb_Post_date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Post_date.TabIndex = 0;
            this.mtb_Post_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Post_date.ValidatingType = typeof(System.DateTime);
            // 
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(0, 39);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(949, 163);
            this.rtb_Asset_Name.TabIndex = 0;
            this.rtb_Asset_Name.Text = "";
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
            this.toolStrip1.Size = new System.Drawing.Size(949, 39);
            this.toolStrip1.TabIndex = 21;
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(254, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 29);
            this.label2.TabIndex = 194;
            this.label2.Text = "รูปภาพ";
            // 
            // txt_AttFile1
            // 
            this.txt_AttFile1.Location = new System.Drawing.Point(314, 26);
            this.txt_AttFile1.Name = "txt_AttFile1";
            this.txt_AttFile1.ReadOnly = true;
            this.txt_AttFile1.Size = new System.Drawing.Size(208, 37);
            this.txt_AttFile1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(593, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 29);
            this.label3.TabIndex = 196;
            this.label3.Text = "เลขที่เอกสารอ้างอิง";
            // 
            // txt_Refer_No
            // 
            this.txt_Refer_No.Location = new System.Drawing.Point(721, 27);
            this.txt_Refer_No.MaxLength = 8;
            this.txt_Refer_No.Name = "txt_Refer_No";
            this.txt_Refer_No.ReadOnly = true;
            this.txt_Refer_No.Size = new System.Drawing.Size(216, 37);
            this.txt_Refer_No.TabIndex = 6;
            // 
            // bt_attfile
            // 
            this.bt_attfile.BackColor = System.Drawing.Color.LightCyan;
            this.bt_attfile.Image = global::MiriZa.Properties.Resources.find;
            this.bt_attfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_attfile.Location = new System.Drawing.Point(525, 26);
            this.bt_attfile.Name = "bt_attfile";
            this.bt_attfile.Size = new System.Drawing.Size(40, 37);
            this.bt_attfile.TabIndex = 3;
            this.bt_attfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_attfile.UseVisualStyleBackColor = false;
            this.bt_attfile.Click += new System.EventHandler(this.bt_attfile_Click);
            // 
            // frm_Asset_Used
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(949, 527);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_Used";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกโอนย้ายครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_Asset_Used_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
