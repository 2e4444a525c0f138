/*
 * Builds the screen for mis.Asset_DepartmentIn, where each record ties a two-character Dep_Code to
 * a Dep_Id in mis.Department. Both queries filter mis.Asset_Department first and then left join
 * mis.Department to add that department's name as DepName. Because it is a left join, rows whose
 * Dep_Id has no match still appear, with no DepName. The Dep_Id field's find button, bt_find1,
 * makes ClickButton open a Form_Dynamic3 picker over mis.Department and return the chosen Dep_Id
 * and DepName.
 */
using System;
using System.Collections;

namespace MiriZa
{
    class Form_Asset_Department : Form_Dynamic1
    {
        public Form_Asset_Department()
        {
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.Asset_Department", "กำหนดข้อมูลหน่วยงาน");
            table.Table_Order = "Dep_Code";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "Asset_DepartmentList1";
            table.Report_Ext = ".xls";
            // Both tables have a Dep_Name column, so the joined name is renamed DepName to keep it
            // apart from this table's own Dep_Name.
            table.Sql1 = "select a.Dep_Code, a.Dep_Name, a.Dep_Id, b.Dep_Name as DepName, a.Dep_Set, a.Chk from " +
                "(select * from mis.Asset_Department where Dep_Code like '%[key]%' or Dep_Name like '%[key]%') a " +
                "left join mis.Department b on a.Dep_Id=b.Dep_Id ";
            table.Sql2 = "select a.Dep_Code, a.Dep_Name, a.Dep_Id, b.Dep_Name as DepName, a.Dep_Set, a.Chk from " +
                "(select * from mis.Asset_Department where Dep_Code='[key]') a left join mis.Department b on a.Dep_Id=b.Dep_Id ";

            // The code is two characters with a minimum of two, so only full two-character codes
            // meet both limits.
            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("Dep_Code", "string", 2, 0, "รหัสหน่วยงาน");
            fs.Field_ShortDetail = "รหัสหน่วยงาน";
            fs.Field_Show_List_Width = 150;
            fs.Field_PK = true;
            fs.Field_MinInputCount = 2;
            fs.Field_Alert = "กรุณาใส่ รหัสหน่วยงาน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Dep_Name", "string", 255, 0, "ชื่อหน่วยงาน");
            fs.Field_ShortDetail = "ชื่อหน่วยงาน";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ชื่อหน่วยงาน อย่างน้อย " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Dep_Id", "string", 5, 0, "รหัสหน่วยงานหลัก");
            fs.Field_ShortDetail = "รหัสหน่วยงานหลัก";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 5;
            // The find button targets DepName, not Dep_Name, because the picker's query returns
            // the department name under the alias DepName, matching the column added by the form's
            // queries.
            fs.Field_ButtonFind = "bt_find1:ออกรหัส:classname:Dep_Id~DepName:Dep_Id~DepName";
            fs.Field_Alert = "กรุณาใส่ รหัสหน่วยงาน " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            // The minimum of 5 is applied to a field sized 255, so any value from 5 to 255
            // characters meets both limits.
            fs = new Naga_Dynamic1FieldSets("Dep_Set", "string", 255, 0, "อ้างอิงรหัสหน่วยงานหลัก");
            fs.Field_ShortDetail = "อ้างอิงรหัสหน่วยงานหลัก";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 5;
            fs.Field_Alert = "กรุณาใส่ อ้างอิงรหัสหน่วยงานหลัก อย่างน้อย " + fs.Field_MinInputCount.ToString() + " ตัวอัษร";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            fs.Field_ShortDetail = "สถานะ";
            fs.Field_Show_List_Width = 200;
            fs.Field_ValueLists.Add(" , ปกติ");
            fs.Field_ValueLists.Add("H, ปิด");
            fs.Field_ValueLists.Add("X, ยกเลิก");
            fs.Field_Alert = "กรุณาเลือก สถานะ ก่อนด้วย";
            table.AddField(fs);

            LoadDetail(table);
        }
        /// <summary>
        /// ClickButton acts only when the trimmed button name is bt_find1. It then shows the
        /// picker, copies the first two results and disposes the picker before returning.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {
            ArrayList results = new ArrayList();
            ArrayList keysPara = new ArrayList();
            Form_Dynamic3 f2 = new Form_Dynamic3();

            if (cButton_Name.Trim() == "bt_find1")
            {
                // The picker's columns are Dep_Id and DepName, with widths of 150 and 300.
                keysPara.Add("Dep_Id:รหัสหน่วยงานหลัก:150~DepName:ชื่อหน่วยงานหลัก:300");
                f2.SetData(keysPara, "ข้อมูลรหัสหน่วยงานหลัก~mis.Department~select Dep_Id, Dep_Name as DepName from mis.Department where ~ (Dep_Id like '%[key]%' or Dep_Name like '%[key]%') ");
                // Find is called here before the dialog opens, as it is also for bt_find2 and
                // bt_find4 in the FSN1 form.
                f2.Find(true, "", false);
            }
            f2.ShowDialog(this);
            keysPara = f2.Results();
            // When the picker's Results list is empty, the returned list stays empty, so the
            // caller receives no values.
            if (keysPara.Count > 0)
            {
                results.Add(keysPara[0].ToString());
                results.Add(keysPara[1].ToString());
            }
            f2.Dispose();
            return results;
        }
    }
}
