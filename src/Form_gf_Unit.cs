/*
 * Defines the unit-of-measure table for the shared Form_Dynamic1 editor and passes it to
 * LoadDetail. It has a three-character code as primary key and a name of up to 50 characters. The
 * key search covers both columns, and the lookup finds one code exactly.
 */
namespace MiriZa
{
    class Form_gf_Unit : Form_Dynamic1
    {
        public Form_gf_Unit()
        {
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.gf_Unit", "กำหนดข้อมูลหน่วยนับ");
            table.Table_Order = "Unit_Id";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "gf_UnitList1";
            table.Report_Ext = ".xls";
            table.Sql1 = "select * from mis.gf_Unit where Unit_Id like '%[key]%' or Unit_Name like '%[key]%' ";
            table.Sql2 = "select * from mis.gf_Unit where Unit_Id='[key]' ";

            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("Unit_Id", "string", 3, 0, "รหัสหน่วยนับ");
            fs.Field_ShortDetail = "รหัสหน่วยนับ";
            fs.Field_Show_List_Width = 150;
            fs.Field_PK = true;
            // Width 3 and minimum 3 ask for a full three-character code, and the alert repeats
            // that number.
            fs.Field_MinInputCount = 3;
            fs.Field_Alert = "กรุณาใส่ รหัสหน่วยนับ " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Unit_Name", "string", 50, 0, "ชื่อหน่วยนับ");
            fs.Field_ShortDetail = "ชื่อหน่วยนับ";
            fs.Field_Show_List_Width = 250;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ชื่อหน่วยนับ อย่างน้อย " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            LoadDetail(table);
        }
    }
}
