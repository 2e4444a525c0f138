/*
 * A report-selection form for material issue and receipt records. The caller sets a report number
 * with setReport, which enables only the filter controls that report reads. The print button then
 * sends that number to one of the Print methods. Each Print method checks the filters, turns the
 * chosen department, date range and optional type or requester into SQL, and runs it through
 * DB_MIS1. It copies an .xls template to a _p working file, fills the rows through msExcel and
 * shows the workbook. nReport is the only state carried from setReport to the print click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;

using System.Drawing.Imaging;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
public partial class Form_Meterial_Report1 : Form
{
    /// <summary>
    /// Report number stored by setReport and read by btn_Print1_Click to pick a Print method. It
    /// stays 0 if setReport is never called, which sends the click to Print0 with Files[0].
    /// </summary>
    private int nReport = 0;
    private string cActorId = "";
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// Department picker whose items are "code, name" strings. The print methods take the first
    /// five characters as the department id, treat "00000" as no department filter, and use
    /// Substring(6) as the printed name.
    /// </summary>
    private System.Windows.Forms.ComboBox cbb_Dep_Id;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btn_Serach;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txt_Actor_Name;
    private System.Windows.Forms.ComboBox cbb_budget_id;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button btn_Start_Date;
    /// <summary>
    /// Start date as typed or picked. Every print method requires the trimmed text to be exactly 10
    /// characters, the length of a full 00/00/0000 entry, and passes it through
    /// Naga_Function.ConvDate before it goes into SQL.
    /// </summary>
    private System.Windows.Forms.MaskedTextBox mtb_Start_Date;
    private System.Windows.Forms.Button btn_Stop_Date;
    private System.Windows.Forms.MaskedTextBox mtb_Stop_Date;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btn_Print1;
    private System.Windows.Forms.Button btn_close;
    /// <summary>
    /// Pop-up calendars, one for each date box. The load handler hides them, the date buttons
    /// toggle them, and picking a date writes into the matching masked box and hides the calendar
    /// again.
    /// </summary>
    private System.Windows.Forms.MonthCalendar monthCalendar1;
    private System.Windows.Forms.MonthCalendar monthCalendar2;
    /// <summary>
    /// Material type picker holding "id, name" strings. The designer fills it with fixed entries,
    /// but LoadPGType replaces them with database values for the reports that filter by type.
    /// </summary>
    private System.Windows.Forms.ComboBox cbb_PGType_Id;
    private System.Windows.Forms.Label label3;

    public Form_Meterial_Report1()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs when the form loads. It hides both calendars so they only appear when a date button is
    /// pressed, and it fills a default date range so the guards in the print methods pass without
    /// typing.
    /// </summary>
    private void Form_Meterial_Report1_Load(Object sender, EventArgs e)
    {
        monthCalendar1.Hide();
        monthCalendar2.Hide();
        // Defaults run from 01/10 of one year to 30/09 of the next. The heading logic in the print
        // methods treats a start month above 9 as belonging to the following year, so this range
        // prints as a single year heading.
        mtb_Start_Date.Text = "01/10/2568";
        mtb_Stop_Date.Text = "30/09/2569";
    }

    /// <summary>
    /// Sets the window caption. It is separate from setReport, so the caller controls the title and
    /// the report number independently.
    /// </summary>
    public void setTitle(string cTitle)
    {
        this.Text = cTitle;
    }

    /// <summary>
    /// Records the report number and enables the inputs that report reads. The designer creates all
    /// these controls disabled, and this method only ever enables them, so an unlisted number
    /// leaves every filter off while nReport still changes.
    /// </summary>
    public void setReport(int No)
    {
        nReport = No;
        switch (No)
        {
            // Reports 1, 3, 4, 7, 9 and 11 filter only by department and date range, so only those
            // controls and the two calendar buttons are enabled.
            case 1:
            case 3:
            case 4:
            case 7:
            case 9:
            case 11:
                cbb_Dep_Id.Enabled = true;
                mtb_Start_Date.Enabled = true;
                btn_Start_Date.Enabled = true;
                mtb_Stop_Date.Enabled = true;
                btn_Stop_Date.Enabled = true;
                break;
            // Report 2 also filters by requester name. It therefore enables the name box and the
            // search button that fills it.
            case 2:
                cbb_Dep_Id.Enabled = true;
                txt_Actor_Name.Enabled = true;
                btn_Serach.Enabled = true;
                mtb_Start_Date.Enabled = true;
                btn_Start_Date.Enabled = true;
                mtb_Stop_Date.Enabled = true;
                btn_Stop_Date.Enabled = true;
                break;
            // Reports 5, 6, 8 and 10 need one material type. They enable the type picker and
            // reload its items from the database.
            case 5:
            case 6:
            case 8:
            case 10:
                cbb_Dep_Id.Enabled = true;
                cbb_PGType_Id.Enabled = true;
                mtb_Start_Date.Enabled = true;
                btn_Start_Date.Enabled = true;
                mtb_Stop_Date.Enabled = true;
                btn_Stop_Date.Enabled = true;
                // Reloading here replaces the designer's fixed item list with the types that have
                // live receipt rows, so the picker matches the data when one of these reports
                // opens.
                LoadPGType();
                break;
        }
    }

    /// <summary>
    /// Fills the material type picker from the database. Each entry is built as "PGType_Id,
    /// PGType_Name", the same "id, name" shape that Print5, Print6, Print8 and Print10 split on the
    /// first comma.
    /// </summary>
    public void LoadPGType()
    {
        // Clearing first means repeated calls do not stack duplicate entries and the designer's
        // fixed list does not survive.
        cbb_PGType_Id.Items.Clear();
        // Groups non-cancelled receipt rows (Chk not x or X) by type and left joins the type table
        // for the name. Only types with at least one receipt appear. A type with no match in
        // mis.Meterial still appears, with an empty name after Trim.
        string cSql = "select a.*,b.PGType_Name from " +
                     "(select PGType_Id, count(*) as Item_Count from mis.Meterial_In where Chk not in ('x','X') group by PGType_Id) a left join mis.Meterial b on a.PGType_Id=b.PGType_Id order by a.PGType_Id";

        DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
        // If the query returns no table or no rows, the picker is left empty, and the type guard
        // in the print methods will then never pass.
        if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
            {
                // Both parts are trimmed. For example, an id "7510-00-002" and a name "X" give
                // "7510-00-002, X", which is 14 characters and passes the print guard of at least
                // 12.
                cbb_PGType_Id.Items.Add(Fds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim() + ", " + Fds.Tables[0].Rows[i]["PGType_Name"].ToString().Trim());
            }
        }
    }


    /// <summary>
    /// Lets the user pick a requester name for report 2. It lists every requester on non-cancelled
    /// issue headers in a FormFind1 dialog and copies the choice into txt_Actor_Name.
    /// </summary>
    private void btn_Serach_Click(Object sender, EventArgs e)
    {
        string cSql;
        // Groups issue headers by VC_Name, so each name appears once, in alphabetical order. The
        // count column is not read here.
        cSql = "select VC_Name,Count(*) as MT_Count from mis.Meterial_Out_H where Chk not in ('x','X') group by VC_Name order by VC_Name";

        DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
        if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
        {
            // A new finder dialog is built on each click and filled one name at a time before it
            // is shown.
            FormFind1 frm = new FormFind1();
            for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
            {
                frm.addItem(Fds.Tables[0].Rows[i]["VC_Name"].ToString().Trim());
            }

            // ShowDialog blocks until the finder closes, so getValues is read only after the user
            // is done.
            frm.ShowDialog();
            // The finder's result is split on commas and only the first piece is kept. An empty
            // result therefore clears the name box, and Print2 will then refuse to run.
            string[] Values = frm.getValues().Split(',');
            if (Values.Length >= 1)
            {
                txt_Actor_Name.Text = Values[0];
                cActorId = "";
            }
        }
        else
        {
            // Shown only when no issue header exists at all. In that case the finder is never
            // opened.
            MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }

    /// <summary>
    /// Turns off every filter input, including the budget picker. It is the inverse of the
    /// per-report enabling in setReport, for callers that want to lock the form.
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
    /// Writes the picked start date into mtb_Start_Date in the form ThaiDate produces, using the
    /// day, month and year of SelectionEnd. For a single-day click the start and end of the
    /// selection are the same day.
    /// </summary>
    private void monthCalendar1_DateSelected(Object sender, DateRangeEventArgs e)
    {
        ThaiDate td = new ThaiDate();
        td.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
        mtb_Start_Date.Text = td.getThaiDate();
        // Focus returns to the date box before the calendar hides, so keyboard input continues in
        // the field that was just filled.
        mtb_Start_Date.Focus();
        monthCalendar1.Hide();
    }
    /// <summary>
    /// Same as the start-date handler, but for monthCalendar2 and mtb_Stop_Date.
    /// </summary>
    private void monthCalendar2_DateSelected(Object sender, DateRangeEventArgs e)
    {
        ThaiDate td = new ThaiDate();
        td.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
        mtb_Stop_Date.Text = td.getThaiDate();
        mtb_Stop_Date.Focus();
        monthCalendar2.Hide();
    }

    /// <summary>
    /// Toggles the start calendar. A second click on the button hides it without changing the date.
    /// </summary>
    private void btn_Start_Date_Click(System.Object sender, System.EventArgs e)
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
    /// Toggles the end calendar in the same way as the start-date button.
    /// </summary>
    private void btn_Stop_Date_Click(System.Object sender, System.EventArgs e)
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
    /// Closes the form. Dispose then releases the designer components.
    /// </summary>
    private void btn_close_Click(System.Object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Sends the print click to the method for nReport. Numbers 1 to 11 each have their own method,
    /// and any other value falls to Print0 with a template taken from Files.
    /// </summary>
    private void btn_Print1_Click(System.Object sender, System.EventArgs e)
    {
        // Template names indexed by report number. Print0 uses Files[nReport], so 0 maps to
        // MT_Report1.xls. Reports 1 to 11 name their own templates inside their methods, each
        // being MT_Report(n+1).
        string[] Files = { "MT_Report1.xls", "MT_Report2.xls", "MT_Report3.xls", "MT_Report4.xls", "MT_Report5.xls", "MT_Report6.xls", "MT_Report7.xls", "MT_Report8.xls", "MT_Report9.xls", "MT_Report10.xls", "MT_Report11.xls", "MT_Report12.xls" };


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
        else if (nReport == 11)
        {
            Print11();
        }
        else
        {
            // Only numbers outside 1 to 11 reach here, for example the default 0 when setReport
            // was never called.
            Print0(nReport, Files[nReport]);
        }
    }
    /// <summary>
    /// Opens a report template without data. It copies the template named in cFile to
    /// MT_Report1_P.xls in the report folder and shows that copy's Sheet1 in Excel.
    /// </summary>
    public void Print0(int nRep, string cFile)
    {
        Naga_File NF = new Naga_File();
        ProjectPublicDatas PD = new ProjectPublicDatas();

        // The copy step protects the template, because only the _P copy is ever opened. If
        // CopyFile returns false, a message is shown and Excel is not started.
        if (NF.CopyFile(PD.getPathReport() + cFile, PD.getPathReport() + "MT_Report1_P.xls", true, true) == false)
        {
            MessageBox.Show(@"สำเนาแฟ้มไม่ได้");
        }
        else
        {
            msExcel X = new msExcel();
            // The copy is opened on Sheet1 and only made visible. Nothing is written into it.
            X.Open(PD.getPathReport() + "MT_Report1_P.xls", "Sheet1", false);
            X.SetVisible(true);
        }
    }

    /// <summary>
    /// Prints issue lines for one department and date range into template MT_Report2.xls. Lines are
    /// grouped by issue number, and each line shows type, item and quantity with unit.
    /// </summary>
    public void Print1()
    {
        // If the department text is shorter than 5 characters or either date box is not a full
        // 10-character entry, the method does nothing and shows no message.
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
        {
            Naga_Function Monster = new Naga_Function();
            // The first five characters are the department code. "00000" becomes an empty string,
            // so the SQL LIKE pattern collapses to '%' and matches every department.
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            // Both dates are converted before use. The SQL compares MT_Date to them as an
            // inclusive range, >= start and <= end.
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            // The heading year is taken from the converted start date, with the year expected in
            // characters 0 to 3 and the month in characters 5 and 6. For a converted start such as
            // 2568-10-01 the month 10 is above 9, so xBugAt becomes 2569. A start of 2569-03-01
            // keeps 2569.
            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // The innermost query joins non-cancelled issue items to non-cancelled issue headers
            // and filters by department prefix (Dep_Id LIKE code%) and date. It then left joins
            // the receipt row, matched on CutPaid_No and Item_Count, to get the type, then adds
            // the type name and the unit name. The result is sorted by date, issue number and
            // line, which the grouping loop below relies on.
            string cSql = "select a.*,isnull(b.Unit_Name,' ') as Unit_Name from (\r\n" +
                         "select a.*,isnull(b.PGType_Name,' ') as PGType_Name from (\r\n" +
                         "select a.*,b.PGType_Id from (\r\n" +
                         "select a.*, isnull(b.MT_Date,' ') as MT_Date, isnull(b.VC_Name,' ') as VC_Name, isnull(b.VC_Dep,' ') as VC_Dep, isnull(Use_Location,' ') as Use_Location, isnull(b.Regist_User,' ') as Regist_User  from (select * from mis.Meterial_Out_I where Chk not in ('x','X')) a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where b.Chk not in ('x','X') and a.Dep_Id like '" + xDep + "%' and (b.MT_Date>='" + S_Date + "' and b.MT_Date<='" + E_Date + "')\r\n" +
                         ") a left join mis.Meterial_In b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
                         ") a left join mis.Meterial b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id order by a.MT_Date,a.MT_No,a.MT_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            // An empty result shows a stop message and no workbook is opened.
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report2.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                // The template is copied to MT_Report2_p.xls and only the copy is filled. If the
                // copy fails, a message is shown and the method returns before Excel is touched.
                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report2_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report2_p.xls", "Sheet1", false);

                if (Fds.Tables[0].Rows.Count > 2)
                {
                    X.InsertRows("A7", "I7", (Fds.Tables[0].Rows.Count - 2));
                }

                // Row 2 gets the heading text with the year computed above.
                X.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + xBugAt);
                // Substring(6) drops the five-character code and the comma, so the name written
                // here keeps its leading space.
                X.Cells(4, 2, cbb_Dep_Id.Text.Substring(6));

                // Data starts on sheet row 6, the row just above the insertion point used above.
                int noRow = 6;

                // So numbers the lines within one issue document. Kon holds the issue number of
                // the previous row, and its starting value differs from any real number, so the
                // first row always opens a group.
                int So = 1;
                string Kon = "xxxxxxxx";

                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    // When the issue number changes, columns 1 to 5 are written and So restarts at
                    // 1. For rows with MT_No A, A, B this writes header cells on the first and
                    // third rows, and column 6 reads 1, 2, 1.
                    if (Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim() != Kon)
                    {
                        So = 1;
                        X.Cells(noRow, 1, Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim());
                        X.Cells(noRow, 2, Monster.ConvDate(Fds.Tables[0].Rows[i]["MT_Date"].ToString()));
                        X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim());
                        X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["VC_Name"].ToString().Trim());
                        X.Cells(noRow, 5, "-");
                        Kon = Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim();
                    }
                    X.Cells(noRow, 6, So.ToString());
                    X.Cells(noRow, 7, Fds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                    X.Cells(noRow, 8, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    // Quantity and unit share one cell. Replace(".00", "") shortens whole amounts,
                    // so "5.00" prints as 5 while "5.50" stays as it is.
                    X.Cells(noRow, 9, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", "") + " " + Fds.Tables[0].Rows[i]["Unit_Name"].ToString().Trim());

                    noRow += 1;
                    So += 1;
                }
                // The workbook is only shown, not saved or printed, so the user finishes with it
                // in Excel.
                X.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Same as Print1, but limited to one requester and written into template MT_Report3.xls.
    /// </summary>
    public void Print2()
    {
        // Beyond the Print1 checks, a non-empty requester name is required. The search button in
        // btn_Serach_Click is the usual way to fill it.
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 &&
            txt_Actor_Name.Text.Trim().Length > 0)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string xActor = txt_Actor_Name.Text.Trim();
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // Same joins as Print1, with an extra VC_Name LIKE name% filter. Single quotes in the
            // name are doubled so the value stays inside its SQL string literal.
            string cSql = "select a.*,isnull(b.Unit_Name,' ') as Unit_Name from (\r\n" +
                         "select a.*,isnull(b.PGType_Name,' ') as PGType_Name from (\r\n" +
                         "select a.*,b.PGType_Id from (\r\n" +
                         "select a.*, isnull(b.MT_Date,' ') as MT_Date, isnull(b.VC_Name,' ') as VC_Name, isnull(b.VC_Dep,' ') as VC_Dep, isnull(Use_Location,' ') as Use_Location, isnull(b.Regist_User,' ') as Regist_User  from (select * from mis.Meterial_Out_I where Chk not in ('x','X')) a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where b.Chk not in ('x','X') and a.Dep_Id like '" + xDep + "%' and b.VC_Name like '" + xActor.Replace("'", "''") + "%' and (b.MT_Date>='" + S_Date + "' and b.MT_Date<='" + E_Date + "')\r\n" +
                         ") a left join mis.Meterial_In b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
                         ") a left join mis.Meterial b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id order by a.MT_Date,a.MT_No,a.MT_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report3.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report3_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report3_p.xls", "Sheet1", false);

                // Same two-row template and column layout as Print1, and the same grouping by
                // issue number below.
                if (Fds.Tables[0].Rows.Count > 2)
                {
                    X.InsertRows("A7", "I7", (Fds.Tables[0].Rows.Count - 2));
                }

                X.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + xBugAt);
                X.Cells(4, 2, cbb_Dep_Id.Text.Substring(6));

                int noRow = 6;

                int So = 1;
                string Kon = "xxxxxxxx";

                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    if (Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim() != Kon)
                    {
                        So = 1;
                        X.Cells(noRow, 1, Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim());
                        X.Cells(noRow, 2, Monster.ConvDate(Fds.Tables[0].Rows[i]["MT_Date"].ToString()));
                        X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim());
                        X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["VC_Name"].ToString().Trim());
                        X.Cells(noRow, 5, "-");
                        Kon = Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim();
                    }
                    X.Cells(noRow, 6, So.ToString());
                    X.Cells(noRow, 7, Fds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                    X.Cells(noRow, 8, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    X.Cells(noRow, 9, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", "") + " " + Fds.Tables[0].Rows[i]["Unit_Name"].ToString().Trim());

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Lists each issue line in one department and date range as a numbered row with date, issue
    /// number, item, quantity, unit, price and total, in template MT_Report4.xls.
    /// </summary>
    public void Print3()
    {
        // Same silent guard as Print1. Invalid input produces no message.
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // This is the same query as Print1, so rows come sorted by date, issue number and
            // line.
            string cSql = "select a.*,isnull(b.Unit_Name,' ') as Unit_Name from (\r\n" +
                         "select a.*,isnull(b.PGType_Name,' ') as PGType_Name from (\r\n" +
                         "select a.*,b.PGType_Id from (\r\n" +
                         "select a.*, isnull(b.MT_Date,' ') as MT_Date, isnull(b.VC_Name,' ') as VC_Name, isnull(b.VC_Dep,' ') as VC_Dep, isnull(Use_Location,' ') as Use_Location, isnull(b.Regist_User,' ') as Regist_User  from (select * from mis.Meterial_Out_I where Chk not in ('x','X')) a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where b.Chk not in ('x','X') and a.Dep_Id like '" + xDep + "%' and (b.MT_Date>='" + S_Date + "' and b.MT_Date<='" + E_Date + "')\r\n" +
                         ") a left join mis.Meterial_In b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
                         ") a left join mis.Meterial b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id order by a.MT_Date,a.MT_No,a.MT_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report4.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report4_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report4_p.xls", "Sheet1", false);

                // This template is taken to hold five data rows. Extra rows are inserted across
                // columns A to H, so 12 results insert 7 rows.
                if (Fds.Tables[0].Rows.Count > 5)
                {
                    X.InsertRows("A7", "H7", (Fds.Tables[0].Rows.Count - 5));
                }

                X.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + xBugAt);

                int noRow = 6;
                int So = 1;

                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    // Unlike Print1 there is no grouping. So simply counts every row from 1, and
                    // each row writes all eight columns.
                    X.Cells(noRow, 1, So.ToString());
                    X.Cells(noRow, 2, Monster.ConvDate(Fds.Tables[0].Rows[i]["MT_Date"].ToString()));
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["MT_No"].ToString().Trim());
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    X.Cells(noRow, 5, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 6, Fds.Tables[0].Rows[i]["Unit_Name"].ToString().Trim());
                    // Price and Total are copied as text straight from the result, with no
                    // formatting.
                    X.Cells(noRow, 7, Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    X.Cells(noRow, 8, Fds.Tables[0].Rows[i]["Total"].ToString().Trim());

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Lists receipts for one department and date range with received, used and remaining
    /// quantities and values, in template MT_Report5.xls.
    /// </summary>
    public void Print4()
    {
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
        {
            Naga_Function Monster = new Naga_Function();
            // The department code is used below as a contains match (LIKE %code%), not the prefix
            // match used by the issue reports. "00000" again becomes a match on everything.
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // Selects non-cancelled receipts whose Date_Save lies in the range, exposing Date_Save
            // as In_Date. It left joins the type, with its item group name from gf_Paid_GItem,
            // then the unit, the department and the supplier (matched by Tax_No), and sorts by
            // In_Date, CutPaid_No and Item_Count.
            string cSql = "select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "')\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report5.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report5_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report5_p.xls", "Sheet1", false);

                // This template is taken to hold six data rows, so extra rows are inserted across
                // A to J when there are more than six.
                if (Fds.Tables[0].Rows.Count > 6)
                {
                    X.InsertRows("A7", "J7", (Fds.Tables[0].Rows.Count - 6));
                }
                
                X.Cells(2, 1, "ประจำปีงบประมาณ พ.ศ. " + xBugAt);

                int noRow = 6;

                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;

                // Every value is re-read for each row. Nothing is carried over between receipts.
                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    // The unit price is recomputed as Total / Num, and the Price column read just
                    // above is replaced. For Num 10, Total 250 and NumL 4: price 25, used value
                    // 100, balance 6 and balance value 150.
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    X.Cells(noRow, 1, So.ToString());
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["Unit_Name"].ToString().Trim());
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 5, Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    X.Cells(noRow, 6, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""));
                    // The used value always shows two decimals, for example "100.00". The balance
                    // quantity drops a ".00" ending, so 6 prints as "6".
                    X.Cells(noRow, 7, xUsedTotal.ToString("0.00"));
                    X.Cells(noRow, 8, xBalance.ToString("0.00").Replace(".00", ""));
                    X.Cells(noRow, 9, xBalanceTotal.ToString("0.00"));
                    // The last column identifies the receipt line as CutPaid_No and Item_Count
                    // joined by a hyphen, for example "R12-3".
                    X.Cells(noRow, 10, Fds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + "-" + Fds.Tables[0].Rows[i]["Item_Count"].ToString().Trim());

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Card of receipts for one material type, in template MT_Report6.xls. It shows the date, the
    /// supplier with the receipt reference, the budget type, the unit price, and the received, used
    /// and remaining quantities.
    /// </summary>
    public void Print5()
    {
        // The type text must be at least 12 characters. An 11-character id such as 7510-00-002
        // plus its comma reaches 12, so a picker entry with an id of that shape passes.
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 &&
            cbb_PGType_Id.Text.Trim().Length >= 12)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            string xPGType_Id = "";
            string xPGType_Name = "";

            // The type text is split on commas. The id is piece 0 and the name is piece 1, kept
            // with its leading space. If there is no comma or the id is blank, both stay empty and
            // the SQL matches only an empty PGType_Id.
            string[] Array1 = cbb_PGType_Id.Text.Trim().Split(',');
            if (Array1.Length > 1 && Array1[0].Trim().Length > 0)
            {
                xPGType_Id = Array1[0];
                xPGType_Name = Array1[1];
            }

            // Same receipt query as Print4, plus an exact PGType_Id match with quotes doubled. The
            // budget type name is joined on the first character of Act_Id.
            string cSql = "select a.*,b.BudgetType_Name from (select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "') and PGType_Id='" + xPGType_Id.Replace("'", "''") + "'\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No) a left join mis.BudgetType b on substring(a.Act_Id,1,1)=b.BudgetType_id order by a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report6.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report6_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report6_p.xls", "Sheet1", false);

                if (Fds.Tables[0].Rows.Count > 8)
                {
                    X.InsertRows("A7", "I7", (Fds.Tables[0].Rows.Count - 8));
                }

                X.Cells(3, 1, "ชื่อพัสดุ " + xPGType_Name);
                X.Cells(3, 4, "หมายเลขพัสดุ " + xPGType_Id);
                // The unit for the header comes from the first result row only. The header assumes
                // every receipt of the chosen type has the same unit.
                X.Cells(3, 6, "หน่วยนับ " + Fds.Tables[0].Rows[0]["Unit_Name"].ToString().Trim());
                X.Cells(3, 8, "อัตรา");

                int noRow = 6;
                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;


                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    // Unit price is Total / Num, as in Print4. It is printed with two decimals in
                    // column 5, for example 250 / 10 gives "25.00".
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    // Date_Save goes through ConvDate for display, the same call used to convert
                    // the filter dates.
                    X.Cells(noRow, 1, Monster.ConvDate(Fds.Tables[0].Rows[i]["Date_Save"].ToString().Trim()));
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim() + " (" + Fds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + "-" + Fds.Tables[0].Rows[i]["Item_Count"].ToString().Trim() + ")");
                    // Column 3 gets the same fixed text on every row, and column 4 gets the budget
                    // type name from the join.
                    X.Cells(noRow, 3, "เฉพาะเจาะจง");
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
                    X.Cells(noRow, 5, xPrice.ToString("0.00"));
                    X.Cells(noRow, 6, Fds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 7, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 8, xBalance.ToString("0.00").Replace(".00", ""));

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }


    /// <summary>
    /// Same query, header and row layout as Print5, but written into template MT_Report7.xls.
    /// </summary>
    public void Print6()
    {
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 &&
            cbb_PGType_Id.Text.Trim().Length >= 12)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            // Same "00000" rule as the other reports: an empty code makes the LIKE pattern '%%',
            // which matches all departments.
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            string xPGType_Id = "";
            string xPGType_Name = "";

            string[] Array1 = cbb_PGType_Id.Text.Trim().Split(',');
            if (Array1.Length > 1 && Array1[0].Trim().Length > 0)
            {
                xPGType_Id = Array1[0];
                xPGType_Name = Array1[1];
            }

            string cSql = "select a.*,b.BudgetType_Name from (select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "') and PGType_Id='" + xPGType_Id.Replace("'", "''") + "'\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No) a left join mis.BudgetType b on substring(a.Act_Id,1,1)=b.BudgetType_id order by a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report7.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report7_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report7_p.xls", "Sheet1", false);

                // Like Print5, this template is taken to hold eight data rows.
                if (Fds.Tables[0].Rows.Count > 8)
                {
                    X.InsertRows("A7", "I7", (Fds.Tables[0].Rows.Count - 8));
                }

                X.Cells(3, 1, "ชื่อพัสดุ " + xPGType_Name);
                X.Cells(3, 4, "หมายเลขพัสดุ " + xPGType_Id);
                X.Cells(3, 6, "หน่วยนับ " + Fds.Tables[0].Rows[0]["Unit_Name"].ToString().Trim());
                X.Cells(3, 8, "อัตรา");

                int noRow = 6;
                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;

                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    X.Cells(noRow, 1, Monster.ConvDate(Fds.Tables[0].Rows[i]["Date_Save"].ToString().Trim()));
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim() + " (" + Fds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + "-" + Fds.Tables[0].Rows[i]["Item_Count"].ToString().Trim() + ")");
                    X.Cells(noRow, 3, "เฉพาะเจาะจง");
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
                    X.Cells(noRow, 5, xPrice.ToString("0.00"));
                    X.Cells(noRow, 6, Fds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 7, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 8, xBalance.ToString("0.00").Replace(".00", ""));

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Lists receipts that still have stock left, in template MT_Report8.xls. Each row gives type,
    /// item, remaining quantity, stored price and the sub_dep_name column.
    /// </summary>
    public void Print7()
    {
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // Same joins as Print4, with an extra condition (Num-NumL)>0, so fully used receipts
            // are left out before any balance is computed.
            string cSql = "select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "') and (Num-NumL)>0\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report8.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report8_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report8_p.xls", "Sheet1", false);

                // Five template data rows. Extras are inserted across A to F.
                if (Fds.Tables[0].Rows.Count > 5)
                {
                    X.InsertRows("A7", "F7", (Fds.Tables[0].Rows.Count - 5));
                }

                X.Cells(3, 1, "ประจำปีงบประมาณ พ.ศ. " + xBugAt);
                // Row 3 carries the heading year in column 1 and the department name in column 4,
                // in contrast to row 2 used by the issue reports.
                X.Cells(3, 4, "ของ " + cbb_Dep_Id.Text.Substring(6));

                // Data starts at row 5 in this template, one row earlier than in Print4.
                int noRow = 5;
                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;

                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    X.Cells(noRow, 1, So.ToString());
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    // Because of the SQL filter, this balance is always above zero. For Num 10 and
                    // NumL 4 it prints "6".
                    X.Cells(noRow, 4, xBalance.ToString("0.00").Replace(".00", ""));
                    X.Cells(noRow, 5, Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    // Column 6 reads sub_dep_name from the result. With SELECT * the column comes
                    // from the receipt table if it exists there.
                    X.Cells(noRow, 6, Fds.Tables[0].Rows[i]["sub_dep_name"].ToString().Trim());

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Receipt card for one type, written into template MT_Report9. Used quantity is the row's
    /// NumL, and the balance column is Num - NumL.
    /// </summary>
    public void Print8()
    {
        // Requires the same inputs as Print5: department, a full date range and a type entry of at
        // least 12 characters. Otherwise it does nothing.
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && cbb_PGType_Id.Text.Trim().Length >= 12)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            string xPGType_Id = "";
            string xPGType_Name = "";

            string[] Array1 = cbb_PGType_Id.Text.Trim().Split(',');
            if (Array1.Length > 1 && Array1[0].Trim().Length > 0)
            {
                xPGType_Id = Array1[0];
                xPGType_Name = Array1[1];
            }

            // Same single-type receipt query as Print5 and Print6, including the budget type join.
            string cSql = "select a.*,b.BudgetType_Name from (select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "') and PGType_Id='" + xPGType_Id.Replace("'", "''") + "'\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No) a left join mis.BudgetType b on substring(a.Act_Id,1,1)=b.BudgetType_id order by a.In_Date, a.CutPaid_No, a.Item_Count";


            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report9.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report9_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report9_p.xls", "Sheet1", false);

                // Eight template data rows here, but the insertion point is row 8 across columns A
                // to G, matching data that starts one row lower.
                if (Fds.Tables[0].Rows.Count > 8)
                {
                    X.InsertRows("A8", "G8", (Fds.Tables[0].Rows.Count - 8));
                }

                // The header uses the trimmed department text. Substring(6) then starts at the
                // name itself rather than at a space.
                X.Cells(3, 1, "หน่วย " + cbb_Dep_Id.Text.Trim().Substring(6));
                X.Cells(3, 5, "หมายเลขพัสดุ " + xPGType_Id);

                X.Cells(4, 1, "วัสดุสิ้นเปลือง " + xPGType_Name);
                X.Cells(4, 5, "หน่วยนับ " + Fds.Tables[0].Rows[0]["Unit_Name"].ToString().Trim());
                // Row 5 gets a fixed label only. No value from the query is written next to it.
                X.Cells(5, 1, "ขนาดหรือลักษณะ");

                // Data starts at row 7, one row below Print5, because the header here uses rows 3
                // to 5.
                int noRow = 7;
                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;


                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    X.Cells(noRow, 1, Monster.ConvDate(Fds.Tables[0].Rows[i]["Date_Save"].ToString().Trim()));
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim());
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["Item_Count"].ToString().Trim());
                    // Column 4 shows the stored Price text, while the recomputed xPrice is not
                    // written in this report.
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    X.Cells(noRow, 5, Fds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00", ""));
                    // The used quantity uses the default double format before trimming ".00", so 4
                    // prints as "4" and 2.5 as "2.5".
                    X.Cells(noRow, 6, xUsed.ToString().Replace(".00", ""));
                    X.Cells(noRow, 7, xBalance.ToString("0.00").Replace(".00", ""));

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Balance list of receipts that still have stock, in template MT_Report10.xls. Each row gives
    /// type, item, remaining quantity with unit, and remaining value.
    /// </summary>
    public void Print9()
    {
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // Same remaining-stock filter (Num-NumL)>0 as Print7, so only receipts with a positive
            // balance are listed.
            string cSql = "select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "') and (Num-NumL)>0\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report10.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report10_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report10_p.xls", "Sheet1", false);

                // Two template data rows. Extras are inserted across A to E.
                if (Fds.Tables[0].Rows.Count > 2)
                {
                    X.InsertRows("A7", "E7", (Fds.Tables[0].Rows.Count - 2));
                }

                // The heading shows the end date as typed, not the converted value used in the
                // SQL.
                X.Cells(2, 1, "ณ วันที่ " + mtb_Stop_Date.Text.Trim());
                // The department name goes in row 5, column 3, taken with Substring(6) on the
                // untrimmed combo text.
                X.Cells(5, 3, cbb_Dep_Id.Text.Substring(6));

                int noRow = 6;

                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;

                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    // Columns 2 to 5 are filled from the result. Column 1 is not written.
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    // The quantity and unit share a cell, for example "6 box". The value in column
                    // 5 is Total minus NumL times (Total / Num), for example 250 - 4 × 25 =
                    // 150.00.
                    X.Cells(noRow, 4, xBalance.ToString("0.00").Replace(".00", "") + " " + Fds.Tables[0].Rows[i]["Unit_Name"].ToString().Trim());
                    X.Cells(noRow, 5, xBalanceTotal.ToString("0.00").Trim());

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }


    /// <summary>
    /// Ledger for one material type, in template MT_Report11.xls. Each row has date, supplier,
    /// receipt reference, quantity, price, total, used quantity and value, and balance quantity and
    /// value.
    /// </summary>
    public void Print10()
    {
        // Same guard as the other single-type reports. A type entry shorter than 12 characters
        // skips the report silently.
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10 && cbb_PGType_Id.Text.Trim().Length >= 12)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }
            string xPGType_Id = "";
            string xPGType_Name = "";

            string[] Array1 = cbb_PGType_Id.Text.Trim().Split(',');
            if (Array1.Length > 1 && Array1[0].Trim().Length > 0)
            {
                xPGType_Id = Array1[0];
                xPGType_Name = Array1[1];
            }

            // Same single-type receipt query as Print5, sorted by receipt date and reference.
            string cSql = "select a.*,b.BudgetType_Name from (select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "') and PGType_Id='" + xPGType_Id.Replace("'", "''") + "'\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No) a left join mis.BudgetType b on substring(a.Act_Id,1,1)=b.BudgetType_id order by a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report11.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report11_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report11_p.xls", "Sheet1", false);

                // Seven template data rows, inserted at row 8 across A to K when there are more.
                if (Fds.Tables[0].Rows.Count > 7)
                {
                    X.InsertRows("A8", "K8", (Fds.Tables[0].Rows.Count - 7));
                }

                // The id goes in row 3 and the name in row 4, both in column 2, with no label text
                // added.
                X.Cells(4, 2, xPGType_Name);
                X.Cells(3, 2, xPGType_Id);

                int noRow = 7;
                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;


                // Each row uses the same arithmetic as Print4. For Num 10, Total 250 and NumL 4,
                // columns 8 to 10 read "100.00", "6" and "150.00".
                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    // Columns 4 to 6 copy Num, Price and Total from the result. Only Num has its
                    // ".00" ending removed.
                    X.Cells(noRow, 1, Monster.ConvDate(Fds.Tables[0].Rows[i]["Date_Save"].ToString().Trim()));
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim());
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + "-" + Fds.Tables[0].Rows[i]["Item_Count"].ToString().Trim());
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 5, Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    X.Cells(noRow, 6, Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    X.Cells(noRow, 7, Fds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""));
                    X.Cells(noRow, 8, xUsedTotal.ToString("0.00"));
                    X.Cells(noRow, 9, xBalance.ToString("0.00").Replace(".00", ""));
                    X.Cells(noRow, 10, xBalanceTotal.ToString("0.00"));

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
    /// <summary>
    /// Summary of all receipts for one department and date range, in template MT_Report12.xls. Each
    /// numbered row gives item, unit, price, and the received, used and remaining quantities.
    /// </summary>
    public void Print11()
    {
        if (cbb_Dep_Id.Text.Trim().Length >= 5 && mtb_Start_Date.Text.Trim().Length == 10 && mtb_Stop_Date.Text.Trim().Length == 10)
        {
            Naga_Function Monster = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                xDep = "";
            }
            string S_Date = Monster.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = Monster.ConvDate(mtb_Stop_Date.Text.Trim());

            string xBugAt = S_Date.Substring(0, 4);
            if (int.Parse(S_Date.Substring(5, 2)) > 9)
            {
                xBugAt = (int.Parse(xBugAt) + 1).ToString();
            }

            // Same receipt query as Print4, with no type or remaining-stock filter, so fully used
            // receipts are listed too.
            string cSql = "select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (\r\n" +
                         "select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (\r\n" +
                         "select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (\r\n" +
                         "select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and Dep_Id like '%" + xDep + "%' and (Date_Save>='" + S_Date + "' and Date_Save<='" + E_Date + "')\r\n" +
                         ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id\r\n" +
                         ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id\r\n" +
                         ") a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

            DataSet Fds = new DB_MIS1().DataSetSelect(cSql);
            if (Fds.Tables.Count > 0 && Fds.Tables[0].Rows.Count > 0)
            {
                Naga_File NF = new Naga_File();
                String cFile = new ProjectPublicDatas().getPathReport() + "MT_Report12.xls";
                ProjectPublicDatas PD = new ProjectPublicDatas();

                if (NF.CopyFile(cFile, PD.getPathReport() + "MT_Report12_p.xls", true, true) == false)
                {
                    MessageBox.Show(this, @"สำเนาแฟ้มไม่ได้", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                msExcel X = new msExcel();
                X.Open(PD.getPathReport() + "MT_Report12_p.xls", "Sheet1", false);

                // Six template data rows, inserted at row 7 across A to H when there are more.
                if (Fds.Tables[0].Rows.Count > 6)
                {
                    X.InsertRows("A7", "H7", (Fds.Tables[0].Rows.Count - 6));
                }

                // The heading shows both dates exactly as typed in the masked boxes.
                X.Cells(2, 1, "วันที่ " + mtb_Start_Date.Text.Trim() + " ถึงวันที่ " + mtb_Stop_Date.Text.Trim());

                int noRow = 7;
                int So = 1;

                double xPrice = 0;
                double xNum = 0;
                double xUsed = 0;
                double xBalance = 0;
                double xTotal = 0;
                double xUsedTotal = 0;
                double xBalanceTotal = 0;

                // The department name is written once in row 6, before the loop starts writing
                // data from row 7.
                X.Cells(6, 2, cbb_Dep_Id.Text.Substring(6));
                for (int i = 0; i < Fds.Tables[0].Rows.Count; i++)
                {
                    xPrice = Monster.getDouble(Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    xNum = Monster.getDouble(Fds.Tables[0].Rows[i]["Num"].ToString().Trim());
                    xTotal = Monster.getDouble(Fds.Tables[0].Rows[i]["Total"].ToString().Trim());
                    xPrice = xTotal / xNum;
                    xUsed = Monster.getDouble(Fds.Tables[0].Rows[i]["NumL"].ToString().Trim());
                    xUsedTotal = xUsed * xPrice;
                    xBalance = xNum - xUsed;
                    xBalanceTotal = xTotal - xUsedTotal;

                    X.Cells(noRow, 1, So.ToString());
                    X.Cells(noRow, 2, Fds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    X.Cells(noRow, 3, Fds.Tables[0].Rows[i]["Unit_Name"].ToString().Trim());
                    X.Cells(noRow, 4, Fds.Tables[0].Rows[i]["Price"].ToString().Trim());
                    // Quantities here use the parsed doubles rather than the raw text. Column 5 is
                    // not written. For Num 10 and NumL 4 the cells read 10, 4 and 6.
                    X.Cells(noRow, 6, xNum.ToString("0.00").Replace(".00", ""));
                    X.Cells(noRow, 7, xUsed.ToString("0.00").Replace(".00", ""));
                    X.Cells(noRow, 8, xBalance.ToString("0.00").Replace(".00", ""));

                    noRow += 1;
                    So += 1;
                }
                X.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, @"ไม่พบข้อมูล", @"แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer's component container when the form is disposed through
        // Dispose(true). The base Form then releases its own controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Meterial_Report1));
            label5 = new System.Windows.Forms.Label();
            cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            txt_Actor_Name = new System.Windows.Forms.TextBox();
            cbb_budget_id = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            mtb_Start_Date = new System.Windows.Forms.MaskedTextBox();
            mtb_Stop_Date = new System.Windows.Forms.MaskedTextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            btn_close = new System.Windows.Forms.Button();
            btn_Print1 = new System.Windows.Forms.Button();
            btn_Stop_Date = new System.Windows.Forms.Button();
            btn_Start_Date = new System.Windows.Forms.Button();
            btn_Serach = new System.Windows.Forms.Button();
            cbb_PGType_Id = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(68, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(69, 29);
            label5.TabIndex = 10;
            label5.Text = "หน่วยงาน";
            // 
            // cbb_Dep_Id
            // 
            cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbb_Dep_Id.Enabled = false;
            cbb_Dep_Id.FormattingEnabled = true;
            cbb_Dep_Id.Items.AddRange(new object[] { "00000, สถาบันตัวอย่าง", "01000, คณะครุศาสตร์", "01010, สำนักงานคณบดี คณะครุศาสตร์", "01020, สาขาวิชาการศึกษาปฐมวัย", "01030, สาขาวิชาภาษาอังกฤษ (ค.บ.)", "01040, สาขาวิชาการวัด ประเมิน และวิจัยทางการศึกษา(ป.โท)", "01050, สาขาวิชาการบริหารการศึกษา(ป.โท)", "01060, สาขาวิชาหลักสูตรและการสอน (ป.โท)", "01070, สาขาวิชาคอมพิวเตอร์(ค.บ.)", "01080, ประกาศนียบัตรวิชาชีพครู", "01090, ศูนย์การศึกษาพิเศษ", "01100, โครงการอันเนื่องมาจากพระราชดำริ(ตชด.)", "01110, สาขาวิชาภาษาไทย", "01120, สาขาวิชาจิตวิทยาและการแนะแนว", "01130, ศูนย์ฝึกประสบการณ์วิชาชีพครู", "01140, ฝ่ายกิจการนักศึกษา คณะครุศาสตร์", "01150, หลักสูตรประกาศนียบัตรวิชาชีพครู", "01160, สาขาวิชาการประถมศึกษา", "01170, สาขาวิชาเทคโนโลยีและสื่อสารการศึกษา(ป.โท)", "01180, สาขาวิชาวิธีวิทยาการวิจัยและการประเมิน(ป.โท)", "01190, สาขาวิชาสังคมศึกษา", "01200, สาขาวิชาการสอนภาษาจีน", "01220, งานโรงเรียนสาธิตสถาบันตัวอย่าง", "01250, ศูนย์ศึกษาพัฒนาครูและบุคลากรทางการศึกษา", "01260, สาขาวิชาพลศึกษาและสุขศึกษา", "02000, คณะวิทยาศาสตร์", "02010, สำนักงานคณบดี คณะวิทยาศาสตร์", "02020, สาขาวิชาเคมีประยุกต์", "02030, สาขาวิชาวิทยาศาสตร์ศึกษา", "02040, สาขาวิชาวิทยาศาสตร์และเทคโนโลยีสิ่งแวดล้อม", "02050, สาขาวิชาวิทยาการคอมพิวเตอร์", "02060, สาขาวิชาเทคโนโลยีสารสนเทศ", "02070, สาขาวิชาคณิตศาสตร์", "02080, สาขาวิชาอุตสาหกรรมอาหารและบริการ", "02090, สาขาวิชาสาธารณสุขชุมชน", "02100, สาขาวิชาวิทยาศาสตร์ศึกษา (ป.โท)", "02110, ศูนย์วิทยาศาสตร์และวิทยาศาสตร์ประยุกต์", "02120, สาขาวิชาเคมี", "02130, สาขาวิชาวิทยาศาสตร์ทั่วไป", "02140, สาขาวิชาชีววิทยา", "02150, สาขาวิชาฟิสิกส์", "02160, สาขาวิชาเคมีประยุกต์ (ป.โท)", "03000, คณะมนุษยศาสตร์และสังคมศาสตร์", "03010, สำนักงานคณบดี คณะมนุษย์ศาสตร์และสังคมศาสตร์", "03020, สาขาวิชาศิลปะและการออกแบบ", "03030, สาขาวิชาภาษาไทย (ศศ.บ.)", "03040, สาขาวิชาภาษาไทยและการสื่อสารทางธุรกิจฯ", "03050, สาขาวิชาภาษาอังกฤษ(ศศ.บ.)", "03060, สาขาวิชาการพัฒนาชุมชน", "03070, สาขาวิชาดนตรี", "03080, สาขาวิชาภาษาจีน(ศศ.บ.)", "03090, สาขาวิชาสังคมศึกษา", "03100, สาขาวิชารัฐประศาสนศาสตร์", "03110, สาขาวิชานิติศาสตร์", "03120, สาขาวิชาการบริหารและการพัฒนาประชาคมเมืองและชนบท(ป.โท)", "03130, สาขาวิชายุทธศาสตร์และการพัฒนา (ป.โท)", "03140, สาขาวิชาภาษาไทยเพื่อการสื่อสารสำหรับชาวต่างประเทศ", "03150, สาขาวิชาภาษาจีน(ค.บ.)", "03160, สาขาวิชาการเมืองและการปกครอง", "03170, สาขาวิชาภาษาไทย (ปร.ค.) (ป.เอก)", "03171, สาขาวิชาภาษาไทย (ป.โท)", "03172, สาขาวิชาการบริหารนโยบายและกฎหมายมหาชน", "03173, สาขาวิชายุทธศาสตร์การพัฒนาท้องถิ่นที่ยั่งยืน", "03180, สาขาวิชาภาษาต่างประเทศสำหรับการทำงานและอาชีพ", "04000, คณะวิทยาการจัดการ", "04010, สำนักงานคณบดี คณะวิทยาการจัดการ", "04020, สาขาวิชานิเทศศาสตร์", "04030, สาขาวิชาบริหารธุรกิจ", "04040, สาขาวิชาการจัดการ", "04050, สาขาวิชาการบัญชี", "04060, สาขาวิชาคอมพิวเตอร์ธุรกิจ", "04070, สาขาวิชาการท่องเที่ยวและธุรกิจบริการ", "04080, สาขาวิชาการจัดการโลจิสติกส์และธุรกิจระหว่างประเทศ", "04090, สาขาวิชาเศรษฐศาสตร์และภาครัฐ", "04100, สาขาวิชาการจัดการทั่วไป(ป.โท)", "04110, สาขาวิชาการจัดการทั่วไป(ป.เอก)", "04120, สาขาวิชาการจัดการธุรกิจดิจิทัล", "04130, ฝ่ายกิจการนักศึกษา", "04140, สาขาวิชาการบัญชี(ป.โท)", "04150, สาขาวิชาการจัดการธุรกิจสมัยใหม่", "04160, สาขาวิชาการจัดการ (กศ.บป.)", "05000, คณะเทคโนโลยีอุตสาหกรรม", "05010, สำนักงานคณบดี คณะเทคโนโลยีอุตสาหกรรม", "05020, สาขาวิชานวัตกรรมการผลิตและการออกแบบเซรามิกส์", "05030, สาขาวิชาเทคโนโลยีโยธา", "05040, สาขาวิชาวิศวกรรมซอฟต์แวร์", "05050, สาขาวิชาเทคโนโลยีอุตสาหกรรม", "05060, สาขาเทคโนโลยีการจัดการอุตสาหกรรมและพลังงาน", "05070, สาขาวิชาเทคโนโลยีการผลิต", "05080, สาขาวิชาวิศวกรรมคอมพิวเตอร์", "05090, สาขาวิชาวิศวกรรมไฟฟ้าอุตสาหกรรม", "05100, สาขาวิชาเทคโนโลยีอิเล็กทรอนิกส์", "05110, สาขาวิชามาตรวิทยาและระบบคุณภาพ", "05120, สาขาวิชาเทคโนโลยีพลังงาน", "05130, สาขาวิชาอุตสาหกรรมศิลป์", "05170, สาขาวิชาวิศวกรรมการบำรุงรักษา", "05180, สาขาวิชาวิศวกรรมการผลิต", "05190, สาขาวิชาการจัดการเทคโนโลยีอุตสาหกรรมและนวัตกรรม", "06000, คณะเทคโนโลยีการเกษตร", "06010, สำนักงานคณบดี คณะเทคโนโลยีการเกษตร", "06020, สาขาวิชาเกษตรศาสตร์", "06030, สาขาวิชาวิทยาศาสตร์และเทคโนโลยีการอาหาร", "06040, สาขาวิชานวัตกรรมและธุรกิจอาหาร", "06050, ศูนย์การเรียนรู้เกษตรผสมผสานตามแนวพระราชดำริ", "06070, งานศูนย์บริการวิชาการและพัฒนาท้องถิ่น", "07000, สำนักวิทยบริการและเทคโนโลยีสารสนเทศ", "07010, งานบริหารและส่งเสริมวิชาการ", "07020, งานพัฒนาเทคโนโลยีดิจิทัล", "07030, งานบรรณสารและส่งเสริมการเรียนรู้", "08000, สถาบันวิจัยและพัฒนา", "08010, งานบริหารทั่วไป สถาบันวิจัยและพัฒนา", "08020, งานบริหารงานวิจัยและบริการวิชาการ", "08030, งานบริการวิชาการและจัดการความรู้", "09000, สำนักศิลปะและวัฒนธรรม", "09010, งานบริหารทั่วไป สำนักศิลปะและวัฒนธรรม", "09020, งานส่งเสริม เผยแพร่ และทำนุบำรุง", "09030, งานศึกษาค้นคว้าและวิจัย", "10000, สำนักงานอธิการบดี", "10100, กองกลาง", "10101, งานบริหารทั่วไป และสื่อสารองค์กร", "10102, งานสิทธิประโยชน์", "10103, งานบริหารทรัพยากรบุคคลและนิติการ", "10104, งานคลัง", "10105, งานพัสดุ", "10106, งานนิติกร", "10107, งานประชุมและพิธีการ", "10108, งานประชาสัมพันธ์", "10109, งานยานพาหนะ", "1010A, งานออกแบบ", "1010B, งานอาคารสถานที่", "1010C, งบกลางกองกลาง", "1010D, งานเลขานุการ", "1010E, ศูนย์อบรมและการศึกษาต่อเนื่อง", "1010F, ศูนย์การเรียนรู้เกษตรผสมผสานตามแนวพระราชดำริ", "10200, กองนโยบายและแผน", "10201, งานแผนและงบประมาณ", "10202, งานประกันคุณภาพ", "10203, งานวิเคราะห์นโยบายและแผน", "10300, กองบริการการศึกษา", "10301, งานบริหารทั่วไป กองบริการการศึกษา", "10302, งานบริการการศึกษาและงานพัฒนาวิชาการ", "10303, งานทะเบียนและประมวลผล", "10304, งานพัฒนาวิชาการ", "10305, งานจัดการศึกษาระดับบัณฑิตศึกษา", "10306, งานสหกิจศึกษา", "10307, งานหมวดวิชาศึกษาทั่วไป", "10400, กองพัฒนานักศึกษา", "10401, งานบริหารทั่วไป กองพัฒนานักศึกษา", "10402, งานกิจกรรมนักศึกษาและพัฒนานักศึกษา", "10403, งานบริการและสวัสดิการนักศึกษา", "10404, ศูนย์บริการสนับสนุนนักศึกษาพิการ DSS", "10500, หน่วยตรวจสอบภายใน", "10501, งานบริหารทั่วไป (หน่วยตรวจสอบภายใน)", "10502, งานตรวจสอบภายในและให้คำปรึกษา", "10600, โครงการจัดตั้งสถาบันภาษา", "10601, งานสถาบันภาษาและกิจการต่างประเทศ", "10700, สำนักงานสภามหาวิทยาลัย", "10701, งานกิจการสภามหาวิทยาลัยและเลขานุการ", "11000, สำนักงานบัณฑิตศึกษา", "11010, งานประสานงานบัณฑิตศึกษา", "11020, สาขาวิชาการบริหารการศึกษา(ป.โท)", "11030, สาขาวิชาหลักสูตรและการสอน(ป.โท)", "11040, สาขาวิชาการวัด ประเมินและวิจัยทางการศึกษา (ป.โท)", "11050, สาขาวิชาการบริหารและพัฒนาประชาคมเมืองและชนบท (ป.โท)", "11060, สาขาวิชาการจัดการ(ป.โท)", "11070, สาขาวิชาการจัดการ(ป.เอก)", "11080, สาขาวิชาการบัญชี (ป.โท)", "11090, ประกาศนียบัตรวิชาชีพครู", "11100, สาขาวิชาภาษาไทย (ป.เอก)", "11110, สาขาวิชาเคมีประยุกต์(ป.โท)", "11120, สาขาวิชาเทคโนโลยีและสื่อสารการศึกษา (ป.โท)", "11130, สาขาวิชาภาษาไทย(ป.โท)", "12000, หน่วยตรวจสอบภายใน", "12010, งานบริหารทั่วไป", "12020, งานตรวจสอบทั่วไปและให้คำปรึกษา", "13000, สำนักสภาคณาจารย์และข้าราชการ", "13010, งานเลขาสภาคณาจารย์และข้าราชการ", "14000, โครงการจัดตั้งสถาบันภาษา", "14010, งานสถาบันภาษาและกิจการต่างประเทศ", "14011, งานนักศึกษานานาชาติ", "14012, งานวิเทศสัมพันธ์", "15000, ศูนย์นักศึกษานานาชาติ", "15010, งานเลขาศูนย์นักศึกษานานาชาติ", "15011, งานวิเทศสัมพันธ์", "16000, ศูนย์จีนศึกษา", "17000, ศูนย์การเรียนรู้เกษตรผสมผสานตามแนวพระราชดำริ", "18000, งบกลางสถาบันตัวอย่าง", "19000, ศูนย์อบรมและการศึกษาต่อเนื่อง", "20000, ศูนย์บ่มเพาะวิสาหกิจ สถาบันตัวอย่าง", "21000, โรงเรียนสาธิตสถาบันตัวอย่าง", "21010, งานโรงเรียนสาธิตสถาบันตัวอย่าง", "22000, คณะพยาบาลศาสตร์", "22010, สำนักงานคณบดี คณะพยาบาลศาสตร์", "23000, -", "23010, -", "24000, สำนักงานสภามหาวิทยาลัย", "24010, งานกิจการสภามหาวิทยาลัยและเลขานุการ" });
            cbb_Dep_Id.Location = new System.Drawing.Point(142, 12);
            cbb_Dep_Id.Name = "cbb_Dep_Id";
            cbb_Dep_Id.Size = new System.Drawing.Size(473, 37);
            cbb_Dep_Id.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(79, 59);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 29);
            label4.TabIndex = 253;
            label4.Text = "ผู้ขอเบิก";
            // 
            // txt_Actor_Name
            // 
            txt_Actor_Name.Enabled = false;
            txt_Actor_Name.Location = new System.Drawing.Point(142, 55);
            txt_Actor_Name.Name = "txt_Actor_Name";
            txt_Actor_Name.Size = new System.Drawing.Size(430, 37);
            txt_Actor_Name.TabIndex = 1;
            // 
            // cbb_budget_id
            // 
            cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbb_budget_id.Enabled = false;
            cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            cbb_budget_id.IntegralHeight = false;
            cbb_budget_id.Items.AddRange(new object[] { "1, เงินงบประมาณแผ่นดิน", "2, เงินรายได้", "3, เงินงบประมาณแผ่นดิน กันเหลื่อมปี", "4, เงินรายได้ กันเหลื่อมปี", "5, งบประมาณแผ่นดิน เบิกแทนกัน", "6, เงินรับฝาก-ถอนคืน", "7, เงินรายได้คงคลัง", "8, เงินอุดหนุนทั่วไป ค่าใช้จ่ายบุคลากร", "A, เงินบริจาค", "B, เงินกองทุนพัฒนาบุคลากรสถาบันตัวอย่าง", "C, เงินกองทุนพัฒนาสถาบันตัวอย่าง", "D, เงินกองทุนสนับสนุนการบริหารของสถาบันตัวอย่าง", "E, เงินกองทุนสวัสดิการพนักงานสถาบันตัวอย่าง", "F, เงินกองทุนสวัสดิการภายในสถาบันตัวอย่าง", "G, เงินกองทุนวิจัย สถาบันตัวอย่าง", "H, เงินกองทุนพัฒนานักศึกษา สถาบันตัวอย่าง", "I, เงินกองทุนคณะครุศาสตร์ สถาบันตัวอย่าง", "J, เงินกองทุนคณะวิทยาศาสตร์ สถาบันตัวอย่าง", "K, เงินกองทุนคณะมนุษยศาสตร์และสังคมศาสตร์ สถาบันตัวอย่าง", "L, เงินกองทุนคณะวิทยาการจัดการ สถาบันตัวอย่าง", "M, เงินกองทุนคณะเทคโนโลยีอุตสาหกรรม สถาบันตัวอย่าง", "N, เงินกองทุนคณะเทคโนโลยีการเกษตร สถาบันตัวอย่าง", "O, เงินกองทุนสำนักวิทยบริการและเทคโนโลยีสารสนเทศ สถาบันตัวอย่าง", "P, เงินฝากนอกงบประมาณสถาบันตัวอย่าง" });
            cbb_budget_id.Location = new System.Drawing.Point(142, 98);
            cbb_budget_id.Name = "cbb_budget_id";
            cbb_budget_id.Size = new System.Drawing.Size(473, 37);
            cbb_budget_id.TabIndex = 3;
            // 
            // label9
            // 
            label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            label9.Location = new System.Drawing.Point(18, 102);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(120, 29);
            label9.TabIndex = 256;
            label9.Text = "ประเภทเงิน";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtb_Start_Date
            // 
            mtb_Start_Date.Enabled = false;
            mtb_Start_Date.Location = new System.Drawing.Point(142, 190);
            mtb_Start_Date.Mask = "00/00/0000";
            mtb_Start_Date.Name = "mtb_Start_Date";
            mtb_Start_Date.Size = new System.Drawing.Size(102, 37);
            mtb_Start_Date.TabIndex = 5;
            mtb_Start_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            mtb_Start_Date.ValidatingType = typeof(System.DateTime);
            // 
            // mtb_Stop_Date
            // 
            mtb_Stop_Date.Enabled = false;
            mtb_Stop_Date.Location = new System.Drawing.Point(485, 191);
            mtb_Stop_Date.Mask = "00/00/0000";
            mtb_Stop_Date.Name = "mtb_Stop_Date";
            mtb_Stop_Date.Size = new System.Drawing.Size(102, 37);
            mtb_Stop_Date.TabIndex = 7;
            mtb_Stop_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            mtb_Stop_Date.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            label1.Location = new System.Drawing.Point(18, 195);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(120, 29);
            label1.TabIndex = 261;
            label1.Text = "ช่วงวันที่";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            label2.Location = new System.Drawing.Point(360, 196);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(120, 29);
            label2.TabIndex = 262;
            label2.Text = "ถึงวันที่";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // monthCalendar1
            // 
            monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            monthCalendar1.Location = new System.Drawing.Point(4, 55);
            monthCalendar1.Name = "monthCalendar1";
            monthCalendar1.TabIndex = 11;
            monthCalendar1.DateSelected += monthCalendar1_DateSelected;
            // 
            // monthCalendar2
            // 
            monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            monthCalendar2.Location = new System.Drawing.Point(350, 59);
            monthCalendar2.Name = "monthCalendar2";
            monthCalendar2.TabIndex = 12;
            monthCalendar2.DateSelected += monthCalendar2_DateSelected;
            // 
            // btn_close
            // 
            btn_close.BackColor = System.Drawing.Color.LightCyan;
            btn_close.Image = Properties.Resources.cancel24;
            btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_close.Location = new System.Drawing.Point(350, 247);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(129, 45);
            btn_close.TabIndex = 10;
            btn_close.Text = "ปิด";
            btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_close.UseVisualStyleBackColor = false;
            btn_close.Click += btn_close_Click;
            // 
            // btn_Print1
            // 
            btn_Print1.BackColor = System.Drawing.Color.LightCyan;
            btn_Print1.Image = Properties.Resources.print;
            btn_Print1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Print1.Location = new System.Drawing.Point(142, 247);
            btn_Print1.Name = "btn_Print1";
            btn_Print1.Size = new System.Drawing.Size(129, 45);
            btn_Print1.TabIndex = 9;
            btn_Print1.Text = "พิมพ์รายงาน";
            btn_Print1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_Print1.UseVisualStyleBackColor = false;
            btn_Print1.Click += btn_Print1_Click;
            // 
            // btn_Stop_Date
            // 
            btn_Stop_Date.Enabled = false;
            btn_Stop_Date.Image = Properties.Resources.calendar;
            btn_Stop_Date.Location = new System.Drawing.Point(586, 191);
            btn_Stop_Date.Name = "btn_Stop_Date";
            btn_Stop_Date.Size = new System.Drawing.Size(28, 37);
            btn_Stop_Date.TabIndex = 8;
            btn_Stop_Date.UseVisualStyleBackColor = true;
            btn_Stop_Date.Click += btn_Stop_Date_Click;
            // 
            // btn_Start_Date
            // 
            btn_Start_Date.Enabled = false;
            btn_Start_Date.Image = Properties.Resources.calendar;
            btn_Start_Date.Location = new System.Drawing.Point(243, 190);
            btn_Start_Date.Name = "btn_Start_Date";
            btn_Start_Date.Size = new System.Drawing.Size(28, 37);
            btn_Start_Date.TabIndex = 6;
            btn_Start_Date.UseVisualStyleBackColor = true;
            btn_Start_Date.Click += btn_Start_Date_Click;
            // 
            // btn_Serach
            // 
            btn_Serach.BackColor = System.Drawing.SystemColors.Control;
            btn_Serach.Enabled = false;
            btn_Serach.Image = Properties.Resources.find;
            btn_Serach.Location = new System.Drawing.Point(578, 54);
            btn_Serach.Name = "btn_Serach";
            btn_Serach.Size = new System.Drawing.Size(37, 37);
            btn_Serach.TabIndex = 2;
            btn_Serach.UseVisualStyleBackColor = false;
            btn_Serach.Click += btn_Serach_Click;
            // 
            // cbb_PGType_Id
            // 
            cbb_PGType_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbb_PGType_Id.Enabled = false;
            cbb_PGType_Id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            cbb_PGType_Id.IntegralHeight = false;
            cbb_PGType_Id.Items.AddRange(new object[] { "7510-00-002, กระดาษ", "9999-00-002, สติ๊กเกอร์ใส", "9999-00-003, เครื่องเย็บกระดาษ", "9999-00-004, เข็มหมุดปักบอร์ด", "9999-00-005, ลวดเย็บกระดาษ", "9999-00-006, หมึก", "9999-00-007, สีโปสเตอร์", "9999-00-008, ปากกาเคมี", "9999-00-009, ปากกาไวท์บอร์ด", "9999-00-010, กาว", "9999-00-011, แม็กเย็บ", "9999-00-012, เหล็กเสียบบิล", "9999-00-013, แท่นตัดเทปใหญ่", "9999-00-014, ตัวถอดลูกแม็ก", "9999-00-015, กรรไกร" });
            cbb_PGType_Id.Location = new System.Drawing.Point(142, 141);
            cbb_PGType_Id.Name = "cbb_PGType_Id";
            cbb_PGType_Id.Size = new System.Drawing.Size(473, 37);
            cbb_PGType_Id.TabIndex = 4;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            label3.Location = new System.Drawing.Point(18, 145);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(120, 29);
            label3.TabIndex = 268;
            label3.Text = "ประเภทวัสดุ";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form_Meterial_Report1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.AliceBlue;
            ClientSize = new System.Drawing.Size(632, 306);
            Controls.Add(monthCalendar1);
            Controls.Add(monthCalendar2);
            Controls.Add(cbb_PGType_Id);
            Controls.Add(label3);
            Controls.Add(btn_close);
            Controls.Add(btn_Print1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btn_Stop_Date);
            Controls.Add(mtb_Stop_Date);
            Controls.Add(btn_Start_Date);
            Controls.Add(mtb_Start_Date);
            Controls.Add(cbb_budget_id);
            Controls.Add(label9);
            Controls.Add(btn_Serach);
            Controls.Add(label4);
            Controls.Add(txt_Actor_Name);
            Controls.Add(label5);
            Controls.Add(cbb_Dep_Id);
            Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            Name = "Form_Meterial_Report1";
            Text = "รายงานเบิกวัสดุ แยกตามหน่วยงาน";
            Load += Form_Meterial_Report1_Load;
            ResumeLayout(false);
            PerformLayout();
    }

    #endregion
}
}
