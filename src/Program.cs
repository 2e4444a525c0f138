/*
 * Lists board-appointment commands and lets the user add, view or print them. The command type
 * held in bCommand selects the data source. Type 0 reads mis.AssetChecker2_Head and opens
 * Form_Board_Set1_Add1. Types 1 to 5 read mis.AssetSellComm1_Head filtered by Command_Type and
 * open Form_Board_Set1_Add2. Any other type shows an empty grid. Each grid row's first cell holds
 * the "BYear-Check_No" reference, which the view and print paths read back from the selected row.
 * Printing copies a Word template, fills in header placeholders and a member table, and then shows
 * the document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
        #region "Dynamic Form"

        //คณะกรรมการ=แต่งตั้งคณะกรรมการตรวจสอบพัสดุชำรุดเสื่อมสภาพ
        
        public class Form_Board_Set1 : Form
        {
            private DataGridView dataGridView1;
            private Button btn_Print;
            private Button btn_Delete;
            private Button btn_Edit;
            private Button btn_Add;
            private Button btn_Serach;
            private TextBox txt_Serach;
            private Label label1;
            private DataGridViewTextBoxColumn Column1;
            private DataGridViewTextBoxColumn Column2;
            private DataGridViewTextBoxColumn Column3;
            private DataGridViewTextBoxColumn Column4;

            /// <summary>
            /// bCommand is the command type: 0 for checker boards, 1 to 5 for the AssetSellComm1
            /// types. It stays 0 unless setTitle is called, and it must be set before Load runs,
            /// because Load fills the grid straight away.
            /// </summary>
            private int bCommand = 0;

            /// <summary>
            /// aCommandSubject is indexed by bCommand. Entries 1 to 5 become Add2 dialog titles.
            /// Entry 0 is the same text that LoadDatas writes, with the year, into the subject
            /// column for type 0.
            /// </summary>
            string[] aCommandSubject = new string[]
            {
            "แต่งตั้งคณะกรรมการสอบหาข้อเท็จจริง กรณีพัสดุชำรุด เสื่อมสภาพ",
            "แต่งตั้งคณะกรรมการประเมินราคากลาง",
            "แต่งตั้งคณะกรรมการดำเนินการขาย",
            "แต่งตั้งคณะกรรมการดำเนินการทำลาย",
            "แต่งตั้งคณะกรรมการดำเนินการโอนภายใน/ภายนอก",
            "แต่งตั้งคณะกรรมการดำเนินการแลกเปลี่ยน",
            };

            private System.ComponentModel.IContainer components = null;

            public Form_Board_Set1()
            {
                InitializeComponent();
            }

            /// <summary>
            /// The first fill uses an empty key, which the queries treat as "match every row".
            /// </summary>
            private void Form_Board_Set1_Load(object sender, EventArgs e)
            {
                LoadDatas("");
            }

            /// <summary>
            /// setTitle sets both the window caption and the command type that every later load,
            /// add, view and print uses.
            /// </summary>
            public void setTitle(string cTitle,int nComm)
            {
                this.Text = cTitle;
                bCommand = nComm;
            }

            private void btn_Serach_Click(object sender, EventArgs e)
            {
                LoadDatas(txt_Serach.Text.Trim());
            }

            /// <summary>
            /// LoadDatas rebuilds the grid from scratch for the current command type. It writes
            /// four columns per row (reference, command date, subject, author), ordered newest year
            /// and number first. When a query returns no table or no rows, the grid simply stays
            /// empty.
            /// </summary>
            private void LoadDatas(string cKey)
            {
                this.Cursor = Cursors.WaitCursor;
                
                dataGridView1.Rows.Clear();

                Naga_Function cnf = new Naga_Function();

                DB_MIS1 db1 = new DB_MIS1();
                // Single quotes are doubled so that the key stays inside the SQL string literals.
                // For example, O'Neil becomes O''Neil.
                string cSafeKey = cKey.Replace("'", "''");

                if (bCommand == 0)
                {
                    // The ''='' test lets an empty key return all rows. A key such as 001 matches
                    // BYear or Check_No exactly, or matches anywhere inside Post_User.
                    DataSet ds1 = db1.DataSetSelect("select * from mis.AssetChecker2_Head where ('" + cSafeKey + "'='' or BYear='" + cSafeKey + "' or Check_No='" + cSafeKey + "' or Post_User like '%" + cSafeKey + "%') order by BYear DESC,Check_No DESC ");

                    if (ds1.Tables.Count > 0)
                    {
                        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                        {
                            // The grid does not allow user-added rows, so RowCount is 0 after
                            // Clear. That makes i the index of the row just added by each Rows.Add
                            // call.
                            int i = dataGridView1.RowCount;

                            for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                            {
                                // ("เลขที่อ้างอิง","วันที่ออกคำสั่ง","คำสั่งเรื่อง","ผู้ทำคำสั่ง");
                                dataGridView1.Rows.Add("", "", "", "");
                                // The reference is built as BYear-Check_No, for example 2566-3.
                                // Print0, Print1 and the view dialogs later split or pass this
                                // exact text.
                                dataGridView1.Rows[i].Cells[0].Value = ds1.Tables[0].Rows[k]["BYear"].ToString().Trim() + "-" + ds1.Tables[0].Rows[k]["Check_No"].ToString().Trim();
                                // The command date is passed through Naga_Function.ConvDate before
                                // it is displayed.
                                dataGridView1.Rows[i].Cells[1].Value = cnf.ConvDate(ds1.Tables[0].Rows[k]["Command_Date"].ToString().Trim());
                                dataGridView1.Rows[i].Cells[2].Value = "แต่งตั้งคณะกรรมการสอบหาข้อเท็จจริง กรณีพัสดุชำรุด เสื่อมสภาพ ปีงบประมาณ " + ds1.Tables[0].Rows[k]["BYear"].ToString().Trim();
                                dataGridView1.Rows[i].Cells[3].Value = ds1.Tables[0].Rows[k]["Post_User"].ToString().Trim();

                                i++;
                            }

                        }
                    }

                }
                else
                {
                    // For types 1 to 5, rows of the other command types in the shared head table
                    // are excluded by Command_Type. For example, type 2 filters on '2'.
                    if (bCommand == 1 || bCommand == 2 || bCommand == 3 || bCommand == 4 || bCommand == 5)
                    {
                        // This type also searches Command_Subject by substring, in addition to the
                        // fields the type-0 query searches.
                        DataSet ds1 = db1.DataSetSelect("select * from mis.AssetSellComm1_Head where Command_Type='" + bCommand.ToString("0") + "' and ('" + cSafeKey + "'='' or BYear='" + cSafeKey + "' or Check_No='" + cSafeKey + "' or Command_Subject like '%" + cSafeKey + "%' or Post_User like '%" + cSafeKey + "%') order by BYear DESC,Check_No DESC ");

                        if (ds1.Tables.Count > 0)
                        {
                            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                            {
                                int i = dataGridView1.RowCount;

                                for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                                {
                                    // ("เลขที่อ้างอิง","วันที่ออกคำสั่ง","คำสั่งเรื่อง","ผู้ทำคำสั่ง");
                                    dataGridView1.Rows.Add("", "", "", "");
                                    dataGridView1.Rows[i].Cells[0].Value = ds1.Tables[0].Rows[k]["BYear"].ToString().Trim() + "-" + ds1.Tables[0].Rows[k]["Check_No"].ToString().Trim();
                                    dataGridView1.Rows[i].Cells[1].Value = cnf.ConvDate(ds1.Tables[0].Rows[k]["Command_Date"].ToString().Trim());
                                    // The subject comes from the stored Command_Subject column
                                    // rather than from a fixed text.
                                    dataGridView1.Rows[i].Cells[2].Value = ds1.Tables[0].Rows[k]["Command_Subject"].ToString().Trim();
                                    dataGridView1.Rows[i].Cells[3].Value = ds1.Tables[0].Rows[k]["Post_User"].ToString().Trim();

                                    i++;
                                }

                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// btn_Add_Click opens the add dialog for the current type as a modal window owned by
            /// this form. For types 1 to 5, the dialog gets the matching aCommandSubject title and
            /// type number. For any other type, no dialog opens, but the grid is still refreshed.
            /// </summary>
            private void btn_Add_Click(object sender, EventArgs e)
            {
                if (bCommand == 0)
                {
                    Form_Board_Set1_Add1 frm1 = new Form_Board_Set1_Add1();
                    frm1.ShowDialog(this);

                }
                else
                {
                    if (bCommand == 1)
                    {
                        Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                        frm1.setTitle(aCommandSubject[1],1);
                        frm1.ShowDialog(this);

                    }
                    else
                    {
                        if (bCommand == 2)
                        {
                            Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                            frm1.setTitle(aCommandSubject[2],2);
                            frm1.ShowDialog(this);
                        }
                        else
                        {
                            if (bCommand == 3)
                            {
                                Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                frm1.setTitle(aCommandSubject[3],3);
                                frm1.ShowDialog(this);
                            }
                            else
                            {
                                if (bCommand == 4)
                                {
                                    Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                    frm1.setTitle(aCommandSubject[4],4);
                                    frm1.ShowDialog(this);
                                }
                                else
                                {
                                    if (bCommand == 5)
                                    {
                                        Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                        frm1.setTitle(aCommandSubject[5],5);
                                        frm1.ShowDialog(this);
                                    }
                                }
                            }
                        }
                    }
                }
                // The grid is reloaded with an empty key after the dialog closes. Any search
                // filter the user typed is therefore dropped.
                LoadDatas("");
            }

            /// <summary>
            /// btn_Edit_Click opens the selected record in the type's dialog. Nothing happens when
            /// no row is selected.
            /// </summary>
            private void btn_Edit_Click(object sender, EventArgs e)
            {
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    if (bCommand == 0)
                    {
                        Form_Board_Set1_Add1 frm1 = new Form_Board_Set1_Add1();
                        // Passes the "BYear-Check_No" reference from column 0. For every type the
                        // grid is reloaded after the dialog closes so that changes show.
                        frm1.LoadDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                        frm1.ShowDialog(this);

                        LoadDatas("");
                    }
                    else
                    {
                        if (bCommand == 1)
                        {
                            // For types 1 to 5, setTitle is called before LoadDatas, so the dialog
                            // has its title and type set when the reference is loaded.
                            Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                            frm1.setTitle(aCommandSubject[1], 1);
                            frm1.LoadDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                            frm1.ShowDialog(this);

                        }
                        else
                        {
                            if (bCommand == 2)
                            {
                                Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                frm1.setTitle(aCommandSubject[2], 2);
                                frm1.LoadDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                                frm1.ShowDialog(this);
                            }
                            else
                            {
                                if (bCommand == 3)
                                {
                                    Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                    frm1.setTitle(aCommandSubject[3], 3);
                                    frm1.LoadDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                                    frm1.ShowDialog(this);
                                }
                                else
                                {
                                    if (bCommand == 4)
                                    {
                                        Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                        frm1.setTitle(aCommandSubject[4], 4);
                                        frm1.LoadDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                                        frm1.ShowDialog(this);
                                    }
                                    else
                                    {
                                        if (bCommand == 5)
                                        {
                                            Form_Board_Set1_Add2 frm1 = new Form_Board_Set1_Add2();
                                            frm1.setTitle(aCommandSubject[5], 5);
                                            frm1.LoadDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                                            frm1.ShowDialog(this);
                                        }
                                    }
                                }
                            }
                        }
                        // This reload also runs for types outside 1 to 5, where no dialog was
                        // opened.
                        LoadDatas("");
                    }
                }
            }

            /// <summary>
            /// With at least one row selected, the grid is reloaded with an empty key.
            /// </summary>
            private void btn_Delete_Click(object sender, EventArgs e)
            {
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    LoadDatas("");
                }
            }

            /// <summary>
            /// btn_Print_Click first makes sure a Temp folder exists under the report path. It then
            /// dispatches to Print0 for type 0 or Print1 for types 1 to 5.
            /// </summary>
            private void btn_Print_Click(object sender, EventArgs e)
            {
                // A failure to create the folder is swallowed, and printing goes ahead anyway.
                if (!System.IO.Directory.Exists(new ProjectPublicDatas().getPathReport() + @"\Temp" ))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(new ProjectPublicDatas().getPathReport() + @"\Temp");

                    }
                    catch
                    {
                    }
                }

                if (bCommand == 0)
                {
                    this.Print0();

                }
                else
                {
                    if (bCommand == 1 || bCommand == 2 || bCommand == 3 || bCommand == 4 || bCommand == 5 )
                    {
                        this.Print1();

                    }
                }
            }

            /// <summary>
            /// Print0 prints the selected type-0 command. It looks up the head and items by the
            /// year and number taken from the reference. It fills a copy of IVE_Report1.doc and
            /// shows it in Word.
            /// </summary>
            private void Print0()
            {
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    string ck2 = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();

                    // The reference is split on '-'. Only the first two parts are used, as year
                    // and number.
                    string[] aCK2 = ck2.Split(new char[] { '-' });

                    // A reference with no '-' returns here before the button is disabled, so the
                    // button stays usable.
                    if (aCK2.Length < 2)
                    {
                        return;
                    }

                    // The Print button stays disabled while the database and Word work runs. Every
                    // later exit path turns it back on.
                    btn_Print.Enabled = false;

                    DB_MIS1 db1 = new DB_MIS1();

                    // The year and number are quote-escaped in the same way as the search key,
                    // because they go into SQL literals.
                    string cYear = aCK2[0].Replace("'", "''");
                    string cNo = aCK2[1].Replace("'", "''");

                    DataSet ds_h = db1.DataSetSelect("select * from mis.AssetChecker2_Head where BYear='" + cYear + "' and Check_No='" + cNo + "' ");
                    DataSet ds_i = db1.DataSetSelect("select * from mis.AssetChecker2_Item where BYear='" + cYear + "' and Check_No='" + cNo + "' order by Order_No ");

                    // A document is produced only when both the head and at least one item row
                    // exist. Otherwise the method just re-enables the button.
                    if (ds_h.Tables.Count > 0 && ds_h.Tables[0].Rows.Count > 0 && ds_i.Tables.Count > 0 && ds_i.Tables[0].Rows.Count > 0)
                    {
                        Naga_Function nf = new Naga_Function();

                        Naga_OfficeLib1.Naga_File nf1 = new Naga_OfficeLib1.Naga_File();

                        // The template is copied to a _p.doc file, and that copy is the one
                        // edited. If the copy fails, a message is shown and the method stops.
                        if (!nf1.CopyFile(new ProjectPublicDatas().getPathReport() + @"IVE_Report1.doc", new ProjectPublicDatas().getPathReport() + @"IVE_Report1_p.doc", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_Print.Enabled = true;
                            return;
                        }

                        msWord ms1 = new msWord();

                        ms1.Open(new ProjectPublicDatas().getPathReport() + @"IVE_Report1_p.doc",false);
                        ms1.Replace(@"[bgyear]", ds_h.Tables[0].Rows[0]["BYear"].ToString().Trim());
                        ms1.Replace(@"[bgyear]", ds_h.Tables[0].Rows[0]["BYear"].ToString().Trim());
                        // The command date goes through ConvDate and then ThaiDate to become the
                        // long Thai date text that replaces [comm_date].
                        ms1.Replace(@"[comm_date]", new wr_Lib1.ThaiFunction.ThaiDate(nf.ConvDate(ds_h.Tables[0].Rows[0]["Command_Date"].ToString().Trim())).getLongThaiDate());
                        
                        // Count − 2 rows are inserted into table 1 before the loop writes rows 1
                        // to Count. For example, 5 members gives 3 inserted rows, while one or two
                        // members insert none.
                        if (ds_i.Tables[0].Rows.Count > 2)
                        {
                            ms1.InsertTableRows(1, 3, 1, ds_i.Tables[0].Rows.Count - 2);
                        }

                        // Each item becomes a numbered name in column 1 (for example "1. " plus
                        // Checker_Name) and its position in column 2, following Order_No.
                        for (int k = 0; k < ds_i.Tables[0].Rows.Count; k ++)
                        {
                            ms1.SetTableCell(1, k + 1, 1, (k + 1).ToString("0") + ". " + ds_i.Tables[0].Rows[k]["Checker_Name"].ToString().Trim());
                            ms1.SetTableCell(1, k + 1, 2, ds_i.Tables[0].Rows[k]["Checker_Postition"].ToString().Trim());
                        }

                        // The filled document is made visible so the user can review or print it
                        // from Word.
                        ms1.SetVisible(true);
                    }

                    btn_Print.Enabled = true;
                }
            }

            /// <summary>
            /// Print1 works like Print0 for types 1 to 5, with three differences. Every query also
            /// filters on Command_Type. The template file is chosen by type. The member columns are
            /// Board_Name and Board_Postition.
            /// </summary>
            private void Print1()
            {
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    string ck2 = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();

                    string[] aCK2 = ck2.Split(new char[] { '-' });

                    if (aCK2.Length < 2)
                    {
                        return;
                    }

                    btn_Print.Enabled = false;

                    DB_MIS1 db1 = new DB_MIS1();

                    string cYear = aCK2[0].Replace("'", "''");
                    string cNo = aCK2[1].Replace("'", "''");

                    // Both the head and item queries include Command_Type, so a year and number
                    // shared by different command types do not mix.
                    DataSet ds_h = db1.DataSetSelect("select * from mis.AssetSellComm1_Head where BYear='" + cYear + "' and Check_No='" + cNo + "' and Command_Type='" + bCommand.ToString("0") + "' ");
                    DataSet ds_i = db1.DataSetSelect("select * from mis.AssetSellComm1_Item where BYear='" + cYear + "' and Check_No='" + cNo + "' and Command_Type='" + bCommand.ToString("0") + "' order by Order_No ");

                    if (ds_h.Tables.Count > 0 && ds_h.Tables[0].Rows.Count > 0 && ds_i.Tables.Count > 0 && ds_i.Tables[0].Rows.Count > 0)
                    {
                        Naga_Function nf = new Naga_Function();

                        Naga_OfficeLib1.Naga_File nf1 = new Naga_OfficeLib1.Naga_File();

                        // The template name includes the type number: type 3 copies AS_Comman3.doc
                        // to AS_Comman3_p.doc.
                        if (!nf1.CopyFile(new ProjectPublicDatas().getPathReport() + @"AS_Comman" + bCommand.ToString("0") + ".doc", new ProjectPublicDatas().getPathReport() + @"AS_Comman" + bCommand.ToString("0") + "_p.doc", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_Print.Enabled = true;
                            return;
                        }

                        msWord ms1 = new msWord();

                        ms1.Open(new ProjectPublicDatas().getPathReport() + @"AS_Comman" + bCommand.ToString("0") + "_p.doc", false);
                        ms1.Replace(@"[bgyear]", ds_h.Tables[0].Rows[0]["BYear"].ToString().Trim());
                        ms1.Replace(@"[bgyear]", ds_h.Tables[0].Rows[0]["BYear"].ToString().Trim());
                        // This template has one more placeholder than Print0's: [subject], which
                        // is filled from the stored Command_Subject.
                        ms1.Replace(@"[subject]", ds_h.Tables[0].Rows[0]["Command_Subject"].ToString().Trim());
                        ms1.Replace(@"[comm_date]", new wr_Lib1.ThaiFunction.ThaiDate(nf.ConvDate(ds_h.Tables[0].Rows[0]["Command_Date"].ToString().Trim())).getLongThaiDate());
                         
                        if (ds_i.Tables[0].Rows.Count > 2)
                        {
                            ms1.InsertTableRows(1, 3, 1, ds_i.Tables[0].Rows.Count - 2);
                        }

                        for (int k = 0; k < ds_i.Tables[0].Rows.Count; k++)
                        {
                            // Rows are filled in the same numbered way as in Print0, but from the
                            // board member columns.
                            ms1.SetTableCell(1, k + 1, 1, (k + 1).ToString("0") + ". " + ds_i.Tables[0].Rows[k]["Board_Name"].ToString().Trim());
                            ms1.SetTableCell(1, k + 1, 2, ds_i.Tables[0].Rows[k]["Board_Postition"].ToString().Trim());
                        }

                        ms1.SetVisible(true);
                    }

                    btn_Print.Enabled = true;
                }
            }

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                // components is released only on a managed dispose, and only when it was created.
                // The base form is disposed in every case.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Board_Set1));
                this.dataGridView1 = new System.Windows.Forms.DataGridView();
                this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.txt_Serach = new System.Windows.Forms.TextBox();
                this.label1 = new System.Windows.Forms.Label();
                this.btn_Print = new System.Windows.Forms.Button();
                this.btn_Delete = new System.Windows.Forms.Button();
                this.btn_Edit = new System.Windows.Forms.Button();
                this.btn_Add = new System.Windows.Forms.Button();
                this.btn_Serach = new System.Windows.Forms.Button();
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
                this.SuspendLayout();
                // 
                // dataGridView1
                // 
                this.dataGridView1.AllowUserToAddRows = false;
                this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
                this.dataGridView1.Location = new System.Drawing.Point(12, 53);
                this.dataGridView1.Name = "dataGridView1";
                this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.dataGridView1.Size = new System.Drawing.Size(965, 474);
                this.dataGridView1.TabIndex = 14;
                // 
                // Column1
                // 
                this.Column1.HeaderText = "เลขที่อ้างอิง";
                this.Column1.Name = "Column1";
                this.Column1.ReadOnly = true;
                this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Column1.Width = 150;
                // 
                // Column2
                // 
                this.Column2.HeaderText = "วันที่ออกคำสั่ง";
                this.Column2.Name = "Column2";
                this.Column2.ReadOnly = true;
                this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Column2.Width = 150;
                // 
                // Column3
                // 
                this.Column3.HeaderText = "คำสั่งเรื่อง";
                this.Column3.Name = "Column3";
                this.Column3.ReadOnly = true;
                this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Column3.Width = 350;
                // 
                // Column4
                // 
                dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
                this.Column4.HeaderText = "ผู้ทำคำสั่ง";
                this.Column4.Name = "Column4";
                this.Column4.ReadOnly = true;
                this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Column4.Width = 350;
                // 
                // txt_Serach
                // 
                this.txt_Serach.Location = new System.Drawing.Point(69, 10);
                this.txt_Serach.Name = "txt_Serach";
                this.txt_Serach.Size = new System.Drawing.Size(244, 37);
                this.txt_Serach.TabIndex = 8;
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.BackColor = System.Drawing.Color.Transparent;
                this.label1.Location = new System.Drawing.Point(16, 13);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(47, 29);
                this.label1.TabIndex = 15;
                this.label1.Text = "คำค้น";
                // 
                // btn_Print
                // 
                this.btn_Print.BackColor = System.Drawing.Color.Transparent;
                this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
                this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_Print.Location = new System.Drawing.Point(699, 10);
                this.btn_Print.Name = "btn_Print";
                this.btn_Print.Size = new System.Drawing.Size(85, 37);
                this.btn_Print.TabIndex = 13;
                this.btn_Print.Text = "พิมพ์";
                this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_Print.UseVisualStyleBackColor = false;
                this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
                // 
                // btn_Delete
                // 
                this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
                this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
                this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_Delete.Location = new System.Drawing.Point(608, 10);
                this.btn_Delete.Name = "btn_Delete";
                this.btn_Delete.Size = new System.Drawing.Size(85, 37);
                this.btn_Delete.TabIndex = 12;
                this.btn_Delete.Text = "ลบ";
                this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_Delete.UseVisualStyleBackColor = false;
                this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
                // 
                // btn_Edit
                // 
                this.btn_Edit.BackColor = System.Drawing.Color.Transparent;
                this.btn_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
                this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_Edit.Location = new System.Drawing.Point(517, 10);
                this.btn_Edit.Name = "btn_Edit";
                this.btn_Edit.Size = new System.Drawing.Size(85, 37);
                this.btn_Edit.TabIndex = 11;
                this.btn_Edit.Text = "แสดง";
                this.btn_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_Edit.UseVisualStyleBackColor = false;
                this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
                // 
                // btn_Add
                // 
                this.btn_Add.BackColor = System.Drawing.Color.Transparent;
                this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
                this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_Add.Location = new System.Drawing.Point(426, 10);
                this.btn_Add.Name = "btn_Add";
                this.btn_Add.Size = new System.Drawing.Size(85, 37);
                this.btn_Add.TabIndex = 10;
                this.btn_Add.Text = "เพิ่ม";
                this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_Add.UseVisualStyleBackColor = false;
                this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
                // 
                // btn_Serach
                // 
                this.btn_Serach.BackColor = System.Drawing.Color.Transparent;
                this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
                this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_Serach.Location = new System.Drawing.Point(314, 10);
                this.btn_Serach.Name = "btn_Serach";
                this.btn_Serach.Size = new System.Drawing.Size(90, 37);
                this.btn_Serach.TabIndex = 9;
                this.btn_Serach.Text = "ค้นหา";
                this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_Serach.UseVisualStyleBackColor = false;
                this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
                // 
                // Form_Board_Set1
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Azure;
                this.ClientSize = new System.Drawing.Size(989, 536);
                this.Controls.Add(this.dataGridView1);
                this.Controls.Add(this.btn_Print);
                this.Controls.Add(this.btn_Delete);
                this.Controls.Add(this.btn_Edit);
                this.Controls.Add(this.btn_Add);
                this.Controls.Add(this.btn_Serach);
                this.Controls.Add(this.txt_Serach);
                this.Controls.Add(this.label1);
                this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
                this.Name = "Form_Board_Set1";
                this.Text = "กำหนดคณะกรรมการ";
                this.Load += new System.EventHandler(this.Form_Board_Set1_Load);
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }

            #endregion
        }

        #endregion
}
