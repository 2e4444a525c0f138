/*
 * Defines the edit form for gf_po_runno, which keeps nine purchase, hire and rent order counters
 * per main department type. Init builds the table description, three deptype-joined queries and
 * the field list, then passes it to LoadDetail from the Form_DynamicPG1 base. deptype_id is the
 * key and offers a bt_find1 button. ClickButton answers that button by opening a Form_DynamicPG3
 * lookup over deptype and handing back the chosen code and name. The layout matches the contract
 * counter form except for the table and the nine counters.
 */
using System;
using System.Windows.Forms;
using System.Collections;


namespace MiriZa {
    /// <summary>
    /// Built in the constructor through Init; ClickButton is the only other entry point.
    /// </summary>
    internal class Form_PC_PORunno1 : Form_DynamicPG1 {
        public Form_PC_PORunno1() {
            Init();
        }
        private void Init() {
            // The saved table is gf_po_runno; the title is shown to the user.
            Naga_Dynamic1Table oTable = new Naga_Dynamic1Table("gf_po_runno", "ข้อมูลทะเบียนคุมใบสั่งซื้อ/สั่งจ้าง/เช่า");
            // Refers to alias a from the queries below, so the alias and this order must stay in
            // step.
            oTable.Table_Order="a.deptype_id";
            // The report file name is built from Report_Path, Report_Name and Report_Ext; only
            // Report_Name differs from the sibling forms.
            oTable.Report_Path = new ProjectPublicDatas().getPathReport();
            oTable.Report_Name = "PORunnoList1";
            oTable.Report_Ext = ".xls";

            // Sql1 matches [key] as a substring of the department code or the joined name; the
            // left join keeps counter rows that lack a deptype match.
            oTable.Sql1 = "select a.*,b.deptype_name from gf_po_runno a left join deptype b on a.deptype_id=b.deptype_id where a.deptype_id like '%[key]%' or b.deptype_name like '%[key]%' ";
            // Sql2 loads one record by exact deptype_id, the only Field_PK field.
            oTable.Sql2 = "select a.*,b.deptype_name from gf_po_runno a left join deptype b on a.deptype_id=b.deptype_id where a.deptype_id='[key]' ";
            // Sql3 returns all rows, unfiltered, ordered by a.deptype_id.
            oTable.Sql3 = "select a.*,b.deptype_name from gf_po_runno a left join deptype b on a.deptype_id=b.deptype_id order by a.deptype_id ";
            
            //----------------------- ปีงบประมาณ ----------------------
            Naga_Dynamic1FieldSets oData = new Naga_Dynamic1FieldSets(
                    "budgetyear",      //field name
                    "string",               //field type
                    4,                    //field lenght
                    0,                     //field precision
                    "ปีงบประมาณ");    //field label

            oData.Field_ShortDetail = "ปีงบประมาณ";
            oData.Field_Show_List_Width = 150;
            // A minimum of 4 equals the length of 4, so the year must be complete, and the alert
            // reads "4 หลัก".
            oData.Field_MinInputCount = 4;
            oData.Field_Request = true; 
            // Seeded from LogonDatas.cBudgetYear and read-only for both add and edit, so the user
            // does not type it.
            oData.Field_Default = LogonDatas.cBudgetYear;
            oData.Field_ReadOnly = true;
            oData.Field_ReadOnly_Edit = true;
            oData.Field_Alert = "กรุณาใส่ ปีงบประมาณ " + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------

            oData = new Naga_Dynamic1FieldSets(
                    "deptype_id",      //field name
                    "string",               //field type
                    2,                    //field lenght
                    0,                     //field precision
                    "รหัสหน่วยงานหลัก");    //field label

            oData.Field_ShortDetail = "รหัสหน่วยงานหลัก";
            // The button name bt_find1 must match the test in ClickButton; deptype_id~deptype_name
            // names the fields, in the order ClickButton returns its two values.
            oData.Field_ButtonFind = "bt_find1:ออกรหัส:classname:deptype_id~deptype_name:deptype_id~deptype_name";
            oData.Field_Show_List_Width = 150;
            // Only deptype_id is a key, so Sql2 finds a row by department alone, whatever the
            // budgetyear value.
            oData.Field_PK = true;
            // MinInputCount 2 equals the length 2, and the alert reads "2 หลัก".
            oData.Field_MinInputCount = 2;
            oData.Field_ReadOnly = true;
            oData.Field_ReadOnly_Edit = true;
            oData.Field_Alert = "กรุณาใส่ รหัสหน่วยงานหลัก " + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
 
            oData = new Naga_Dynamic1FieldSets(
                    "deptype_name",      //field name
                    "string",               //field type
                    125,                    //field lenght
                    0,                     //field precision
                    "ชื่อหน่วยงานหลัก");    //field label

            oData.Field_ShortDetail = "ชื่อหน่วยงานหลัก";
            oData.Field_Show_List_Width = 300;
            oData.Field_MinInputCount = 1;
            oData.Field_ReadOnly = true;
            oData.Field_ReadOnly_Edit = true;
            // deptype_name arrives from the joined deptype table, so it is flagged Field_NotSave
            // and is read-only.
            oData.Field_NotSave = true;
            oData.Field_Alert = "กรุณาใส่ ชื่อหน่วยงานหลัก" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
 
            oData = new Naga_Dynamic1FieldSets(
                    "runno1",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งซื้อ (งปม.)");    //field label

            // runno1 to runno3 hold the purchase, hire and rent counters for the (งปม.) group;
            // each is int, length 5, default "0".
            oData.Field_ShortDetail = "เลขลำดับใบสั่งซื้อ (งปม.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            // The label and count are joined with no space, so the message ends "(งปม.)1 หลัก".
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งซื้อ (งปม.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------

            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno2",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งจ้าง (งปม.)");    //field label

            oData.Field_ShortDetail = "เลขลำดับใบสั่งจ้าง (งปม.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งจ้าง (งปม.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno3",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งเช่า (งปม.)");    //field label

            oData.Field_ShortDetail = "เลขลำดับใบสั่งเช่า (งปม.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งเช่า (งปม.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno4",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งซื้อ (บกศ.)");    //field label

            // runno4 to runno6 repeat the purchase, hire and rent pattern for the (บกศ.) group.
            oData.Field_ShortDetail = "เลขลำดับใบสั่งซื้อ (บกศ.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งซื้อ (บกศ.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno5",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งจ้าง (บกศ.)");    //field label

            oData.Field_ShortDetail = "เลขลำดับใบสั่งจ้าง (บกศ.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งจ้าง (บกศ.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno6",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งเช่า (บกศ.)");    //field label

            oData.Field_ShortDetail = "เลขลำดับใบสั่งเช่า (บกศ.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งเช่า (บกศ.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno7",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งซื้อ (อน.)");    //field label

            // runno7 to runno9 repeat the same three counters for the (อน.) group, which closes
            // out the nine counters.
            oData.Field_ShortDetail = "เลขลำดับใบสั่งซื้อ (อน.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งซื้อ (อน.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno8",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งจ้าง (อน.)");    //field label

            oData.Field_ShortDetail = "เลขลำดับใบสั่งจ้าง (อน.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งจ้าง (อน.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno9",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบสั่งเช่า (อน.)");    //field label

            oData.Field_ShortDetail = "เลขลำดับใบสั่งเช่า (อน.)";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบสั่งเช่า (อน.)" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------

            LoadDetail(oTable);
        }

        /// <summary>
        /// Returns the picked deptype code and name in that order, or an empty list when the dialog
        /// returns nothing.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara) {
            ArrayList aResult = new ArrayList();

            ArrayList aData = new ArrayList();
            // A fresh dialog is created for each click and disposed at the end of the method.
            Form_DynamicPG3 oForm = new Form_DynamicPG3(); 
            // Trim tolerates padding around the button name passed in by the base form.
            if (cButton_Name.Trim() == "bt_find1") {
                // Each column is name:label:width, joined by a tilde: deptype_id 200 wide,
                // deptype_name 350 wide.
                aData.Add("deptype_id:รหัสหน่วยงานหลัก:200~"+
                    "deptype_name"+":ชื่อหน่วยงานหลัก:350");
                // The tilde-separated parts are the title, the table deptype, and the query; the
                // query is cut after where so the [key] search clause stands apart.
                oForm.SetData(aData, "ข้อมูลหน่วยงานหลัก~"+
                    "deptype~"+
                    "select deptype_id, deptype_name from deptype where ~ "+
                    " (deptype_id like '%[key]%' or "+
                    "deptype_name"+" like '%[key]%') ");
            }
            // Blocks until the dialog closes, so the Results call below sees the final selection.
            oForm.ShowDialog(this);
            aData = oForm.Results();
            // Index 0 is the code and index 1 the name, matching deptype_id~deptype_name in
            // Field_ButtonFind.
            if (aData.Count > 0) {
                aResult.Add(aData[0].ToString());
                aResult.Add(aData[1].ToString());

            }
            oForm.Dispose();

            return aResult;
        }

    }//Class

}
