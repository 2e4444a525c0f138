/*
 * Sets up a generic Form_Dynamic1 editor for the mis.Asset_YearSet table. Init describes the table
 * first: its list order, report template, and search and lookup SQL. It then adds four field
 * definitions (budget year, status, user id and post date) and passes the finished description to
 * LoadDetail. ClickButton handles no button names and always returns an empty list.
 */
#region "Using"

using System.Windows.Forms;
using System.Collections;


#endregion

#region "Dynamic Form"

namespace MiriZa
{
    class Form_Asset_YearSet : Form_Dynamic1
    {
        public Form_Asset_YearSet()
        {

            Init();
        }

        private void Init()
        {

            // Create col

            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.Asset_YearSet", "กำหนดปีงบประมาณปัจจุบัน");

            table.Table_Order = "Budget_Year";

            table.Report_Path = (new ProjectPublicDatas()).getPathReport();

            table.Report_Name = "AssetYearSetList1";

            table.Report_Ext = ".xls";
            // Both queries carry the [key] placeholder. Sql1 matches the key anywhere in
            // Budget_Year or Chk; Sql2 looks up the one record whose Budget_Year equals the key.
            table.Sql1 = "select * from mis.Asset_YearSet where Budget_Year like '%[key]%' or Chk like '%[key]%' ";
            table.Sql2 = "select * from mis.Asset_YearSet where Budget_Year='[key]' ";

            Naga_Dynamic1FieldSets je;
            // Add Field

            je = new Naga_Dynamic1FieldSets("Budget_Year", "string", 4, 0, "ปีงบประมาณ");

            je.Field_ShortDetail = "ปีงบประมาณ";

            je.Field_Show_List_Width = 150;
            // Budget_Year is the primary key, and a value must have four characters to pass the
            // minimum input count.
            je.Field_PK = true;
            je.Field_MinInputCount = 4;
            je.Field_Alert = "กรุณาใส่ ปีงบประมาณ " + je.Field_MinInputCount.ToString() + " หลัก";
            
            table.AddField(je);

            je = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");

            je.Field_ShortDetail = "สถานะ";

            je.Field_Show_List_Width = 150;

            // Each entry is a one-character value (blank, H or X, fitting the field length of 1),
            // then a comma and a label.
            je.Field_ValueLists.Add(" , ปกติ");
            je.Field_ValueLists.Add("H, ปิด");
            je.Field_ValueLists.Add("X, ยกเลิก");

            table.AddField(je);

            je = new Naga_Dynamic1FieldSets("User_Id", "string", 5, 0, "รหัสผู้บันทึก");

            je.Field_ShortDetail = "รหัสผู้บันทึก";

            je.Field_Show_List_Width = 150;
            je.Field_MinInputCount = 5;
            // The user id and post date are filled from the logged-on user and today's Thai date.
            // Both are read-only but still shown.
            je.Field_Default = LogonDatas.cUserId;
            je.Field_ReadOnly = true;
            je.Field_Show = true;
            
            je.Field_Alert = "กรุณาใส่ รหัสผู้บันทึก " + je.Field_MinInputCount.ToString() + " หลัก";

            table.AddField(je);


            je = new Naga_Dynamic1FieldSets("Post_Date", "string", 10, 0, "วันที่บันทึก");

            je.Field_ShortDetail = "วันที่บันทึก";

            je.Field_Show_List_Width = 150;
            je.Field_MinInputCount = 10;
            je.Field_Default = ChkDate2((new ThaiDate()).getThaiDate());
            
            je.Field_ReadOnly = true;
            je.Field_Show = true;

            je.Field_Alert = "กรุณาใส่ วันที่บันทึก " + je.Field_MinInputCount.ToString() + " หลัก";

            table.AddField(je);


            // LoadDetail is called only after every field has been added, so it receives the
            // complete table description.
            LoadDetail(table);
        }

        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {

            ArrayList aRet = new ArrayList();

            // Every button name gets the same empty list back.
            return aRet;
        }
    }
}

#endregion
