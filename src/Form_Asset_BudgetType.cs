/*
 * Sets up a Form_Dynamic1 to maintain mis.Asset_BudgetType. A single Naga_Dynamic1Table holds the
 * sort column, the report template location, two SQL strings with a [key] placeholder and the
 * field list. It is passed to LoadDetail only after every field has been added, and each field's
 * settings are completed before AddField is called.
 */
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    class Form_Asset_BudgetType : Form_Dynamic1
    {
        public Form_Asset_BudgetType()
        {
            Init();
        }

        private void Init()
        {
            Naga_Dynamic1Table tb= new Naga_Dynamic1Table("mis.Asset_BudgetType", "กำหนดข้อมูลประเภทเงิน");

			tb.Table_Order= "BudgetType_Id";
			var projectPublicDatas = new ProjectPublicDatas();
			tb.Report_Path= projectPublicDatas.getPathReport();

			tb.Report_Name= "Asset_BudgetTypeList1";
			tb.Report_Ext= ".xls";
			// Sql1 matches [key] anywhere in the code or the name, while Sql2 fetches one record
			// by exact code.
			tb.Sql1= "select * from mis.Asset_BudgetType where BudgetType_Id like '%[key]%' or BudgetType_Name like '%[key]%' ";
			tb.Sql2= "select * from mis.Asset_BudgetType where BudgetType_Id='[key]' ";

			Naga_Dynamic1FieldSets fs;
            // BudgetType_Id is the primary key, declared one character wide with a minimum input
            // of one.
            fs = new Naga_Dynamic1FieldSets("BudgetType_Id", "string", 1, 0, "รหัสประเภทเงิน");

			fs.Field_ShortDetail = "รหัสประเภทเงิน";
			fs.Field_Show_List_Width= 150;
            fs.Field_PK = true;		// คีย์หลัก
			fs.Field_MinInputCount = 1;
			// The alert is built after Field_MinInputCount is set, so the number in the message
			// follows that value, here 1.
			fs.Field_Alert = "กรุณาใส่ รหัสประเภทเงิน "+ fs.Field_MinInputCount +" หลัก";
			tb.AddField(fs);

			fs = new Naga_Dynamic1FieldSets("BudgetType_Name", "string", 255, 0, "ชื่อประเภทเงิน");
			fs.Field_ShortDetail = "ชื่อประเภทเงิน";
			fs.Field_Show_List_Width= 300;
			fs.Field_MinInputCount = 1;
			fs.Field_Alert = "กรุณาใส่ ชื่อประเภทเงิน อย่างน้อย "+ fs.Field_MinInputCount +" ตัวอัษร";
			tb.AddField(fs);

			fs = new Naga_Dynamic1FieldSets("BudgetType_STT", "combo", 1, 0, "ประเภทงบ");
			fs.Field_ShortDetail = "ประเภทงบ";
			fs.Field_Show_List_Width = 150;
			fs.Field_MinInputCount = 1;
			// Combo entries read "code, label", the same form as the report form's budget list.
			fs.Field_ValueLists.Add("0, ระบุไม่ได้");
			fs.Field_ValueLists.Add("1, งบแผ่นดิน");
			fs.Field_ValueLists.Add("2, เงินรายได้");
			fs.Field_ValueLists.Add("3, เงินรับฝาก");
			fs.Field_ValueLists.Add("4, บริจาค");
			fs.Field_ValueLists.Add("5, งบอื่นๆ");
			fs.Field_Alert = "กรุณาเลือก ประเภทงบ ก่อนด้วย";
			tb.AddField(fs);

			// This combo offers only two codes, 0 and 1.
			fs = new Naga_Dynamic1FieldSets("BudgetSubType_Id", "combo", 1, 0, "ประเภทงบย่อย");
			fs.Field_ShortDetail = "ประเภทงบย่อย";
			fs.Field_Show_List_Width = 200;
			fs.Field_MinInputCount = 1;
			fs.Field_ValueLists.Add("0, งบประจำปี");
			fs.Field_ValueLists.Add("1, เงินกันเหลื่อมปี");
			fs.Field_Alert = "กรุณาเลือก ประเภทงบย่อย ก่อนด้วย";
			tb.AddField(fs);

			fs = new Naga_Dynamic1FieldSets("BudgetType_ShortName", "string", 50, 0, "ชื่อประเภทเงิน(ย่อ)");
			fs.Field_ShortDetail = "ชื่อประเภทเงิน(ย่อ)";
			fs.Field_Show_List_Width= 300;
			fs.Field_MinInputCount = 1;
			fs.Field_Alert = "กรุณาใส่ ชื่อประเภทเงิน(ย่อ) อย่างน้อย "+ fs.Field_MinInputCount +" ตัวอัษร";
			tb.AddField(fs);

			fs = new Naga_Dynamic1FieldSets("BudgetType_Set", "string", 25, 0, "อ้างอิงรหัสประเภทงบประมาณหลัก");
			fs.Field_ShortDetail = "อ้างอิงรหัสประเภทงบประมาณหลัก";
			fs.Field_Show_List_Width= 300;
			fs.Field_MinInputCount = 1;
			fs.Field_Alert = "กรุณาใส่ อ้างอิงรหัสประเภทงบประมาณหลัก อย่างน้อย "+ fs.Field_MinInputCount +" ตัวอัษร";
			tb.AddField(fs);

			// Unlike the fields above, Chk sets no Field_MinInputCount, and its first entry has a
			// blank code.
			fs = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
			fs.Field_ShortDetail = "สถานะ";
			fs.Field_Show_List_Width = 200;
			fs.Field_ValueLists.Add(" , ปกติ");
			fs.Field_ValueLists.Add("H, ปิด");
			fs.Field_ValueLists.Add("X, ยกเลิก");
			fs.Field_Alert = "กรุณาเลือก สถานะ ก่อนด้วย";
			tb.AddField(fs);

			// Load Tables to Control
			LoadDetail(tb);
            }
    }
}
