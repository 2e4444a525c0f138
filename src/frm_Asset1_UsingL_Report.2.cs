/*
 * Prints a report of rows from mis.Asset2_Using, either for a date or date range or for every row,
 * by filling an Excel template. The Load handler and the two radio-button handlers keep the date
 * boxes editable only while the date option is chosen. On a print click, the chosen option becomes
 * a SELECT (with entered dates converted by Chk_Date) that runs through DB_MIS1. The template is
 * then copied to a working file, one numbered line per result row is written from sheet row 4
 * down, and Excel is shown.
 */
namespace MiriZa {
    using Naga_OfficeLib1.msOffice;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    public partial class frm_Asset1_UsingL_Report : Form
    {
        /// <summary>
        /// Database helper, replaced with a new instance on each print click before the query runs.
        /// </summary>
        DB_MIS1 dbMis1;
        
        public frm_Asset1_UsingL_Report() {
            InitializeComponent();
        }
        /// <summary>
        /// The date boxes start disabled; only rb_Date_CheckedChanged makes them editable.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, System.EventArgs e) {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }
        /// <summary>
        /// Reacts only to gaining the check. Disabling is done by rb_All_CheckedChanged, which
        /// fires when the other button in the same group box takes the check.
        /// </summary>
        private void rb_Date_CheckedChanged(object sender, System.EventArgs e) {
            if (rb_Date.Checked) {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }
        private void rb_All_CheckedChanged(object sender, System.EventArgs e) {
            if (rb_All.Checked) {
                mtb_Date_Start.Enabled = false;
                mtb_Date_Stop.Enabled = false;
            }
        }
        /// <summary>
        /// Swaps the field order of a 10-character date: "dd/MM/yyyy" becomes "yyyy-MM-dd" and
        /// "yyyy-MM-dd" becomes "dd/MM/yyyy". Any other trimmed length returns an empty string. A
        /// 10-character input without three slash parts is split on dashes instead and needs three
        /// parts there.
        /// </summary>
        public string Chk_Date(string cDate) {
            string rDate = "";
            if (cDate.Trim().Length == 10) {
                string[] Ar_Date = cDate.Split('/');
                if (Ar_Date.Length == 3) {
                    rDate = Ar_Date[2] + "-" + Ar_Date[1] + "-" + Ar_Date[0];
                } else {
                    Ar_Date = cDate.Split('-');
                    rDate = Ar_Date[2] + "/" + Ar_Date[1] + "/" + Ar_Date[0];
                }
            }
            return rDate;
        }
        /// <summary>
        /// Picks the WHERE clause from the radio buttons and from which boxes are fully filled; a
        /// complete "00/00/0000" mask gives exactly 10 characters. Rows whose chk is x or X are
        /// left out in every mode.
        /// </summary>
        private void btn_Print_Click(object sender, System.EventArgs e) {
            string cSQL = "";
            DataSet ds;

            int Seq = 0, d = 4;
            dbMis1 = new DB_MIS1();

            if (rb_Date.Checked)
            {
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    // Both dates filled: an inclusive range on Req_Date, each date sent as
                    // yyyy-MM-dd.
                    cSQL = "select  *  from  mis.Asset2_Using  where   Req_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   Req_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "'   and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    // Only one date filled: matches that single day.
                    cSQL = "select  *  from  mis.Asset2_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    cSQL = "select  *  from  mis.Asset2_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'  and   chk not in ('x','X') ";
                }
                else
                {
                    // Date mode with neither box complete: warn and stop without querying.
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (rb_All.Checked == true)
            {
                cSQL = "select  *  from  mis.Asset2_Using  where    chk not in ('x','X') ";
            }
            else
            {
                // Neither option checked: nothing is printed and no message is shown.
                return;
            }

            ds = dbMis1.DataSetSelect(cSQL);
            // No table or no rows ends the click silently, without starting Excel.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    msExcel msExcel1 = new msExcel();
                    // The template is copied to a separate working file, and only that copy is
                    // opened and filled. A failed copy stops with a message.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Using.xls", new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    msExcel1.Open(new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", "Sheet1", false);
                    // Data starts at sheet row 4. Past 17 result rows, the surplus is inserted as
                    // new rows at row 11; for example, 20 results insert 3 rows.
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        msExcel1.InsertRows("A11", "E11", ds.Tables[0].Rows.Count - 17);
                    }

                    for (int r = 0; r <= ds.Tables[0].Rows.Count - 1; r++)
                    {
                        Seq = r + 1;
                        // The heading in cell (2,1) is rewritten on every pass with the same text,
                        // chosen by the same filled-box rules as the query.
                        if (rb_Date.Checked)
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
                        msExcel1.Cells(1, 1, "รายงานการเบิกวัสดุคงทน");
                        msExcel1.Cells(d, 1, Seq.ToString());
                        // Req_Date goes back through Chk_Date, which turns a 10-character
                        // yyyy-MM-dd value into dd/MM/yyyy and blanks any other length.
                        msExcel1.Cells(d, 2, Chk_Date(ds.Tables[0].Rows[r]["Req_Date"].ToString()));
                        msExcel1.Cells(d, 3, ds.Tables[0].Rows[r]["Req_No"].ToString().Trim());
                        msExcel1.Cells(d, 4, ds.Tables[0].Rows[r]["Dep_Name"].ToString().Trim());
                        msExcel1.Cells(d, 5, ds.Tables[0].Rows[r]["Actor_Name"].ToString().Trim());                        
                        // d is the sheet row and always equals r + 4.
                        d++;
                    }
                    // Excel is made visible only after every row has been written.
                    msExcel1.SetVisible(true);
                }
            }
        }
    }
}
