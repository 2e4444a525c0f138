/*
 * Builds an Excel report of mis.Asset1 rows that have an Outof_Date, either for dates typed into
 * two masked boxes or for all such rows. The load handler disables the date boxes, and the two
 * radio handlers turn them on or off. On print, the click handler builds a SQL query from the
 * chosen mode, fetches a DataSet, and copies a template workbook to a working file before opening
 * it. It then writes one sheet row per record from row 4 down and shows Excel. Chk_Date converts
 * dates in both directions: dd/MM/yyyy for the query, and back again for the sheet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class frm_Asset_Outof_Report : Form
    {
        public frm_Asset_Outof_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The boxes start disabled until the date-range radio button is checked.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }

        /// <summary>
        /// Each handler only reacts when its own button becomes checked, so the unchecking event
        /// from the other button changes nothing.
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
        /// Only input whose trimmed length is 10 is converted, and anything else gives an empty
        /// string. "25/12/2023" splits on '/' into three parts and becomes "2023-12-25". Input
        /// without three slash parts is split on '-', so "2023-12-25" becomes "25/12/2023".
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string aData = "";
            if (cDate.Trim().Length == 10)
            {
                string[] aSplit = cDate.Split('/');
                if (aSplit.Length == 3)
                {
                    aData = aSplit[2] + "-" + aSplit[1] + "-" + aSplit[0];
                }
                else
                {
                    aSplit = cDate.Split('-');
                    aData = aSplit[2] + "/" + aSplit[1] + "/" + aSplit[0];
                }
            }
            return aData;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            string strSQL = "";
            DB_MIS1 DB_MIS1 = new DB_MIS1();
            DataSet ds;
            int SNo;
            int nR;
            msExcel defExcel;

            if (rb_Date.Checked)
            {
                // A trimmed length of 10 means every mask position was filled. With both dates
                // filled the query uses an inclusive range. With only one filled it matches that
                // single date exactly.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    // Single quotes are doubled so the converted dates stay inside the SQL string
                    // literals.
                    strSQL = "select  *  from  mis.Asset1  where   Outof_Date >='" + this.Chk_Date(mtb_Date_Start.Text).Replace("'", "''") + "'   and   Outof_Date  <='" +
this.Chk_Date(mtb_Date_Stop.Text).Replace("'", "''") +
                    "' order  by  Outof_Date  ";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    strSQL = "select  *  from  mis.Asset1  where   Outof_Date  ='" + this.Chk_Date(mtb_Date_Start.Text).Replace("'", "''") + "'  order  by  Outof_Date ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    strSQL = "select  *  from  mis.Asset1  where   Outof_Date  ='" + this.Chk_Date(mtb_Date_Stop.Text).Replace("'", "''") + "'  order  by  Outof_Date  ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (rb_All.Checked)
            {
                // Only rows whose Outof_Date holds exactly 10 characters are taken.
                strSQL = "select  *  from  mis.Asset1  where  Outof_Date is not null  and  len(Outof_Date) =10  order  by  Outof_Date ";
            }
            else
            {
                // If neither radio button is checked, no report is produced.
                return;
            }
            // If there is no table or there are no rows, the handler ends without any message.
            ds = DB_MIS1.DataSetSelect(strSQL);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SNo = 0;
                    // Data rows start at sheet row 4, and row 2 holds the heading line.
                    nR = 4;
                    defExcel = new msExcel();
                    // The template is copied to a separate _p file, with overwrite, and the copy
                    // is the one edited. If the copy fails, the user sees a message and the
                    // handler stops.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Outof.xls", new ProjectPublicDatas().getPathReport() + "MO_Outof_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    defExcel.Open(new ProjectPublicDatas().getPathReport() + "MO_Outof_p.xls", "Sheet1", false);
                    // Each returned row beyond 17 adds one inserted row at A11:E11. For example,
                    // 20 rows inserts 3.
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        defExcel.InsertRows("A11", "E11", ds.Tables[0].Rows.Count - 17);
                    }
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        SNo = i + 1;
                        // The row 2 heading is rewritten on every pass with the same text.
                        if (rb_Date.Checked)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                defExcel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text + "");
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                defExcel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                defExcel.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }
                        }
                        else
                        {
                            defExcel.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }
                        defExcel.Cells(nR, 1, SNo.ToString());
                        // The stored date is turned back through Chk_Date, so 2023-12-25 is
                        // written as 25/12/2023.
                        defExcel.Cells(nR, 2, this.Chk_Date(ds.Tables[0].Rows[i]["Outof_Date"].ToString()));
                        defExcel.Cells(nR, 3, ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        defExcel.Cells(nR, 4, ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        defExcel.Cells(nR, 5, ds.Tables[0].Rows[i]["Outof_Amount"].ToString());
                        defExcel.Cells(nR, 6, ds.Tables[0].Rows[i]["Outof_Remark"].ToString());
                        nR++;
                    }
                    // The workbook is left open and visible for the user.
                    defExcel.SetVisible(true);
                }
            }
        }
    }
}
