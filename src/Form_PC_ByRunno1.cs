/*
 * Defines the edit form for the runno table, which holds one row of running counters per budget
 * year. Init builds a single Naga_Dynamic1Table with its search SQL, report settings and field
 * definitions. It adds the budget year key, five integer counters and a status combo in that
 * order, then hands the finished table to LoadDetail from the Form_DynamicPG1 base. No field
 * declares a find button, so the ClickButton override has nothing to serve.
 */
using System.Windows.Forms;
using System.Collections;


namespace MiriZa {
    /// <summary>
    /// Configures itself entirely in the constructor, so the field layout is fixed before the form
    /// is shown.
    /// </summary>
    internal class Form_PC_BYRunno1 : Form_DynamicPG1 {
        public Form_PC_BYRunno1() {
            Init();
        }
        private void Init() {
            // The first argument, runno, is the table name that the SQL below also queries; the
            // second is the form title.
            Naga_Dynamic1Table oTable = new Naga_Dynamic1Table("runno", "ข้อมูลทะเบียนคุมจัดซื้อ/จัดจ้าง");
            // Left unqualified because both queries select straight from runno with no alias.
            oTable.Table_Order="budget_year";
            oTable.Report_Path = new ProjectPublicDatas().getPathReport();
            oTable.Report_Name = "BYRunnoList1";
            oTable.Report_Ext = ".xls";

            // Sql1 matches the [key] text as a substring of budget_year or default_chk, while Sql2
            // needs an exact budget_year, the only field marked Field_PK.
            oTable.Sql1 = "select * from runno where budget_year like '%[key]%' or default_chk like '%[key]%' ";
            oTable.Sql2 = "select * from runno where budget_year='[key]' ";

            //----------------------- ปีงบประมาณ ----------------------
            Naga_Dynamic1FieldSets oData = new Naga_Dynamic1FieldSets(
                    "budget_year",      //field name
                    "string",               //field type
                    4,                    //field lenght
                    0,                     //field precision
                    "ปีงบประมาณ");    //field label

            oData.Field_ShortDetail = "ปีงบประมาณ";
            oData.Field_Show_List_Width = 150;
            // budget_year alone is the key, so the table holds at most one counter row per year,
            // and Sql2 relies on that.
            oData.Field_PK = true;
            oData.Field_MinInputCount = 4;
            oData.Field_Request = true;
            // Seeded from LogonDatas.cBudgetYear and read-only on both add and edit, so the year
            // is taken from the logon rather than typed.
            oData.Field_Default = LogonDatas.cBudgetYear;
            oData.Field_ReadOnly = true;
            oData.Field_ReadOnly_Edit = true;
            // The alert quotes the minimum count, so changing Field_MinInputCount to 4 changes the
            // message to end in "4 หลัก" without further edits.
            oData.Field_Alert = "กรุณาใส่ ปีงบประมาณ " + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------

            oData = new Naga_Dynamic1FieldSets(
                    "runno1",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับใบจัดซื้อ/จัดจ้าง");    //field label

            // runno1 to runno5 share one pattern: int, length 5, default "0", minimum one digit;
            // only the labels differ, and runno3 to runno5 share one label.
            oData.Field_ShortDetail = "เลขลำดับใบจัดซื้อ/จัดจ้าง";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            // No space comes before the count here, so the message reads as the label immediately
            // followed by "1 หลัก".
            oData.Field_Alert = "กรุณาใส่ เลขลำดับใบจัดซื้อ/จัดจ้าง" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno2",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับแผนอนุมัติ");    //field label

            oData.Field_ShortDetail = "เลขลำดับแผนอนุมัติ";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับแผนอนุมัติ" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno3",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับสำรอง");    //field label

            oData.Field_ShortDetail = "เลขลำดับสำรอง";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับสำรอง" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno4",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับสำรอง");    //field label

            oData.Field_ShortDetail = "เลขลำดับสำรอง";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับสำรอง" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
            oData = new Naga_Dynamic1FieldSets(
                    "runno5",      //field name
                    "int",               //field type
                    5,                    //field lenght
                    0,                     //field precision
                    "เลขลำดับสำรอง");    //field label

            oData.Field_ShortDetail = "เลขลำดับสำรอง";
            oData.Field_Show_List_Width = 200;
            oData.Field_MinInputCount = 1;
            oData.Field_Default = "0";
            oData.Field_Alert = "กรุณาใส่ เลขลำดับสำรอง" + oData.Field_MinInputCount.ToString() + " หลัก";
            oTable.AddField(oData);
            //-----------------------------------------
    
            oData = new Naga_Dynamic1FieldSets(
                    "default_chk",      //field name
                    "combo",               //field type
                    1,                    //field lenght
                    0,                     //field precision
                    "สถานะ"   );    //field label

            oData.Field_ShortDetail = "สถานะ";
            oData.Field_Show_List_Width = 150;
            // Each entry pairs a one-character code before the comma with a label after it, which
            // fits the field length of 1 and the default_chk column searched in Sql1.
            oData.Field_ValueLists.Add("*, ปกติ");
            oData.Field_ValueLists.Add("X, ยกเลิก");

            oTable.AddField(oData);

            // Called only after every AddField, so the base form gets the complete field list.
            LoadDetail(oTable);
        }

        /// <summary>
        /// Returns a new empty list for every button name, since this form defines no
        /// Field_ButtonFind.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara) {
            ArrayList aResult = new ArrayList();

            return aResult;
        }

    }//Class

}
