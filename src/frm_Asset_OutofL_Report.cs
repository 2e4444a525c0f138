/*
 * Builds a spreadsheet report of mis.Asset2 records that have an Outof_Date, either limited to a
 * date range or covering all dated records, sorted by that date. The radio buttons only turn the
 * masked date boxes on or off. btn_Print_Click reads them again to choose the query and uses
 * Chk_Date to convert between the typed dd/MM/yyyy form and the yyyy-MM-dd form compared in SQL.
 * Output goes into a copy of the MO_Outof.xls template, one record per row from row 4 across six
 * columns, and Excel is then shown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Asset_OutofL_Report : Form
    {
        public frm_Asset_OutofL_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form opens with no radio button checked, so both date boxes stay disabled until
        /// rb_Date is chosen.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }

        /// <summary>
        /// Reacts only to becoming checked; rb_All's handler disables the boxes again.
        /// </summary>
        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Date.Checked==true)
            {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_All.Checked==true)
            {
                mtb_Date_Start.Enabled = false;
                mtb_Date_Stop.Enabled = false;
            }
        }

        /// <summary>
        /// A ten-character aa/bb/cccc becomes cccc-bb-aa. Otherwise a ten-character value is split
        /// on '-', so cccc-bb-aa becomes aa/bb/cccc. Any other trimmed length returns an empty
        /// string.
        /// </summary>
        public string Chk_Date(string cDate) //code 1 แปลงวันที่
        {
            string Date_re = "";
            if (cDate.Trim().Length == 10)
            {
                string[] stext = cDate.Split('/');
                if (stext.Length == 3)
                {
                    Date_re = stext[2] + "-" + stext[1] + "-" + stext[0];
                }
                else
                {
                    stext = cDate.Split('-');
                    Date_re = stext[2] + "/" + stext[1] + "/" + stext[0];
                }
            }
            return Date_re;
        }

        /// <summary>
        /// Chooses the query, loads it through DB_MIS1 and writes the results. It returns silently
        /// when no radio button is checked. When no table or no row comes back, no file is copied
        /// or opened.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            string cSql = "";
            DB_MIS1 db1 = new DB_MIS1();

            if (rb_Date.Checked == true)
            {
                // Both dates filled gives an inclusive range, and one filled gives an exact-day
                // match on it. Neither filled shows an error box and stops.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    cSql = "select * from mis.Asset2  where   Outof_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   Outof_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "' order  by  Outof_Date  ";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    cSql = "select * from mis.Asset2  where   Outof_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  order  by  Outof_Date ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    cSql = "select * from mis.Asset2  where   Outof_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'  order  by  Outof_Date  ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
            }
            else if (rb_All.Checked == true)
            {
                // Limits the unfiltered report to Outof_Date values of exactly ten characters, the
                // form Chk_Date converts back for output.
                cSql = "select * from mis.Asset2  where  Outof_Date is not null  and  len(Outof_Date) =10  order  by  Outof_Date ";
            }
            else
            {
                return;
            }

            DataSet ds1=db1.DataSetSelect(cSql);
            if (ds1.Tables.Count>0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {                    
                    int x = 0;
                    int n = 4;
                    Naga_OfficeLib1.msOffice.msExcel xls = new Naga_OfficeLib1.msOffice.msExcel();                                        
                    // The copy keeps MO_Outof.xls unchanged and receives all writes. A failed copy
                    // shows a message and ends the report.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Outof.xls", new ProjectPublicDatas().getPathReport() + "MO_Outof_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    xls.Open(new ProjectPublicDatas().getPathReport() + "MO_Outof_p.xls", "Sheet1", false);
                    // Above 17 records, the extra count is passed to InsertRows at A11:E11; for
                    // example, 20 records request 3 rows.
                    if (ds1.Tables[0].Rows.Count>17)
                    {
                        xls.InsertRows("A11", "E11", ds1.Tables[0].Rows.Count-17);
                    }
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        x = i + 1;
                        // Row 2 repeats the date choice used for the query so the sheet names its
                        // own filter. This header and the row-1 title are written again on each
                        // pass with the same text.
                        if (rb_Date.Checked==true)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                xls.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text);
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                xls.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                xls.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }
                        }
                        else if (rb_All.Checked==true)
                        {
                            xls.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }                                                 
                        xls.Cells(1, 1, "รายงานการแทงจำหน่ายวัสดุคงทน");
                        // Data rows start at 4; column 1 is the 1-based running number x.
                        xls.Cells(n, 1, x.ToString());
                        // A ten-character stored date with '-' separators prints as dd/MM/yyyy,
                        // and any other length prints empty.
                        xls.Cells(n, 2,Chk_Date(ds1.Tables[0].Rows[i]["Outof_Date"].ToString())  );
                        xls.Cells(n, 3, ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim() );
                        xls.Cells(n, 4, ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        // Amount and remark are written as their raw text without trimming, unlike
                        // the id and name columns.
                        xls.Cells(n, 5, ds1.Tables[0].Rows[i]["Outof_Amount"].ToString());
                        xls.Cells(n, 6, ds1.Tables[0].Rows[i]["Outof_Remark"].ToString());
                        n++;

                    }
                    // Excel becomes visible only after all rows are filled.
                    xls.SetVisible(true);
                }
            }
        }
    }
}
