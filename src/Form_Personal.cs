/*
 * Defines the maintenance form for mis.Personal staff records, keyed by a 13-character P_Id. Init
 * describes the table, two search queries that attach Dep_Name from mis.Department, and the field
 * list, then passes it to LoadDetail from the Form_Dynamic1 base. The Dep_Id field has a bt_find1
 * button. ClickButton answers it with a Form_Dynamic3 lookup over mis.Department and returns the
 * picked Dep_Id and Dep_Name.
 */
using System;
using System.Windows.Forms;
using System.Collections;


namespace MiriZa {
    /// <summary>
    /// Derives from Form_Dynamic1 rather than Form_DynamicPG1, and its lookup uses Form_Dynamic3
    /// instead of Form_DynamicPG3.
    /// </summary>
    internal class Form_Personal : Form_Dynamic1 {
        public Form_Personal() {
            Init();
        }
        private void Init() {
            // The table name carries the mis schema, as do both queries.
            Naga_Dynamic1Table oTable = new Naga_Dynamic1Table("mis.Personal", "กำหนดข้อมูลบุคลากร");
            oTable.Table_Order="P_Id";
            oTable.Report_Path = new ProjectPublicDatas().getPathReport();
            oTable.Report_Name = "PersonalList1";
            oTable.Report_Ext = ".xls";

            // The inner select filters Personal on five columns by substring, and only the matches
            // are then left-joined to mis.Department, so a person with no department row still
            // appears.
            oTable.Sql1 = "select a.*, b.Dep_Name from (select * from mis.Personal where P_Id like '%[key]%' or F_Name like '%[key]%' or L_Name like '%[key]%' or Position like '%[key]%' or DepSubName like '%[key]%') a left join mis.Department b on a.Dep_Id=b.Dep_Id ";
            // Sql2 fetches one person by exact P_Id, the only Field_PK.
            oTable.Sql2 = "select a.*, b.Dep_Name from (select * from mis.Personal where P_Id='[key]') a left join mis.Department b on a.Dep_Id=b.Dep_Id ";
            
            //----------------------- หัวข้อ ----------------------
            Naga_Dynamic1FieldSets oData = new Naga_Dynamic1FieldSets(
                    "P_Id",      //field name
                    "string",               //field type
                    13,                    //field lenght
                    0,                     //field precision
                    "หมายเลขบัตรประชาชน");    //field label

            oData.Field_ShortDetail = "หมายเลขบัตรประชาชน";
            oData.Field_Show_List_Width = 200;
            oData.Field_PK = true;
            // Set equal to the length of 13, so the alert reads "13 หลัก" and a shorter value
            // falls short of the minimum.
            oData.Field_MinInputCount = 13;
            oData.Field_Alert = "กรุณาใส่ หมายเลขบัตรประชาชน " + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------

            //----------------------- หัวข้อ ----------------------
            oData = new Naga_Dynamic1FieldSets(
                    "P_Name",      //field name
                    "string",               //field type
                    50,                    //field lenght
                    0,                     //field precision
                    "คำนำหน้าชื่อ");    //field label

            oData.Field_ShortDetail = "คำนำหน้าชื่อ";
            oData.Field_Show_List_Width = 250;
            oData.Field_MinInputCount = 1;
            // The alert pattern is the label, then "อย่างน้อย", then the count and "ตัวอัษร"; with
            // a count of 1 the message ends "1 ตัวอัษร".
            oData.Field_Alert = "กรุณาใส่ คำนำหน้าชื่อ อย่างน้อย " + oData.Field_MinInputCount.ToString() + " ตัวอัษร";
            oTable.AddField(oData);
            //-----------------------------------------

            //----------------------- หัวข้อ ----------------------
            oData = new Naga_Dynamic1FieldSets(
                    "F_Name",      //field name
                    "string",               //field type
                    80,                    //field lenght
                    0,                     //field precision
                    "ชื่อ");    //field label

            oData.Field_ShortDetail = "ชื่อ";
            oData.Field_Show_List_Width = 300;
            oData.Field_MinInputCount = 1;
            oData.Field_Alert = "กรุณาใส่ ชื่อ อย่างน้อย " + oData.Field_MinInputCount.ToString() + " ตัวอัษร";
            oTable.AddField(oData);
            //-----------------------------------------

            //----------------------- หัวข้อ ----------------------
            oData = new Naga_Dynamic1FieldSets(
                    "L_Name",      //field name
                    "string",               //field type
                    80,                    //field lenght
                    0,                     //field precision
                    "นามสกุล");    //field label

            oData.Field_ShortDetail = "นามสกุล";
            oData.Field_Show_List_Width = 300;
            oData.Field_MinInputCount = 1;
            oData.Field_Alert = "กรุณาใส่ นามสกุล อย่างน้อย " + oData.Field_MinInputCount.ToString() + " ตัวอัษร";
            oTable.AddField(oData);
            //-----------------------------------------

            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                "Emp_Code", "string", 8, 0,"รหัสพนักงาน");
            oData.Field_ShortDetail = "รหัสพนักงาน";
            oData.Field_Show_List_Width = 300;
            oData.Field_MinInputCount = 1;
            oData.Field_Alert = "กรุณาใส่ รหัสพนักงาน อย่างน้อย " + oData.Field_MinInputCount.ToString() + " ตัวอัษร";
            oTable.AddField(oData);

            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                "Position","string", 128, 0, "ตำแหน่ง");
            oData.Field_ShortDetail = "ตำแหน่ง";
            oData.Field_Show_List_Width = 300;
            oData.Field_MinInputCount = 1;
            oData.Field_Alert = "กรุณาใส่ ตำแหน่ง อย่างน้อย " + oData.Field_MinInputCount.ToString() + " ตัวอัษร";
            oTable.AddField(oData);

