/*
 * Builds the editing screen for the lookup table mis.Asset_CutOutType. Init runs from the
 * constructor, describes three fields and hands the table to LoadDetail. Sql1 finds records by a
 * partial match on the id or the name, and Sql2 fetches a single record by its exact id.
 */
namespace MiriZa
{
    class Form_Asset_CutOutType : Form_Dynamic1
    {
        public Form_Asset_CutOutType()
        {
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.Asset_CutOutType", "วิธีการจำหน่ายพัสดุ");
            table.Table_Order = "CutOutType_Id";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "Asset_CutOutType1";
            table.Report_Ext = ".xls";
            table.Sql1 = "select * from mis.Asset_CutOutType where CutOutType_Id like '%[key]%' or CutOutType_Name like '%[key]%' ";
            table.Sql2 = "select * from mis.Asset_CutOutType where CutOutType_Id='[key]' ";

            // The key is one character with a minimum of one, so each record's code is exactly one
            // character.
            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("CutOutType_Id", "string", 1, 0, "รหัสวิธีการจำหน่าย");
            fs.Field_ShortDetail = "รหัสวิธีการจำหน่าย";
            fs.Field_Show_List_Width = 250;
            fs.Field_PK = true;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ รหัสวิธีการจำหน่าย " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("CutOutType_Name", "string", 50, 0, "ชื่อวิธีการจำหน่าย");
            fs.Field_ShortDetail = "ชื่อวิธีการจำหน่าย";
            fs.Field_Show_List_Width = 250;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ชื่อวิธีการจำหน่าย อย่างน้อย " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            fs.Field_ShortDetail = "สถานะ";
            fs.Field_Show_List_Width = 200;
            // The status list starts with a blank code, so a space in Chk shows the first label,
            // while H and X select the other two.
            fs.Field_ValueLists.Add(" , ปกติ");
            fs.Field_ValueLists.Add("H, ปิด");
            fs.Field_ValueLists.Add("X, ยกเลิก");
            table.AddField(fs);

            LoadDetail(table);
        }
    }
}
