/*
 * Records moving an asset to a new department, sub-unit, location and user, or edits the most
 * recent such move. The caller builds the form and calls SetDatas with the asset id and a mode (0
 * for a new move, 1 to edit the latest one). SetDatas keeps the mode in SET, fills the department
 * list and works out cEndDate, the date the move must come after. It also fills the old and new
 * fields and the summary box. Load hides the calendar, which the date button toggles and which
 * writes a picked date into the masked box. Save checks the input, then sends the history rows for
 * mis.Asset2_Used and an update of mis.Asset2 in one SQLExecuteRun call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Asset_UsedL : Form
    {
        /// <summary>
        /// In mode 1, the Post_date of the newest history row as loaded. Save uses it as the key of
        /// the row to update, because that row's own Post_date column may be changed by the same
        /// update.
        /// </summary>
        String Post_date = "";
        /// <summary>
        /// Id of the asset being moved, kept from SetDatas for the queries run at save time.
        /// </summary>
        String Asset_id = "";
        /// <summary>
        /// The date the new move date must be after, in the stored yyyy-MM-dd form. It is the
        /// latest transfer date, or in mode 1 the one before it, or the registration date if the
        /// asset has no history.
        /// </summary>
        String cEndDate = "";
        /// <summary>
        /// Registration date of the asset, read in mode 0. Save uses it as the Post_date of the row
        /// it writes for the original placement when the asset has no history yet.
        /// </summary>
        String Date_Reg = "";
        public frm_Asset_UsedL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null gives an empty string.
        /// </summary>
        private static String SqlText(String cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// function  สลับรูปแบบวันที่ ระหว่าง ปปปป-ดด-วว กับ วว/ดด/ปปปป
        /// </summary>
        public string ChkDate(String cDate)
        {
            // Stays empty unless the input is exactly 10 characters after trimming, so an empty or
            // short date comes back as "".
            String S1 = "";
            if (cDate.Trim().Length == 10)
            {
                // A dash-separated date yyyy-MM-dd splits into three parts and is rebuilt as
                // dd/MM/yyyy. Any other 10-character input is taken as dd/MM/yyyy and turned into
                // yyyy-MM-dd.
                String[] L = cDate.Split('-');
                if (L.Length == 3)
                {
                    S1 = L[2] + "/" + L[1] + "/" + L[0];
                }
                else
                {
                    L = cDate.Split('/');
                    S1 = L[2] + "-" + L[1] + "-" + L[0];
                }
            }
            return (S1);
        }
        /// <summary>
        /// Function  set  ข้อมูลในฟอร์ม
        /// </summary>
        /// <param name="Set">0 = ข้อมูลใหม่ ; 1= ต้องมีข้อมูลเก่า</param>
        public void SetDatas(String Asset_ID, int Set)
        {
            // Fills the form for one asset. Mode 0 reads the current placement from mis.Asset2
            // into the old fields. Mode 1 reads the two newest history rows, with the newest going
            // into the new fields and the one before into the old fields. SET is stored here and
            // Load reads it, so this must run before the form is shown.
            wr_Lib1.ThaiFunction.ThaiDate th;
            DB_MIS1 Db1 = new DB_MIS1();
            String SQL = "";
            SET = Set;
            Asset_id = Asset_ID;

            // Set  หน่วยงาน
            DataSet DS2 = Db1.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
            if (DS2.Tables.Count > 0)
            {
                if (DS2.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DS2.Tables[0].Rows.Count; i++)
                    {
                        // Each item is the first two columns of a department row joined as
                        // "Dep_Id,Dep_Name". Save splits the text on commas and takes part 0 as
                        // the id and part 1 as the name.
                        cbb_Dep_Id_New.Items.Add(DS2.Tables[0].Rows[i][0].ToString() + "," + DS2.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }

            // Set วันที่์โอนย้ายล่าสุด
            DataSet DS3 = Db1.DataSetSelect("select * from mis.Asset2_Used  where  Asset_Id='" + SqlText(Asset_ID.Trim()) + "'  order by Asset_Id,Post_date desc");
            if (DS3.Tables.Count > 0)
            {
                if (DS3.Tables[0].Rows.Count > 0)
                {
                    if (Set == 0)
                    {
                        // For a new move, the date to beat is the latest transfer date.
                        cEndDate = DS3.Tables[0].Rows[0]["Post_date"].ToString().Trim();
                    }
                    if (Set == 1)
                    {
                        // When editing, Rows[0] is the move being changed, so its date must stay
                        // after the previous move in Rows[1].
                        cEndDate = DS3.Tables[0].Rows[1]["Post_date"].ToString().Trim();
                    }
                }
            }

            //  Set ข้อมูลเดิม
            if (Set == 0)
            {
                SQL = "select  a.*,b.BudgetType_Name  from  mis.Asset2  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
                DataSet DS1 = Db1.DataSetSelect(SQL);
                if (DS1.Tables.Count > 0)
                {
                    if (DS1.Tables[0].Rows.Count > 0)
                    {
                        // The date box starts with the date text returned by ThaiDate.getThaiDate.
                        th = new wr_Lib1.ThaiFunction.ThaiDate();
                        mtb_Post_date.Text = th.getThaiDate();
                        Date_Reg = DS1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
                        cbb_Dep_Id_Old.Text = DS1.Tables[0].Rows[0]["Dep_Id"].ToString() + "," + DS1.Tables[0].Rows[0]["Dep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = DS1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        txt_Location_Name_Old.Text = DS1.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                        txt_Actor_Name_Old.Text = DS1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();
                        // An asset with no transfer rows falls back to its registration date as
                        // the date to beat.
                        if (cEndDate.Trim().Length == 0)
                        {
                            cEndDate = DS1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
                        }
                        // Builds the read-only summary. The price is parsed with double.Parse and
                        // formatted with "#,###.00", so 1234.5 shows as 1,234.50. Both dates go
                        // through ChkDate to show as dd/MM/yyyy.
                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + DS1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                        "รายการ :" + DS1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\nงบประมาณ :"
                        + DS1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + DS1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                        + "\nราคา :" + double.Parse(DS1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" +
                        ChkDate(DS1.Tables[0].Rows[0]["Regist_Date"].ToString()) + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) + "\nรายละเอียดครุภัณฑ์ :" +
                        DS1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }
            }
            if (Set == 1)
            {
                // Joins each history row with the asset master and its budget type name, newest
                // first. Row 0 supplies the new values and row 1 the old values.
                SQL = "select  c.* ,d.BudgetType_Name from (select a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from  mis.Asset2_Used    a   left join mis.Asset2  b on a.Asset_id = b.Asset_id   )  c  left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id  where c.Asset_Id ='" + SqlText(Asset_ID.Trim()) + "' order by  c.Post_date desc";
                DataSet DS4 = Db1.DataSetSelect(SQL);
                if (DS4.Tables.Count > 0)
                {
                    if (DS4.Tables[0].Rows.Count > 0)
                    {
                        // Kept raw, as stored, so Save can find this row again by its original
                        // Post_date.
                        Post_date = DS4.Tables[0].Rows[0]["Post_date"].ToString();
                        // The stored yyyy-MM-dd date is turned into dd/MM/yyyy to fit the
                        // 00/00/0000 mask.
                        mtb_Post_date.Text = this.ChkDate(DS4.Tables[0].Rows[0]["Post_date"].ToString());
                        txt_Actor_Name_New.Text = DS4.Tables[0].Rows[0]["Actor_Name"].ToString();
                        txt_Actor_Name_Old.Text = DS4.Tables[0].Rows[1]["Actor_Name"].ToString();
                        txt_Location_Name_New.Text = DS4.Tables[0].Rows[0]["Location_Name"].ToString();
                        txt_Location_Name_Old.Text = DS4.Tables[0].Rows[1]["Location_Name"].ToString();
                        txt_SubDep_Name_New.Text = DS4.Tables[0].Rows[0]["SubDep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = DS4.Tables[0].Rows[1]["SubDep_Name"].ToString();
                        cbb_Dep_Id_Old.Text = DS4.Tables[0].Rows[1]["Dep_Id"].ToString() + "," + DS4.Tables[0].Rows[1]["Dep_Name"].ToString().Trim();
                        // The new department is selected through wr_ComboBox.setValue with the
                        // latest row's Dep_Id, instead of setting the text directly as is done for
                        // the read-only old combo.
                        new wr_ComboBox().setValue(cbb_Dep_Id_New, DS4.Tables[0].Rows[0]["Dep_Id"].ToString());
                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + DS4.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                        "รายการ :" + DS4.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\nงบประมาณ :"
                        + DS4.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + DS4.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                        + "\nราคา :" + double.Parse(DS4.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" +
                        ChkDate(DS4.Tables[0].Rows[0]["Regist_Date"].ToString()) + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) + "\nรายละเอียดครุภัณฑ์ :" +
                        DS4.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }
            }

        }

        private void frm_Asset_Used_Load(object sender, EventArgs e)
        {
            // The calendar starts hidden. btn_Post_date_Click shows and hides it.
            monthCalendar1.Hide();
            DB_MIS1 Db1 = new DB_MIS1();
            // Reads the mode that SetDatas stored. If SetDatas has not run, SET is still its
            // default of 0.
            if (SET == 0)
            {
                // Set  หน่วยงาน 
                DataSet DS2 = Db1.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
                if (DS2.Tables.Count > 0)
                {
                    if (DS2.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DS2.Tables[0].Rows.Count; i++)
                        {
                            cbb_Dep_Id_New.Items.Add(DS2.Tables[0].Rows[i][0].ToString() + "," + DS2.Tables[0].Rows[i][1].ToString().Trim());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 0 records a new move and 1 edits the latest move. Only SetDatas assigns it. Load and
        /// Save branch on it.
        /// </summary>
        int SET = 0;

        private void btn_Post_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
                monthCalendar1.Hide();
            else
                monthCalendar1.Show();
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate th = new wr_Lib1.ThaiFunction.ThaiDate();
            // Uses SelectionEnd, which is the picked day when a single day is chosen. The date is
            // handed to ThaiDate as day, month and year, and its formatted text goes into the
            // masked box before the calendar hides.
            th.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Post_date.Text = th.getThaiDate();
            mtb_Post_date.Focus();
            monthCalendar1.Hide();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // A full entry for the 00/00/0000 mask is 10 characters. Anything shorter after
            // trimming counts as no date.
            if (mtb_Post_date.Text.Trim().Length < 10)
            {
                MessageBox.Show(this, "กรุณาเลือกวันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!(cbb_Dep_Id_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!(txt_SubDep_Name_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานย่อยด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!(txt_Location_Name_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลที่ตั้งของครุภัณฑ์ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!(txt_Actor_Name_New.Text.Trim().Length > 0))
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกใช้ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            DB_MIS1 Db1 = new DB_MIS1();
            bool isOk = false;
            // ข้อมูลใหม่
            String[] L1 = cbb_Dep_Id_New.Text.Split(',');
            // ข้อมูลเก่า
            String[] L2 = cbb_Dep_Id_Old.Text.Split(',');

            wr_Lib1.ThaiFunction.ThaiDate T1 = new wr_Lib1.ThaiFunction.ThaiDate();
            wr_Lib1.ThaiFunction.ThaiDate T2 = new wr_Lib1.ThaiFunction.ThaiDate();
            // The typed date is converted through ThaiDate into a DateTime, and cEndDate is
            // subtracted from it. The difference in days must be at least 1, so a move on the same
            // day as the date to beat is refused.
            TimeSpan x = T1.CovertSDate2Date(T1.CovertTDate2SDate(mtb_Post_date.Text)) - T2.CovertSDate2Date(cEndDate);
            if (!(x.Days > 0))
            {
                MessageBox.Show(this, "วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (SET == 0)
                {
                    // Re-reads the history newest first at save time. This decides between closing
                    // the open row and creating the first history rows.
                    DataSet DS1 = Db1.DataSetSelect("select  *  from  mis.Asset2_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                    if (DS1.Tables.Count > 0 && DS1.Tables[0].Rows.Count > 0)
                    {
                        wr_GenSQLStatement SQL1 = new wr_GenSQLStatement();
                        if (DS1.Tables[0].Rows.Count > 0)
                        {
                            // Update  เข้าไปตารางการโอนย้าย
                            String[] L3 = DS1.Tables[0].Rows[0]["Post_date"].ToString().Split('-');
                            String[] L4 = mtb_Post_date.Text.Split('/');
                            String D1 = L3[0] + L3[1] + L3[2];
                            String D2 = L4[2] + L4[1] + L4[0];
                            if (!(int.Parse(D1) < int.Parse(D2)))
                            {
                                MessageBox.Show(this, "ไม่สามารถบันทึกได้  Date", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            // Closes the latest placement row. Its End_Date becomes the new move
                            // date and its End_Time becomes the current hour and minute as HH:mm.
                            SQL1.AddStatement("update  mis.Asset2_Used  set  End_Date='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='"
                                + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "'  where  Asset_Id ='" +
                                SqlText(DS1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'  and  Post_date ='" + SqlText(DS1.Tables[0].Rows[0]["Post_date"].ToString().Trim()) + "'");
                        }
                        SQL1.AddField("Asset_Id", Asset_id.Trim());
                        SQL1.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                        SQL1.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                        SQL1.AddField("Dep_Id", L1[0].ToString());
                        SQL1.AddField("Dep_Name", L1[1].ToString().Trim());
                        SQL1.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                        SQL1.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                        SQL1.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                        // The new placement row starts open, with a single space in End_Date and
                        // End_Time, until a later move closes it.
                        SQL1.AddField("VD_Total", "0.00");
                        SQL1.AddField("End_Date", " ");
                        SQL1.AddField("End_Time", " ");
                        SQL1.AddField("User_Id", LogonDatas.cUserId);
                        SQL1.AddField("Chk", ' ');
                        SQL1.createInsert("mis.Asset2_Used");

                        // UPdate  ตาราง asset2
                        SQL1.AddStatement("update  mis.Asset2  set  Dep_Id='" + SqlText(L1[0].ToString()) + "' ,Dep_Name ='" + SqlText(L1[1].ToString().Trim()) + "' ,SubDep_Name ='" +
                            SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) +
                            "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

                        // All statements gathered in SQL1 run in one call. isOk is set only when
                        // the call returns a count above zero.
                        if (Db1.SQLExecuteRun(SQL1.Serialization()) > 0)
                        {
                            isOk = true;
                        }
                    }
                    else
                    {
                        // Insert  เข้าไปตารางการโอนย้าย ข้อมูลเดิม
                        wr_GenSQLStatement SQL1 = new wr_GenSQLStatement();
                        SQL1.AddField("Asset_Id", Asset_id.Trim());
                        SQL1.AddField("Post_date", Date_Reg);
                        SQL1.AddField("Post_Time", "00:00");
                        SQL1.AddField("Dep_Id", L2[0].ToString());
                        SQL1.AddField("Dep_Name", L2[1].ToString().Trim());
                        SQL1.AddField("SubDep_Name", txt_SubDep_Name_Old.Text.Trim());
                        SQL1.AddField("Location_Name", txt_Location_Name_Old.Text.Trim());
                        SQL1.AddField("Actor_Name", txt_Actor_Name_Old.Text.Trim());
                        SQL1.AddField("VD_Total", "0.00");
                        SQL1.AddField("End_Date", ChkDate(mtb_Post_date.Text));
                        SQL1.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                        SQL1.AddField("User_Id", LogonDatas.cUserId);
                        SQL1.AddField("Chk", ' ');
                        SQL1.createInsert("mis.Asset2_Used");

                        // Insert  เข้าไปตารางการโอนย้าย ข้อมูลใหม่
                        SQL1.AddField("Asset_Id", Asset_id.Trim());
                        SQL1.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                        SQL1.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                        SQL1.AddField("Dep_Id", L1[0].ToString());
                        SQL1.AddField("Dep_Name", L1[1].ToString().Trim());
                        SQL1.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                        SQL1.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                        SQL1.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                        SQL1.AddField("VD_Total", "0.00");
                        SQL1.AddField("End_Date", " ");
                        SQL1.AddField("End_Time", " ");
                        SQL1.AddField("User_Id", LogonDatas.cUserId);
                        SQL1.AddField("Chk", ' ');
                        SQL1.createInsert("mis.Asset2_Used");

                        // UPdate  ตาราง Asset2
                        SQL1.AddStatement("update  mis.Asset2  set  Dep_Id='" + SqlText(L1[0].ToString()) + "' ,Dep_Name ='" + SqlText(L1[1].ToString().Trim()) + "' ,SubDep_Name ='" +
                            SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) +
                            "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");
                        if (Db1.SQLExecuteRun(SQL1.Serialization()) > 0)
                        {
                            isOk = true;
                        }
                    }
                }

                if (SET == 1)
                {
                    wr_GenSQLStatement SQL1 = new wr_GenSQLStatement();
                    // The row before the newest one has its End_Date moved to the edited move
                    // date, so it ends where the edited move begins.
                    DataSet DS1 = Db1.DataSetSelect("select  *  from  mis.Asset2_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                    if (DS1.Tables.Count > 0 && DS1.Tables[0].Rows.Count > 0)
                    {
                        // Update  เข้าไปตารางการโอนย้าย
                        SQL1.AddStatement("update  mis.Asset2_Used  set  End_Date ='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='"
                            + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "'  where  Asset_Id ='" +
                            SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(DS1.Tables[0].Rows[1]["Post_date"].ToString()) + "'");
                    }
                    // Update  เข้าไปตารางการโอนย้าย ข้อมูลใหม่
                    SQL1.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                    SQL1.AddField("Dep_Id", L1[0].ToString());
                    SQL1.AddField("Dep_Name", L1[1].ToString().Trim());
                    SQL1.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                    SQL1.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                    SQL1.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                    SQL1.AddField("User_Id", LogonDatas.cUserId);
                    // The newest row is found by the Post_date captured in SetDatas, since this
                    // update may change Post_date itself.
                    SQL1.createUpdate("mis.Asset2_Used", " Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(Post_date) + "'");

                    // UPdate  ตาราง Asset2
                    SQL1.AddStatement("update  mis.Asset2  set  Dep_Id='" + SqlText(L1[0].ToString()) + "' ,Dep_Name ='" + SqlText(L1[1].ToString().Trim()) + "' ,SubDep_Name ='" +
                        SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) +
                        "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");
                    if (Db1.SQLExecuteRun(SQL1.Serialization()) > 0)
                    {
                        isOk = true;
                    }
                }

                // On success the form closes. On failure it stays open with the entered values so
                // the user can try again.
                if (isOk)
                {
                    MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            this.Close();
        }
    }
}