            //-----------------------------------------
    
            oData = new Naga_Dynamic1FieldSets(
                "Dep_Id", "string", 5, 0, "รหัสหน่วยงานหลัก");
            oData.Field_ShortDetail = "รหัสหน่วยงานหลัก";
            oData.Field_Show_List_Width = 300;
            // Dep_Id has a length and minimum of 5, so a complete code is exactly five characters.
            oData.Field_MinInputCount = 5;
            // bt_find1 is the name ClickButton checks; the Dep_Id~Dep_Name lists give the order of
            // the two returned values.
            oData.Field_ButtonFind = "bt_find1:ออกรหัส:classname:Dep_Id~Dep_Name:Dep_Id~Dep_Name";
            oData.Field_Alert = "กรุณาใส่ รหัสหน่วยงาน "+oData.Field_MinInputCount.ToString() +" ตัวอัษร";
            oTable.AddField(oData);

            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                "DepSubName",      //field name
                "string",               //field type
                128,                    //field lenght
                0,                     //field precision
                "ชื่อหน่วยงานรอง");    //field label

            oData.Field_ShortDetail = "ชื่อหน่วยงานรอง";
            oData.Field_Show_List_Width = 300;
            oData.Field_MinInputCount = 1;
            oData.Field_Alert = "กรุณาใส่ ชื่อหน่วยงานรอง อย่างน้อย "+oData.Field_MinInputCount.ToString() +" ตัวอัษร";
            oTable.AddField(oData);
            //-----------------------------------------
    
            oData = new Naga_Dynamic1FieldSets(
                    "Chk", "combo", 1, 0, "สถานะ"   );    //field label
            oData.Field_ShortDetail = "สถานะ";
            oData.Field_Show_List_Width = 200;
            // The entries are code, comma, label; the first code is a single space, with H and X
            // for the other two states, all within the length of 1.
            oData.Field_ValueLists.Add(" , ปกติ");
            oData.Field_ValueLists.Add("H, ปิด");
            oData.Field_ValueLists.Add("X, ยกเลิก");

            oData.Field_Alert = "กรุณาเลือก สถานะ ก่อนด้วย";

            oTable.AddField(oData);

            // Runs after the last AddField so the base form receives every field.
            LoadDetail(oTable);
        }

        /// <summary>
        /// Produces the chosen department code and name for bt_find1, or an empty list if the
        /// dialog returns nothing.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara) {
            ArrayList aResult = new ArrayList();
            ArrayList aData = new ArrayList();
            Form_Dynamic3 oForm = new Form_Dynamic3();
            if (cButton_Name.Trim() == "bt_find1") {
                // Column spec for the lookup grid: Dep_Id 150 wide and Dep_Name 300 wide, with
                // name:label:width joined by a tilde.
                aData.Add("Dep_Id:รหัสหน่วยงานหลัก:150~Dep_Name:ชื่อหน่วยงานหลัก:300");
                // Title, table mis.Department and query, separated by tildes; the query is split
                // after where so the [key] filter on code or name is its own piece.
                oForm.SetData(aData, "ข้อมูลรหัสหน่วยงานหลัก~mis.Department~select Dep_Id, Dep_Name from mis.Department where ~ (Dep_Id like '%[key]%' or Dep_Name like '%[key]%') ");
            }

            oForm.ShowDialog(this);
            aData = oForm.Results();
            // Only a non-empty result is copied, item 0 as Dep_Id and item 1 as Dep_Name.
            if (aData.Count > 0) {
                aResult.Add(aData[0].ToString());
                aResult.Add(aData[1].ToString());

            }
            oForm.Dispose();

            return aResult;
        }

    }//Class

}
