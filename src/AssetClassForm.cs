/*
 * Defines five Form_Dynamic1 subclasses, each a maintenance screen for one table: asset classes,
 * asset document types, expense types, spending groups and paid subtypes. Each constructor calls
 * Init, which builds a Naga_Dynamic1Table with its ordering column, report file name, two query
 * templates and a list of field definitions, then passes the finished table to LoadDetail.
 * Form_AssetClass and Form_AssetExpenses link to the mis.gf_Account table. Their ClickButton
 * overrides answer the "bt_find1" button declared in the Acc_No field by opening a Form_Dynamic3
 * lookup over accounts and returning the chosen account number and name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;


namespace MiriZa
{
    /// <summary>
    /// Maintenance screen for mis.AssetClass rows, with a GL account lookup on Acc_No.
    /// </summary>
    class Form_AssetClass:Form_Dynamic1
    {
            public Form_AssetClass()
            {
                // All configuration happens here, so the table definition is in place before the
                // form is first shown.
                Init();
            }

        private void Init()
        {
            Naga_Dynamic1Table useTable = new Naga_Dynamic1Table("mis.AssetClass", "กำหนดข้อมูลหมวดสินทรัพย์");
            useTable.Table_Order = "ASClass_Id";
            // The report file is Report_Path plus Report_Name plus Report_Ext, so this form's list
            // report resolves to AssetClassList1.xls in the shared report folder.
            useTable.Report_Path = new ProjectPublicDatas().getPathReport();
            useTable.Report_Name = "AssetClassList1";
            useTable.Report_Ext = ".xls";

            // Search query: the [key] token sits inside '%...%' on both id and name, so searching
            // "01" matches any class whose id or name contains "01". The left join adds
            // Account_Name and still lists a class whose Acc_No has no account row, with
            // Account_Name null.
            useTable.Sql1 = "select a.*,b.account_name as Account_Name from (" +
                "select * from mis.AssetClass where ASClass_Id like '%[key]%' or ASClass_Name like '%[key]%'" +
                ") a left join mis.gf_Account b on a.Acc_No=b.account_No ";
            // Single-record query: exact match on the primary key, with the same account join so
            // Account_Name is filled when one row is loaded.
            useTable.Sql2 = "select a.*,b.account_name as Account_Name from (" +
                "select * from mis.AssetClass where ASClass_Id='[key]'" +
                ") a left join mis.gf_Account b on a.Acc_No=b.account_No ";

            Naga_Dynamic1FieldSets useFieldSet;

            // Fields are defined by reusing one variable. Each new instance is configured
            // completely and handed to AddField before the variable is reassigned.
            useFieldSet = new Naga_Dynamic1FieldSets("ASClass_Id", "string", 5, 0, "รหัสหมวดสินทรัพย์");
            useFieldSet.Field_ShortDetail = "รหัสหมวดสินทรัพย์";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_PK = true;
            // Setting the minimum equal to the declared length of 5 means a class code must be
            // entered in full.
            useFieldSet.Field_MinInputCount = 5;
            // The alert is built from Field_MinInputCount as it stands at this moment, so the
            // count must be set first. A later change to the count would leave "5" in the message.
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสหมวดสินทรัพย์ " + useFieldSet.Field_MinInputCount.ToString() + " หลัก";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("ASClass_Name", "string", 120, 0, "ชื่อหมวดสินทรัพย์");
            useFieldSet.Field_ShortDetail = "ชื่อหมวดสินทรัพย์";
            useFieldSet.Field_Show_List_Width = 250;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Alert = "กรุณาใส่ ชื่อหมวดสินทรัพย์ อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("Acc_No", "string", 10, 0, "รหัสบัญชี GL");
            useFieldSet.Field_ShortDetail = "รหัสบัญชี GL";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_MinInputCount = 10;
            // The first segment, "bt_find1", is the button name that ClickButton tests. The
            // Acc_No~Account_Name pairs name the two columns that receive the lookup's two
            // returned values, in the same order.
            useFieldSet.Field_ButtonFind = "bt_find1:ออกรหัส:classname:Acc_No~Account_Name:Acc_No~Account_Name";
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสบัญชี GL อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            // Defaults to "0" so a new record starts with a numeric value instead of an empty one.
            useFieldSet = new Naga_Dynamic1FieldSets("Max_Age", "int", 2, 0, "จำนวนปีอายุการใชังาน");
            useFieldSet.Field_ShortDetail = "จำนวนปีอายุการใชังาน";
            useFieldSet.Field_Show_List_Width = 200;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Default = "0";
            useFieldSet.Field_ReadOnly = false;
            useFieldSet.Field_Alert = "กรุณาใส่ จำนวนปีอายุการใชังาน อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " หลักตัวเลข";
            useTable.AddField(useFieldSet);

            // This is the only field given 2 in the fourth argument, where every other field
            // passes 0, matching its "double" type.
            useFieldSet = new Naga_Dynamic1FieldSets("DRate", "double", 6, 2, "อัตราค่าเสื่อม");
            useFieldSet.Field_ShortDetail = "อัตราค่าเสื่อม";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Default = "0";
            useFieldSet.Field_ReadOnly = false;
            useFieldSet.Field_Alert = "กรุณาใส่ อัตราค่าเสื่อม อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " หลักตัวเลข";
            useTable.AddField(useFieldSet);

            // Each value-list entry is "code, label". The stored code is one character, 0, 1 or 2,
            // while the label is what the user sees.
            useFieldSet = new Naga_Dynamic1FieldSets("Asset_Subtype", "combo", 1, 0, "ประเภทหมวดสินทรัพย์");
            useFieldSet.Field_ShortDetail = "ประเภทหมวดสินทรัพย์";
            useFieldSet.Field_Show_List_Width = 200;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_ValueLists.Add("0, ครุภัณฑ์");
            useFieldSet.Field_ValueLists.Add("1, อาคาร/สิ่งก่อสร้าง");
            useFieldSet.Field_ValueLists.Add("2, ที่ดิน");
            useFieldSet.Field_Alert = "กรุณาเลือก ประเภทหมวดสินทรัพย์ ก่อนด้วย";
            useTable.AddField(useFieldSet);

            // Runs only after every AddField, so the base form receives the complete definition.
            LoadDetail(useTable);
        }

        /// <summary>
        /// Handles the find button on Acc_No. It returns either an empty list or [account number,
        /// account name], read as strings from the lookup's first two results.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {
            ArrayList resultXX = new ArrayList();
            ArrayList asTemp = new ArrayList();
            // The lookup dialog is created on every call and disposed before returning, so no
            // state carries over between clicks.
            Form_Dynamic3 FormF3 = new Form_Dynamic3();

            if (cButton_Name.Trim() == "bt_find1")
            {
                // Column spec for the lookup grid: entries are separated by "~", and each entry is
                // column name, caption and width.
                asTemp.Add("Acc_No:รหัสบัญชี GL:120~Account_Name:ชื่อบัญชี GL:300");
                // Passes a "~"-separated title, table and query. The account_no like '1%'
                // condition limits the choices to accounts whose number starts with 1. The [key]
                // text narrows them by partial match on number or name.
                FormF3.SetData(asTemp, "ข้อมูลรหัสบัญชี~mis.gf_Account~" +
                "select account_No as Acc_No, account_name as Account_Name from mis.gf_Account where" +
                " ~ account_no like '1%' and (account_no like '%[key]%' or account_name like '%[key]%') ");
            }

            // Modal call: execution waits here until the user closes the lookup.
            FormF3.ShowDialog(this);
            asTemp = FormF3.Results();
            // An empty result (for example the dialog closed without a choice) leaves resultXX
            // empty, so the caller gets no values to write back.
            if (asTemp.Count > 0)
            {
                resultXX.Add(asTemp[0].ToString());
                resultXX.Add(asTemp[1].ToString());
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its results have been read.
            FormF3.Dispose();
            return resultXX;
        }

    }

    /// <summary>
    /// Maintenance screen for mis.Asset_DocType, with no lookup buttons, so ClickButton is not
    /// overridden.
    /// </summary>
    class Form_AssetDocType : Form_Dynamic1
    {
        public Form_AssetDocType()
        {
            Init();
        }

        void Init()
        {
            Naga_Dynamic1Table useTable = new Naga_Dynamic1Table("mis.Asset_DocType", "ประเภทเอกสาร");
            useTable.Table_Order = "DocType_Id";
            useTable.Report_Path = new ProjectPublicDatas().getPathReport();
            useTable.Report_Name = "AssetDocTypeList1";
            useTable.Report_Ext = ".xls";
            useTable.Sql1 = "select * from mis.Asset_DocType where DocType_Id like '%[key]%' or DocType_Name like '%[key]%' ";
            useTable.Sql2 = "select * from mis.Asset_DocType where DocType_Id='[key]' ";

            Naga_Dynamic1FieldSets useFieldSet;

            // The two-character id has a minimum of 2, so partial codes are rejected.
            useFieldSet = new Naga_Dynamic1FieldSets("DocType_Id", "string", 2, 0, "รหัสประเภทเอกสาร");
            useFieldSet.Field_ShortDetail = "รหัสประเภทเอกสาร";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_PK = true;
            useFieldSet.Field_MinInputCount = 2;
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสประเภทเอกสาร " + useFieldSet.Field_MinInputCount.ToString() + " หลัก";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("DocType_Name", "string", 128, 0, "ชื่อประเภทเอกสาร");
            useFieldSet.Field_ShortDetail = "ชื่อประเภทเอกสาร";
            useFieldSet.Field_Show_List_Width = 300;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Alert = "กรุณาใส่ ชื่อประเภทเอกสาร อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            // Group code: "1" or "2". No minimum or alert is set for this field, unlike the two
            // fields above.
            useFieldSet = new Naga_Dynamic1FieldSets("DocType_Stt", "combo", 1, 0, "กลุ่ม");
            useFieldSet.Field_ShortDetail = "กลุ่ม";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_ValueLists.Add("1, ภายนอก");
            useFieldSet.Field_ValueLists.Add("2, ภายใน");
            useTable.AddField(useFieldSet);

            LoadDetail(useTable);
        }
    }

    /// <summary>
    /// Maintenance screen for mis.AssetExpenses. It mirrors Form_AssetClass but uses a
    /// six-character id and draws its accounts from the 5 range.
    /// </summary>
    class Form_AssetExpenses : Form_Dynamic1
    {
        public Form_AssetExpenses()
        {
            Init();
        }

        private void Init()
        {
            Naga_Dynamic1Table useTable = new Naga_Dynamic1Table("mis.AssetExpenses", "กำหนดข้อมูลประเภทรายจ่าย");
            useTable.Table_Order = "ASExp_Id";
            useTable.Report_Path = new ProjectPublicDatas().getPathReport();
            useTable.Report_Name = "AssetExpensesList1";
            useTable.Report_Ext = ".xls";

            // Same search shape as the asset-class form: partial match on id or name, with a left
            // join that keeps expense types lacking a matching account.
            useTable.Sql1 = "select a.*,b.account_name as Account_Name from (" +
                "select * from mis.AssetExpenses where ASExp_Id like '%[key]%' or ASExp_Name like '%[key]%'" +
                ") a left join mis.gf_Account b on a.Acc_No=b.account_No ";
            useTable.Sql2 = "select a.*,b.account_name as Account_Name from (" +
                "select * from mis.AssetExpenses where ASExp_Id='[key]'" +
                ") a left join mis.gf_Account b on a.Acc_No=b.account_No ";

            Naga_Dynamic1FieldSets useFieldSet;

            useFieldSet = new Naga_Dynamic1FieldSets("ASExp_Id", "string", 6, 0, "รหัสประเภทรายจ่าย");
            useFieldSet.Field_ShortDetail = "รหัสประเภทรายจ่าย";
            useFieldSet.Field_Show_List_Width = 200;
            useFieldSet.Field_PK = true;
            useFieldSet.Field_MinInputCount = 6;
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสประเภทรายจ่าย " + useFieldSet.Field_MinInputCount.ToString() + " หลัก";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("ASExp_Name", "string", 120, 0, "ชื่อประเภทรายจ่าย");
            useFieldSet.Field_ShortDetail = "ชื่อประเภทรายจ่าย";
            useFieldSet.Field_Show_List_Width = 250;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Alert = "กรุณาใส่ ชื่อประเภทรายจ่าย อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            // Stores a one-character group code, 1 to 7. Form_AssetGroup's primary key ASGroup_Id
            // is also declared with length 1.
            useFieldSet = new Naga_Dynamic1FieldSets("ASGroup_Id", "combo", 1, 0, "หมวดการใช้เงิน");
            useFieldSet.Field_ShortDetail = "หมวดการใช้เงิน";
            useFieldSet.Field_Show_List_Width = 200;
            useFieldSet.Field_ValueLists.Add("1, วัสดุสิ้นเปลือง");
            useFieldSet.Field_ValueLists.Add("2, วัสดุคงทน");
            useFieldSet.Field_ValueLists.Add("3, ครุภัณฑ์");
            useFieldSet.Field_ValueLists.Add("4, บริการ");
            useFieldSet.Field_ValueLists.Add("5, อาคาร/สิ่งก่อสร้าง");
            useFieldSet.Field_ValueLists.Add("6, ที่ดิน");
            useFieldSet.Field_ValueLists.Add("7, วัสดุอุปกรณ์ประกอบและอะไหล่");
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("Acc_No", "string", 10, 0, "รหัสบัญชี GL");
            useFieldSet.Field_ShortDetail = "รหัสบัญชี GL";
            useFieldSet.Field_Show_List_Width = 150;
            // Ten characters are required, equal to the field length, so only a full account
            // number passes.
            useFieldSet.Field_MinInputCount = 10;
            useFieldSet.Field_ButtonFind = "bt_find1:ออกรหัส:classname:Acc_No~Account_Name:Acc_No~Account_Name";
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสบัญชี GL อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            useFieldSet.Field_ShortDetail = "สถานะ";
            useFieldSet.Field_Show_List_Width = 200;
            // The "normal" option's code is a single space, so a status of space means normal, H
            // means closed and X means cancelled.
            useFieldSet.Field_ValueLists.Add(" , ปกติ");
            useFieldSet.Field_ValueLists.Add("H, ปิด");
            useFieldSet.Field_ValueLists.Add("X, ยกเลิก");
            useTable.AddField(useFieldSet);

            LoadDetail(useTable);
        }

        /// <summary>
        /// Same flow as Form_AssetClass.ClickButton. The only difference is the account filter in
        /// the query.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {
            ArrayList resultXX = new ArrayList();
            ArrayList asTemp = new ArrayList();
            Form_Dynamic3 FormF3 = new Form_Dynamic3();

            if (cButton_Name.Trim() == "bt_find1")
            {
                asTemp.Add("Acc_No:รหัสบัญชี GL:120~Account_Name:ชื่อบัญชี GL:300");
                // account_no like '5%' restricts the choices to accounts whose number starts with
                // 5, while Form_AssetClass uses accounts starting with 1.
                FormF3.SetData(asTemp, "ข้อมูลรหัสบัญชี~mis.gf_Account~" +
                "select account_No as Acc_No, account_name as Account_Name from mis.gf_Account where" +
                " ~ account_no like '5%' and (account_no like '%[key]%' or account_name like '%[key]%') ");
            }

            FormF3.ShowDialog(this);
            asTemp = FormF3.Results();
            // Two values are copied to match the two target columns, Acc_No and Account_Name,
            // named in Field_ButtonFind.
            if (asTemp.Count > 0)
            {
                resultXX.Add(asTemp[0].ToString());
                resultXX.Add(asTemp[1].ToString());
            }
            FormF3.Dispose();
            return resultXX;
        }
    }

    /// <summary>
    /// Maintenance screen for mis.AssetGroup, whose one-character ids are the group codes chosen in
    /// the expense-type form.
    /// </summary>
    class Form_AssetGroup:Form_Dynamic1
    {
        public Form_AssetGroup()
        {
            Init();
        }

        private void Init()
        {
            Naga_Dynamic1Table useTable = new Naga_Dynamic1Table("mis.AssetGroup", "กำหนดข้อมูลหมวดการใช้เงิน");
            useTable.Table_Order = "ASGroup_Id";
            useTable.Report_Path = new ProjectPublicDatas().getPathReport();
            useTable.Report_Name = "AssetGroupList1";
            useTable.Report_Ext = ".xls";

            // No join here: the search runs directly on mis.AssetGroup, matching id or name by
            // substring.
            useTable.Sql1 = "select * from mis.AssetGroup where ASGroup_Id like '%[key]%' or ASGroup_Name like '%[key]%' ";
            useTable.Sql2 = "select * from mis.AssetGroup where ASGroup_Id='[key]' ";

            Naga_Dynamic1FieldSets useFieldSet;

            useFieldSet = new Naga_Dynamic1FieldSets("ASGroup_Id", "string", 1, 0, "รหัสหมวดการใช้เงิน");
            useFieldSet.Field_ShortDetail = "รหัสหมวดการใช้เงิน";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_PK = true;
            // With both length and minimum at 1, the id is exactly one character.
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสหมวดการใช้เงิน " + useFieldSet.Field_MinInputCount.ToString() + " หลัก";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("ASGroup_Name", "string", 255, 0, "ชื่อหมวดการใช้เงิน");
            useFieldSet.Field_ShortDetail = "ชื่อหมวดการใช้เงิน";
            useFieldSet.Field_Show_List_Width = 250;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Alert = "กรุณาใส่ ชื่อหมวดการใช้เงิน อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            // Same status codes as the expense-type form: space, H or X.
            useFieldSet = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            useFieldSet.Field_ShortDetail = "สถานะ";
            useFieldSet.Field_Show_List_Width = 200;
            useFieldSet.Field_ValueLists.Add(" , ปกติ");
            useFieldSet.Field_ValueLists.Add("H, ปิด");
            useFieldSet.Field_ValueLists.Add("X, ยกเลิก");
            useTable.AddField(useFieldSet);

            LoadDetail(useTable);
        }
    }

    /// <summary>
    /// Maintenance screen for mis.PaidSubType, with two-character ids and names only.
    /// </summary>
    class Form_AssetPaidSubType : Form_Dynamic1
    {
        public Form_AssetPaidSubType()
        {
            Init();
        }

        private void Init()
        {
            Naga_Dynamic1Table useTable = new Naga_Dynamic1Table("mis.PaidSubType", "กำหนดข้อมูลหมวดการใช้เงิน");
            useTable.Table_Order = "PaidSubType_Id";
            useTable.Report_Path = new ProjectPublicDatas().getPathReport();
            useTable.Report_Name = "PaidSubTypeList1";
            useTable.Report_Ext = ".xls";

            // Partial match on id or name for the list. Sql2 below fetches exactly one row by id.
            useTable.Sql1 = "select * from mis.PaidSubType where PaidSubType_Id like '%[key]%' or PaidSubType_Name like '%[key]%' ";
            useTable.Sql2 = "select * from mis.PaidSubType where PaidSubType_Id='[key]' ";

            Naga_Dynamic1FieldSets useFieldSet;

            useFieldSet = new Naga_Dynamic1FieldSets("PaidSubType_Id", "string", 2, 0, "รหัสหมวดการใช้เงิน");
            useFieldSet.Field_ShortDetail = "รหัสหมวดการใช้เงิน";
            useFieldSet.Field_Show_List_Width = 150;
            useFieldSet.Field_PK = true;
            // A minimum of 2 equals the id length, so a one-character code is rejected.
            useFieldSet.Field_MinInputCount = 2;
            useFieldSet.Field_Alert = "กรุณาใส่ รหัสหมวดการใช้เงิน " + useFieldSet.Field_MinInputCount.ToString() + " หลัก";
            useTable.AddField(useFieldSet);

            useFieldSet = new Naga_Dynamic1FieldSets("PaidSubType_Name", "string", 128, 0, "ชื่อหมวดการใช้เงิน");
            useFieldSet.Field_ShortDetail = "ชื่อหมวดการใช้เงิน";
            useFieldSet.Field_Show_List_Width = 300;
            useFieldSet.Field_MinInputCount = 1;
            useFieldSet.Field_Alert = "กรุณาใส่ ชื่อหมวดการใช้เงิน อย่างน้อย " + useFieldSet.Field_MinInputCount.ToString() + " ตัวอัษร";
            useTable.AddField(useFieldSet);

            // Hands over the two-field definition, with no value lists or lookup buttons.
            LoadDetail(useTable);
        }
    }
}
