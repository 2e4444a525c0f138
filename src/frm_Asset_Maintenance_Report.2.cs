/*
 * Builds a maintenance report for assets and shows it as an Excel workbook. Two radio buttons
 * choose between a date filter and all records, and they enable or disable the two masked date
 * boxes. The print handler turns the chosen filter into a SQL query, using Chk_Date to reorder the
 * typed dd/mm/yyyy dates into yyyy-mm-dd. It then copies a report template, fills one worksheet
 * row per record starting at row 4, and makes Excel visible.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Asset_Maintenance_Report : Form
    {
        public frm_Asset_Maintenance_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Until rb_Date is selected, both date boxes stay disabled, so their text cannot be
        /// edited.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;

        }

        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Date.Checked == true)
            {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }

        /// <summary>
        /// Only disables the boxes; any dates already typed stay in them but are not used, because
        /// printing checks rb_Date first.
        /// </summary>
        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {

            if (rb_All.Checked == true)
            {
                mtb_Date_Start.Enabled = false;
                mtb_Date_Stop.Enabled = false;
            }
        }

        /// <summary>
        /// Swaps the first and third parts of a 10-character date and changes the separator. Text
        /// split on '/' into three parts, as in dd/mm/yyyy, becomes yyyy-mm-dd. Other text is split
        /// on '-', so yyyy-mm-dd becomes dd/mm/yyyy. Input of any other trimmed length returns an
        /// empty string.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string ret = "";

            if (cDate.Trim().Length == 10)
            {
                string[] s = cDate.Split('/');

                if (s.Length == 3)
                {
                    ret = s[2] + "-" + s[1] + "-" + s[0];
                }
                else
                {
                    // This branch is how values read back from the database, such as Refer_Date,
                    // are returned to slash form.
                    s = cDate.Split('-');
                    ret = s[2] + "/" + s[1] + "/" + s[0];
                }
            }

            return ret;
        }

        /// <summary>
        /// Stops with no output when neither radio button is checked, when the date filter has no
        /// complete date, or when the query returns no rows.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            string Sql = "";
            DB_MIS1 c_Db = new DB_MIS1();
            DataSet ds;
            int Row;

            if (rb_Date.Checked == true)
            {
                // With both dates complete, the filter is an inclusive range. With only one
                // complete date, the query matches that single day exactly.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    Sql = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id   where   a.Refer_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   a.Refer_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "'  order  by  a.Refer_Date";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    Sql = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id  where   a.Refer_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  order  by  a.Refer_Date  ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    Sql = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id    where   a.Refer_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'   order  by  a.Refer_Date";
                }
                else
                {
                    // Both boxes are incomplete, so the handler leaves before any database call.
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }


            }
            else if (rb_All.Checked == true)
            {
                Sql = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id     order  by  a.Refer_Date  ";
            }
            else
            {
                // Neither radio button is checked, so nothing is printed.
                return;
            }


            ds = c_Db.DataSetSelect(Sql);
            // When there are no tables or no rows, the handler ends without a message and leaves
            // any earlier Excel output untouched.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int i_No = 0;
                    Row = 4;
                    Naga_OfficeLib1.msOffice.msExcel m_Excel = new Naga_OfficeLib1.msOffice.msExcel();

                    //Report

                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Maintenance.xls", new ProjectPublicDatas().getPathReport() + "MO_Maintenance_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    // Opens the copy of the template rather than the template itself, so
                    // MO_Maintenance.xls stays unchanged between runs.
                    m_Excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Maintenance_p.xls", "Sheet1", false);

                    // The template seems to have room for 17 records. Extra rows are inserted for
                    // the rest: for example, 20 records insert 3 rows, and the data fills rows 4
                    // through 23.
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        m_Excel.InsertRows("A11", "E11", (ds.Tables[0].Rows.Count - 17));
                    }

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        i_No = i + 1;
                        // Writes the heading cell at row 2, column 1 on every pass. It always gets
                        // the same text, which echoes the dates exactly as typed.
                        if (rb_Date.Checked == true)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                m_Excel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text + "");
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                m_Excel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + "");
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                m_Excel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text + "");
                            }

                        }
                        else
                        {
                            m_Excel.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }
                        m_Excel.Cells(Row, 1, i_No.ToString());
                        // The database date goes through Chk_Date, so it shows in the sheet only
                        // if its text is exactly 10 characters long; otherwise the cell is left
                        // blank.
                        m_Excel.Cells(Row, 2, Chk_Date(ds.Tables[0].Rows[i]["Refer_Date"].ToString()));
                        m_Excel.Cells(Row, 3, ds.Tables[0].Rows[i]["Refer_No"].ToString().Trim());
                        m_Excel.Cells(Row, 4, ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        m_Excel.Cells(Row, 5, ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        m_Excel.Cells(Row, 6, ds.Tables[0].Rows[i]["Maint_Detail"].ToString().Trim());
                        m_Excel.Cells(Row, 7, ds.Tables[0].Rows[i]["Maint_Amount"].ToString().Trim());
                        m_Excel.Cells(Row, 8, ds.Tables[0].Rows[i]["Asset_Amount"].ToString().Trim());
                        m_Excel.Cells(Row, 9, ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        m_Excel.Cells(Row, 10, ds.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                        m_Excel.Cells(Row, 11, ds.Tables[0].Rows[i]["Maint_Actor"].ToString().Trim());

                        Row = Row + 1;
                    }

                    // The workbook is shown to the user without being saved, so the filled copy
                    // stays open in Excel.
                    m_Excel.SetVisible(true);

                }
            }


        }


    }
}
