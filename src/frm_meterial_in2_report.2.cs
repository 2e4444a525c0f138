/*
 * Builds a report of materials that still have stock left and writes it into an Excel sheet. On
 * load, the department list is filled from mis.Department as "code, name" items, and the user's
 * own department is pre-checked. On print, the selected options choose one of four queries on
 * mis.Meterial_In: with or without a fiscal-year filter, and for all departments or only the
 * checked codes. The rows are then written into a copy of one of two Excel templates, and the copy
 * is shown. The department codes used in the query come back out of the "code, name" item text
 * built at load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_meterial_in2_report : Form
    {
        public frm_meterial_in2_report()
        {
            InitializeComponent();
        }

        //เลือกค้นหาแบบปีงบประมาณ
        private void rb_Year_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires this only to rb_Year, but both radio buttons share groupBox1, so
            // checking rb_All also unchecks rb_Year and raises this handler.
            if (rb_Year.Checked) { txt_Year.Enabled = true; }
            else { txt_Year.Enabled = false; }
        }

        //พอฟอร์มโหลดเสร็จ
        private void frm_report_meterial_in2_Load(object sender, EventArgs e)
        {
            // Neither radio button is set checked in the designer, so the year box starts disabled
            // to match.
            txt_Year.Enabled = false;

            //โหลดหน่วยงาน
            DB_MIS1 aDB_MIS1 = new DB_MIS1();
            DataSet aDS = aDB_MIS1.DataSetSelect("SELECT * FROM mis.Department  order by Dep_Id");
            // Each item is the first two columns of a Department row joined with ", ". The print
            // handler depends on that comma to recover the code.
            if (aDS.Tables.Count > 0 && aDS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < aDS.Tables[0].Rows.Count; i++)
                {
                    clb_Dep_Id.Items.Add(aDS.Tables[0].Rows[i][0].ToString().Trim() + ", " + aDS.Tables[0].Rows[i][1].ToString().Trim());
                }

                if (clb_Dep_Id.Items.Count > 0)//ถ้ามีข้อมูล
                {
                    for (int i = 0; i < clb_Dep_Id.Items.Count; i++)//หาค่าเดียวกับตัวของพนักงانเอง
                    {
                        // Compares the start of each item, as long as the user's department value,
                        // with that value. For example, user department "12" matches item "12, …".
                        // Only the first match is checked, because of the break.
                        if (clb_Dep_Id.Items[i].ToString().Trim().Substring(0, LogonDatas.cUserDepartment.Trim().Length) == LogonDatas.cUserDepartment.Trim())//ตัดเอาเฉพาะตัวอักษรตัวแรก มาเทียบ
                        {
                            clb_Dep_Id.SetItemChecked(i, true);
                            break;//ออกจากลูป
                        }
                    }
                }
            }
        }

        //พิมพ์รายงาน
        private void btn_Print_Click(object sender, EventArgs e)
        {
            //ถ้าไม่เลือกหน่วยงาน
            if (cb_ChekAll.Checked == false && clb_Dep_Id.CheckedItems.Count == 0)
            {
                // Printing needs either the check-all box or at least one checked department.
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            //-------------

            DB_MIS1 aDB_MIS1 = new DB_MIS1();
            string cSQL = "";
            string Cmd = "";

            ////////////////// จำนวนรายการหน่วยงาน ที่จะเอาเดตทำงานคิวรี่ ////////////////////
            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                // Turns the checked items into a quoted list for an SQL IN clause. It takes the
                // text before the first comma, doubles any single quote, and puts commas only
                // between entries. For example, "01, A" and "02, B" give '01','02'. When check-all
                // is on, this list is still built but the queries do not use it.
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    //หน่วยงาน-เอาเฉพาะ รหัส ไม่เอาชื่อ
                    if (i != clb_Dep_Id.CheckedItems.Count - 1)//-----[0 != 4-1]  |  [1 != 4-1]  |  [2 != 4-1]
                    {
                        Cmd = Cmd + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    }
                    else
                    {
                        Cmd = Cmd + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                    }
                }
            }

            if (rb_Year.Checked)
            {
                //check ปีงบ
                if (txt_Year.Text.Trim().Length < 4)
                {
                    // MaxLength is 4 and shorter trimmed input is rejected here, so the
                    // Substring(2, 2) below has four characters to work with.
                    MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                ////////// - query - ////////////
                if (cb_ChekAll.Checked == true)//แบบทุกหน่วยงาน 
                {
                    // The remaining count is Num - NumL, and Total is Price times that remainder.
                    // Only rows with a remainder above zero and Chk not x or X are kept. The year
                    // filter takes the last two digits of the entered year as a prefix of
                    // CutPaid_No, so 2566 becomes LIKE '66%'.
                    cSQL = "select  " +
                          "a.Item," +
                          "a.Price," +
                          "(a.Num - a.NumL)  AS  Num , " +
                          " ( a.Price  * (a.Num - a.NumL))  AS  Total ," +
                          "b.Dep_Name  " +
                          "from  " +
                          "mis.Meterial_In  a " +
                          "left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                          "where " +
                          " a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%' " +
                          " and  (a.Num - a.NumL) >0 " +
                          " and  a.Chk  not  in ('x','X') " +
                          "order by a.dep_id,a.CutPaid_No  ";

                }
                else //เฉพาะหน่วยงานที่เลือก
                {
                    cSQL = "select  " +
                           "a.Item," +
                           "a.Price," +
                           "(a.Num - a.NumL)  AS  Num , " +
                           " ( a.Price  * (a.Num - a.NumL))  AS  Total ," +
                           "b.Dep_Name  " +
                           "from  " +
                           "mis.Meterial_In  a  " +
                           "left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                           "where  " +
                           " a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%' " +
                           " and  a.dep_id in (" + Cmd + ")" +
                           " and  (a.Num - a.NumL) >0 " +
                           " and  a.Chk  not  in ('x','X') " +
                           "order by a.dep_id,a.CutPaid_No  ";

                }
            }
            else if (rb_All.Checked)
            {
                // Without the year filter, the rows are ordered by department only.
                if (cb_ChekAll.Checked == true)
                {
                    cSQL = "select  " +
                           "a.Item," +
                           "a.Price," +
                           "(a.Num - a.NumL)  AS  Num , " +
                           " ( a.Price  * (a.Num - a.NumL))  AS  Total ," +
                           "b.Dep_Name  " +
                           "from  " +
                           "mis.Meterial_In  a  " +
                           "left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                           "where " +
                           " (a.Num - a.NumL) >0 " +
                           " and  a.Chk  not  in ('x','X') " +
                           "order by a.dep_id  ";
                }
                else
                {
                    cSQL = "select  " +
                           "a.Item," +
                           "a.Price," +
                           "(a.Num - a.NumL)  AS  Num , " +
                           " ( a.Price  * (a.Num - a.NumL))  AS  Total ," +
                           "b.Dep_Name  " +
                           "from  " +
                           "mis.Meterial_In  a  " +
                           "left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                           "where " +
                           " a.dep_id in (" + Cmd + ")" +
                           " and  (a.Num - a.NumL) >0 " +
                           " and  a.Chk  not  in ('x','X') " +
                           "order by a.dep_id  ";
                }
            }
            else
            {
                // If neither radio button is checked, which is how the form opens, printing stops
                // here without a message.
                return;
            }

            //หา dset
            DataSet aDS = aDB_MIS1.DataSetSelect(cSQL);

            if (aDS.Tables.Count > 0 && aDS.Tables[0].Rows.Count > 0)
            {
                int No = 0;
                int i_row = 4; //กำหนดบรรทัดข้อมูล

                Naga_OfficeLib1.msOffice.msExcel aExcel = new Naga_OfficeLib1.msOffice.msExcel();

                // A single checked department without check-all uses the five-column template, and
                // its department name goes in the title. Every other case uses the second
                // template, whose sixth column holds each row's department name.
                if (clb_Dep_Id.CheckedItems.Count == 1 && cb_ChekAll.Checked == false)//เลือกหน่วยงานเฉพาะงาน
                {
                    //ตรวจ-copy-paste-แสดง
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Meterial.xls", new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    aExcel.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);

                    // One row is inserted at row 11 for each result beyond 17. For example, 20
                    // results insert 3 rows.
                    if (aDS.Tables[0].Rows.Count > 17) { aExcel.InsertRows("A11", "E11", aDS.Tables[0].Rows.Count - 17); }

                    if (rb_Year.Checked)//เฉพาะปีงบ
                    {
                        // The title goes in row 2, column 1. The department name is read from the
                        // first result row, since all rows belong to the one selected department.
                        aExcel.Cells(2, 1, "หน่วยงาน " + aDS.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " (ประจำปีงบประมาณ  " + txt_Year.Text + ")");
                    }
                    else//ทั้งหมด
                    {
                        aExcel.Cells(2, 1, "หน่วยงาน " + aDS.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " (ทั้งหมด)");
                    }
                }
                else//มากกว่า 1 งาน หรือ  เลือกทั้งหมด
                {
                    //ตรวจ-copy-paste-แสดง
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Meterial2.xls", new ProjectPublicDatas().getPathReport() + "MO_Meterial2_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    aExcel.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial2_p.xls", "Sheet1", false);

                    // Same row insertion as the single-department branch, but across columns A to
                    // F to cover the extra department column.
                    if (aDS.Tables[0].Rows.Count > 17) { aExcel.InsertRows("A11", "F11", aDS.Tables[0].Rows.Count - 17); }
                    //หา ชื่อหน่วยงาน มัดรวมเลย ในฐานข้อมูลมาแล้ว

                    if (rb_Year.Checked)//เฉพาะปีงบ
                    {
                        aExcel.Cells(2, 1, " (ประจำปีงบประมาณ  " + txt_Year.Text + ")");
                    }
                    else//ทั้งหมด
                    {
                        aExcel.Cells(2, 1, "(ทั้งหมด)");
                    }
                }

                //ใส่เดต
                for (int i = 0; i < aDS.Tables[0].Rows.Count; i++)
                {
                    // Data starts at sheet row 4 (i_row), and column 1 holds a running number that
                    // starts at 1.
                    No = i + 1;
                    aExcel.Cells(i_row, 1, No.ToString());
                    aExcel.Cells(i_row, 2, aDS.Tables[0].Rows[i]["Item"].ToString().Trim());
                    aExcel.Cells(i_row, 3, aDS.Tables[0].Rows[i]["Price"].ToString());
                    aExcel.Cells(i_row, 4, aDS.Tables[0].Rows[i]["Num"].ToString());
                    aExcel.Cells(i_row, 5, aDS.Tables[0].Rows[i]["Total"].ToString());

                    // Because an empty selection without check-all was rejected earlier, this
                    // condition is exactly the opposite of the single-department test above. So
                    // the department column is filled only when the six-column template is in use.
                    if (clb_Dep_Id.CheckedItems.Count > 1 || cb_ChekAll.Checked == true)
                    {
                        aExcel.Cells(i_row, 6, aDS.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    }

                    i_row = i_row + 1;
                }

                // The filled workbook is made visible to the user. Nothing in this method saves
                // it.
                aExcel.SetVisible(true);
            }
            else
            {
                // No matching rows gives only this message, and no workbook is opened.
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน");
            }
        }
    }
}
