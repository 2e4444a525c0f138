/*
 * Builds a report of asset requests as a spreadsheet. The user enables the date boxes by choosing
 * the date option, or picks the all option. On print, btn_Print_Click builds a query on
 * mis.Asset1_Using from that choice, using Chk_Date to turn the entered dd/mm/yyyy text into
 * yyyy-mm-dd. It copies the MO_Using.xls template to MO_Using_p.xls, fills it row by row from the
 * result, and shows it. Rows whose chk value is x or X are left out in every mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// Description : "รายงานการเบิกสินทรัพย์"
    /// </summary>
    public partial class frm_Asset1_Using_Report : Form
    {
        public frm_Asset1_Using_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both date boxes start disabled, so they stay locked until rb_Date is checked and its
        /// handler enables them.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }

        /// <summary>
        /// This handler only enables the boxes; they are disabled again by rb_All_CheckedChanged
        /// when the other option in the group becomes checked.
        /// </summary>
        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Date.Checked)
            {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_All.Checked)
            {
                mtb_Date_Start.Enabled = false;
                mtb_Date_Stop.Enabled = false;
            }
        }

        /// <summary>
        /// Swaps day and year and changes the separator, in either direction, for any input whose
        /// trimmed length is exactly 10; any other length returns an empty string. It is used both
        /// to build SQL date literals from the masked boxes and to format dates read back from the
        /// result rows.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string ls_return = "";
            if (cDate.Trim().Length == 10)
            {
                string[] lc = cDate.Split('/');
                if (lc.Length == 3)
                {
                    // For example "25/12/2023" splits into ["25","12","2023"] and becomes
                    // "2023-12-25".
                    ls_return = lc[2] + '-' + lc[1] + '-' + lc[0];
                }
                else
                {
                    // Input without three slash-separated parts is treated as dash-separated, so
                    // "2023-12-25" becomes "25/12/2023".
                    lc = cDate.Split('-');
                    ls_return = lc[2] + '/' + lc[1] + '/' + lc[0];
                }
            }
            return ls_return;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            string ls_str = "";
            DB_MIS1 ic_db = new DB_MIS1();
            // With the date option, the filled date boxes decide the filter: both filled gives an
            // inclusive range, and one filled gives an exact match on that single day.
            if (rb_Date.Checked)
            {
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    ls_str = "select * from mis.Asset1_Using  where   Req_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   Req_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "'   and  chk not in ('x','X') ";

                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    ls_str = "select * from mis.Asset1_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    ls_str = "select * from mis.Asset1_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'  and   chk not in ('x','X') ";
                }
                else
                {
                    // Neither box holds a 10-character date, so the user is warned and no query
                    // runs.
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (rb_All.Checked)
            {
                ls_str = "select * from mis.Asset1_Using  where    chk not in ('x','X') ";
            }
            else
            {
                // When neither option is checked, the click does nothing.
                return;
            }
            System.Data.DataSet ic_ds;
            ic_ds = ic_db.DataSetSelect(ls_str);
            // An empty result opens no spreadsheet and shows no message.
            if (ic_ds.Tables.Count > 0)
            {
                if (ic_ds.Tables[0].Rows.Count > 0)
                {
                    int lint_i = 0;
                    // Data rows start at sheet row 4; rows above it hold the template heading and
                    // the period text written to row 2.
                    int lint_p = 4;
                    Naga_OfficeLib1.msOffice.msExcel ic_Excel = new Naga_OfficeLib1.msOffice.msExcel();
                    // The report is written to a copy, so the MO_Using.xls template itself is
                    // never filled; if the copy fails, the user is told and nothing is opened.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Using.xls", new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    ic_Excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", "Sheet1", false);
                    // The template is extended only when there are more than 17 result rows. For
                    // example, 20 rows insert 3 extra rows at A11:E11.
                    if (ic_ds.Tables[0].Rows.Count > 17)
                    {
                        ic_Excel.InsertRows("A11", "E11", ic_ds.Tables[0].Rows.Count - 17);
                    }
                    for (int i = 0; i < ic_ds.Tables[0].Rows.Count; i++)
                    {
                        lint_i = i + 1;
                        // The row 2 heading repeats the same date choice used to build the query,
                        // or the all label when rb_All is checked.
                        if (rb_Date.Checked)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                ic_Excel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text);
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                ic_Excel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                ic_Excel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }
                        }
                        else
                        {
                            ic_Excel.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }
                        // Columns 1 to 5 receive a running number from 1, the request date
                        // converted by Chk_Date, the request number, the department name and the
                        // actor name.
                        ic_Excel.Cells(lint_p, 1, lint_i.ToString());
                        ic_Excel.Cells(lint_p, 2, Chk_Date(ic_ds.Tables[0].Rows[i]["Req_Date"].ToString()));
                        ic_Excel.Cells(lint_p, 3, ic_ds.Tables[0].Rows[i]["Req_No"].ToString().Trim());
                        ic_Excel.Cells(lint_p, 4, ic_ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        ic_Excel.Cells(lint_p, 5, ic_ds.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
                        lint_p++;
                    }
                    // The workbook is shown only after all rows are written.
                    ic_Excel.SetVisible(true);
                }
            }
        }
    }
}
