/*
 * Prints a report of rows from mis.Asset1_Using, filtered by one date, a date range, or not at
 * all, into a copy of an Excel template. Load disables the two masked date boxes, and the
 * radio-button handlers enable them only while the date option is checked. The print handler turns
 * the option and boxes into a SELECT, runs it through a fresh DB_MIS1, and copies and opens the
 * template. It then writes sequence number, request date, request number, department and actor
 * into one sheet row per result, starting at row 4, and finally shows Excel.
 */
namespace MiriZa {
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;

    using Naga_OfficeLib1.msOffice;
    
    public partial class frm_Asset1_Using_Report : Form
    {
        public frm_Asset1_Using_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both date boxes stay disabled until rb_Date is checked.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }

        /// <summary>
        /// Only the checked transition is handled. The matching disable comes from
        /// rb_All_CheckedChanged when that button takes the check within groupBox1.
        /// </summary>
        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Date.Checked == true)
            {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_All.Checked == true)
            {
                mtb_Date_Start.Enabled = false;
                mtb_Date_Stop.Enabled = false;
            }
        }

        /// <summary>
        /// Reverses day, month and year between "dd/MM/yyyy" and "yyyy-MM-dd", so the same method
        /// converts user input for SQL and database values for display. Input whose trimmed length
        /// is not 10 yields an empty string. Input that does not split into three parts on '/' is
        /// split on '-' and must have three parts there.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string rDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] Ar_Date = cDate.Split('/');
                if (Ar_Date.Length == 3)
                {
                    rDate = Ar_Date[2] + "-" + Ar_Date[1] + "-" + Ar_Date[0];
                }
                else
                {
                    Ar_Date = cDate.Split('-');
                    rDate = Ar_Date[2] + "/" + Ar_Date[1] + "/" + Ar_Date[0];
                }
            }
            return rDate;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            string cSQL = "";
            // A new helper is created per click, so no connection state carries between clicks.
            DB_MIS1 dbMis1 = new DB_MIS1();
            DataSet ds;

            int Seq = 0, d = 4;
            
            if (rb_Date.Checked == true)
            {
                // Each box counts as filled only when it holds all 10 mask characters. The chk
                // filter drops rows marked x or X in every branch.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    // With both dates, the range is inclusive at both ends.
                    cSQL = "select  *  from  mis.Asset1_Using  where   Req_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   Req_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "'   and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    // With only the start or only the stop date, the query matches that exact day.
                    cSQL = "select  *  from  mis.Asset1_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    cSQL = "select  *  from  mis.Asset1_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'  and   chk not in ('x','X') ";
                }
                else
                {
                    // Date mode with no complete date: an error box is shown and the click ends.
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (rb_All.Checked == true)
            {
                cSQL = "select  *  from  mis.Asset1_Using  where    chk not in ('x','X') ";
            }
            else
            {
                // When neither radio button is checked, the click does nothing.
                return;
            }
            
            ds = dbMis1.DataSetSelect(cSQL);
            
            // An empty result produces no report and no message.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    msExcel msExcel1 = new msExcel();
                    // Only the working copy is opened and written, so the template file stays
                    // untouched. If the copy fails, the user is told and nothing is opened.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Using.xls", new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    msExcel1.Open(new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", "Sheet1", false);
                    // Beyond 17 result rows, the extra count is inserted at row 11 before writing;
                    // for example, 25 results insert 8 rows.
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        msExcel1.InsertRows("A11", "E11", ds.Tables[0].Rows.Count - 17);
                    }

                    for (int r = 0; r <= ds.Tables[0].Rows.Count - 1; r++)
                    {
                        Seq = r + 1;
                        // The cell (2,1) heading is written again on each row, with the same text
                        // every time.
                        if (rb_Date.Checked == true)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                msExcel1.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text + "");
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                msExcel1.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + "");
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                msExcel1.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text + "");
                            }

                        }
                        else
                        {
                            msExcel1.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }                        
                        
                        msExcel1.Cells(d, 1, Seq.ToString());
                        // The stored Req_Date is run through Chk_Date for display, so only a
                        // 10-character yyyy-MM-dd value shows as dd/MM/yyyy; other lengths appear
                        // blank.
                        msExcel1.Cells(d, 2, Chk_Date(ds.Tables[0].Rows[r]["Req_Date"].ToString()));
                        msExcel1.Cells(d, 3, ds.Tables[0].Rows[r]["Req_No"].ToString().Trim());
                        msExcel1.Cells(d, 4, ds.Tables[0].Rows[r]["Dep_Name"].ToString().Trim());
                        msExcel1.Cells(d, 5, ds.Tables[0].Rows[r]["Actor_Name"].ToString().Trim());                        
                        // The row cursor starts at 4, so result r lands on sheet row r + 4.
                        d++;
                    }
                    // The filled workbook is shown to the user only after the loop ends.
                    msExcel1.SetVisible(true);
                }
            }
        }
    }
}
