/*
 * Lets the user set up to six search conditions on asset records and returns them as a SQL
 * where-clause fragment. On load, each of the six field combos is filled from the aKeySet table,
 * whose rows hold a column name, a caption and a type code. Picking a field may refill the
 * matching key combo with lookup values read from the database. The Ok button turns each filled
 * row into a condition through getOperation, joins them with "and", and counts the matching rows;
 * if the user confirms, it stores the fragment in cKeyRet and closes. Callers that replace the
 * table with SetKey must do so before the form loads, and read the result with getDatas after it
 * closes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class Form_Find_KeySet1 : Form
    {
        /// <summary>
        /// Each row holds a column name, the caption shown in the field combos, and a type code.
        /// "N" values are compared as numbers when they parse. "O" values come from a lookup list,
        /// and only the code before the comma is used. Any other code, such as "C", is compared as
        /// a quoted string. A row's position becomes its two-digit prefix in the combos, so
        /// reordering rows changes which column each prefix selects.
        /// </summary>
        private string[,] aKeySet = {  
                               {"Asset_Id","หมายเลขครุภัณฑ์","C"},
                               {"Asset_Name","ชื่อครุภัณฑ์","C"},
                               {"Asset_Detail","รายละเอียดครุภัณฑ์","C"},
                               {"Asset_Price","ราคาต่อหน่วย","N"},
                               {"Asset_Unit","หน่วยนับ","C"},
                               {"Regist_Date","วันที่ลงทะเบียน","C"},
                               {"Budget_Id","ประเภทเงิน","O"},
                               {"Dep_Id","รหัสหน่วยงาน","O"},
                               {"Dep_Name","ชื่อหน่วยงาน","C"},
                               {"Location_Name","สถานที่ติดตั้งใช้งาน","C"},
                               {"Actor_Name","ผู้เบิก","C"},
                               {"Supp_Id","รหัสผู้ขาย","C"},
                               {"Supp_Name","ชื่อผู้ขาย","C"},
                               {"Refer_Date","วันที่/ส่งของ","C"},
                               {"Refer_No","เลขที่เอกสาร","C"},
                               {"DocType_Id","ประเภทหลักฐาน","O"},
                               {"Regist_Year","ปีงบประมาณ","C"},
                               {"ASClass_Id","หมวดสินทรัพย์","O"},
                               {"ASType_Id","ประเภทครุภัณฑ์","O"},
                               {"Asset_Lot_No","รหัส Lot ลงทะเบียน หรือ เลขที่ตัดยอด","C"},
                               {"Asset_Model","หมายเหตุ","C"},
                               {"Asset_inType","จัดซื้อโดย","O"},
                               {"Fund_Id","ศูนย์ต้นทุน","O"},
                               {"Used_Status","สถานะ","O"}
                                };
        /// <summary>
        /// Holds the result where-clause fragment. It stays empty unless the user confirms a search
        /// that has matches, so an empty value after close means the search was cancelled or never
        /// accepted.
        /// </summary>
        private string cKeyRet = "";

        public Form_Find_KeySet1()
        {
            // The designer code wires Load to Form_Find_KeySet1_Load, so the lists are filled only
            // when the form is shown, not here.
            InitializeComponent();
        }

        /// <summary>
        /// Read this after the form closes. It returns the joined conditions, for example
        /// Asset_Price&gt;1500 and Dep_Id='12345', or an empty string.
        /// </summary>
        public string getDatas()
        {
            return cKeyRet;
        }

        private void Form_Find_KeySet1_Load(object sender, EventArgs e)
        {
            // LoadKey runs at Load, so whatever table SetKey supplied before showing is what the
            // field lists show.
            LoadKey();

        }

        /// <summary>
        /// Replaces the whole table. The new table needs at least three columns in the same order,
        /// because LoadKey reads column 1 and btn_Ok_Click reads columns 0 and 2. Calling this
        /// after Load leaves the filled lists out of step with the new table.
        /// </summary>
        public void SetKey(string[,] aKeys)
        {
            aKeySet = aKeys;
        }
        private void LoadKey()
        {
            // Resetting the result here means each load starts with no accepted search.
            cKeyRet = "";
            cbb_field1.Items.Clear();
            cbb_field2.Items.Clear();
            cbb_field3.Items.Clear();
            cbb_field4.Items.Clear();
            cbb_field5.Items.Clear();
            cbb_field6.Items.Clear();
            // Each item is the row index formatted with two digits, a comma and the caption; row 3
            // gives "03, ราคาต่อหน่วย". The handlers and btn_Ok_Click recover the row from that
            // prefix.
            for (int i = 0; i < aKeySet.GetLength(0); i++)
            {
                cbb_field1.Items.Add(i.ToString("00") + ", " + aKeySet[i, 1].ToString());
                cbb_field2.Items.Add(i.ToString("00") + ", " + aKeySet[i, 1].ToString());
                cbb_field3.Items.Add(i.ToString("00") + ", " + aKeySet[i, 1].ToString());
                cbb_field4.Items.Add(i.ToString("00") + ", " + aKeySet[i, 1].ToString());
                cbb_field5.Items.Add(i.ToString("00") + ", " + aKeySet[i, 1].ToString());
                cbb_field6.Items.Add(i.ToString("00") + ", " + aKeySet[i, 1].ToString());
            }
            // Only the key text is cleared, not the key item lists, so lookup values loaded
            // earlier stay in a key combo until a new field selection replaces them.
            cbb_key1.Text = "";
            cbb_key2.Text = "";
            cbb_key3.Text = "";
            cbb_key4.Text = "";
            cbb_key5.Text = "";
            cbb_key6.Text = "";
        }
        /// <summary>
        /// Refills key combo nField with lookup values for the field whose two-digit index is in
        /// cKeyId. Only eight column names have a lookup query here. For any other column, or when
        /// a query returns no rows, the key combo keeps its current items. Each list starts with a
        /// placeholder whose code begins with "*", and btn_Ok_Click treats that as no condition.
        /// </summary>
        private void setSelectItems(int nField, string cKeyId)
        {
            this.Cursor = Cursors.WaitCursor;

            DB_MIS1 dbmis1 = new DB_MIS1();

            DataSet ds1;
            string cSql;

            // Turns the prefix text, for example "07", into a row index with getInt. When the
            // index is accepted, cKeyId becomes that row's column name, for example Dep_Id, which
            // the branches below compare against.
            int n = new Naga_Function().getInt(cKeyId.Trim());
            if (n >= 0 && n < aKeySet.Length)
            {
                cKeyId = aKeySet[n,0].ToString().Trim();
            }

            if (cKeyId == "Budget_Id")
            {
                // Lists only budget types that appear in Asset1, so each offered code matches at
                // least one asset row. The later queries use the same in-subquery pattern, except
                // DocType_Id.
                cSql = "select * from mis.Asset_BudgetType where BudgetType_Id in (select Budget_Id as BudgetType_Id from mis.Asset1 group by Budget_Id) order by BudgetType_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    // The list is cleared only after rows are found, so an empty result leaves the
                    // previous list in place.
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกงบประมาณ");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        // Items take the form "code, name"; btn_Ok_Click keeps only the part
                        // before the first comma as the value to compare.
                        addItemsField(nField, ds1.Tables[0].Rows[i]["BudgetType_Id"].ToString() + ", " + ds1.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
                    }

                }
            }
            else if (cKeyId == "Dep_Id")
            {
                cSql = "select * from mis.Department where Dep_Id in (select Dep_Id from mis.Asset1 group by Dep_Id) order by Dep_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    // The placeholder's code is made of asterisks, so its first character marks it
                    // as the choice that adds no condition.
                    addItemsField(nField, "*****, ทุกหน่วยงาน");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["Dep_Id"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    }

                }
            }
            else if (cKeyId == "ASClass_Id")
            {
                cSql = "select * from mis.AssetClass where ASClass_Id in (select ASClass_Id from mis.Asset1 group by ASClass_Id) order by ASClass_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "**.**, ทุกหมวดสินทรัพย์");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["ASClass_Id"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                    }

                }
            }
            else if (cKeyId == "ASType_Id")
            {
                cSql = "select * from mis.AssetType where ASType_Id in (select ASType_Id from mis.Asset1 group by ASType_Id) order by ASType_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "***-***-***, ทุกประเภทครุภัณฑ์");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["ASType_Id"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                    }
                }
            }
            else if (cKeyId == "Asset_inType")
            {
                cSql = "select * from mis.Asset_inType where Asset_inType_Id in (select Asset_inType as Asset_inType_Id from mis.Asset1 group by Asset_inType) order by Asset_inType_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกประเภทจัดซื้อ");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["Asset_inType_Id"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["Asset_inType_Name"].ToString().Trim());
                    }
                }
            }
            else if (cKeyId == "Fund_Id")
            {
                cSql = "select * from mis.FundCenter where FundCenter_Id in (select Fund_Id from mis.Asset1 group by Fund_Id) order by FundCenter_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกศูนย์ต้นทุน");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["FundCenter_Id"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["FundCenter_Name"].ToString().Trim());
                    }
                }
            }
            else if (cKeyId == "Used_Status")
            {
                cSql = "select * from mis.AssetUStatus where Used_Status in (select Used_Status from mis.Asset1 group by Used_Status) order by Used_Status";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกสถานะ");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["Used_Status"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim());
                    }
                }
            }
            else if (cKeyId == "DocType_Id")
            {
                // Document types are listed from the whole table, not narrowed to codes used in
                // Asset1.
                cSql = "select * from mis.Asset_DocType order by DocType_Id";
                ds1 = dbmis1.DataSetSelect(cSql);
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    // This placeholder also starts with "*", so choosing it adds no condition, the
                    // same as the other lists.
                    addItemsField(nField, "**, ประเภทหลักฐาน");
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        addItemsField(nField, ds1.Tables[0].Rows[i]["DocType_Id"].ToString() + 
                                              ", " + ds1.Tables[0].Rows[i]["DocType_Name"].ToString().Trim());
                    }

                }
            }
            // Restores the normal cursor after the wait cursor set at the start of the method.
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Maps row numbers 1 to 6 to the key combos; any other number does nothing. addItemsField
        /// uses the same mapping, so both must be given the same row number.
        /// </summary>
        private void clearItemsField(int nField)
        {
            switch (nField)
            {
                case 1: cbb_key1.Items.Clear(); break;
                case 2: cbb_key2.Items.Clear(); break;
                case 3: cbb_key3.Items.Clear(); break;
                case 4: cbb_key4.Items.Clear(); break;
                case 5: cbb_key5.Items.Clear(); break;
                case 6: cbb_key6.Items.Clear(); break;
                default: break;
            }
        }
        private void addItemsField(int nField, string cKeyId)
        {
            switch (nField)
            {
                case 1: cbb_key1.Items.Add(cKeyId); break;
                case 2: cbb_key2.Items.Add(cKeyId); break;
                case 3: cbb_key3.Items.Add(cKeyId); break;
                case 4: cbb_key4.Items.Add(cKeyId); break;
                case 5: cbb_key5.Items.Add(cKeyId); break;
                case 6: cbb_key6.Items.Add(cKeyId); break;
                default: break;
            }
        }
        /// <summary>
        /// The six field handlers work the same way. When a field is chosen, each passes the text
        /// before the first comma (the two-digit row index) to setSelectItems, along with its own
        /// row number. The length check skips empty or very short text. Any exception from the
        /// lookup is caught and ignored, so the field selection itself still stands.
        /// </summary>
        private void cbb_field1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field1.Text.Trim().Length > 2)
                {
                    String[] aVal = cbb_field1.Text.Trim().Split(',');
                    if (aVal.Length >= 1)
                    {
                        setSelectItems(1, aVal[0]);
                    }
                }
            }
            catch  { }
        }
        private void cbb_field2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field2.Text.Trim().Length > 2)
                {
                    String[] aVal = cbb_field2.Text.Trim().Split(',');
                    if (aVal.Length >= 1)
                    {
                        setSelectItems(2, aVal[0]);
                    }
                }
            }
            catch { }
        }

        private void cbb_field3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field3.Text.Trim().Length > 2)
                {
                    String[] aVal = cbb_field3.Text.Trim().Split(',');
                    if (aVal.Length >= 1)
                    {
                        setSelectItems(3, aVal[0]);
                    }
                }
            }
            catch { }
        }

        private void cbb_field4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field4.Text.Trim().Length > 2)
                {
                    String[] aVal = cbb_field4.Text.Trim().Split(',');
                    if (aVal.Length >= 1)
                    {
                        setSelectItems(4, aVal[0]);
                    }
                }
            }
            catch { } }

        private void cbb_field5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field5.Text.Trim().Length > 2)
                {
                    String[] aVal = cbb_field5.Text.Trim().Split(',');
                    if (aVal.Length >= 1)
                    {
                        setSelectItems(5, aVal[0]);
                    }
                }
            }
            catch { }
        }

        private void cbb_field6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field6.Text.Trim().Length > 2)
                {
                    String[] aVal = cbb_field6.Text.Trim().Split(',');
                    if (aVal.Length >= 1)
                    {
                        setSelectItems(6, aVal[0]);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Clearing cKeyRet before closing makes getDatas return an empty string, which callers can
        /// read as no search.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            cKeyRet = "";
            this.Close();
        }

        /// <summary>
        /// Builds one condition per row from the field, operator and key. The non-empty conditions
        /// are joined with " and ", and the number of matching asset rows is checked before the
        /// result is accepted.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string cVal = "";
            string cOk = "";
            string cField = "";


            string[] aVal ;
            string cSql = "";
            int n;

            Naga_Function obj = new Naga_Function();


            // Row 1 shows the steps every row follows. The first two characters of the field text
            // give the row index, such as "03" for Asset_Price, and the column name and type code
            // then come from aKeySet.
            cOk = "";
            if (cbb_field1.Text.Trim().Length > 2)
            {
                cField = cbb_field1.Text.Trim().Substring(0, 2);
                n = obj.getInt(cField.Trim());
                if (n >= 0 && n < aKeySet.Length)
                {
                    cField = aKeySet[n, 0].ToString().Trim();
                    cSql = cbb_key1.Text.Trim();
                    // For "O" fields the key is a lookup item such as "12345, name", so only
                    // "12345" is compared. A value starting with "*" is the all-values placeholder
                    // and produces no condition. A typed key without a comma is used whole.
                    if (aKeySet[n, 2].ToString().Trim() == "O")
                    {
                        aVal = cbb_key1.Text.Trim().Split(',');
                        if (aVal.Length >= 1)
                        {
                            cSql = aVal[0];
                        }
                        if (cSql.Length > 0 && cSql.Substring(0, 1) != "*")
                        {
                            cOk = getOperation(cbb_operation1.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                    else
                    {
                        // Other types use the trimmed key text as typed, and an empty key produces
                        // no condition for this row.
                        if (cSql.Length > 0)
                        {
                            cOk = getOperation(cbb_operation1.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                }
            }
            // The first non-empty condition starts cVal. Later rows add " and " only when cVal
            // already has content, so rows that are skipped leave no stray connector.
            if (cOk.Trim().Length > 0)
            {
                cVal = cOk;
            }

            // Rows 2 to 6 repeat the row 1 steps with their own field, operation and key combos.
            cOk = "";
            if (cbb_field2.Text.Trim().Length > 2)
            {
                cField = cbb_field2.Text.Trim().Substring(0, 2);
                n = obj.getInt(cField.Trim());
                if (n >= 0 && n < aKeySet.Length)
                {
                    cField = aKeySet[n, 0].ToString().Trim();
                    cSql = cbb_key2.Text.Trim();
                    if (aKeySet[n, 2].ToString().Trim() == "O")
                    {
                        aVal = cbb_key2.Text.Trim().Split(',');
                        if (aVal.Length >= 1)
                        {
                            cSql = aVal[0];
                        }
                        if (cSql.Length > 0 && cSql.Substring(0,1) != "*")
                        {
                            cOk = getOperation(cbb_operation2.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                    else
                    {
                        if (cSql.Length > 0)
                        {
                            cOk = getOperation(cbb_operation2.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                }
            }
            if (cOk.Trim().Length > 0)
            {
                if (cVal.Length > 0)
                {
                    cVal = cVal + " and ";
                }
                cVal = cVal + cOk;
            }

            cOk = "";
            if (cbb_field3.Text.Trim().Length > 2)
            {
                cField = cbb_field3.Text.Trim().Substring(0, 2);
                n = obj.getInt(cField.Trim());
                if (n >= 0 && n < aKeySet.Length)
                {
                    cField = aKeySet[n, 0].ToString().Trim();
                    cSql = cbb_key3.Text.Trim();
                    if (aKeySet[n, 2].ToString().Trim() == "O")
                    {
                        aVal = cbb_key3.Text.Trim().Split(',');
                        if (aVal.Length >= 1)
                        {
                            cSql = aVal[0];
                        }
                        if (cSql.Length > 0 && cSql.Substring(0, 1) != "*")
                        {
                            cOk = getOperation(cbb_operation3.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                    else
                    {
                        if (cSql.Length > 0)
                        {
                            cOk = getOperation(cbb_operation3.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                }
            }
            if (cOk.Trim().Length > 0)
            {
                if (cVal.Length > 0)
                {
                    cVal = cVal + " and ";
                }
                cVal = cVal + cOk;
            }

            cOk = "";
            if (cbb_field4.Text.Trim().Length > 2)
            {
                cField = cbb_field4.Text.Trim().Substring(0, 2);
                n = obj.getInt(cField.Trim());
                if (n >= 0 && n < aKeySet.Length)
                {
                    cField = aKeySet[n, 0].ToString().Trim();
                    cSql = cbb_key4.Text.Trim();
                    if (aKeySet[n, 2].ToString().Trim() == "O")
                    {
                        aVal = cbb_key4.Text.Trim().Split(',');
                        if (aVal.Length >= 1)
                        {
                            cSql = aVal[0];
                        }
                        if (cSql.Length > 0 && cSql.Substring(0, 1) != "*")
                        {
                            cOk = getOperation(cbb_operation4.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                    else
                    {
                        if (cSql.Length > 0)
                        {
                            cOk = getOperation(cbb_operation4.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                }
            }
            if (cOk.Trim().Length > 0)
            {
                if (cVal.Length > 0)
                {
                    cVal = cVal + " and ";
                }
                cVal = cVal + cOk;
            }

            cOk = "";
            if (cbb_field5.Text.Trim().Length > 2)
            {
                cField = cbb_field5.Text.Trim().Substring(0, 2);
                n = obj.getInt(cField.Trim());
                if (n >= 0 && n < aKeySet.Length)
                {
                    cField = aKeySet[n, 0].ToString().Trim();
                    cSql = cbb_key5.Text.Trim();
                    if (aKeySet[n, 2].ToString().Trim() == "O")
                    {
                        aVal = cbb_key5.Text.Trim().Split(',');
                        if (aVal.Length >= 1)
                        {
                            cSql = aVal[0];
                        }
                        if (cSql.Length > 0 && cSql.Substring(0, 1) != "*")
                        {
                            cOk = getOperation(cbb_operation5.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                    else
                    {
                        if (cSql.Length > 0)
                        {
                            cOk = getOperation(cbb_operation5.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                }
            }
            if (cOk.Trim().Length > 0)
            {
                if (cVal.Length > 0)
                {
                    cVal = cVal + " and ";
                }
                cVal = cVal + cOk;
            }

            cOk = "";
            if (cbb_field6.Text.Trim().Length > 2)
            {
                cField = cbb_field6.Text.Trim().Substring(0, 2);
                n = obj.getInt(cField.Trim());
                if (n >= 0 && n < aKeySet.Length)
                {
                    cField = aKeySet[n, 0].ToString().Trim();
                    cSql = cbb_key6.Text.Trim();
                    if (aKeySet[n, 2].ToString().Trim() == "O")
                    {
                        aVal = cbb_key6.Text.Trim().Split(',');
                        if (aVal.Length >= 1)
                        {
                            cSql = aVal[0];
                        }
                        if (cSql.Length > 0 && cSql.Substring(0, 1) != "*")
                        {
                            cOk = getOperation(cbb_operation6.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                    else
                    {
                        if (cSql.Length > 0)
                        {
                            cOk = getOperation(cbb_operation6.Text, cField, aKeySet[n, 2].ToString().Trim(), cSql);
                        }
                    }
                }
            }
            if (cOk.Trim().Length > 0)
            {
                if (cVal.Length > 0)
                {
                    cVal = cVal + " and ";
                }
                cVal = cVal + cOk;
            }
            // With no conditions at all the button does nothing, shows no message, and the form
            // stays open.
            if (cVal.Length > 0)
            {
                DataSet ds2;
                DB_MIS1 dbmis1 = new DB_MIS1();

                // Counts matching assets whose Outof_Date is shorter than ten characters, null or
                // blank. The joined conditions are wrapped in parentheses so they act as one group
                // alongside that filter.
                ds2 = dbmis1.DataSetSelect("select count(*) as nCount from mis.Asset1 where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') and (" + cVal + ")");
                // The count column is read with getInt. A count of zero, or a result with no table
                // or no row, leads to the not-found message instead of the prompt.
                if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0 && obj.getInt(ds2.Tables[0].Rows[0]["nCount"].ToString().Trim()) > 0)
                {
                    DialogResult result3 = MessageBox.Show(this, "พบข้อมูลตามเงื่อนไขที่ค้นหาจำนวน " + obj.getInt(ds2.Tables[0].Rows[0]["nCount"].ToString().Trim()).ToString("0") + " รายการ ต้องการแสดงข้อมูล หรือไม่?", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only a Yes answer stores the conditions and closes the form. No leaves the
                    // form open and cKeyRet unchanged, so the user can edit the conditions and
                    // search again.
                    if (result3.Equals(System.Windows.Forms.DialogResult.Yes))
                    {
                        cKeyRet = cVal;
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        /// <summary>
        /// Turns one operator caption, column name, type code and value into a comparison. Single
        /// quotes in the value are doubled, so O'Brien becomes 'O''Brien'. For type "N", a value
        /// that parses with the invariant culture is written unquoted; "1,500" becomes 1500. A
        /// value that does not parse stays quoted.
        /// </summary>
        private string getOperation(string cOKey, string cField, string cType, string cVal)
        {
            string cRet = "";
            // A null value becomes an empty string here, so the later steps never see null.
            string cEsc = (cVal ?? "").Replace("'", "''");
            string cV = "'" + cEsc + "'";
            if (cType == "N")
            {
                decimal nVal;
                if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out nVal))
                {
                    cV = nVal.ToString(CultureInfo.InvariantCulture);
                }
            }
            // The seven captions match the items in the operation combos and map to =, <>, >, >=,
            // <, <= and like. An unmatched caption, including an empty operator selection, returns
            // an empty string, and btn_Ok_Click then drops that row.
            switch (cOKey.Trim())
            {
                case "เท่ากับ": cRet = cField + "=" + cV.ToString(); break;
                case "ไม่เท่ากับ": cRet = cField + "<>" + cV.ToString(); break;
                case "มากกว่า": cRet = cField + ">" + cV.ToString(); break;
                case "มากกว่าหรือเท่ากับ": cRet = cField + ">=" + cV.ToString(); break;
                case "น้อยกว่า": cRet = cField + "<" + cV.ToString(); break;
                case "น้อยกว่าหรือเท่ากับ": cRet = cField + "<=" + cV.ToString(); break;
                // Like ignores the numeric conversion and wraps the escaped value in % on both
                // sides, followed by a space; for example, abc on Asset_Name gives Asset_Name like
                // '%abc%'.
                case "like (บางส่วน)": cRet = cField + " like '%" + cEsc + "%' "; break;
                default: break;
            }
            return cRet;
        }
    }
}
