/*
 * Prints a list of asset write-offs from mis.Asset2 into an Excel workbook, either for chosen
 * dates or for every dated record. The two radio buttons enable or disable the masked date boxes,
 * and the print handler reads that same radio state and those boxes twice: once to build the SQL
 * filter and again to write the report heading. Chk_Date converts dates between the on-screen
 * day/month/year form and the stored year-month-day form, both for the query and for each printed
 * row. The report is filled into a fresh copy of a template workbook, which is then shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Naga_OfficeLib1.msOffice;

using System.Data.SqlClient;


namespace MiriZa
{
    public partial class frm_Asset_OutofL_Report : Form
    {
        
        public frm_Asset_OutofL_Report()
	{
	    InitializeComponent();
	}	

        /// <summary>
        /// The designer checks neither radio button, so the date boxes start disabled and printing
        /// does nothing until one is chosen.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }

        /// <summary>
        /// This handler only enables the boxes; rb_All's handler disables them when the other
        /// button in the group becomes checked.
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
        /// Reverses the three date parts and swaps the separator, so "aa/bb/cccc" becomes
        /// "cccc-bb-aa" and "cccc-bb-aa" becomes "aa/bb/cccc". Any input whose trimmed length is
        /// not 10 returns an empty string.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string newDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] getDate = cDate.Split(new char[] { '/' });
                if (getDate.Length == 3)
                {
                    newDate = getDate[2] + "-" + getDate[1] + "-" + getDate[0];
                }
                else
                {
                    // This branch handles values read back from the database in year-month-day
                    // form.
                    getDate = cDate.Split(new char[] { '-' });
                    newDate = getDate[2] + "/" + getDate[1] + "/" + getDate[0];
                }
            }
           
            return newDate;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            string txtSql = "";
            DB_MIS1 dbMIS1 = new DB_MIS1();
            DataSet ds;

            int No = 0;
            int row_start = 4;
            msExcel ms;

            // With both dates filled the query uses an inclusive range, with only one it matches
            // that single day, and with neither the user is warned and nothing runs.
            if (rb_Date.Checked)
            {
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    txtSql = "select  *  from  mis.Asset2  where   Outof_Date >='" + Chk_Date(mtb_Date_Start.Text)
                        + "'   and   Outof_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "' order  by  Outof_Date  ";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    txtSql = "select  *  from  mis.Asset2  where   Outof_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  order  by  Outof_Date ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    txtSql = "select  *  from  mis.Asset2  where   Outof_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'  order  by  Outof_Date  ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (rb_All.Checked)
            {
                // The length check keeps only 10-character values, which is the length Chk_Date
                // needs in order to reformat them.
                txtSql = "select  *  from  mis.Asset2  where  Outof_Date is not null  and  len(Outof_Date) =10  order  by  Outof_Date ";
                
                

            }
            else
            {
                return;
            }

            // If the query returns no table or no rows, the handler ends without any message.
            ds = dbMIS1.DataSetSelect(txtSql);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    No = 0;
                    row_start = 4;
                    ms = new msExcel();

                    // The template is copied over its working copy with overwrite set, so each
                    // print starts from an unfilled sheet and the template itself stays unchanged.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Outof.xls", new ProjectPublicDatas().getPathReport() + "MO_Outof_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }

                    ms.Open(new ProjectPublicDatas().getPathReport() + "MO_Outof_p.xls", "Sheet1", false);
                    // The template holds 17 data rows. Extra rows are inserted at row 11 to push
                    // the layout below down, so 20 records insert 3 rows.
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        ms.InsertRows("A11", "E11", ds.Tables[0].Rows.Count - 17);
                    }

                    for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                    {
                        No = r + 1;
                        // The heading in rows 1 and 2 is rewritten with the same text on every
                        // pass, following the same branches as the query.
                        if (rb_Date.Checked)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                ms.Cells(2, 1, "ประจำวันที่  " +mtb_Date_Start.Text +" ถึงวันที่  "+ mtb_Date_Stop.Text + "");
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                ms.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                ms.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }

                        }
                        else
                        {
                            ms.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }

                        ms.Cells(1, 1, "รายงานการแทงจำหน่ายวัสดุคงทน");
                      
                        // Data starts at row 4, one row per record: a running number, the date
                        // turned back to day/month/year, then id, name, amount and remark.
                        ms.Cells(row_start, 1, No.ToString());
                        ms.Cells(row_start, 2, Chk_Date(ds.Tables[0].Rows[r]["Outof_Date"].ToString()));
                        ms.Cells(row_start, 3, ds.Tables[0].Rows[r]["Asset_Id"].ToString().Trim());
                        ms.Cells(row_start, 4, ds.Tables[0].Rows[r]["Asset_Name"].ToString().Trim());
                        ms.Cells(row_start, 5, ds.Tables[0].Rows[r]["Outof_Amount"].ToString());
                        ms.Cells(row_start, 6, ds.Tables[0].Rows[r]["Outof_Remark"].ToString());
                        row_start++;
                    }

                    // The workbook is shown rather than saved or closed, leaving the user to
                    // review or print it in Excel.
                    ms.SetVisible(true);

                }
            }



        }
    }
}
