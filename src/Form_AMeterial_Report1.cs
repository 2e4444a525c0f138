/*
 * Builds printed stock and requisition reports from the asset database into spreadsheet templates.
 * A caller creates the form, may set its caption with setTitle, and must call setReport with a
 * report number; that number is kept in nReport and decides which filter controls are enabled and
 * which PrintN method the print button runs. Each PrintN checks the filter text, turns the filters
 * into SQL through DB_MIS1, copies a template workbook to a working file, fills the copy cell by
 * cell through the Naga_OfficeLib1 wrapper, and shows it only at the end. The two calendars are
 * hidden pickers that write the chosen date into the matching masked box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace MiriZa
{
    public partial class Form_AMeterial_Report1 : Form
    {
        /// <summary>
        /// Builds the controls from the designer part. Every filter control starts disabled there,
        /// so nothing can be edited until setReport enables a subset.
        /// </summary>
        public Form_AMeterial_Report1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Report number set by setReport and read by btn_Print1_Click to choose the print routine.
        /// It stays 0 until setReport runs, and the dispatcher sends any number other than 1 to 10
        /// to Print0.
        /// </summary>
        int nReport = 0;
        /// <summary>
        /// Cleared to empty each time a requester name is picked in the search dialog.
        /// </summary>
        string cActorId = "";
        /// <summary>
        /// Runs once when the form is first shown. The calendars are hidden here, and each one only
        /// appears again when its date button toggles it.
        /// </summary>
        private void Form_AMeterial_Report1_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            // Both date boxes get fixed starting values, so a report can be printed without
            // opening either calendar. The values already match the mask, so the 10-character
            // check in every PrintN passes.
            mtb_Start_Date.Text = "01/10/2568";
            mtb_Stop_Date.Text = "30/09/2569";
        }
        /// <summary>
        /// Sets only the window caption. The report chosen is controlled separately by setReport.
        /// </summary>
        public void setTitle(string cTitle)
        {
            this.Text = cTitle;
        }
        /// <summary>
        /// Must run before the print button is used. It stores the number and enables the filters
        /// that the matching PrintN reads. It only turns controls on; a second call with another
        /// number leaves the first call's controls enabled unless DisabledAddControls runs between
        /// them.
        /// </summary>
        public void setReport(int No)
        {
            nReport = No;
            // Reports 1, 3, 4, 7 and 9 filter only by department and date range, so just those
            // controls and the two calendar buttons become editable.
            if (No == 1 || No == 3 || No == 4 || No == 7 || No == 9)
            {
                cbb_Dep_Id.Enabled = true;
                mtb_Start_Date.Enabled = true;
                btn_Start_Date.Enabled = true;
                mtb_Stop_Date.Enabled = true;
                btn_Stop_Date.Enabled = true;
            }
            else if (No == 2)
            {
                // Report 2 also filters by requester, so the name box and its search button are
                // enabled along with the department and date controls.
                cbb_Dep_Id.Enabled = true;
                txt_Actor_Name.Enabled = true;
                btn_Serach.Enabled = true;
                mtb_Start_Date.Enabled = true;
                btn_Start_Date.Enabled = true;
                mtb_Stop_Date.Enabled = true;
                btn_Stop_Date.Enabled = true;
            }
            else if (No == 5 || No == 6 || No == 8 || No == 10)
            {
                // Reports 5, 6, 8 and 10 also need an asset type, so that combo is enabled and
                // then filled from the database.
                cbb_Dep_Id.Enabled = true;
                cbb_PGType_Id.Enabled = true;
                mtb_Start_Date.Enabled = true;
                btn_Start_Date.Enabled = true;
                mtb_Stop_Date.Enabled = true;
                btn_Stop_Date.Enabled = true;
                // Replaces the fixed designer list of the type combo with the types that actually
                // have assets. As a result, these four reports see database values rather than the
                // designer items.
                LoadAssetType();
            }
        }
        /// <summary>
        /// Fills the asset type combo with one entry per type that occurs in mis.Asset2. Each entry
        /// is written as "id, name", which is the form that Print5, Print6, Print8 and Print10
        /// split on the first comma.
        /// </summary>
        public void LoadAssetType()
        {
            // Clearing first means a repeated call does not append duplicate entries. It also
            // removes the designer entries on the first call.
            cbb_PGType_Id.Items.Clear();

            // The inner query counts assets per ASType_Id. The left join then attaches the type
            // name, so a type with no row in mis.AssetTypeM is still listed with an empty name.
            // For example, an id with no name becomes "id, " after trimming and joining.
            string Sql1 = "select a.*,b.ASType_Name from (select ASType_Id, count(*) as Item_Count from mis.Asset2 group by ASType_Id) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id order by a.ASType_Id";
            DataSet dsImportfile1 = new DB_MIS1().DataSetSelect(Sql1);
            // If the query returns no table or no rows, the combo stays empty after the Clear
            // above. Any report that needs a type then fails its length check and prints nothing.
            if (dsImportfile1.Tables.Count > 0 && dsImportfile1.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < dsImportfile1.Tables[0].Rows.Count; j++)
                {
                    // Both parts are trimmed before being joined with a comma and a space. The id
                    // therefore sits before the first comma, and the name follows the space.
                    cbb_PGType_Id.Items.Add(dsImportfile1.Tables[0].Rows[j]["ASType_Id"].ToString().Trim() + ", " + dsImportfile1.Tables[0].Rows[j]["ASType_Name"].ToString().Trim());
                }
            }

        }

        /// <summary>
        /// Disables every filter control, including the budget combo. This returns the form to the
        /// state the designer leaves it in, ready for another setReport call.
        /// </summary>
        public void DisabledAddControls()
        {
            cbb_Dep_Id.Enabled = false;
            txt_Actor_Name.Enabled = false;
            btn_Serach.Enabled = false;
            cbb_budget_id.Enabled = false;
            cbb_PGType_Id.Enabled = false;
            mtb_Start_Date.Enabled = false;
            btn_Start_Date.Enabled = false;
            mtb_Stop_Date.Enabled = false;
            btn_Stop_Date.Enabled = false;
        }

        /// <summary>
        /// Lets the user pick a requester name for report 2 from names already present in
        /// requisitions. The name is copied into txt_Actor_Name, where Print2 reads it as a prefix
        /// filter.
        /// </summary>
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // Groups the requisition headers by Actor_Name, leaving out those whose Chk is x or X.
            // Each distinct name appears once, in name order. The count column is fetched but not
            // shown here.
            string Sql2 = "select Actor_Name, Count(*) as Req_Count from mis.Asset2_Using where Chk not in ('x','X') group by Actor_Name order by Actor_Name";
            DataSet dsSearch2 = new DB_MIS1().DataSetSelect(Sql2);
            if (dsSearch2.Tables.Count > 0 && dsSearch2.Tables[0].Rows.Count > 0)
            {
                // The finder dialog is created and filled only when at least one name exists. With
                // no names, the else branch shows a warning instead.
                FormFind1 FormFind1 = new FormFind1();
                for (int j = 0; j < dsSearch2.Tables[0].Rows.Count; j++)
                {
                    FormFind1.addItem(dsSearch2.Tables[0].Rows[j]["Actor_Name"].ToString().Trim());
                }
                // Runs modally, so the lines after it execute only once the dialog is closed.
                FormFind1.ShowDialog();
                // The returned value is split on commas and only the first piece is kept. Split
                // always yields at least one element, so the name box is always overwritten, with
                // an empty string when nothing was returned.
                string[] cData = FormFind1.getValues().Split(',');
                if (cData.Length >= 1)
                {
                    txt_Actor_Name.Text = cData[0];
                    // A new pick also clears the stored actor id.
                    cActorId = "";
                }
            }
            else
            {
                // Shown when no requisition names exist. The name box keeps whatever it held
                // before.
                MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Converts the date picked in the first calendar into display text through the ThaiDate
        /// helper and writes it into the start box.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate thaiDate = new wr_Lib1.ThaiFunction.ThaiDate();
            // SelectionEnd is used, so if a range is dragged, the last day of the range becomes
            // the start date.
            thaiDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            // The helper's text is assigned straight into the masked box. Its format has to fit
            // the 00/00/0000 mask for the length check in the print methods to pass.
            mtb_Start_Date.Text = thaiDate.getThaiDate();
            // Focus moves to the box before the calendar hides, so keyboard input continues in the
            // field that was just filled.
            mtb_Start_Date.Focus();
            monthCalendar1.Hide();
        }
        /// <summary>
        /// Mirror of the first calendar handler, but it writes the stop date and hides the second
        /// calendar.
        /// </summary>
        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate thaiDate = new wr_Lib1.ThaiFunction.ThaiDate();
            // Also uses SelectionEnd, so a dragged range contributes its last day.
            thaiDate.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            mtb_Stop_Date.Text = thaiDate.getThaiDate();
            mtb_Stop_Date.Focus();
            monthCalendar2.Hide();
        }
        /// <summary>
        /// Toggles the start calendar. One click shows it, and a second click hides it without
        /// changing the date.
        /// </summary>
        private void btn_Start_Date_Click(object sender, EventArgs e)
        {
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
        /// Toggles the stop calendar in the same way for the stop date box.
        /// </summary>
        private void btn_Stop_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar2.Visible)
            {
                monthCalendar2.Hide();
            }
            else
            {
                monthCalendar2.Show();
            }
        }
        /// <summary>
        /// Closes the form. Workbooks that are already open stay with the spreadsheet application.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Dispatches on nReport. Report N runs PrintN, and PrintN uses template AM_Report(N+1), so
        /// report 1 fills AM_Report2.xls and report 10 fills AM_Report11.xls. Any other number goes
        /// to Print0.
        /// </summary>
        private void btn_Print1_Click(object sender, EventArgs e)
        {
            // Used only by the fallback branch, where nReport indexes this array directly. For
            // example, the default nReport of 0 selects AM_Report1.xls.
            string[] cFile = { "AM_Report1.xls", "AM_Report2.xls", "AM_Report3.xls", "AM_Report4.xls", "AM_Report5.xls", "AM_Report6.xls", "AM_Report7.xls", "AM_Report8.xls", "AM_Report9.xls", "AM_Report10.xls", "AM_Report11.xls" };
            if (nReport == 1)
            {
                Print1();
            }
            else if (nReport == 2)
            {
                Print2();
            }
            else if (nReport == 3)
            {
                Print3();
            }
            else if (nReport == 4)
            {
                Print4();
            }
            else if (nReport == 5)
            {
                Print5();
            }
            else if (nReport == 6)
            {
                Print6();
            }
            else if (nReport == 7)
            {
                Print7();
            }
            else if (nReport == 8)
            {
                Print8();
            }
            else if (nReport == 9)
            {
                Print9();
            }
            else if (nReport == 10)
            {
                Print10();
            }
            else
            {
                // Reached when setReport was never called or was given a number outside 1 to 10.
                // It opens a template copy without running any query.
                Print0(nReport, cFile[nReport]);
            }
        }

        /// <summary>
        /// Copies the named template to the fixed working file AM_Report1_P.xls and opens that copy
        /// without writing any data into it. The nRep argument is not used in the body.
        /// </summary>
        public void Print0(int nRep, string cFile)
        {
            Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
            // The copy goes into the same report folder as the template. The workbook is then
            // opened from the copy, so this code never opens the template itself.
            if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + cFile, (new ProjectPublicDatas().getPathReport()) + "AM_Report1_P.xls", true, true) == true)
            {
                // null
            }
            else
            {
                // If the copy fails, a plain message box is shown with no owner, and the method
                // stops before anything is opened.
                System.Windows.Forms.MessageBox.Show("สำเนาแฟ้มไม่ได้");
                return;
            }
            // The working copy is opened and then made visible immediately, because there is
            // nothing to fill.
            Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
            // Open Excel
            msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report1_P.xls", "Sheet1", false);
            // Visitble Excel
            msExcel.SetVisible(true);
        }
        /// <summary>
        /// Report 1 lists requisition lines grouped by requisition number for one department and
        /// date range. It runs only if a department is chosen and both date boxes hold 10
        /// characters; otherwise it returns silently with no message.
        /// </summary>
        public void Print1()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                // The first combo entry uses code 00000. Clearing it makes the LIKE pattern below
                // a bare %, which matches every department. Any other code is used as a prefix.
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                // ConvDate turns each display date into the form the database compares against.
                // The code below treats characters 0 to 3 of the result as the year and characters
                // 5 and 6 as the month.
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                // The heading year is the start year, plus one when the start month is 10, 11 or
                // 12. For example, year part Y with month 10 gives Y+1, while month 09 keeps Y.
                string cYear = cStartDate.Substring(0, 4);
                // int.Parse throws if ConvDate does not return digits at positions 5 and 6.
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                // The innermost query joins requisition line items to their headers and keeps
                // those that are not marked x or X, fall in the department prefix, and lie within
                // the inclusive date range. Each outer layer left-joins the asset, acquisition
                // type, asset type and budget type, so a line with no match still appears, with
                // empty names. The outer ORDER BY keeps all lines of one Req_No together, which
                // the grouping loop relies on.
                string Sql5 = "select a.*,b.BudgetType_Name from (\r\nselect a.*,b.ASType_Name from (\r\nselect a.*,Asset_InType_Name from (\r\nselect a.*, b.Asset_Name, b.Asset_Detail, b.Asset_Price, b.Asset_Num, b.Asset_Unit, b.Regist_Date, b.Used_Status, b.Budget_Id, b.Dep_id as h_Dep_id, b.Dep_Name as h_Dep_Name, b.SubDep_Name as h_SubDep_Name, b.Location_Name as h_Location_Name, b.Actor_Name as h_Actor_Name, b.Supp_Id, b.Supp_Name, b.Refer_Date, b.Refer_No, b.Regist_Year, b.ASClass_Id, b.ASType_Id, b.Asset_Lot_No, b.Old_Id, b.Regist_User, b.Outof_Date, b.Outof_Remark, b.Outof_Amount, b.Outof_User, b.Asset_Model, b.Asset_inType from (\r\nselect a.*,b.Req_Date,b.Dep_Id,b.Dep_Name,b.Actor_Name,b.Actor_Pos,b.User_Id,b.Chk as h_Chk from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') and b.Dep_Id like '" + cDepId + "%' and (b.Req_Date>='" + cStartDate + "' and b.Req_Date<='" + cStopDate + "')\r\n) a left join mis.Asset2 b on a.Asset_Id=b.Asset_Id\r\n) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id\r\n) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id\r\n) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id\r\n order by a.Req_Date,a.Req_No,a.Asset_Id";
                // The filter values are concatenated directly into the SQL text, so the query
                // depends on the exact text held in the controls.
                DataSet dsSearch5 = new DB_MIS1().DataSetSelect(Sql5);
                // An empty result leads to the warning in the else branch, and no file is copied.
                if (dsSearch5.Tables.Count > 0 && dsSearch5.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The template is copied to its _p working file first. The filled data goes
                    // only into the copy, which is overwritten on the next run.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report2.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report2_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The workbook opens on Sheet1 of the copy. All cell writes below go to that
                    // sheet before it is shown.
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report2_p.xls", "Sheet1", false);
                    // The template's block starts at row 6 and is grown by Rows.Count-2 rows
                    // inserted at row 7. For example, 5 result rows add 3 rows, and the data fills
                    // rows 6 to 10.
                    if (dsSearch5.Tables[0].Rows.Count > 2)
                    {
                        // The insert spans columns A to I, which matches the nine columns written
                        // in the loop.
                        msExcel.InsertRows("A7", "I7", dsSearch5.Tables[0].Rows.Count - 2);
                    }
                    // Row 2, column 1 receives the heading year worked out above.
                    msExcel.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + cYear);
                    // Substring(6) drops the five-character code and the comma. For example,
                    // "01000, name" becomes " name" with its leading space.
                    msExcel.Cells(4, 2, cbb_Dep_Id.Text.Substring(6));
                    // nRow is the sheet row being written and starts at the first data row. nItem
                    // numbers the lines within one requisition.
                    int nRow = 6;
                    int nItem = 1;
                    // A sentinel that no trimmed Req_No is expected to equal, so the first row
                    // always starts a new group.
                    string cTag = "xxxxxxxx";
                    for (int j = 0; j < dsSearch5.Tables[0].Rows.Count; j++)
                    {
                        // When Req_No changes, columns 1 to 5 are written once for the group and
                        // the sentinel takes the new number. Later lines of the same requisition
                        // leave those cells blank.
                        if (dsSearch5.Tables[0].Rows[j]["Req_No"].ToString().Trim() != cTag)
                        {
                            // Numbering restarts for each requisition. For example, Req_No values
                            // R1, R1, R2 produce item numbers 1, 2, 1, with group headers on rows
                            // 6 and 8.
                            nItem = 1;
                            msExcel.Cells(nRow, 1, dsSearch5.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim());
                            msExcel.Cells(nRow, 2, naga_Function.ConvDate(dsSearch5.Tables[0].Rows[j]["Req_Date"].ToString()));
                            msExcel.Cells(nRow, 3, dsSearch5.Tables[0].Rows[j]["Req_No"].ToString().Trim());
                            msExcel.Cells(nRow, 4, dsSearch5.Tables[0].Rows[j]["Actor_Name"].ToString().Trim());
                            msExcel.Cells(nRow, 5, "-");
                            cTag = dsSearch5.Tables[0].Rows[j]["Req_No"].ToString().Trim();
                        }
                        // Columns 6 to 9 are written for every line, whether or not it opened a
                        // new group.
                        msExcel.Cells(nRow, 6, nItem.ToString());
                        msExcel.Cells(nRow, 7, dsSearch5.Tables[0].Rows[j]["Asset_Id"].ToString().Trim());
                        msExcel.Cells(nRow, 8, dsSearch5.Tables[0].Rows[j]["Asset_Name"].ToString().Trim());
                        // Removing ".00" shows whole quantities without decimals. For example,
                        // "3.00" becomes "3" and "2.50" stays as it is; the unit follows after a
                        // space.
                        msExcel.Cells(nRow, 9, dsSearch5.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "") + " " + dsSearch5.Tables[0].Rows[j]["Asset_Unit"].ToString().Trim());
                        nRow = nRow + 1;
                        nItem = nItem + 1;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    // Shown when no line matches the filters. No working file is created.
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 2 is the same grouped requisition listing as report 1, narrowed to requesters
        /// whose name starts with the text in txt_Actor_Name. The name box must be non-empty as
        /// well as the department and dates being set.
        /// </summary>
        public void Print2()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && txt_Actor_Name.Text.Trim().Length > 0)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);    if (cDepId == "00000") {cDepId = "";}
                // Single quotes are doubled so that a name containing an apostrophe stays inside
                // the quoted SQL literal.
                string cActorName = txt_Actor_Name.Text.Trim().Replace("'", "''");
                // The dates are converted in the same way as in Print1. The year and month
                // positions used next depend on that converted form.
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                // The heading year follows the same rule: month 10 to 12 moves it up by one.
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                // The only difference from report 1's query is the extra Actor_Name LIKE prefix,
                // which sits inside the innermost filter before any joins.
                string Sql6 = "select a.*,b.BudgetType_Name from (\r\nselect a.*,b.ASType_Name from (\r\nselect a.*,Asset_InType_Name from (\r\nselect a.*, b.Asset_Name, b.Asset_Detail, b.Asset_Price, b.Asset_Num, b.Asset_Unit, b.Regist_Date, b.Used_Status, b.Budget_Id, b.Dep_id as h_Dep_id, b.Dep_Name as h_Dep_Name, b.SubDep_Name as h_SubDep_Name, b.Location_Name as h_Location_Name, b.Actor_Name as h_Actor_Name, b.Supp_Id, b.Supp_Name, b.Refer_Date, b.Refer_No, b.Regist_Year, b.ASClass_Id, b.ASType_Id, b.Asset_Lot_No, b.Old_Id, b.Regist_User, b.Outof_Date, b.Outof_Remark, b.Outof_Amount, b.Outof_User, b.Asset_Model, b.Asset_inType from (\r\nselect a.*,b.Req_Date,b.Dep_Id,b.Dep_Name,b.Actor_Name,b.Actor_Pos,b.User_Id,b.Chk as h_Chk from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') and b.Dep_Id like '" + cDepId + "%' and b.Actor_Name like '" + cActorName + "%' and (b.Req_Date>='" + cStartDate + "' and b.Req_Date<='" + cStopDate + "')\r\n) a left join mis.Asset2 b on a.Asset_Id=b.Asset_Id\r\n) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id\r\n) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id\r\n) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id\r\n order by a.Req_Date,a.Req_No,a.Asset_Id";
                DataSet dsSearch6 = new DB_MIS1().DataSetSelect(Sql6);
                if (dsSearch6.Tables.Count > 0 && dsSearch6.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // This report uses template AM_Report3 and writes to its own working copy.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report3.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report3_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report3_p.xls", "Sheet1", false);
                    // The growth rule matches report 1: Rows.Count-2 rows are inserted at row 7
                    // across columns A to I.
                    if (dsSearch6.Tables[0].Rows.Count > 2)
                    {
                        msExcel.InsertRows("A7", "I7", dsSearch6.Tables[0].Rows.Count - 2);
                    }
                    msExcel.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + cYear);
                    // This writes the department name without the code, as in report 1, even
                    // though the rows are limited to one requester.
                    msExcel.Cells(4, 2, cbb_Dep_Id.Text.Substring(6));
                    int nRow = 6;
                    int nItem = 1;
                    string cTag = "xxxxxxxx";
                    // Grouping follows report 1. The header cells are written on the first line of
                    // each Req_No, and nItem restarts at 1.
                    for (int j = 0; j < dsSearch6.Tables[0].Rows.Count; j++)
                    {
                        // This comparison works because the ORDER BY puts each requisition's lines
                        // next to each other.
                        if (dsSearch6.Tables[0].Rows[j]["Req_No"].ToString().Trim() != cTag)
                        {
                            nItem = 1;
                            msExcel.Cells(nRow, 1, dsSearch6.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim());
                            msExcel.Cells(nRow, 2, naga_Function.ConvDate(dsSearch6.Tables[0].Rows[j]["Req_Date"].ToString()));
                            msExcel.Cells(nRow, 3, dsSearch6.Tables[0].Rows[j]["Req_No"].ToString().Trim());
                            msExcel.Cells(nRow, 4, dsSearch6.Tables[0].Rows[j]["Actor_Name"].ToString().Trim());
                            msExcel.Cells(nRow, 5, "-");
                            cTag = dsSearch6.Tables[0].Rows[j]["Req_No"].ToString().Trim();
                        }
                        msExcel.Cells(nRow, 6, nItem.ToString());
                        msExcel.Cells(nRow, 7, dsSearch6.Tables[0].Rows[j]["Asset_Id"].ToString().Trim());
                        msExcel.Cells(nRow, 8, dsSearch6.Tables[0].Rows[j]["Asset_Name"].ToString().Trim());
                        msExcel.Cells(nRow, 9, dsSearch6.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "") + " " + dsSearch6.Tables[0].Rows[j]["Asset_Unit"].ToString().Trim());
                        nRow = nRow + 1;
                        nItem = nItem + 1;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    // Shown when the requester, department and date filters together match
                    // nothing.
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 3 lists every matching requisition line on its own row, with a running sequence
        /// number and the line value. It uses the same query as report 1 and template AM_Report4.
        /// </summary>
        public void Print3()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);    if (cDepId == "00000") {cDepId = "";}
                // The date conversion and heading year work the same way as in the other report
                // methods.
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                // The month at positions 5 and 6 decides whether the heading year moves up by one.
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                // This query is the same as report 1's. Only the layout written to the sheet
                // differs.
                string Sql3 = "select a.*,b.BudgetType_Name from (\r\nselect a.*,b.ASType_Name from (\r\nselect a.*,Asset_InType_Name from (\r\nselect a.*, b.Asset_Name, b.Asset_Detail, b.Asset_Price, b.Asset_Num, b.Asset_Unit, b.Regist_Date, b.Used_Status, b.Budget_Id, b.Dep_id as h_Dep_id, b.Dep_Name as h_Dep_Name, b.SubDep_Name as h_SubDep_Name, b.Location_Name as h_Location_Name, b.Actor_Name as h_Actor_Name, b.Supp_Id, b.Supp_Name, b.Refer_Date, b.Refer_No, b.Regist_Year, b.ASClass_Id, b.ASType_Id, b.Asset_Lot_No, b.Old_Id, b.Regist_User, b.Outof_Date, b.Outof_Remark, b.Outof_Amount, b.Outof_User, b.Asset_Model, b.Asset_inType from (\r\nselect a.*,b.Req_Date,b.Dep_Id,b.Dep_Name,b.Actor_Name,b.Actor_Pos,b.User_Id,b.Chk as h_Chk from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') and b.Dep_Id like '" + cDepId + "%' and (b.Req_Date>='" + cStartDate + "' and b.Req_Date<='" + cStopDate + "')\r\n) a left join mis.Asset2 b on a.Asset_Id=b.Asset_Id\r\n) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id\r\n) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id\r\n) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id\r\n order by a.Req_Date,a.Req_No,a.Asset_Id";
                DataSet dsSearch3 = new DB_MIS1().DataSetSelect(Sql3);
                if (dsSearch3.Tables.Count > 0 && dsSearch3.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The template is copied to AM_Report4_p.xls before opening, and a failure
                    // stops the method with a warning.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report4.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report4_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report4_p.xls", "Sheet1", false);
                    // This template has room for more data rows, so rows are added only beyond 5.
                    // For example, 8 result rows insert 3 rows at row 7 across A to H.
                    if (dsSearch3.Tables[0].Rows.Count > 5)
                    {
                        // Columns A to H match the eight cells written per row.
                        msExcel.InsertRows("A7", "H7", dsSearch3.Tables[0].Rows.Count - 5);
                    }
                    msExcel.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + cYear);
                    int nRow = 6;
                    int nItem = 1;
                    double nDec = 0;
                    // The rows are not grouped here. Every line takes the next sheet row and the
                    // next sequence number.
                    for (int j = 0; j < dsSearch3.Tables[0].Rows.Count; j++)
                    {
                        // getDouble converts each text field, and the two values are multiplied.
                        // For example, price 12.5 and quantity 4 give 50.
                        nDec = naga_Function.getDouble(dsSearch3.Tables[0].Rows[j]["Asset_Price"].ToString().Trim()) * naga_Function.getDouble(dsSearch3.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        msExcel.Cells(nRow, 1, nItem.ToString()); // ลำดับ
                        msExcel.Cells(nRow, 2, naga_Function.ConvDate(dsSearch3.Tables[0].Rows[j]["Req_Date"].ToString())); // วัน เดือน ปี
                        msExcel.Cells(nRow, 3, dsSearch3.Tables[0].Rows[j]["Req_No"].ToString().Trim()); // ใบเบิก
                        msExcel.Cells(nRow, 4, dsSearch3.Tables[0].Rows[j]["Asset_Name"].ToString().Trim()); // รายการ
                        msExcel.Cells(nRow, 5, dsSearch3.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "")); // จำนวน
                        msExcel.Cells(nRow, 6, dsSearch3.Tables[0].Rows[j]["Asset_Unit"].ToString().Trim()); // หน่วย
                        msExcel.Cells(nRow, 7, dsSearch3.Tables[0].Rows[j]["Asset_Price"].ToString().Trim()); // ราคา/หน่วย
                        // The product is formatted to two decimals, so 50 appears as "50.00". The
                        // unit price in column 7 is copied as the raw text from the database.
                        msExcel.Cells(nRow, 8, nDec.ToString("0.00")); // เป็นเงิน
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    // Shown when no requisition line matches. The template is left untouched.
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 4 lists each requisition line with its stock value, a fixed issue of one unit,
        /// and what would remain. It uses the same query as report 1 and template AM_Report5.
        /// </summary>
        public void Print4()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);    if (cDepId == "00000") {cDepId = "";}
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                // This is the same requisition query as reports 1 and 3, so each row is one issued
                // line joined to its asset.
                string Sql4 = "select a.*,b.BudgetType_Name from (\r\nselect a.*,b.ASType_Name from (\r\nselect a.*,Asset_InType_Name from (\r\nselect a.*, b.Asset_Name, b.Asset_Detail, b.Asset_Price, b.Asset_Num, b.Asset_Unit, b.Regist_Date, b.Used_Status, b.Budget_Id, b.Dep_id as h_Dep_id, b.Dep_Name as h_Dep_Name, b.SubDep_Name as h_SubDep_Name, b.Location_Name as h_Location_Name, b.Actor_Name as h_Actor_Name, b.Supp_Id, b.Supp_Name, b.Refer_Date, b.Refer_No, b.Regist_Year, b.ASClass_Id, b.ASType_Id, b.Asset_Lot_No, b.Old_Id, b.Regist_User, b.Outof_Date, b.Outof_Remark, b.Outof_Amount, b.Outof_User, b.Asset_Model, b.Asset_inType from (\r\nselect a.*,b.Req_Date,b.Dep_Id,b.Dep_Name,b.Actor_Name,b.Actor_Pos,b.User_Id,b.Chk as h_Chk from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') and b.Dep_Id like '" + cDepId + "%' and (b.Req_Date>='" + cStartDate + "' and b.Req_Date<='" + cStopDate + "')\r\n) a left join mis.Asset2 b on a.Asset_Id=b.Asset_Id\r\n) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id\r\n) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id\r\n) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id\r\n order by a.Req_Date,a.Req_No,a.Asset_Id";
                DataSet dsSearch4 = new DB_MIS1().DataSetSelect(Sql4);
                if (dsSearch4.Tables.Count > 0 && dsSearch4.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The working copy for this report is AM_Report5_p.xls.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report5.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report5_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report5_p.xls", "Sheet1", false);
                    // Extra rows are added only beyond 6 results, inserted at row 7 across A to J
                    // to match the ten columns written.
                    if (dsSearch4.Tables[0].Rows.Count > 6)
                    {
                        msExcel.InsertRows("A7", "J7", dsSearch4.Tables[0].Rows.Count - 6);
                    }
                    msExcel.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + cYear);
                    int nRow = 6;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch4.Tables[0].Rows.Count; j++)
                    {
                        // Price and stock quantity are read per row. The other figures are derived
                        // from these two values.
                        nPrice = naga_Function.getDouble(dsSearch4.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch4.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        // The stock value is price times quantity. For example, price 100 and
                        // quantity 3 give 300.
                        nBal_Amt = nPrice * nBal;
                        // The issue quantity is always 1 per line in this report, whatever the row
                        // holds.
                        nReq = 1;
                        nReq_Amt = nReq * nPrice;
                        // Remaining quantity is the stock quantity minus the one issued unit, and
                        // remaining value is the stock value minus one unit price. For example, 3
                        // units at 100 leave 2 and 200.00.
                        nRet_Mat = nBal - nReq;
                        // The remaining value is the stock value minus the issued value. It is
                        // written in column 9.
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        msExcel.Cells(nRow, 1, nItem.ToString()); // ลำดับ
                        msExcel.Cells(nRow, 2, dsSearch4.Tables[0].Rows[j]["Asset_Name"].ToString().Trim()); // รายการ
                        msExcel.Cells(nRow, 3, dsSearch4.Tables[0].Rows[j]["Asset_Unit"].ToString().Trim()); // หน่วย
                        msExcel.Cells(nRow, 4, dsSearch4.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "")); // จำนวน
                        msExcel.Cells(nRow, 5, nBal_Amt.ToString("0.00")); // คงเหลือ
                        // nReq is 1, so ToString already gives "1" and the Replace call has
                        // nothing to remove.
                        msExcel.Cells(nRow, 6, nReq.ToString().Trim().Replace(".00", "")); // เบิก
                        msExcel.Cells(nRow, 7, nReq_Amt.ToString("0.00")); // เบิกจ่าย
                        // Formatting to two decimals and then removing ".00" shows whole
                        // quantities bare. For example, 2 becomes "2" and 1.5 becomes "1.50".
                        msExcel.Cells(nRow, 8, nRet_Mat.ToString("0.00").Replace(".00", "")); // คืนคลัง สิ่งของ
                        msExcel.Cells(nRow, 9, nBal_Mat.ToString("0.00")); // คืนคลัง ราคา
                        msExcel.Cells(nRow, 10, dsSearch4.Tables[0].Rows[j]["Asset_Id"].ToString().Trim()); // หมายเลข
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 5 lists assets of one type still on hand for a department and registration date
        /// range, each with a flag showing whether it appears on any requisition. The type combo
        /// must hold at least 12 characters, which covers an 11-character id plus the separator.
        /// </summary>
        public void Print5()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && cbb_PGType_Id.Text.Trim().Length >= 12)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                // The code 00000 again widens the department filter to every department.
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                // The heading year is computed here but this sheet never writes it. The dates
                // still filter Regist_Date in the query.
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                string cAssetId_Type = "";
                string cAssetName_Type = "";

                // The combo text is split on commas. Index 0 is the type id, and index 1 is the
                // name with its leading space. If a name itself contains a comma, only the text
                // before that comma is kept.
                string[] cType = cbb_PGType_Id.Text.Trim().Split(',');
                // If there is no comma or the id part is blank, both values stay empty. The query
                // then asks for ASType_Id equal to the empty string.
                if (cType.Length > 1 && cType[0].Trim().Length > 0)
                {
                    // cType[0] is used untrimmed, but the combo text was trimmed before splitting
                    // and the id sits before the first comma, so it carries no leading space.
                    cAssetId_Type = cType[0];
                    cAssetName_Type = cType[1];
                }
                // This query selects assets from mis.Asset2 whose Outof_Date trims to empty, so
                // assets with a write-off date are left out; a NULL Outof_Date also fails the
                // equality. It then filters by department prefix, registration range and exact
                // type, and adds the type and budget names. The last join attaches, per Asset_Id,
                // the number of requisition lines not marked x or X, and isnull turns "never
                // requested" into 0.
                string Sql1 = @"select a.*,isnull(b.Req_Count,0) as Req_Count from (
select a.*,b.BudgetType_Name from (
select a.*,b.ASType_Name from (
select a.*,Asset_InType_Name from (
select * from mis.Asset2 where rtrim(Outof_Date)='' and Dep_Id like '" + cDepId + @"%' and (Regist_Date>='" + cStartDate + @"' and Regist_Date<='" + cStopDate + @"') and ASType_Id='" + cAssetId_Type + @"'
) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id
) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id
) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id
) a left join (select a.Asset_Id,count(*) as Req_Count from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') group by a.Asset_Id
) b on a.Asset_Id=b.Asset_Id
 order by a.Regist_Date,a.ASType_Id,a.Asset_Id";

                DataSet dsSearch1 = new DB_MIS1().DataSetSelect(Sql1);
                if (dsSearch1.Tables.Count > 0 && dsSearch1.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The template is AM_Report6, filled through its own working copy.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report6.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report6_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report6_p.xls", "Sheet1", false);
                    // Rows are added only beyond 8 results, inserted at row 7 across columns A to
                    // I.
                    if (dsSearch1.Tables[0].Rows.Count > 8)
                    {
                        msExcel.InsertRows("A7", "I7", dsSearch1.Tables[0].Rows.Count - 8);
                    }
                    // The type name and id taken from the combo go into the header in row 3.
                    msExcel.Cells(3, 1, "ชื่อพัสดุ " + cAssetName_Type);
                    msExcel.Cells(3, 4, "หมายเลขพัสดุ " + cAssetId_Type);
                    // The unit and the description in row 4 come from the first result row only.
                    // All assets in the list share the chosen type, and the first one stands for
                    // the group.
                    msExcel.Cells(3, 6, "หน่วยนับ " + dsSearch1.Tables[0].Rows[0]["Asset_Unit"].ToString().Trim());
                    msExcel.Cells(3, 8, "อัตรา");
                    // The header description joins the first row's Asset_Name and Asset_Detail
                    // with a space.
                    msExcel.Cells(4, 1, "รายละเอียด " + dsSearch1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + " " + dsSearch1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim());
                    int nRow = 6;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch1.Tables[0].Rows.Count; j++)
                    {
                        nPrice = naga_Function.getDouble(dsSearch1.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch1.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        nBal_Amt = nPrice * nBal;
                        // nReq is reset for each row, so the flag from the previous asset never
                        // carries over.
                        nReq = 0;
                        // Any requisition count above zero counts as exactly one unit issued. For
                        // example, Req_Count 3 gives nReq 1, and Req_Count 0 gives 0.
                        if (naga_Function.getInt(dsSearch1.Tables[0].Rows[j]["Req_Count"].ToString().Trim()) > 0)
                        {
                            nReq = 1;
                        }
                        nReq_Amt = nReq * nPrice;
                        // Remaining quantity is the stock quantity minus the flag. For example,
                        // quantity 2 on an asset that was requested gives 1.
                        nRet_Mat = nBal - nReq;
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        // Column 1 shows the registration date converted by ConvDate.
                        msExcel.Cells(nRow, 1, naga_Function.ConvDate(dsSearch1.Tables[0].Rows[j]["Regist_Date"].ToString().Trim())); // วัน เดือน ปี
                        // Columns 2 and 3 show the supplier name with the lot number in
                        // parentheses, and then the acquisition type name.
                        msExcel.Cells(nRow, 2, dsSearch1.Tables[0].Rows[j]["Supp_Name"].ToString().Trim() + " (" + dsSearch1.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim() + ")"); // รายการ
                        msExcel.Cells(nRow, 3, dsSearch1.Tables[0].Rows[j]["Asset_InType_Name"].ToString().Trim()); // วิธี จัดหาพัสดุ
                        msExcel.Cells(nRow, 4, dsSearch1.Tables[0].Rows[j]["BudgetType_Name"].ToString().Trim()); // ประเภทเงิน
                        msExcel.Cells(nRow, 5, nPrice.ToString("0.00")); // ราคา/หน่วย
                        msExcel.Cells(nRow, 6, dsSearch1.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "")); // จำนวนเดิม
                        // Both counts are formatted to two decimals and then have ".00" removed,
                        // so 1 prints as "1" and 0 as "0".
                        msExcel.Cells(nRow, 7, nReq.ToString("0.00").Replace(".00", "")); // จำนวนยืม
                        msExcel.Cells(nRow, 8, nRet_Mat.ToString("0.00").Replace(".00", "")); // จำนวนคงเหลือ
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 6 has the same selection and layout as report 5, written into template AM_Report7
        /// instead. The type combo must again hold a value of at least 12 characters.
        /// </summary>
        public void Print6()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && cbb_PGType_Id.Text.Trim().Length >= 12)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                string cAssetId_Type = "";
                string cAssetName_Type = "";

                string[] cType = cbb_PGType_Id.Text.Trim().Split(',');
                if (cType.Length > 1 && cType[0].Trim().Length > 0)
                {
                    cAssetId_Type = cType[0];
                    cAssetName_Type = cType[1];
                }

                // This is the same query as report 5: on-hand assets of the chosen type, with
                // their requisition counts.
                string Sql1 = @"select a.*,isnull(b.Req_Count,0) as Req_Count from (
select a.*,b.BudgetType_Name from (
select a.*,b.ASType_Name from (
select a.*,Asset_InType_Name from (
select * from mis.Asset2 where rtrim(Outof_Date)='' and Dep_Id like '" + cDepId + @"%' and (Regist_Date>='" + cStartDate + @"' and Regist_Date<='" + cStopDate + @"') and ASType_Id='" + cAssetId_Type + @"'
) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id
) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id
) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id
) a left join (select a.Asset_Id,count(*) as Req_Count from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') group by a.Asset_Id
) b on a.Asset_Id=b.Asset_Id
 order by a.Regist_Date,a.ASType_Id,a.Asset_Id";
                DataSet dsSearch1 = new DB_MIS1().DataSetSelect(Sql1);
                if (dsSearch1.Tables.Count > 0 && dsSearch1.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The working copy is AM_Report7_p.xls, so report 5 and report 6 do not
                    // overwrite each other's output.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report7.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report7_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report7_p.xls", "Sheet1", false);
                    // The growth rule matches report 5: rows beyond 8 are inserted at row 7 across
                    // A to I.
                    if (dsSearch1.Tables[0].Rows.Count > 8)
                    {
                        msExcel.InsertRows("A7", "I7", dsSearch1.Tables[0].Rows.Count - 8);
                    }
                    // The header in rows 3 and 4 is filled the same way as in report 5, using the
                    // combo values and the first result row.
                    msExcel.Cells(3, 1, "ชื่อพัสดุ " + cAssetName_Type);
                    msExcel.Cells(3, 4, "หมายเลขพัสดุ " + cAssetId_Type);
                    msExcel.Cells(3, 6, "หน่วยนับ " + dsSearch1.Tables[0].Rows[0]["Asset_Unit"].ToString().Trim());
                    msExcel.Cells(3, 8, "อัตรา");
                    msExcel.Cells(4, 1, "รายละเอียด " + dsSearch1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + " " + dsSearch1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim());
                    int nRow = 6;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch1.Tables[0].Rows.Count; j++)
                    {
                        nPrice = naga_Function.getDouble(dsSearch1.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch1.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        nBal_Amt = nPrice * nBal;
                        nReq = 0;
                        if (naga_Function.getInt(dsSearch1.Tables[0].Rows[j]["Req_Count"].ToString().Trim()) > 0)
                        {
                            nReq = 1;
                        }
                        nReq_Amt = nReq * nPrice;
                        nRet_Mat = nBal - nReq;
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        msExcel.Cells(nRow, 1, naga_Function.ConvDate(dsSearch1.Tables[0].Rows[j]["Regist_Date"].ToString().Trim())); // วัน เดือน ปี
                        msExcel.Cells(nRow, 2, dsSearch1.Tables[0].Rows[j]["Supp_Name"].ToString().Trim() + " (" + dsSearch1.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim() + ")"); // รายการ
                        msExcel.Cells(nRow, 3, dsSearch1.Tables[0].Rows[j]["Asset_InType_Name"].ToString().Trim()); // วิธี จัดหาพัสดุ
                        msExcel.Cells(nRow, 4, dsSearch1.Tables[0].Rows[j]["BudgetType_Name"].ToString().Trim()); // ประเภทเงิน
                        msExcel.Cells(nRow, 5, nPrice.ToString("0.00")); // ราคา/หน่วย
                        msExcel.Cells(nRow, 6, dsSearch1.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "")); // จำนวนเดิม
                        msExcel.Cells(nRow, 7, nReq.ToString("0.00").Replace(".00", "")); // จำนวนยืม
                        msExcel.Cells(nRow, 8, nRet_Mat.ToString("0.00").Replace(".00", "")); // จำนวนคงเหลือ
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 7 lists every on-hand asset of a department registered in the date range,
        /// whatever its type. Each row shows its remaining count and storage location, and the
        /// report uses template AM_Report8.
        /// </summary>
        public void Print7()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                // This is the report 5 query without the ASType_Id condition, so every type is
                // included. It is still ordered by registration date, then type, then asset id.
                string Sql7 = @"select a.*,isnull(b.Req_Count,0) as Req_Count from (
select a.*,b.BudgetType_Name from (
select a.*,b.ASType_Name from (
select a.*,Asset_InType_Name from (
select * from mis.Asset2 where rtrim(Outof_Date)='' and Dep_Id like '" + cDepId + @"%' and (Regist_Date>='" + cStartDate + @"' and Regist_Date<='" + cStopDate + @"')
) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id
) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id
) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id
) a left join (select a.Asset_Id,count(*) as Req_Count from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') group by a.Asset_Id
) b on a.Asset_Id=b.Asset_Id
 order by a.Regist_Date,a.ASType_Id,a.Asset_Id";
                DataSet dsSearch7 = new DB_MIS1().DataSetSelect(Sql7);
                if (dsSearch7.Tables.Count > 0 && dsSearch7.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The template is copied to AM_Report8_p.xls before it is filled.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report8.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report8_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report8_p.xls", "Sheet1", false);
                    // Rows beyond 5 are inserted at row 7 across A to F, matching the six columns
                    // written.
                    if (dsSearch7.Tables[0].Rows.Count > 5)
                    {
                        msExcel.InsertRows("A7", "F7", dsSearch7.Tables[0].Rows.Count - 5);
                    }
                    // The heading year and department name go in row 3. Substring(6) drops the
                    // code and comma, as in the other reports.
                    msExcel.Cells(3, 1, "ประจำปีงบประมาณ พ.ศ. " + cYear);
                    msExcel.Cells(3, 4, "ของ " + cbb_Dep_Id.Text.Substring(6));
                    // The data starts at row 5 in this template, one row higher than in reports 1
                    // to 4.
                    int nRow = 5;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch7.Tables[0].Rows.Count; j++)
                    {
                        nPrice = naga_Function.getDouble(dsSearch7.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch7.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        nBal_Amt = nPrice * nBal;
                        nReq = 0;
                        if (naga_Function.getInt(dsSearch7.Tables[0].Rows[j]["Req_Count"].ToString().Trim()) > 0)
                        {
                            nReq = 1;
                        }
                        nReq_Amt = nReq * nPrice;
                        nRet_Mat = nBal - nReq;
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        // The sequence number runs through the whole list, because this report has
                        // no grouping.
                        msExcel.Cells(nRow, 1, nItem.ToString()); // ลำดับ
                        msExcel.Cells(nRow, 2, dsSearch7.Tables[0].Rows[j]["Asset_Id"].ToString().Trim()); // หมายเลข
                        msExcel.Cells(nRow, 3, dsSearch7.Tables[0].Rows[j]["Asset_Name"].ToString().Trim()); // ชนิด
                        // The quantity shown is what remains after subtracting the requisition
                        // flag. For example, quantity 1 on an asset that was requested shows 0.
                        msExcel.Cells(nRow, 4, nRet_Mat.ToString("0.00").Replace(".00", "")); // จำนวน
                        msExcel.Cells(nRow, 5, dsSearch7.Tables[0].Rows[j]["Asset_Price"].ToString().Trim()); // ราคา
                        // The storage location is read from the Location_Name column of the joined
                        // asset row.
                        msExcel.Cells(nRow, 6, dsSearch7.Tables[0].Rows[j]["Location_Name"].ToString().Trim()); // สถานที่เก็บรักษา
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 8 is a one-type stock card for a department. It has a header for department,
        /// type, unit and description, followed by one row per on-hand asset. It uses template
        /// AM_Report9.
        /// </summary>
        public void Print8()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && cbb_PGType_Id.Text.Trim().Length >= 12)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                string cAssetId_Type = "";
                string cAssetName_Type = "";

                string[] cType = cbb_PGType_Id.Text.Trim().Split(',');
                if (cType.Length > 1 && cType[0].Trim().Length > 0)
                {
                    cAssetId_Type = cType[0];
                    cAssetName_Type = cType[1];
                }

                // This is the same typed query as reports 5 and 6: on-hand assets of one type with
                // their requisition counts.
                string Sql7 = @"select a.*,isnull(b.Req_Count,0) as Req_Count from (
select a.*,b.BudgetType_Name from (
select a.*,b.ASType_Name from (
select a.*,Asset_InType_Name from (
select * from mis.Asset2 where rtrim(Outof_Date)='' and Dep_Id like '" + cDepId + @"%' and (Regist_Date>='" + cStartDate + @"' and Regist_Date<='" + cStopDate + @"') and ASType_Id='" + cAssetId_Type + @"'
) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id
) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id
) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id
) a left join (select a.Asset_Id,count(*) as Req_Count from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') group by a.Asset_Id
) b on a.Asset_Id=b.Asset_Id
 order by a.Regist_Date,a.ASType_Id,a.Asset_Id";
                 
                DataSet dsSearch7 = new DB_MIS1().DataSetSelect(Sql7);
                if (dsSearch7.Tables.Count > 0 && dsSearch7.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The working copy is AM_Report9_p.xls.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report9.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report9_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report9_p.xls", "Sheet1", false);
                    // This template's block is one row lower, so rows beyond 8 are inserted at row
                    // 8, across A to G.
                    if (dsSearch7.Tables[0].Rows.Count > 8)
                    {
                        // The number of rows inserted is Rows.Count-8. For example, 10 results add
                        // 2 rows.
                        msExcel.InsertRows("A8", "G8", dsSearch7.Tables[0].Rows.Count - 8);
                    }
                    // The department name comes from the trimmed combo text, so it too starts with
                    // a space after Substring(6).
                    msExcel.Cells(3, 1, "หน่วย " + cbb_Dep_Id.Text.Trim().Substring(6));
                    msExcel.Cells(3, 5, "หมายเลขพัสดุ " + cAssetId_Type);
                    msExcel.Cells(4, 1, "วัสดุคงทน " + cAssetName_Type);
                    msExcel.Cells(4, 5, "หน่วยนับ " + dsSearch7.Tables[0].Rows[0]["Asset_Unit"].ToString().Trim());
                    msExcel.Cells(5, 1, "ขนาดหรือลักษณะ " + dsSearch7.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + " " + dsSearch7.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim());
                    // The data starts at row 7, below the three header rows written above.
                    int nRow = 7;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch7.Tables[0].Rows.Count; j++)
                    {
                        nPrice = naga_Function.getDouble(dsSearch7.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch7.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        nBal_Amt = nPrice * nBal;
                        nReq = 0;
                        if (naga_Function.getInt(dsSearch7.Tables[0].Rows[j]["Req_Count"].ToString().Trim()) > 0)
                        {
                            nReq = 1;
                        }
                        nReq_Amt = nReq * nPrice;
                        nRet_Mat = nBal - nReq;
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        msExcel.Cells(nRow, 1, naga_Function.ConvDate(dsSearch7.Tables[0].Rows[j]["Regist_Date"].ToString().Trim())); // วัน เดือน ปี
                        msExcel.Cells(nRow, 2, dsSearch7.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim()); // รายการ
                        msExcel.Cells(nRow, 3, dsSearch7.Tables[0].Rows[j]["Asset_Id"].ToString().Trim()); // หมายเลขพัสดุ
                        msExcel.Cells(nRow, 4, dsSearch7.Tables[0].Rows[j]["Asset_Price"].ToString().Trim()); // ราคา/หน่วย
                        msExcel.Cells(nRow, 5, dsSearch7.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "")); // จำนวนเดิม
                        // nReq is 0 or 1 and ToString has no format, so it prints "0" or "1".
                        // Remaining quantity is the stock quantity minus that value.
                        msExcel.Cells(nRow, 6, nReq.ToString().Replace(".00", "")); // จำนวนยืม
                        msExcel.Cells(nRow, 7, nRet_Mat.ToString("0.00").Replace(".00", "")); // จำนวนคงเหลือ
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 9 lists on-hand assets of a department, across all types, with remaining quantity
        /// and remaining value, headed by the stop date. It uses template AM_Report10.
        /// </summary>
        public void Print9()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                // This is the untyped on-hand asset query, the same as report 7's.
                string Sql9 = @"select a.*,isnull(b.Req_Count,0) as Req_Count from (
select a.*,b.BudgetType_Name from (
select a.*,b.ASType_Name from (
select a.*,Asset_InType_Name from (
select * from mis.Asset2 where rtrim(Outof_Date)='' and Dep_Id like '" + cDepId + @"%' and (Regist_Date>='" + cStartDate + @"' and Regist_Date<='" + cStopDate + @"')
) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id
) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id
) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id
) a left join (select a.Asset_Id,count(*) as Req_Count from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') group by a.Asset_Id
) b on a.Asset_Id=b.Asset_Id
 order by a.Regist_Date,a.ASType_Id,a.Asset_Id";
                DataSet dsSearch9 = new DB_MIS1().DataSetSelect(Sql9);
                if (dsSearch9.Tables.Count > 0 && dsSearch9.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The template is copied to AM_Report10_p.xls before it is filled.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report10.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report10_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report10_p.xls", "Sheet1", false);
                    // Rows beyond 2 are inserted at row 7 across A to E. For example, 6 results
                    // add 4 rows.
                    if (dsSearch9.Tables[0].Rows.Count > 2)
                    {
                        msExcel.InsertRows("A7", "E7", dsSearch9.Tables[0].Rows.Count - 2);
                    }
                    // The header uses the stop date exactly as shown in the masked box, not the
                    // converted form used in the query.
                    msExcel.Cells(2, 1, "ณ วันที่ " + mtb_Stop_Date.Text.Trim());
                    // The department name goes in row 5, column 3, again with the code and comma
                    // dropped.
                    msExcel.Cells(5, 3, cbb_Dep_Id.Text.Substring(6));
                    // The data starts at row 6, so the first rows overlap the header area above
                    // row 7.
                    int nRow = 6;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch9.Tables[0].Rows.Count; j++)
                    {
                        nPrice = naga_Function.getDouble(dsSearch9.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch9.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        nBal_Amt = nPrice * nBal;
                        nReq = 0;
                        if (naga_Function.getInt(dsSearch9.Tables[0].Rows[j]["Req_Count"].ToString().Trim()) > 0)
                        {
                            nReq = 1;
                        }
                        nReq_Amt = nReq * nPrice;
                        nRet_Mat = nBal - nReq;
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        // Only columns 2 to 5 are written for each asset.
                        msExcel.Cells(nRow, 2, dsSearch9.Tables[0].Rows[j]["Asset_Id"].ToString().Trim()); // หมายเลขพัสดุ
                        msExcel.Cells(nRow, 3, dsSearch9.Tables[0].Rows[j]["Asset_Name"].ToString().Trim()); // ชนิดครุภัณฑ์
                        // The remaining quantity is followed by the unit. For example, quantity 3
                        // on an asset that was requested prints "2" with the unit after a space.
                        msExcel.Cells(nRow, 4, nRet_Mat.ToString("0.00").Replace(".00", "") + " " + dsSearch9.Tables[0].Rows[j]["Asset_Unit"].ToString().Trim()); // จำนวน
                        // The value column shows the remaining value, stock value minus the price
                        // when the asset was requested. For example, 3 at 100 gives 200.00.
                        msExcel.Cells(nRow, 5, nBal_Mat.ToString("0.00").Trim()); // ราคา
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Report 10 is a detailed one-type ledger. Each on-hand asset of the chosen type gets a
        /// row with its original, issued and remaining quantities and values. It uses template
        /// AM_Report11.
        /// </summary>
        public void Print10()
        {
            // Check Chk
            if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && cbb_PGType_Id.Text.Trim().Length >= 12)
            {
                // Call Function
                Naga_Function naga_Function = new Naga_Function();
                // Variable
                string cDepId = cbb_Dep_Id.Text.Trim().Substring(0, 5);
                if (cDepId == "00000")
                {
                    cDepId = "";
                }
                string cStartDate = naga_Function.ConvDate(mtb_Start_Date.Text.Trim());
                string cStopDate = naga_Function.ConvDate(mtb_Stop_Date.Text.Trim());
                string cYear = cStartDate.Substring(0, 4);
                if (int.Parse(cStartDate.Substring(5, 2)) > 9)
                {
                    cYear = (int.Parse(cYear) + 1).ToString();
                }
                string cAssetId_Type = "";
                string cAssetName_Type = "";

                string[] cType = cbb_PGType_Id.Text.Trim().Split(',');
                if (cType.Length > 1 && cType[0].Trim().Length > 0)
                {
                    cAssetId_Type = cType[0];
                    cAssetName_Type = cType[1];
                }

                // This is the same typed query as reports 5, 6 and 8.
                string Sql1 = @"select a.*,isnull(b.Req_Count,0) as Req_Count from (
select a.*,b.BudgetType_Name from (
select a.*,b.ASType_Name from (
select a.*,Asset_InType_Name from (
select * from mis.Asset2 where rtrim(Outof_Date)='' and Dep_Id like '" + cDepId + @"%' and (Regist_Date>='" + cStartDate + @"' and Regist_Date<='" + cStopDate + @"') and ASType_Id='" + cAssetId_Type + @"'
) a left join mis.Asset_InType b on a.Asset_InType=b.Asset_InType_id
) a left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id
) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_id
) a left join (select a.Asset_Id,count(*) as Req_Count from (select * from mis.Asset2_UsingSet) a left join mis.Asset2_Using b on a.Req_No=b.Req_No where b.Chk not in ('x','X') group by a.Asset_Id
) b on a.Asset_Id=b.Asset_Id
 order by a.Regist_Date,a.ASType_Id,a.Asset_Id";

                DataSet dsSearch1 = new DB_MIS1().DataSetSelect(Sql1);
                if (dsSearch1.Tables.Count > 0 && dsSearch1.Tables[0].Rows.Count > 0)
                {
                    Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                    // The working copy is AM_Report11_p.xls.
                    if (naga_File.CopyFile((new ProjectPublicDatas().getPathReport()) + "AM_Report11.xls", (new ProjectPublicDatas().getPathReport()) + "AM_Report11_p.xls", true, true) == true)
                    {
                        // null
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel msExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Open Excel
                    msExcel.Open((new ProjectPublicDatas().getPathReport()) + "AM_Report11_p.xls", "Sheet1", false);
                    // Rows beyond 7 are inserted at row 8 across A to K, matching the eleven
                    // columns written.
                    if (dsSearch1.Tables[0].Rows.Count > 7)
                    {
                        msExcel.InsertRows("A8", "K8", dsSearch1.Tables[0].Rows.Count - 7);
                    }
                    // The type name goes into row 4 and the type id into row 3, both in column 2.
                    // The order of the writes does not matter.
                    msExcel.Cells(4, 2, cAssetName_Type);
                    msExcel.Cells(3, 2, cAssetId_Type);
                    // The data starts at row 7.
                    int nRow = 7;
                    int nItem = 1;
                    double nPrice = 0;
                    double nBal = 0;
                    double nReq = 0;
                    double nBal_Amt = 0;
                    double nReq_Amt = 0;
                    double nBal_Mat = 0;
                    double nRet_Mat = 0;
                    for (int j = 0; j < dsSearch1.Tables[0].Rows.Count; j++)
                    {
                        nPrice = naga_Function.getDouble(dsSearch1.Tables[0].Rows[j]["Asset_Price"].ToString().Trim());
                        nBal = naga_Function.getDouble(dsSearch1.Tables[0].Rows[j]["Asset_Num"].ToString().Trim());
                        nBal_Amt = nPrice * nBal;
                        nReq = 0;
                        if (naga_Function.getInt(dsSearch1.Tables[0].Rows[j]["Req_Count"].ToString().Trim()) > 0)
                        {
                            nReq = 1;
                        }
                        nReq_Amt = nReq * nPrice;
                        nRet_Mat = nBal - nReq;
                        nBal_Mat = nBal_Amt - nReq_Amt;
                        // The row opens with the converted registration date, the supplier name
                        // and the lot number.
                        msExcel.Cells(nRow, 1, naga_Function.ConvDate(dsSearch1.Tables[0].Rows[j]["Regist_Date"].ToString().Trim())); // วัน เดือน ปี
                        msExcel.Cells(nRow, 2, dsSearch1.Tables[0].Rows[j]["Supp_Name"].ToString().Trim()); // ผู้ขาย
                        msExcel.Cells(nRow, 3, dsSearch1.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim()); // รายการ
                        msExcel.Cells(nRow, 4, dsSearch1.Tables[0].Rows[j]["Asset_Num"].ToString().Trim().Replace(".00", "")); // จำนวนเดิม
                        msExcel.Cells(nRow, 5, dsSearch1.Tables[0].Rows[j]["Asset_Price"].ToString().Trim()); // ราคาต่อหน่วย
                        // Stock value is price times quantity, shown to two decimals. For example,
                        // 50 times 4 gives 200.00.
                        msExcel.Cells(nRow, 6, nBal_Amt.ToString("0.00")); // ราคาเป็นเงิน
                        msExcel.Cells(nRow, 7, nReq.ToString("0.00").Replace(".00", "")); // จำนวนยืม
                        // Columns 7 and 8 hold the issued quantity flag and its value. The value
                        // equals the unit price when the asset was requested, and 0.00 when it was
                        // not.
                        msExcel.Cells(nRow, 8, nReq_Amt.ToString("0.00")); // จำนวนยืม
                        msExcel.Cells(nRow, 9, nRet_Mat.ToString("0.00").Replace(".00", "")); // จำนวนคงเหลือ
                        // Columns 9 and 10 hold the remaining quantity and value. For example, 4
                        // at 50 with one issued gives 3 and 150.00.
                        msExcel.Cells(nRow, 10, nBal_Mat.ToString("0.00")); // จำนวนคงเหลือ
                        msExcel.Cells(nRow, 11, dsSearch1.Tables[0].Rows[j]["Asset_Id"].ToString().Trim()); // หมายเลขพัสดุ
                        nRow++;
                        nItem++;
                    }
                    // Visitble Excel
                    msExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
    }
}
