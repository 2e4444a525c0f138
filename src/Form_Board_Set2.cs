/*
 * Lists fact-finding records from mis.Asset1_Fac_Head in a grid and lets the user add, view,
 * soft-delete and print them. The Load event and the search button both call LoadDatas, which
 * rebuilds the grid; add, view and a successful delete each reload it afterwards with no key.
 * Every action takes its key from the second cell of the selected row, which holds the AFac_No
 * value, so the grid's column order matters. Printing copies a Word template, fills its
 * placeholders from the head record, its items and the latest checker list, then shows the
 * document in Word.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
using Naga_OfficeLib1;
using System.Data.OleDb;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class Form_Board_Set2 : Form
    {
        public Form_Board_Set2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the caption that InitializeComponent set, and can be called at any time after
        /// construction.
        /// </summary>
        public void setTitle(string cTitle)
        {
            this.Text = cTitle;
        }
        private void Form_Board_Set2_Load(object sender, EventArgs e)
        {
            // With an empty key the query's ''='' clause is true, so the first load shows every
            // record that is not cancelled.
            LoadDatas("");
        }
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed only for the query; the text box keeps what was
            // typed.
            LoadDatas(txt_Serach.Text.Trim());
        }
        /// <summary>
        /// Refills the grid from scratch with every record whose chk is not 'x' or 'X' and that
        /// matches the key, if any, highest AFac_No first. An empty result leaves the grid empty.
        /// </summary>
        private void LoadDatas(string cKey)
        {
            this.Cursor = Cursors.WaitCursor;

            dataGridView1.Rows.Clear();

            Naga_Function f = new Naga_Function();
            DB_MIS1 dB_MIS1 = new DB_MIS1();
            // The key is spliced into SQL literals, so its single quotes are doubled. The same
            // value is matched exactly against AFac_No and as a substring of Actor_Name and
            // Dep_Name.
            string cSafeKey = cKey.Replace("'", "''");
            System.Data.DataSet DataSet1 = dB_MIS1.DataSetSelect("select * from  mis.Asset1_Fac_Head where chk not in ('x','X') and ('" + cSafeKey + "'='' or AFac_No='" + cSafeKey + "' or Actor_Name like '%" + cSafeKey + "%' or Dep_Name like '%" + cSafeKey + "%') order by AFac_No Desc ");
            if (DataSet1.Tables.Count > 0 && DataSet1.Tables[0].Rows.Count > 0)
            {


                dataGridView1.Rows.Clear();
                if (DataSet1.Tables.Count > 0 && DataSet1.Tables[0].Rows.Count > 0)
                {
                    // n starts at the grid's row count, which is zero after the Clear above. It is
                    // the index of the row just appended, so each cell can be written by position.
                    int n = dataGridView1.RowCount;
                    for (int i = 0; i < DataSet1.Tables[0].Rows.Count; i++)
                    {
                        dataGridView1.Rows.Add("", "", "", "", "");

                        // The first column is a 1-based running number, not a database value: the
                        // third record read gets "3".
                        dataGridView1.Rows[n].Cells[0].Value = (i + 1).ToString();
                        dataGridView1.Rows[n].Cells[1].Value = DataSet1.Tables[0].Rows[i]["AFac_No"].ToString().Trim();
                        // The stored date text goes through f.ConvDate before it is shown.
                        dataGridView1.Rows[n].Cells[2].Value = f.ConvDate(DataSet1.Tables[0].Rows[i]["AFac_Date"].ToString().Trim());
                        dataGridView1.Rows[n].Cells[3].Value = DataSet1.Tables[0].Rows[i]["Actor_Name"].ToString().Trim();
                        dataGridView1.Rows[n].Cells[4].Value = DataSet1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        n++;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }
        private void btn_Add_Click(object sender, EventArgs e)
        {
            Form_Board_Set2_Add1 f = new Form_Board_Set2_Add1();
            // Mode "0" with an empty reference opens the entry form for a new record. The view
            // button passes "1" and a reference number instead.
            f.SetDatas("0", "");
            // ShowDialog blocks until the entry form closes, so the reload below sees whatever
            // that form saved.
            f.ShowDialog(this);
            LoadDatas("");
        }
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                
                Form_Board_Set2_Add1 f = new Form_Board_Set2_Add1();
                // Cells[1] holds AFac_No. Only the first selected row is used, even when several
                // are selected.
                f.SetDatas("1", dataGridView1.SelectedRows[0].Cells[1].Value.ToString());
                f.ShowDialog(this);
                LoadDatas("");
            }
        }
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                string n = dataGridView1.SelectedRows[0].Cells[1].Value.ToString();
                if (MessageBox.Show(this, "คุณต้องการที่จะลบบันทึกสอบหาข้อเท็จจริง นี้ " + n + " หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 dB_MIS1 = new DB_MIS1();
                    // This is a soft delete: chk is set to 'X', which LoadDatas filters out. The
                    // chk=' ' condition limits the change to records with a blank status; any
                    // other status affects zero rows and leads to the failure message.
                    if (dB_MIS1.SQLExecute("update mis.Asset1_Fac_Head set chk='X' where AFac_No='" + n.Replace("'", "''") + "' and chk=' ' ") > 0)
                    {
                        MessageBox.Show(this, "ทำการลบแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LoadDatas("");
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถลบได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Creates the Temp folder under the report path if it is missing. Any error is ignored
            // and printing goes on.
            if (!Directory.Exists(new ProjectPublicDatas().getPathReport() + "\\Temp"))
            {
                try
                {
                    Directory.CreateDirectory(new ProjectPublicDatas().getPathReport() + "\\Temp"); 
                }
                catch
                {

                }
            }

            if (dataGridView1.SelectedRows.Count > 0)
            {
                string cNo = dataGridView1.SelectedRows[0].Cells[1].Value.ToString();
                btn_Print.Enabled = false;

                DB_MIS1 dB_MIS1 = new DB_MIS1();
                System.Data.DataSet DataSet1 = dB_MIS1.DataSetSelect("select * from mis.Asset1_Fac_Head where AFac_No='" + cNo.Replace("'", "''") + "' and chk not in ('x','X') ");
                System.Data.DataSet DataSet2 = dB_MIS1.DataSetSelect("select * from mis.Asset1_Fac_Item where AFac_No='" + cNo.Replace("'", "''") + "'  order by item_Count ");

                // Checkers come from the one newest AssetChecker2_Head that is not cancelled,
                // picked by BYear and then Check_No in descending order. BYear+Check_No links that
                // head to its items, and signers come out in Order_no order.
                System.Data.DataSet DataSet3 = dB_MIS1.DataSetSelect("select * from mis.AssetChecker2_Item where (BYear+Check_No) in " +
                                                                           "(select top 1 (BYear+Check_No) as Refer_No from mis.AssetChecker2_Head where Chk not in ('x','X') order by BYear desc, Check_No desc) order by Order_no");

                bool chkFile = false;
                // A document is produced only when the head record exists and has at least one
                // item; otherwise the method ends with no message.
                if (DataSet1.Tables.Count > 0 && DataSet1.Tables[0].Rows.Count > 0)
                {
                    if (DataSet2.Tables.Count > 0 && DataSet2.Tables[0].Rows.Count > 0)
                    {
                
                        chkFile = true;
                        Naga_File _file = new Naga_File();
                        // The template is copied to a working file that is overwritten each time,
                        // so placeholders are replaced in the copy and the template stays intact.
                        // If the copy fails, the button is re-enabled before returning.
                        if (!_file.CopyFile(new ProjectPublicDatas().getPathReport() + "IVE_Report3.doc", new ProjectPublicDatas().getPathReport() + "IVE_Report3_p.doc", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_Print.Enabled = true;
                            return; 
                        }
                        msWord msW = new msWord();
                        msW.Open(new ProjectPublicDatas().getPathReport() + "IVE_Report3_p.doc", false);

                        msW.Replace("[cNo]", DataSet1.Tables[0].Rows[0]["AFac_No"].ToString());
                        // ChkDate turns the stored date into its slash form, both for this
                        // placeholder and for the long Thai date below.
                        msW.Replace("[cDate]", ChkDate(DataSet1.Tables[0].Rows[0]["AFac_Date"].ToString()));

                        msW.Replace("[dep_name]", DataSet1.Tables[0].Rows[0]["Dep_Name"].ToString());
                        msW.Replace("[nItem]", DataSet2.Tables[0].Rows.Count.ToString("0"));
                        msW.Replace("[name]", DataSet1.Tables[0].Rows[0]["Actor_Name"].ToString());
                        msW.Replace("[name]", DataSet1.Tables[0].Rows[0]["Actor_Name"].ToString());
                        msW.Replace("[name]", DataSet1.Tables[0].Rows[0]["Actor_Name"].ToString());

                        msW.Replace("[year]", "2568"); 

                        msW.Replace("[date]", new wr_Lib1.ThaiFunction.ThaiDate(ChkDate(DataSet1.Tables[0].Rows[0]["AFac_Date"].ToString())).getLongThaiDate());
                        
                        // The first table gets count-1 extra rows, giving one row per item when
                        // the template holds one row; three items add two rows. SetTableCell then
                        // fills row i+1.
                        if (DataSet2.Tables[0].Rows.Count>1){ msW.InsertTableRows(1, 1, 1, DataSet2.Tables[0].Rows.Count - 1); }
                        string cComment = "";
                        for (int i = 0; i < DataSet2.Tables[0].Rows.Count; i++)
                        {
                            // Each item line joins the running number, Asset_Id, Asset_Name, a
                            // fixed quantity of 1 and Facts_Remark.
                            cComment = (i+1).ToString("0") + ". หมายเลขพัสดุ  " + DataSet2.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                            cComment = cComment + "  ชื่อพัสดุ  " + DataSet2.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+ "   จำนวนพัสดุ 1   ";
                            cComment = cComment + "  สาเหตุ พัสดุชำรุด/เสื่อมสถาพฯ  " + DataSet2.Tables[0].Rows[i]["Facts_Remark"].ToString().Trim();
                            msW.SetTableCell(1, i + 1, 1, cComment);
                        }

                        // The second table is grown the same way, one row per checker. Each cell
                        // holds a signature line with the position, then the name in parentheses
                        // on the next line.
                        if (DataSet3.Tables[0].Rows.Count > 1) { msW.InsertTableRows(2, 1, 1, DataSet3.Tables[0].Rows.Count - 1); }
                        for (int i = 0; i < DataSet3.Tables[0].Rows.Count; i++)
                        {
                            cComment = "\n(ลงชื่อ)..........................................................." + DataSet3.Tables[0].Rows[i]["Checker_Postition"].ToString().Trim();
                            cComment = cComment + "\n            (" + DataSet3.Tables[0].Rows[i]["Checker_Name"].ToString().Trim() + ")";
                            msW.SetTableCell(2, i + 1, 1, cComment);
                        }

                        // The filled document is made visible rather than printed or saved, so the
                        // user finishes the job in Word.
                        msW.SetVisible(true);
                        btn_Print.Enabled = true;

                    }
                }
                // Re-enables the button on every path past the copy step, including when no head
                // or no items were found.
                btn_Print.Enabled = true;
            }
        }
        /// <summary>
        /// Swaps a 10-character date between dash and slash forms by reversing its three parts:
        /// a-b-c becomes c/b/a, and x/y/z becomes z-y-x. Input of any other length returns an empty
        /// string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string tResults = "";
            if (cDate.Trim().Length == 10)
            {
                string[] tDate = cDate.Split('-');
                if (tDate.Length == 3)
                {
                    tResults = tDate[2] + "/" + tDate[1] + "/" + tDate[0];
                }
                else
                {
                    tDate = cDate.Split('/');
                    tResults = tDate[2] + "-" + tDate[1] + "-" + tDate[0];
                }
            }
            return tResults;
        }

    }
}
