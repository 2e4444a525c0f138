/*
 * Lists the logged-in user's department's material-receipt records and lets the user search, add,
 * edit and delete them. LoadsDatas reads mis.Meterial_In, joined to the supplier and material
 * tables, and fills listView1 with one 19-cell row per record. The Load event and every button
 * handler finish by calling it again with the current search text, so the grid matches the
 * database. Editing hands the checked rows to frm_meterial_in through getDatas. Deleting checks
 * every checked row before any statement runs, then sends all the deletes in one call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;

namespace MiriZa
{
    /// <summary>
    /// Summary description for frm_meterial_item2.
    /// </summary>
    public partial class frm_meterial_item2 : System.Windows.Forms.Form
    {
        private ArrayList aSQL;
        private System.Windows.Forms.Button btn_serach;
        private System.Windows.Forms.TextBox txt_serach;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;

        /// <summary>
        /// Gates getDatas, which returns an empty list until this is true; btn_edit_Click is the
        /// only code that sets it.
        /// </summary>
        private bool ChkOk = false;

        public frm_meterial_item2()
        {
            //
            // Required for Windows Form Designer support
            //
            

            InitializeComponent();


            aSQL = new ArrayList();
        }

        
        /// <summary>
        /// Also runs when Enter is pressed, because the designer makes this button the form's
        /// AcceptButton.
        /// </summary>
        private void btn_serach_Click(object sender, System.EventArgs e)
        {
            LoadsDatas(txt_serach.Text); 
        }

        

        /// <summary>
        /// Packs each checked row into one string by joining sub-items 0 to 17 with "~". Index 17
        /// is the withdrawn quantity, and the remaining-quantity cell at index 18 is left out. Some
        /// cells are already compound: the material, supplier and attachment cells are joined with
        /// ",", and the buy-type cell with ", ". A reader must split on "~" first and then on the
        /// comma.
        /// </summary>
        public ArrayList getDatas()
        {
            System.Windows.Forms.ListViewItem data = null;
            ArrayList ret = new ArrayList();
            if (this.ChkOk == true)
            {
               

                // CheckedItems follows the list's order, so the strings come back in display
                // order, not in the order the boxes were ticked.
                for (int i = 0; i < listView1.CheckedItems.Count; i++)
                {
                    data = listView1.CheckedItems[i];

                    ret.Add(
                      data.SubItems[0].Text  + "~" +
                      data.SubItems[1].Text + "~" +
                      data.SubItems[2].Text + "~" +
                       data.SubItems[3].Text + "~" +
                        data.SubItems[4].Text + "~" +
                         data.SubItems[5].Text + "~" +
                          data.SubItems[6].Text + "~" +
                           data.SubItems[7].Text + "~" +
                           data.SubItems[8].Text + "~" +
                            data.SubItems[9].Text + "~" +
                            data.SubItems[10].Text + "~" +
                           data.SubItems[11].Text + "~" +
                            data.SubItems[12].Text + "~" +
                            data.SubItems[13].Text + "~" +
                             data.SubItems[14].Text + "~" +
                            data.SubItems[15].Text   + "~" +
                            data.SubItems[16].Text + "~" +
                           data.SubItems[17].Text );


                }
            }
            return ret;
        }

        /// <summary>
        /// Swaps a 10-character date between day/month/year with slashes and year-month-day with
        /// dashes. For example, "05/03/2567" becomes "2567-03-05" and "2567-03-05" becomes
        /// "05/03/2567". Any other trimmed length returns the empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string ret = "";
            if(cDate.Trim().Length==10)
            {
                string[] str = cDate.Split('/');
                // Finding a slash means the input is day-first. Otherwise the text must hold at
                // least two '-' separators, or indexing str[2] throws.
                if (str.Length > 1)
                {
                    ret = str[2] + "-" + str[1] + "-" + str[0];
                }
                else
                {
                    str = cDate.Split('-');
                    ret = str[2] + "/" + str[1] + "/" + str[0];
                }

            }
            return ret;
        }



        /// <summary>
        /// Reads a day/month/year string, takes 543 from the year and returns year-month-day. For
        /// example, "05/03/2567" gives "2024-03-05". The year part must parse as an int, and any
        /// length other than 10 gives the empty string.
        /// </summary>
        public string ChkDate2(string cDate)
        {
            string ret = "";
            if (cDate.Trim().Length == 10)
            {
                string[] str = cDate.Split('/');
                int Ryear = int.Parse(str[2].ToString()) - 543;
                ret =Ryear.ToString() + "-" + str[1] + "-" + str[0];

            }
            return ret;
        }

        /// <summary>
        /// Clears listView1 and refills it from the database. A non-empty keyword searches every
        /// matching row in the department. An empty keyword lists rows from the past 365 days,
        /// counted back from the server's clock, that still have stock left.
        /// </summary>
        public void LoadsDatas(string  kw)
        {
            con_db db = new con_db();

            TimeSpan year = new TimeSpan(365, 0, 0, 0, 0); 
            
            String   cStartDate  = ""; 
            String   cEndDate = ""; 

            // Takes the current date from the database server rather than the local machine. If no
            // table comes back, both range dates stay empty and ChkDate turns them into empty
            // strings in the filter.
            System.Data.DataSet ds = db.DataSetSelect("select  getdate()");
            if (ds.Tables.Count > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate sDate = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)ds.Tables[0].Rows[0][0]);

                wr_Lib1.ThaiFunction.ThaiDate sYear = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)ds.Tables[0].Rows[0][0] - year);


          
                // The range bounds are whatever getThaiDate returns, passed through ChkDate. They
                // are only non-empty when that text is exactly 10 characters long.
                cStartDate = sYear.getThaiDate()  ;
                cEndDate = sDate.getThaiDate()  ;

            }
           
            listView1.Items.Clear();

            System.Windows.Forms.ListViewItem item = null;

           
            
            string sql = "";
            if (kw.Length > 0)
            {
                // Doubling each single quote keeps the keyword inside the quoted LIKE patterns.
                string safeKw = kw.Replace("'", "''");
                // Matches the keyword against the cut-off number, item, supplier id, department,
                // supplier name or activity id, ordered by Item_Count. Rows whose Chk is x or X
                // are always excluded, and the department is always the logged-in one. isnull
                // turns a missing supplier name into a space.
                sql = "select  c.*,d.PGType_Name  from (select a.Date_Save,a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.Num,a.NumL,a.Unit_id,a.Total,a.supp_id,a.dep_id,a.Act_Id,a.PGType_Id,isnull(b.supp_name,' ') as supp_name,a.sub_dep_name,a.Detail, a.Refer_No, a.PBuyType_Id, a.PBuyType_Name, a.AttFile1, a.AttFile2  from (SELECT * FROM mis.Meterial_In  where Chk  not in ('x','X') ) a  left join (select *  from  mis.gf_Supplier) b  on  a.supp_id = b.tax_no )  c  left  join  (select * from mis.Meterial )  d  on  c.PGType_Id = d.PGType_Id";
                sql = sql + " where  c.dep_id  ='" + LogonDatas.cUserDepartment + "' and (c.CutPaid_No like '%"+safeKw +"%'  or ";
                sql = sql + " c.Item like '%" + safeKw + "%' or ";
                sql = sql + " c.supp_id like '%" + safeKw + "%' or ";
                sql = sql + " c.dep_id like '%" + safeKw + "%' or ";
                sql = sql + " c.supp_name like '%" + safeKw + "%' or ";
                sql = sql + " c.Act_Id like '%" + safeKw + "%' ) order  by  c.Item_Count ";

            }
            else
            {
                // Without a keyword, the filter adds Num minus NumL above zero and a Date_Save
                // range, and there is no ORDER BY.
                sql = "select  c.*,d.PGType_Name  from (select a.Date_Save,a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.Num,a.NumL,a.Unit_id,a.Total,a.supp_id,a.dep_id,a.Act_Id,a.PGType_Id,b.supp_name,a.sub_dep_name,a.Detail, a.Refer_No, a.PBuyType_Id, a.PBuyType_Name, a.AttFile1, a.AttFile2  from (SELECT * FROM mis.Meterial_In  where Chk  not in ('x','X') ) a  left join (select *  from  mis.gf_Supplier) b  on  a.supp_id = b.tax_no )  c  left  join  (select * from mis.Meterial )  d  on  c.PGType_Id = d.PGType_Id  where  c.dep_id  ='" + LogonDatas.cUserDepartment + "' and  (c.Num-c.NumL)>0 and c.Date_Save >='" + ChkDate(cStartDate) + "'  and  c.Date_Save <='"  +ChkDate(cEndDate)+  "'";
             

            }

        
           
            DataSet ds2 = db.DataSetSelect(sql);
            if (ds2.Tables.Count > 0)
            {
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                    for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                    {

                        // Remaining quantity is Num minus NumL. For example, 10 received and 4
                        // withdrawn leaves 6, shown as "6.00" in the last cell.
                        Double nremain = new Val(ds2.Tables[0].Rows[i]["Num"].ToString().Trim()).getDouble() - new Val(ds2.Tables[0].Rows[i]["NumL"].ToString().Trim()).getDouble();

                        // Sub-item order must match the column order set in the designer and the
                        // fixed indices used by getDatas and btn_cancel_Click. Inserting or moving
                        // a cell shifts all of them.
                        item = new ListViewItem(ChkDate(ds2.Tables[0].Rows[i]["Date_Save"].ToString()));
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["CutPaid_No"].ToString());
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Item_Count"].ToString());
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Item"].ToString());
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Detail"].ToString());
                        // Price and Total go through Double.Parse, so a row with an empty value in
                        // either column throws. For example, 1234.5 is shown as "1,234.50".
                        item.SubItems.Add(Double .Parse(ds2.Tables[0].Rows[i]["Price"].ToString()).ToString("#,##0.00"));
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Num"].ToString());
                   
                        item.SubItems.Add(Double.Parse(ds2.Tables[0].Rows[i]["Total"].ToString()).ToString("#,##0.00"));
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["PGType_Id"].ToString()+","+ds2.Tables[0].Rows[i]["PGType_Name"].ToString());
                   
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["sub_dep_name"].ToString());
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["supp_id"].ToString() + "," + ds2.Tables[0].Rows[i]["supp_name"].ToString());
                   
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["dep_id"].ToString());
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Act_Id"].ToString());

                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Unit_id"].ToString());




                        item.SubItems.Add(ds2.Tables[0].Rows[i]["Refer_No"].ToString());
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["PBuyType_Id"] + ", "+ ds2.Tables[0].Rows[i]["PBuyType_Name"]);
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["AttFile1"]+","+ ds2.Tables[0].Rows[i]["AttFile2"]);
                        item.SubItems.Add(ds2.Tables[0].Rows[i]["NumL"].ToString());
                        item.SubItems.Add(nremain.ToString("N2"));

                        // Fully withdrawn rows are painted green-yellow. The no-keyword query
                        // already drops rows whose database Num minus NumL is not above zero, so
                        // this colour shows up in keyword searches.
                        if (nremain <= 0)
                        {
                                item.BackColor = Color.GreenYellow;
                        }

                        listView1.Items.Add(item);
                    }


                }
            }
        }

        /// <summary>
        /// Deletes the checked rows, but only if every one passes validation. The first row that
        /// fails stops the whole click, and no statement is sent.
        /// </summary>
        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            DB_MIS1 dbmis1 = new DB_MIS1();
            wr_GenSQLStatement aSql = new wr_GenSQLStatement(); 

            if (listView1.CheckedItems.Count > 0)
            {
                

                if (System.Windows.Forms.MessageBox.Show(this, "คุณต้องการลบข้อมูลตามรายการที่เลือก ใช่ หรือ ไม่?", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    int i = 0;
                    while (i < listView1.CheckedItems.Count)
                    {
                        try
                        {
                            int nDate = 0;
                            // Turns the shown day/month/year into a yyyymmdd integer. For example,
                            // "05/03/2568" becomes 25680305. Text without a slash leaves nDate at
                            // 0, which always fails the next check.
                            string[] str = listView1.CheckedItems[i].SubItems[0].Text.Split('/');
                            if (str.Length > 1)
                            {
                                nDate = new Val(str[2].Trim() + str[1].Trim() + str[0].Trim()).getInt();
                            }
                            // Rows dated before 25681001 block the delete. A parse error in the
                            // try block also returns, without a message.
                            if (nDate < 25681001)
                            {
                                System.Windows.Forms.MessageBox.Show(this, "รายการที่เลือกยกเลิกไม่ได้ เนื่องจากวันทีรับไม่ได้อยู่ในปีงบประมาณ!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        catch
                        {
                            return;
                        }

                        // Index 17 is the withdrawn quantity (NumL). Any value above zero refuses
                        // the whole batch.
                        if (double.Parse(listView1.CheckedItems[i].SubItems[17].Text.Trim()) > 0)
                        {
                            System.Windows.Forms.MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้! เนื่องจากมีการเบิกใช้แล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            aSql.ClearStatement();
                            return;
                        }
                        else
                        {
                            
                            
                            // The statement also requires NumL=0 and the user's department in the
                            // database. A row changed since the grid loaded is therefore not
                            // removed, even if it passed the checks above.
                            aSql.AddStatement("delete from mis.Meterial_In where CutPaid_No='" + listView1.CheckedItems[i].SubItems[1].Text.Trim().Replace("'", "''") + "'  and  Item_Count =" + listView1.CheckedItems[i].SubItems[2].Text.Trim() + " and  NumL=0  and  dep_id='"+LogonDatas.cUserDepartment+"'");
                            
                        }
                        i++;
                    }


                    // Any positive result from SQLExecuteRun counts as success, and the grid is
                    // then reloaded. Otherwise the queued statements are discarded and an error is
                    // shown.
                    if (dbmis1.SQLExecuteRun(aSql.Serialization()) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        aSql.ClearStatement(); 

                        LoadsDatas(txt_serach.Text);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ อาจมีข้อมูลไม่ถูกต้องหรือหน่วยงานไม่ตรง", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                       
                        aSql.ClearStatement();
                    }

                }
            }
        }

        /// <summary>
        /// Opens frm_meterial_in empty and modal, then reloads the list once it closes.
        /// </summary>
        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            frm_meterial_in fmeterial = new frm_meterial_in();
            fmeterial.ShowDialog(this);

            LoadsDatas(txt_serach.Text);
        }
        
        /// <summary>
        /// Does nothing unless at least one row is checked. ChkOk must be set before getDatas is
        /// called, or the edit form would get an empty list.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (listView1.CheckedItems.Count > 0)
            {
                this.ChkOk = true;
                             
                frm_meterial_in fmeterial = new frm_meterial_in();
                fmeterial.cSetDatas(this.getDatas());
                fmeterial.ShowDialog(this);

                LoadsDatas(txt_serach.Text);
            }
        }

        /// <summary>
        /// The search box starts empty, so the first view is the past year's rows that still have
        /// stock left.
        /// </summary>
        private void frm_meterial_item2_Load(object sender, EventArgs e)
        {
            LoadsDatas(txt_serach.Text);
        }
    }
}
