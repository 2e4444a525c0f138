/*
 * Builds an SQL where-clause from up to six rows on a dialog, each row being a field, a comparison
 * and a value, and hands it back to the caller. When the form loads, every field list is filled
 * from the aKeySet table. Picking a field of type "O" refills that row's value list from a lookup
 * table in the mis schema. The search button turns each filled row into one condition through
 * getOperation, joins them with " and ", and counts matching mis.Asset2 rows. Only when that count
 * is above zero and the user confirms is the clause stored for getDatas; SetKey must run before
 * the form loads to replace the default table.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
    public partial class Form_Find_KeySet2 : Form
    {
        /// <summary>
        /// Search table, one row per searchable field: {database column, label shown in the field
        /// lists, type code}. The type code steers btn_Ok_Click and getOperation. "N" lets a number
        /// go unquoted, and "O" means the value list holds "code, name" entries of which only the
        /// code is used. "C", like any other code, uses the whole typed text as a quoted string. A
        /// row's position is its key, because LoadKey shows it as a two-digit prefix and
        /// btn_Ok_Click reads that prefix back, so the row order must not change while the form is
        /// open.
        /// </summary>
        string[,] aKeySet = new string[,]{
                {"Asset_Id","เลขวัสดุคงทน","C"}
                ,{"Asset_Name","ชื่อวัสดุคงทน","C"}
                ,{"Asset_Detail","รายละเอียด","C"}
                ,{"Asset_Price","ราคาต่อหน่วย","N"}
                ,{"Asset_Unit","หน่วยนับ","C"}
                ,{"Regist_Date","วันที่รับ","C"}
                ,{"Budget_Id","ประเภทเงิน","O"}
                ,{"Dep_Id","รหัสหน่วยงาน","O"}
                ,{"Dep_Name","หน่วยงาน","C"}
                ,{"Location_Name","สถานที่จัดเก็บ","C"}
                ,{"Actor_Name","ผู้เบิก","C"}
                ,{"Supp_Id","รหัสผู้ขาย","C"}
                ,{"Supp_Name","ผู้ขาย","C"}
                ,{"Refer_Date","วันที่/ส่งของ","C"}
                ,{"Refer_No","เลขที่เอกสาร","C"}
                ,{"DocType_Id","ประเภทหลักฐาน","O"}
                ,{"Regist_Year","ปีงบประมาณ","C"}
                ,{"ASClass_Id","หมวดสินทรัพย์","O"}
                ,{"ASType_Id","รหัสพัสดุ","O"}
                ,{"Asset_Lot_No","เลขที่คุม","C"}
                ,{"Asset_Model","หมายเหตุ","C"}
                ,{"Asset_inType","จัดซื้อโดย","O"}
                ,{"Fund_Id","ศูนย์ต้นทุน","O"}
                ,{"Used_Status","สถานะ","O"}
        };

        /// <summary>
        /// Clause handed out by getDatas. It is reset on load and set only when the user confirms a
        /// search with at least one match, so cancelling or closing the window any other way leaves
        /// it empty.
        /// </summary>
        string cKeyRet = "";
        public Form_Find_KeySet2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the clause from the last confirmed search, or empty. It holds the joined
        /// conditions only, without the where keyword and without the Outof_Date filter that
        /// btn_Ok_Click adds for its count.
        /// </summary>
        public string getDatas()
        {
            return cKeyRet;
        }
        /// <summary>
        /// Fills the lists when the form loads. A table passed to SetKey after this point is not
        /// shown in the field lists, but later lookups and btn_Ok_Click still read it.
        /// </summary>
        private void Form_Find_KeySet2_Load(object sender, EventArgs e)
        {
            LoadKey();
        }
        /// <summary>
        /// Replaces the search table with the caller's array; the reference is kept rather than a
        /// copy. Call it before the form loads. The array needs the same three columns, since
        /// columns 0 to 2 are read by index.
        /// </summary>
        public void SetKey(string[,] aKeys)
        {
            aKeySet = aKeys;
       }
        /// <summary>
        /// Resets the result, then lists every table row in all six field combos as "NN, label",
        /// where NN is the row index padded to two digits. For example, row 6 appears as "06, "
        /// followed by its label. The value combos have their text cleared but keep their item
        /// lists.
        /// </summary>
        private void LoadKey()
        {
            cKeyRet = "";
            cbb_field1.Items.Clear();
            cbb_field2.Items.Clear();
            cbb_field3.Items.Clear();
            cbb_field4.Items.Clear();
            cbb_field5.Items.Clear();
            cbb_field6.Items.Clear();
            for (int ii = 0; ii < aKeySet.GetLength(0); ii++)
            {
                cbb_field1.Items.Add(ii.ToString("00") + ", " + aKeySet[ii, 1].ToString());
                cbb_field2.Items.Add(ii.ToString("00") + ", " + aKeySet[ii, 1].ToString());
                cbb_field3.Items.Add(ii.ToString("00") + ", " + aKeySet[ii, 1].ToString());
                cbb_field4.Items.Add(ii.ToString("00") + ", " + aKeySet[ii, 1].ToString());
                cbb_field5.Items.Add(ii.ToString("00") + ", " + aKeySet[ii, 1].ToString());
                cbb_field6.Items.Add(ii.ToString("00") + ", " + aKeySet[ii, 1].ToString());
            }

            // Only the typed text is cleared here; each value list is refilled when its row's
            // field is picked.
            cbb_key1.Text = "";
            cbb_key2.Text = "";
            cbb_key3.Text = "";
            cbb_key4.Text = "";
            cbb_key5.Text = "";
            cbb_key6.Text = "";
        }
        /// <summary>
        /// Refills value list nField (1 to 6) with choices for the picked field. cKeyId arrives as
        /// the text before the first comma of the field entry, for example "06", and is turned back
        /// into a column name through the table. A field with no matching branch below, such as a
        /// "C" or "N" column, leaves the value list as it was.
        /// </summary>
        private void setSelectItems(int nField, string cKeyId)
        {
            // Shows the wait cursor during the database round trip; the last line of the method
            // sets it back to the default.
            this.Cursor = Cursors.WaitCursor;

            DB_MIS1 dbSql = new DB_MIS1();
            DataSet ds;
            string cSql2;
            Naga_Function p = new Naga_Function();
            // Turns the two-digit prefix back into a table row. If the position test fails, cKeyId
            // keeps the raw prefix and so matches no branch below.
            int nPos = p.getInt(cKeyId.Trim());
            if (nPos >= 0 && nPos < aKeySet.Length)
            {
                cKeyId = aKeySet[nPos, 0].ToString().Trim();
            }
            // Every branch below follows one pattern. It queries the lookup table and, only if
            // rows come back, clears the value list, adds a first entry starting with "*" that
            // stands for all codes, then adds one "code, name" entry per row. btn_Ok_Click drops
            // the condition for a value starting with "*". When the query returns no rows, the old
            // entries stay.
            if (cKeyId == "Budget_Id")
            {
                // Lists only budget types that occur in mis.Asset2, ordered by code; the subquery
                // renames Budget_Id so it can be compared with BudgetType_Id.
                cSql2 = "select * from mis.Asset_BudgetType where BudgetType_Id in (select Budget_Id as BudgetType_Id from mis.Asset2 group by Budget_Id) order by BudgetType_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกงบประมาณ");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["BudgetType_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["BudgetType_Name"].ToString().Trim());
                    }
                }

                
            }
            else if (cKeyId == "Dep_Id")
            {
                cSql2 = "select * from mis.Department where Dep_Id in (select Dep_Id from mis.Asset2 group by Dep_Id) order by Dep_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*****, ทุกหน่วยงาน");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["Dep_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["Dep_Name"].ToString().Trim());

                    }
                }

            }
            else if (cKeyId == "ASClass_Id")
            {
                cSql2 = "select * from mis.AssetClass where ASClass_Id in (select ASClass_Id from mis.Asset2 group by ASClass_Id) order by ASClass_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "**.**, ทุกหมวดสินทรัพย์");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["ASClass_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["ASClass_Name"].ToString().Trim());
                    }
                }

            }
            else if (cKeyId == "ASType_Id")
            {
                cSql2 = "select * from mis.AssetTypeM where ASType_Id in (select ASType_Id from mis.Asset2 group by ASType_Id) order by ASType_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "***-***-***, ทุกประเภทครุภัณฑ์");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["ASType_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["ASType_Name"].ToString().Trim());
                    }
                }

            }
            else if (cKeyId == "Asset_inType")
            {
                // The Asset2 column is named Asset_inType, while the lookup key is
                // Asset_inType_Id, hence the alias in the subquery.
                cSql2 = "select * from mis.Asset_inType where Asset_inType_Id in (select Asset_inType as Asset_inType_Id from mis.Asset2 group by Asset_inType) order by Asset_inType_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกประเภทจัดซื้อ");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["Asset_inType_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["Asset_inType_Name"].ToString().Trim());
                    }
                }

            }
            else if (cKeyId == "Fund_Id")
            {
                // The lookup key is FundCenter_Id, but Asset2 stores it as Fund_Id; the entries
                // show the FundCenter_Id code, which btn_Ok_Click later compares against Fund_Id.
                cSql2 = "select * from mis.FundCenter where FundCenter_Id in (select Fund_Id from mis.Asset2 group by Fund_Id) order by FundCenter_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกศูนย์ต้นทุน");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["FundCenter_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["FundCenter_Name"].ToString().Trim());
                    }
                }
            }
            else if (cKeyId == "Used_Status")
            {
                cSql2 = "select * from mis.AssetUStatus where Used_Status in (select Used_Status from mis.Asset2 group by Used_Status) order by Used_Status";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "*, ทุกสถานะ");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["Used_Status"].ToString() + ", " + ds.Tables[0].Rows[ii]["Used_Status_Name"].ToString().Trim());
                    }
                }
            }
            else if (cKeyId == "DocType_Id")
            {
                // Unlike the other branches, this one lists every document type, including ones no
                // asset uses. Its first entry also starts with "*", so choosing it adds no
                // condition.
                cSql2 = "select * from mis.Asset_DocType order by DocType_Id";
                ds = dbSql.DataSetSelect(cSql2);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    clearItemsField(nField);
                    addItemsField(nField, "**, ประเภทหลักฐาน");
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        addItemsField(nField, ds.Tables[0].Rows[ii]["DocType_Id"].ToString() + ", " + ds.Tables[0].Rows[ii]["DocType_Name"].ToString().Trim());
                    }
                }
            }



            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Empties the value list of row nField; a number outside 1 to 6 does nothing.
        /// </summary>
        private void clearItemsField(int nField)
        {
            switch (nField)
            {
                case 1:
                    cbb_key1.Items.Clear();
                    break;
                case 2:
                    cbb_key2.Items.Clear();
                    break;
                case 3:
                    cbb_key3.Items.Clear();
                    break;
                case 4:
                    cbb_key4.Items.Clear();
                    break;
                case 5:
                    cbb_key5.Items.Clear();
                    break;
                case 6:
                    cbb_key6.Items.Clear();
                    break;
            }
        }
        /// <summary>
        /// Appends one display entry to the value list of row nField; a number outside 1 to 6 is
        /// ignored. Despite its name, the second parameter carries the full "code, name" text.
        /// </summary>
        private void addItemsField(int nField, string cKeyId)
        {
            switch (nField)
            {
                case 1:
                    cbb_key1.Items.Add(cKeyId);
                    break;
                case 2:
                    cbb_key2.Items.Add(cKeyId);
                    break;
                case 3:
                    cbb_key3.Items.Add(cKeyId);
                    break;
                case 4:
                    cbb_key4.Items.Add(cKeyId);
                    break;
                case 5:
                    cbb_key5.Items.Add(cKeyId);
                    break;
                case 6:
                    cbb_key6.Items.Add(cKeyId);
                    break;
            }
        }
        /// <summary>
        /// Loads the value choices for row 1 when its field changes. Every field entry is at least
        /// "NN, " long, so the length test skips an empty selection, and the text before the first
        /// comma is the two-digit row index. Any exception, including one from the database query,
        /// is swallowed, so the value list simply keeps its previous content.
        /// </summary>
        private void cbb_field1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field1.Text.Trim().Length > 2)
                {
                    string[] p = cbb_field1.Text.Trim().Split(',');
                    if (p.Length >= 1)
                    {
                        setSelectItems(1, p[0]);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the row 1 handler, for row 2.
        /// </summary>
        private void cbb_field2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field2.Text.Trim().Length > 2)
                {
                    string[] p = cbb_field2.Text.Trim().Split(',');
                    if (p.Length >= 1)
                    {
                        setSelectItems(2, p[0]);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the row 1 handler, for row 3.
        /// </summary>
        private void cbb_field3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field3.Text.Trim().Length > 2)
                {
                    string[] p = cbb_field3.Text.Trim().Split(',');
                    if (p.Length >= 1)
                    {
                        setSelectItems(3, p[0]);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the row 1 handler, for row 4.
        /// </summary>
        private void cbb_field4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field4.Text.Trim().Length > 2)
                {
                    string[] p = cbb_field4.Text.Trim().Split(',');
                    if (p.Length >= 1)
                    {
                        setSelectItems(4, p[0]);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same as the row 1 handler, for row 5.
        /// </summary>
        private void cbb_field5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field5.Text.Trim().Length > 2)
                {
                    string[] p = cbb_field5.Text.Trim().Split(',');
                    if (p.Length >= 1)
                    {
                        setSelectItems(5, p[0]);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the row 1 handler, for row 6.
        /// </summary>
        private void cbb_field6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbb_field6.Text.Trim().Length > 2)
                {
                    string[] p = cbb_field6.Text.Trim().Split(',');
                    if (p.Length >= 1)
                    {
                        setSelectItems(6, p[0]);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears the result so getDatas returns empty, then closes.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            cKeyRet = "";
            this.Close();
        }

        /// <summary>
        /// Builds the clause row by row. For each of the six rows it takes the two-digit prefix of
        /// the field entry as the table row, looks up the column name and type code, reads the
        /// value, and lets getOperation form one condition. Non-empty conditions are joined with "
        /// and " in row order. A row adds nothing if it has no field, has an empty value, is an "O"
        /// field whose value starts with "*", or has an operation text that getOperation does not
        /// know.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // cKey collects the whole clause and cKey0 holds the current row's condition. cKey1
            // first holds the prefix, then the column name.
            string cKey = "";
            string cKey0 = "";
            string cKey1 = "";
            string[] p;
            string cVal;
            int nPos;
            Naga_Function NFC = new Naga_Function();
            cKey0 = "";
            if (cbb_field1.Text.Trim().Length > 2)
            {
                // The first two characters are the index prefix written by LoadKey; for example,
                // "17, ..." names row 17, ASClass_Id.
                cKey1 = cbb_field1.Text.Trim().Substring(0, 2);
                nPos = NFC.getInt(cKey1.Trim());
                if (nPos >= 0 && nPos < aKeySet.Length)
                {
                    cKey1 = aKeySet[nPos, 0].ToString().Trim();
                    cVal = cbb_key1.Text.Trim();
                    // For lookup fields the value entries read "code, name", and only the code
                    // before the comma is compared. A typed value with no comma is used whole. For
                    // example, picking "12, ..." for Dep_Id with the equals operation gives
                    // Dep_Id='12'.
                    if (aKeySet[nPos,2].ToString().Trim()=="O")
                    {
                        p = cbb_key1.Text.Trim().Split(',');
                        if (p.Length >= 1)
                        {
                            cVal = p[0];
                        }
                        // The first list entry, and any value typed with a leading "*", means all
                        // codes, so no condition is made for this row.
                        if (cVal.Length>0 && cVal.Substring(0,1) !="*" )
                        {
                            cKey0 = getOperation(cbb_operation1.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);

                        }
                    }
                    else
                    {
                        // For "C" and "N" fields the whole trimmed text is the value, and an empty
                        // box means the row adds no condition.
                        if (cVal.Length > 0)
                        {
                            cKey0 = getOperation(cbb_operation1.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                }
            }
            // Row 1 starts the clause. Later rows add " and " only when the clause already holds
            // something, so skipped rows leave no dangling connector.
            if (cKey0.Trim().Length > 0)
            {
                cKey = cKey0;
            }
            // cKey0 is cleared before each row so that a skipped row does not repeat the previous
            // row's condition. Rows 2 to 6 repeat the row 1 logic with their own combos.
            cKey0 = "";
            if (cbb_field2.Text.Trim().Length > 2)
            {
                cKey1 = cbb_field2.Text.Trim().Substring(0, 2);
                nPos = NFC.getInt(cKey1.Trim());
                if (nPos >= 0 && nPos < aKeySet.Length)
                {
                    cKey1 = aKeySet[nPos, 0].ToString().Trim();
                    cVal = cbb_key2.Text.Trim();
                    if (aKeySet[nPos, 2].ToString().Trim() == "O")
                    {
                        p = cbb_key2.Text.Trim().Split(',');
                        if (p.Length >= 1)
                        {
                            cVal = p[0];
                        }
                        if (cVal.Length > 0 && cVal.Substring(0, 1) !="*" )
                        {
                            cKey0 = getOperation(cbb_operation2.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);

                        }
                    }
                    else
                    {
                        if (cVal.Length > 0)
                        {
                            cKey0 = getOperation(cbb_operation2.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                }
            }
            if (cKey0.Trim().Length > 0)
            {
                if (cKey.Length > 0) cKey += " and ";
                cKey += cKey0;
            }
            cKey0 = "";
            if (cbb_field3.Text.Trim().Length > 2)
            {
                cKey1 = cbb_field3.Text.Trim().Substring(0, 2);
                nPos = NFC.getInt(cKey1.Trim());
                if (nPos >= 0 && nPos < aKeySet.Length)
                {
                    cKey1 = aKeySet[nPos, 0].ToString().Trim();
                    cVal = cbb_key3.Text.Trim();
                    if (aKeySet[nPos, 2].ToString().Trim() == "O")
                    {
                        p = cbb_key3.Text.Trim().Split(',');
                        if (p.Length >= 1)
                        {
                            cVal = p[0];
                        }
                        if (cVal.Length > 0 && cVal.Substring(0, 1)!="*")
                        {
                            cKey0 = getOperation(cbb_operation3.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);

                        }
                    }
                    else
                    {
                        if (cVal.Length > 0)
                        {
                            cKey0 = getOperation(cbb_operation3.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                }
            }
            if (cKey0.Trim().Length > 0)
            {
                if (cKey.Length > 0) cKey += " and ";
                cKey += cKey0;
            }
            cKey0 = "";
            if (cbb_field4.Text.Trim().Length > 2)
            {
                cKey1 = cbb_field4.Text.Trim().Substring(0, 2);
                nPos = NFC.getInt(cKey1.Trim());
                if (nPos >= 0 && nPos < aKeySet.Length)
                {
                    cKey1 = aKeySet[nPos, 0].ToString().Trim();
                    cVal = cbb_key4.Text.Trim();
                    if (aKeySet[nPos, 2].ToString().Trim() == "O")
                    {
                        p = cbb_key4.Text.Trim().Split(',');
                        if (p.Length >= 1)
                        {
                            cVal = p[0];
                        }
                        if (cVal.Length > 0 && cVal.Substring(0, 1) != "*")
                        {
                            cKey0 = getOperation(cbb_operation4.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                    else
                    {
                        if (cVal.Length > 0)
                        {
                            cKey0 = getOperation(cbb_operation4.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                }
            }
            if (cKey0.Trim().Length > 0)
            {
                if (cKey.Length > 0) cKey += " and ";
                cKey += cKey0;
            }
            cKey0 = "";
            if (cbb_field5.Text.Trim().Length > 2)
            {
                cKey1 = cbb_field5.Text.Trim().Substring(0, 2);
                nPos = NFC.getInt(cKey1.Trim());
                if (nPos >= 0 && nPos < aKeySet.Length)
                {
                    cKey1 = aKeySet[nPos, 0].ToString().Trim();
                    cVal = cbb_key5.Text.Trim();
                    if (aKeySet[nPos, 2].ToString().Trim() == "O")
                    {
                        p = cbb_key5.Text.Trim().Split(',');
                        if (p.Length >= 1)
                        {
                            cVal = p[0];
                        }
                        if (cVal.Length > 0 && cVal.Substring(0, 1) != "*")
                        {
                            cKey0 = getOperation(cbb_operation5.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);

                        }
                    }
                    else
                    {
                        if (cVal.Length > 0)
                        {
                            cKey0 = getOperation(cbb_operation5.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                }
            }
            if (cKey0.Trim().Length > 0)
            {
                if (cKey.Length > 0) cKey += " and ";
                cKey += cKey0;
            }
            cKey0 = "";
            if (cbb_field6.Text.Trim().Length > 2)
            {
                cKey1 = cbb_field6.Text.Trim().Substring(0, 2);
                nPos = NFC.getInt(cKey1.Trim());
                if (nPos >= 0 && nPos < aKeySet.Length)
                {
                    cKey1 = aKeySet[nPos, 0].ToString().Trim();
                    cVal = cbb_key6.Text.Trim();
                    if (aKeySet[nPos, 2].ToString().Trim() == "O")
                    {
                        p = cbb_key6.Text.Trim().Split(',');
                        if (p.Length >= 1)
                        {
                            cVal = p[0];
                        }
                        if (cVal.Length > 0 && cVal.Substring(0, 1) != "*")
                        {
                            cKey0 = getOperation(cbb_operation6.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                    else
                    {
                        if (cVal.Length > 0)
                        {
                            cKey0 = getOperation(cbb_operation6.Text, cKey1, aKeySet[nPos, 2].ToString().Trim(), cVal);
                        }
                    }
                }
            }
            if (cKey0.Trim().Length > 0)
            {
                if (cKey.Length > 0) cKey += " and ";
                cKey += cKey0;
            }
            // When every row was skipped, nothing is queried and the dialog stays open without a
            // message.
            if (cKey.Length>0)
            {
                DB_MIS1 dbSql = new DB_MIS1();
                // Counts matches among assets whose Outof_Date is null, blank, or shorter than ten
                // characters. The user's conditions are wrapped in parentheses so their own
                // and-joins stay grouped.
                string cSql = "select count(*) as nCount from mis.Asset2 where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') and (" + cKey + ")";
                DataSet ds = dbSql.DataSetSelect(cSql);
                // A missing result, an empty table, or a count of zero shows the not-found message
                // and keeps the form open for changes.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && NFC.getInt(ds.Tables[0].Rows[0]["nCount"].ToString().Trim())>0)
                {
                    DialogResult result1 = MessageBox.Show(this, "พบข้อมูลตามเงื่อนไขที่ค้นหาจำนวน " + NFC.getInt(ds.Tables[0].Rows[0]["nCount"].ToString().Trim()).ToString("0") + " รายการ ต้องการแสดงข้อมูล หรือไม่?", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only Yes stores the clause and closes the form; No leaves the form open for
                    // editing.
                    if (result1.Equals(DialogResult.Yes))
                    {
                        cKeyRet = cKey;
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Turns one row into an SQL condition of the form column, operator, value. Single quotes
        /// in the value are doubled so the text stays inside its literal; for example, O'Neil
        /// becomes 'O''Neil'. Values become quoted strings, except for an "N" field whose text
        /// parses as a decimal, which is left bare.
        /// </summary>
        private string getOperation(string cOKey, string cField, string cType,string cVal)
        {
            string cOKeyRet = "";
            string cValRet = "";
            string cSafe = cVal == null ? "" : cVal.Replace("'", "''");

            cValRet = "'" + cSafe + "'";
            if (cType == "N")
            {
                decimal nNum;
                // Parsing uses the invariant culture with NumberStyles.Float. "1500.50" parses, so
                // greater-or-equal on Asset_Price gives Asset_Price>=1500.50. "1,500" does not
                // parse and is sent as the quoted '1,500'.
                cValRet = decimal.TryParse(cSafe, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out nNum) ? cSafe : "'" + cSafe + "'";
            }

            // The trimmed operation text must equal one of the seven combo items exactly. Anything
            // else, including no selection, returns empty, and btn_Ok_Click then drops the row.
            switch(cOKey.Trim())
            {
                case "เท่ากับ":
                    cOKeyRet = cField + "=" + cValRet;
                    break;
                case "ไม่เท่ากับ":
                    cOKeyRet = cField + "<>" + cValRet;
                    break;
                case "มากกว่า":
                    cOKeyRet = cField + ">" + cValRet;
                    break;
                case "มากกว่าหรือเท่ากับ":
                    cOKeyRet = cField + ">=" + cValRet;
                    break;
                case "น้อยกว่า":
                    cOKeyRet = cField + "<" + cValRet;
                    break;
                case "น้อยกว่าหรือเท่ากับ":
                    cOKeyRet = cField + "<=" + cValRet;
                    break;
                case "like (บางส่วน)":
                    // The like form uses the escaped text rather than cValRet and wraps it in % on
                    // both sides, so it matches anywhere in the column. For example, "chair" on
                    // Asset_Name gives Asset_Name like '%chair%' with a trailing space.
                    cOKeyRet = cField + " like '%" + cSafe + "%' ";
                    break;
            }

            return cOKeyRet;
        }
    }
}
