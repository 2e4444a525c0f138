/*
 * Configures a Form_Dynamic1 for mis.Asset_BuyType in the same way as the budget-type form: a
 * table description with search and key SQL, three fields, and then LoadDetail.
 */
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    class Form_Asset_BuyType : Form_Dynamic1
    {
        public Form_Asset_BuyType()
        {
            Init();
        }

        private void Init()
        {
            Naga_Dynamic1Table tb= new Naga_Dynamic1Table("mis.Asset_BuyType", "ประเภทพัสดุที่จัดซื้อ");

			tb.Table_Order= "ABT_Id";
			var projectPublicDatas = new ProjectPublicDatas();
			tb.Report_Path= projectPublicDatas.getPathReport();

			tb.Report_Name= "AssetBuyTypeList1";
			tb.Report_Ext= ".xls";
			tb.Sql1= "select * from mis.Asset_BuyType where ABT_Id like '%[key]%' or ABT_Name like '%[key]%' ";
			tb.Sql2= "select * from mis.Asset_BuyType where ABT_Id='[key]' ";

			Naga_Dynamic1FieldSets fs;
            // ABT_Id is the key, declared six wide with a minimum input of six, so its alert names
            // six characters.
            fs = new Naga_Dynamic1FieldSets("ABT_Id", "string", 6, 0, "รหัสประเภทพัสดุที่จัดซื้อ");

			fs.Field_ShortDetail = "รหัสประเภทพัสดุที่จัดซื้อ";
			fs.Field_Show_List_Width= 200;
            fs.Field_PK = true;		// คีย์หลัก
			fs.Field_MinInputCount = 6;		// ป้อนข้อมูลอย่างน้อย 6 หลัก
			fs.Field_Alert = "กรุณาใส่ รหัสประเภทพัสดุที่จัดซื้อ "+ fs.Field_MinInputCount +" หลัก";
			tb.AddField(fs);

			fs = new Naga_Dynamic1FieldSets("ABT_Name", "string", 100, 0, "ชื่อประเภทพัสดุที่จัดซื้อ");
			fs.Field_ShortDetail = "ชื่อประเภทพัสดุที่จัดซื้อ";
			fs.Field_Show_List_Width= 300;
			fs.Field_MinInputCount = 1;
			fs.Field_Alert = "กรุณาใส่ ชื่อประเภทพัสดุที่จัดซื้อ อย่างน้อย "+ fs.Field_MinInputCount +" ตัวอัษร";
			tb.AddField(fs);

			// ChkItem sets no minimum input and no alert, unlike the two fields before it. Its
			// codes are 1 and 0.
			fs = new Naga_Dynamic1FieldSets("ChkItem", "combo", 1, 0, "สถานะ");
			fs.Field_ShortDetail = "สถานะ";
			fs.Field_Show_List_Width = 150;
			fs.Field_ValueLists.Add("1, รายการ");
			fs.Field_ValueLists.Add("0, ห้วข้อรายการ");
			tb.AddField(fs);

			// Load Tables to Control
			LoadDetail(tb);
            }
    }
}
