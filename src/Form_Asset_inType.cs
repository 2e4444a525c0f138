/*
 * Builds the screen for mis.Asset_inType, a two-column lookup of a one-character id and a name,
 * with no find buttons and no status field. Init runs from the constructor, sets the queries,
 * report settings and fields, and passes the table to LoadDetail.
 */
namespace MiriZa
{
    class Form_Asset_inType : Form_Dynamic1
    {
        public Form_Asset_inType()
        {
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.Asset_inType", "กำหนดข้อมูลวิธีการจัดหา");
            table.Table_Order = "Asset_inType_Id";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "Asset_inTypeList1";
            table.Report_Ext = ".xls";
            // The [key] marker stands for the search text, matched anywhere in the id or the name.
            table.Sql1 = "select * from mis.Asset_inType where Asset_inType_Id like '%[key]%' or Asset_inType_Name like '%[key]%' ";
            table.Sql2 = "select * from mis.Asset_inType where Asset_inType_Id='[key]' ";

            // The key is one character with a minimum of one, so every key is exactly one
            // character long.
            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("Asset_inType_Id", "string", 1, 0, "รหัสวิธีการจัดหา");
            fs.Field_ShortDetail = "รหัสวิธีการจัดหา";
            fs.Field_Show_List_Width = 150;
            fs.Field_PK = true;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ รหัสวิธีการจัดหา " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Asset_inType_Name", "string", 255, 0, "ชื่อวิธีการจัดหา");
            fs.Field_ShortDetail = "ชื่อวิธีการจัดหา";
            fs.Field_Show_List_Width = 250;
            fs.Field_MinInputCount = 1;
            // The alert is built after the minimum is set, so it shows the number 1.
            fs.Field_Alert = "กรุณาใส่ ชื่อวิธีการจัดหา อย่างน้อย " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            LoadDetail(table);
        }
    }
}
