/*
 * Defines the department table for the shared Form_Dynamic1 editor and hands the finished
 * definition to LoadDetail. It has two fields: the five-character GFMIS code as primary key, and
 * the name. It also sets the list and lookup queries and the report the editor uses.
 */
namespace MiriZa
{
    /// <summary>
    /// ข้อมูลระบบ GFMIS ของหน่วยงาน : the departments (mis.Department) under their GFMIS code
    /// (Dep_Id, 5 digits), the rows every form's department lists and lookups read.
    /// </summary>
    class Form_gf_DepCode : Form_Dynamic1
    {
        public Form_gf_DepCode()
        {
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.Department", "ข้อมูลระบบ GFMIS ของหน่วยงาน");
            table.Table_Order = "Dep_Id";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "gf_DepCodeList1";
            table.Report_Ext = ".xls";
            // Sql1 matches the key anywhere in the code or the name for the list, while Sql2
            // matches one code exactly.
            table.Sql1 = "select * from mis.Department where Dep_Id like '%[key]%' or Dep_Name like '%[key]%' ";
            table.Sql2 = "select * from mis.Department where Dep_Id='[key]' ";

            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("Dep_Id", "string", 5, 0, "รหัสหน่วยงาน (GFMIS)");
            fs.Field_ShortDetail = "รหัสหน่วยงาน";
            fs.Field_Show_List_Width = 150;
            fs.Field_PK = true;
            // A declared width of 5 and a minimum of 5 together ask for a full five-character
            // code. The alert text is built from the minimum, so it follows any change.
            fs.Field_MinInputCount = 5;
            fs.Field_Alert = "กรุณาใส่ รหัสหน่วยงาน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Dep_Name", "string", 255, 0, "ชื่อหน่วยงาน");
            fs.Field_ShortDetail = "ชื่อหน่วยงาน";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ชื่อหน่วยงาน อย่างน้อย " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            LoadDetail(table);
        }
    }
}
