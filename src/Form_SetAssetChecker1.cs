/*
 * Edits a header record per budget year and check round (dates, command number, command date,
 * remark) in mis.AssetChecker1_Head, plus ordered checker rows per department in
 * mis.AssetChecker1_Item. On load the form fills the department combo, copies the newest header
 * into the fields and shows items for all departments; picking a department reloads the grid
 * through Load_Datas. Grid edits, additions and deletions set the shared flag lCheckEdit, and the
 * Load button, department change and form closing offer to save through Save1. Save1 validates
 * with CheckValid, inserts or updates the header, then replaces one department's item rows.
 * cDefaultDepId holds the department the grid belongs to; "*****" means all departments and blocks
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    public partial class Form_SetAssetChecker1 : Form
    {
        /// <summary>
        /// Dirty flag for unsaved grid changes. Load_Datas and a successful Save1 clear it; the
        /// cell-change handlers only set it while a single department or prefix is loaded.
        /// </summary>
        bool lCheckEdit = false;
        /// <summary>
        /// Five-character department code of the grid contents, taken from the first five
        /// characters of a combo entry such as "12345, name". "*****" stands for all departments;
        /// Save1 writes no item rows and CheckValid refuses to save while it holds that value.
        /// </summary>
        string cDefaultDepId = "*****";

        public Form_SetAssetChecker1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Quotes text for the hand-built SQL by doubling each single quote, so "O'Neil" becomes
        /// "O''Neil"; null becomes an empty string.
        /// </summary>
        private static string SqlText( string s )
        {
            return s == null ? "" : s.Replace( "'", "''" );
        }

        private void Form_SetAssetChecker1_Load( object sender, EventArgs e )
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            monthCalendar3.Hide();

            // The designer adds a placeholder entry to the combo, so it is cleared here and
            // rebuilt with the "*****" all-departments entry at index 0, followed by one "Dep_Id,
            // Dep_Name" entry per department.
            dataGridView1.Rows.Clear();
            
            cbb_dep_id.Items.Clear();
            cbb_dep_id.Items.Add( "*****, ทุกหน่วยงาน" );

            DB_MIS1 db1 = new DB_MIS1();
            System.Data.DataSet ds1 = db1.DataSetSelect( "select * from mis.Department order by Dep_Id" );
            if ( ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0 )
            {
                for ( int i = 0; i < ds1.Tables[0].Rows.Count; i++ )
                    cbb_dep_id.Items.Add( ds1.Tables[0].Rows[i]["Dep_Id"].ToString() + ", " + ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim() );
            }

            Naga_Function c = new Naga_Function();
            // Sorting by BYear and Check_No descending puts the newest round first, and only that
            // row is copied into the header fields. With no header rows the designer defaults stay
            // in place.
            ds1 = db1.DataSetSelect( "select * from mis.AssetChecker1_Head order by BYear DESC,Check_No DESC " );
            if ( ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0 )
            {
                txt_budget_year.Text = ds1.Tables[0].Rows[0]["BYear"].ToString().Trim();
                cbb_check_no.Text = ds1.Tables[0].Rows[0]["Check_No"].ToString().Trim();
                txt_start_date.Text = c.ConvDate( ds1.Tables[0].Rows[0]["Start_Date"].ToString().Trim() );
                txt_stop_date.Text = c.ConvDate( ds1.Tables[0].Rows[0]["Stop_Date"].ToString().Trim() );
                txt_comm_no.Text = ds1.Tables[0].Rows[0]["Command_No"].ToString().Trim();
                txt_comm_date.Text = c.ConvDate( ds1.Tables[0].Rows[0]["Command_Date"].ToString().Trim() );
                txt_comm_remark.Text = ds1.Tables[0].Rows[0]["Remark"].ToString().Trim();
            }
            
            // When the index goes from -1 to 0 this raises cbb_dep_id_SelectedIndexChanged, which
            // already loads "*****". The explicit call below loads the same all-departments list
            // again. lCheckEdit is still false here, so no save prompt appears.
            cbb_dep_id.SelectedIndex = 0;
            cDefaultDepId = "*****";
            Load_Datas( cDefaultDepId );

        }

        /// <summary>
        /// Each of the three "?" buttons toggles its own calendar; choosing a date writes it into
        /// the matching text box and hides that calendar again.
        /// </summary>
        private void bt_find_start_date_Click( object sender, EventArgs e )
        {
            if ( monthCalendar1.Visible ) monthCalendar1.Hide(); else monthCalendar1.Show();
        }

        private void bt_find_stop_date_Click( object sender, EventArgs e )
        {
            if ( monthCalendar2.Visible ) monthCalendar2.Hide(); else monthCalendar2.Show();
        }
        private void bt_find_comm_date_Click( object sender, EventArgs e )
        {
            if ( monthCalendar3.Visible ) monthCalendar3.Hide(); else monthCalendar3.Show();
        }

        private void bt_Load_Click( object sender, EventArgs e )
        {
            // Offers to save pending changes through Save1 when lCheckEdit is set.
            if ( lCheckEdit )
            {
                if ( MessageBox.Show( this, "มีการเพิ่ม หรือ แก้ไขข้อมูล ต้องการบันทึกข้อมูลก่อน หรือ ไม่?", "แจ้งเตือน และรอการยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                {
                    Save1();

                }

            }

        }

        private void bt_Add_Click( object sender, EventArgs e )
        {
            // Adding needs a specific department, because the all-departments entry starts with
            // "*****". The chosen code becomes cDefaultDepId, so Save1 will write the new rows
            // under it.
            if ( cbb_dep_id.Text.Length > 5 && cbb_dep_id.Text.Substring( 0, 5 ) != "*****" )
            {
                cDefaultDepId = cbb_dep_id.Text.Substring( 0, 5 );

                FormFind2 f = new FormFind2();
                f.setSelectModeMulti();
                f.ShowDialog(this);
                // Each picked item must split on commas into at least three parts: name, position
                // and person id. For example "A B, Clerk, 123" fills Column2, Column3 and the
                // hidden Column6. Items with fewer parts are skipped silently.
                string[] s1 = f.getSelectItems();
                if ( s1.Length > 0 )
                {
                    // n starts at the current row count, so sequence numbers continue after the
                    // existing rows (three rows present gives the first new row "4"). New rows get
                    // the second committee role and the "1" (shown) status, and Column7 stores the
                    // whole combo text.
                    int n = dataGridView1.RowCount;
                    for ( int i = 0; i < s1.Length; i++ )
                    {
                        string[] s2 = s1[i].Split( ',' );
                        if ( s2.Length >= 3 )
                        {
                            dataGridView1.Rows.Add( new object[] { "","", "", "", "", "", "" } );

                            dataGridView1.Rows[n].Cells[0].Value = ( n + 1 ).ToString();
                            dataGridView1.Rows[n].Cells[1].Value = s2[0].Trim();
                            dataGridView1.Rows[n].Cells[2].Value = s2[1].Trim();
                            dataGridView1.Rows[n].Cells[3].Value = "เจ้าหน้าที่ตรวจสอบพัสดุ";
                            dataGridView1.Rows[n].Cells[4].Value = "1, แสดง";
                            dataGridView1.Rows[n].Cells[5].Value = s2[2].Trim();
                            dataGridView1.Rows[n].Cells[6].Value = cbb_dep_id.Text;

                            n++;

                            lCheckEdit = true;
                        }

                    }

                }

            }

        }

        private void bt_Edit_Click( object sender, EventArgs e )
        {
        }

        private void bt_Delete_Click( object sender, EventArgs e )
        {
            if ( dataGridView1.SelectedRows.Count > 0 )
            {
                // Removes rows from the last selected index down to the first, because each Remove
                // shrinks the SelectedRows collection and a forward loop would skip entries. The
                // row is only marked dirty when both the loaded department and the combo are
                // specific, since deletions in the all-departments view cannot be saved.
                for ( int i = dataGridView1.SelectedRows.Count - 1; i >= 0; i-- )
                {
                    
                    dataGridView1.Rows.Remove( dataGridView1.SelectedRows[i] );

                    if ( cDefaultDepId != "*****" && cbb_dep_id.Text.Substring(0,5) != "*****" )
                    {
                        lCheckEdit = true;
                    }

                }

            }

        }

        private void monthCalendar1_DateSelected( object sender, DateRangeEventArgs e )
        {
            ThaiDate d1 = new ThaiDate();
            // SelectionEnd is the last day of the picked range, which is a single day for a normal
            // click. ThaiDate formats it, and CheckValid later requires that text to be exactly 10
            // characters.
            d1.setDate( monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year );

            txt_start_date.Text = d1.getThaiDate();

            monthCalendar1.Hide();

        }

        private void monthCalendar2_DateSelected( object sender, DateRangeEventArgs e )
        {
            ThaiDate d1 = new ThaiDate();
            d1.setDate( monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year );

            txt_stop_date.Text = d1.getThaiDate();

            monthCalendar2.Hide();
        }
        private void monthCalendar3_DateSelected( object sender, DateRangeEventArgs e )
        {
            ThaiDate d1 = new ThaiDate();
            d1.setDate( monthCalendar3.SelectionEnd.Date.Day, monthCalendar3.SelectionEnd.Date.Month, monthCalendar3.SelectionEnd.Date.Year );

            txt_comm_date.Text = d1.getThaiDate();

            monthCalendar3.Hide();
        }


        private void bt_save_Click( object sender, EventArgs e )
        {
            Save1();
        }
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure with a warning: year
        /// of exactly 4 characters, a round, 10-character start, stop and command dates, a command
        /// number, and a specific department in cDefaultDepId.
        /// </summary>
        private bool CheckValid()
        {
            bool f = true;

            if ( txt_budget_year.Text.Trim().Length != 4 )
            {
                MessageBox.Show( this, "กรุณาใส่ ปีงบประมาณ ให้ถูกต้อง ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }

            if ( cbb_check_no.Text.Trim().Length < 1 )
            {
                MessageBox.Show( this, "กรุณาใส่ ครั้งที่ ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }
            if ( txt_start_date.Text.Trim().Length != 10 )
            {
                MessageBox.Show( this, "กรุณาใส่ วันที่เปิดระบบ  ให้ถูกต้อง ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }
            if ( txt_stop_date.Text.Trim().Length != 10 )
            {
                MessageBox.Show( this, "กรุณาใส่ วันที่ปิดระบบ  ให้ถูกต้อง ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }
            if ( txt_comm_no.Text.Trim().Length < 1 )
            {
                MessageBox.Show( this, "กรุณาใส่ เลขที่คำสั่ง  ให้ถูกต้อง ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }

            if ( txt_comm_date.Text.Trim().Length != 10 )
            {
                MessageBox.Show( this, "กรุณาใส่ วันที่คำสั่ง  ให้ถูกต้อง ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }

            if ( cDefaultDepId == "*****" )
            {
                MessageBox.Show( this, "กรุณาใส่ หน่วยงาน ให้ถูกต้อง ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }

            // All grid rows must share the first five characters of Column7. After loading a
            // prefix such as "12000", rows may come from "12001" and "12002"; this check then
            // blocks the save. It assumes Column7 holds at least five characters, which rows from
            // bt_Add and Load_Datas do.
            if ( dataGridView1.RowCount > 0 )
            {
                string dd1 = dataGridView1.Rows[0].Cells[6].Value.ToString().Trim().Substring( 0, 5 );
                for ( int i = 1; i < dataGridView1.RowCount; i++ )
                {
                    if ( dataGridView1.Rows[i].Cells[6].Value.ToString().Trim().Substring( 0, 5 ) != dd1 )
                    {
                        MessageBox.Show( this, "กรุณาใส่ หน่วยงานใหม่ ให้ถูกต้อง ด้วยนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        f = false;
                        break;
                    }

                }

            }
                
            return f;
        }

        private bool Save1()
        {
            if ( !CheckValid() ) return false;

            this.Cursor = Cursors.WaitCursor;

            bool f = false;

            DB_MIS1 db1 = new DB_MIS1();

            // Looks up the header by year and by the first character of the round to choose
            // between insert and update. The update keeps BYear and Check_No as the key and
            // rewrites only the other columns.
            bool lAdd = true ;
            string ss1 = " select * from mis.AssetChecker1_Head where BYear='" + SqlText( txt_budget_year.Text.Trim() ) + "' and Check_No='" + SqlText( cbb_check_no.Text.Trim().Substring( 0, 1 ) ) + "' ";
            System.Data.DataSet ds1 = db1.DataSetSelect( ss1 );
            if ( ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0 ) lAdd = false;

            Naga_Function c = new Naga_Function();
            // One timestamp is taken per save and used for the Post_Date, Post_Time and Post_User
            // columns of the header and of every item row.
            string cToDay = new ThaiDate().getThaiDate();
            string cnowTime = DateTime.Now.ToString( "HH:mm" );
            

            wr_Lib1.wr_GenSQLStatement GenSQLStatement = new wr_Lib1.wr_GenSQLStatement();
            if ( lAdd )
            {
                GenSQLStatement.AddField( "BYear", txt_budget_year.Text.Trim().Substring(0,4) );
                GenSQLStatement.AddField( "Check_No", cbb_check_no.Text.Trim().Substring( 0, 1 ) );
                GenSQLStatement.AddField( "Start_Date", c.ConvDate( txt_start_date.Text.Trim() ) );
                GenSQLStatement.AddField( "Stop_Date", c.ConvDate( txt_stop_date.Text.Trim() ) );
                GenSQLStatement.AddField( "Command_No", txt_comm_no.Text.Trim() );
                GenSQLStatement.AddField( "Command_Date", c.ConvDate( txt_comm_date.Text.Trim() ) );
                GenSQLStatement.AddField( "Remark", txt_comm_remark.Text.Trim() );

                GenSQLStatement.AddField( "Post_Date", c.ConvDate( cToDay ) );
                GenSQLStatement.AddField( "Post_Time", cnowTime );
                GenSQLStatement.AddField( "Post_User", LogonDatas.cUserId );

                GenSQLStatement.AddField( "Chk", " " );
                GenSQLStatement.createInsert( "mis.AssetChecker1_Head" );
            }
            else
            {
                GenSQLStatement.AddField( "Start_Date", c.ConvDate( txt_start_date.Text.Trim() ) );
                GenSQLStatement.AddField( "Stop_Date", c.ConvDate( txt_stop_date.Text.Trim() ) );
                GenSQLStatement.AddField( "Command_No", txt_comm_no.Text.Trim() );
                GenSQLStatement.AddField( "Command_Date", c.ConvDate( txt_comm_date.Text.Trim() ) );
                GenSQLStatement.AddField( "Remark", txt_comm_remark.Text.Trim() );

                GenSQLStatement.AddField( "Post_Date", c.ConvDate( cToDay ) );
                GenSQLStatement.AddField( "Post_Time", cnowTime );
                GenSQLStatement.AddField( "Post_User", LogonDatas.cUserId );

                GenSQLStatement.AddField( "Chk", " " );
                GenSQLStatement.createUpdate( "mis.AssetChecker1_Head", "BYear='" + SqlText( txt_budget_year.Text.Trim() ) + "' and Check_No='" + SqlText( cbb_check_no.Text.Trim().Substring( 0, 1 ) ) + "'" );
            }

            // The department's item rows for this year and round are deleted and then inserted
            // again from the grid. This means the grid order becomes Order_No (first row 1) and
            // rows removed from the grid disappear from the table.
            if ( cDefaultDepId != "*****" )
            {
                string dd1 = cDefaultDepId;
                GenSQLStatement.AddStatement( "delete from mis.AssetChecker1_Item where BYear = '" + SqlText( txt_budget_year.Text.Trim() ) + "' and Check_No = '" + SqlText( cbb_check_no.Text.Trim().Substring( 0, 1 ) ) + "' and Dep_Id = '" + SqlText( dd1 ) + "'" );

                for ( int i = 0; i < dataGridView1.RowCount; i++ )
                {
                    GenSQLStatement.AddField( "BYear", txt_budget_year.Text.Trim().Substring( 0, 4 ) );
                    GenSQLStatement.AddField( "Check_No", cbb_check_no.Text.Trim().Substring( 0, 1 ) );

                    GenSQLStatement.AddField( "Dep_Id", cDefaultDepId );
                    GenSQLStatement.AddField( "P_Id", dataGridView1.Rows[i].Cells[5].Value.ToString().Trim());
                    GenSQLStatement.AddField( "Checker_Name", dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                    GenSQLStatement.AddField( "Person_Position", dataGridView1.Rows[i].Cells[2].Value.ToString().Trim() );
                    GenSQLStatement.AddField( "Checker_Postition", dataGridView1.Rows[i].Cells[3].Value.ToString().Trim() );
                    GenSQLStatement.AddField( "Order_No", i + 1 );
                
                    GenSQLStatement.AddField( "Post_Date", c.ConvDate( cToDay ) );
                    GenSQLStatement.AddField( "Post_Time", cnowTime );
                    GenSQLStatement.AddField( "Post_User", LogonDatas.cUserId );

                    // Status cells hold "1, ..." or "0, ...", so the first character is stored as
                    // Chk. Load_Datas maps only "1" back to the shown status.
                    GenSQLStatement.AddField( "Chk", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim().Substring(0,1) );
                    GenSQLStatement.createInsert( "mis.AssetChecker1_Item" );

                }

            }

            // Every queued statement (header, delete and inserts) is serialized into one call. A
            // positive count counts as success, and only then is lCheckEdit cleared; on failure
            // the flag stays set, so later prompts still offer to save.
            if ( db1.SQLExecuteRun( GenSQLStatement.Serialization() ) > 0 )
            {
                MessageBox.Show( this, "บันทึกข้อมูลเรียบร้อย", "แจ้งเพื่อทราบ", MessageBoxButtons.OK, MessageBoxIcon.Information );
                f = true;
                lCheckEdit = false;
            }
            else
            {
                MessageBox.Show( this, "ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error );

            }

            this.Cursor = Cursors.Default;
            return f;

        }

        /// <summary>
        /// These two handlers mark the grid dirty only while a specific department or prefix is
        /// loaded. Edits in the all-departments view are never flagged.
        /// </summary>
        private void dataGridView1_CellEndEdit( object sender, DataGridViewCellEventArgs e )
        {
            if ( cDefaultDepId != "*****" )
            {
                lCheckEdit = true;
            }
        }

        private void dataGridView1_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            if ( cDefaultDepId != "*****" )
            {
                lCheckEdit = true;
            }

        }

        /// <summary>
        /// Offers to save the previous department's changes before the grid is replaced. The load
        /// runs whatever the answer, so declined changes are dropped.
        /// </summary>
        private void cbb_dep_id_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( lCheckEdit )
            {
                if ( MessageBox.Show( this, "มีการเพิ่ม หรือ แก้ไขข้อมูล ต้องการบันทึกข้อมูลก่อน หรือ ไม่?", "แจ้งเตือน และรอการยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                {
                    Save1();

                }

            }

            if ( cbb_dep_id.Text.Trim().Length >= 5 )
            {
                Load_Datas( cbb_dep_id.Text.Trim().Substring( 0, 5 ) );
            }

        }

        /// <summary>
        /// Reloads the grid for one department code. The code must be non-empty, and a 4-character
        /// year and a round must be present, or nothing happens. "*****" adds no filter. A code
        /// ending in "000" matches every department with the same first two characters, so "12000"
        /// becomes Dep_Id like '12%'. Any other code matches exactly.
        /// </summary>
        private void Load_Datas( string cDepId )
        {
            if ( cDepId.Length > 0 && txt_budget_year.Text.Trim().Length == 4 && cbb_check_no.Text.Trim().Length >= 1 )
            {
                this.Cursor = Cursors.WaitCursor;

                dataGridView1.Rows.Clear();

                string s1 = " and Dep_Id='" + SqlText( cDepId ) + "' ";
                if ( cDepId == "*****" ) s1 = "";
                else if ( cDepId.Substring( 2, 3 ) == "000" ) s1 = " and Dep_Id like '" + SqlText( cDepId.Substring( 0, 2 ) ) + "%' ";

                // cDefaultDepId is set before the rows are filled, so the CellValueChanged events
                // raised while filling set lCheckEdit. The reset to false after the loop undoes
                // that.
                cDefaultDepId = cDepId;

                DB_MIS1 db1 = new DB_MIS1();
                // The items are joined to mis.Department to show "Dep_Id, Dep_Name" in Column7.
                // They are ordered by department and then Order_No, which matches the order Save1
                // wrote them.
                string cSql = "select * from " +
                    "(select * from mis.AssetChecker1_Item " +
                    "where BYear='" + SqlText( txt_budget_year.Text.Trim() ) + "' and Check_No='" + SqlText( cbb_check_no.Text.Trim().Substring( 0, 1 ) ) + "' " + s1 + ") a " +
                    "left join mis.Department b on a.Dep_Id=b.Dep_Id " +
                    "order by a.Dep_Id,a.Order_No ";

                System.Data.DataSet ds1 = db1.DataSetSelect( cSql );
                if ( ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0 )
                {
                    int n = dataGridView1.RowCount;
                    for ( int j = 0; j < ds1.Tables[0].Rows.Count; j++ )
                    {
                        dataGridView1.Rows.Add( new object[] { "", "", "", "", "", "","" } );
                        dataGridView1.Rows[n].Cells[0].Value = ( n + 1 ).ToString();
                        dataGridView1.Rows[n].Cells[1].Value = ds1.Tables[0].Rows[j]["Checker_Name"].ToString().Trim();
                        dataGridView1.Rows[n].Cells[2].Value = ds1.Tables[0].Rows[j]["Person_Position"].ToString().Trim();
                        dataGridView1.Rows[n].Cells[3].Value = ds1.Tables[0].Rows[j]["Checker_Postition"].ToString().Trim();

                        if ( ds1.Tables[0].Rows[j]["Chk"].ToString().Trim() == "1" ) dataGridView1.Rows[n].Cells[4].Value = "1, แสดง";
                        else dataGridView1.Rows[n].Cells[4].Value = "0, ไม่แสดง";

                        dataGridView1.Rows[n].Cells[5].Value = ds1.Tables[0].Rows[j]["P_Id"].ToString().Trim();
                        dataGridView1.Rows[n].Cells[6].Value = ds1.Tables[0].Rows[j]["Dep_Id"].ToString().Trim() + ", " + ds1.Tables[0].Rows[j]["Dep_Name"].ToString().Trim();

                        n++;
                    }
                }

                lCheckEdit = false;

                this.Cursor = Cursors.Default;

            }

        }

        private void Form_SetAssetChecker1_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Same save prompt as the other paths; the form closes whatever the answer or the save
            // result.
            if ( lCheckEdit )
            {
                if ( MessageBox.Show( this, "มีการเพิ่ม หรือ แก้ไขข้อมูล ต้องการบันทึกข้อมูลก่อน หรือ ไม่?", "แจ้งเตือน และรอการยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                {
                    Save1();

                }

            }

        }

        private void txt_comm_no_TextChanged( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Moves the first selected row up by swapping every cell value with the row above,
        /// including the sequence number in Column1. The selection stays at the same index, and
        /// Save1 numbers rows by grid position anyway. The top row cannot move.
        /// </summary>
        private void bt_iup_Click( object sender, EventArgs e )
        {
            if ( dataGridView1.SelectedRows.Count > 0 )
            {
                if ( dataGridView1.SelectedRows[0].Index > 0 )
                {
                    int n = dataGridView1.SelectedRows[0].Index - 1;

                    object o1, o2;
                    for ( int i = 0; i < dataGridView1.Rows[n].Cells.Count; i++ )
                    {
                        o1 = dataGridView1.Rows[n].Cells[i].Value;
                        o2 = dataGridView1.Rows[n + 1].Cells[i].Value;
                        dataGridView1.Rows[n].Cells[i].Value = o2;
                        dataGridView1.Rows[n + 1].Cells[i].Value = o1;
                    }

                }

            }

        }

        /// <summary>
        /// Mirror of bt_iup_Click: swaps the first selected row's values with the row below it. The
        /// last row cannot move down.
        /// </summary>
        private void bt_idown_Click( object sender, EventArgs e )
        {
            if ( dataGridView1.SelectedRows.Count > 0 )
            {
                if ( dataGridView1.SelectedRows[0].Index < dataGridView1.RowCount - 1 )
                {
                    int n = dataGridView1.SelectedRows[0].Index+1;

                    object o1,o2;
                    for ( int i = 0; i < dataGridView1.Rows[n].Cells.Count; i++ )
                    {
                        o1 = dataGridView1.Rows[n].Cells[i].Value;
                        o2 = dataGridView1.Rows[n - 1].Cells[i].Value;
                        dataGridView1.Rows[n].Cells[i].Value = o2;
                        dataGridView1.Rows[n - 1].Cells[i].Value = o1;

                    }
                }
            }


        }

    }

}
