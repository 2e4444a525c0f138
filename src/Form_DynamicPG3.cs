using System.Data;

namespace MiriZa
{
	/// <summary>
	/// ค้นหาข้อมูล (eProcurement) : Form_Dynamic3 reading the eProcurement database, the lookup
	/// dialog that the Form_DynamicPG1 subclasses open from ClickButton.
	/// </summary>
	public class Form_DynamicPG3 : Form_Dynamic3
	{
		protected override DataSet DataSetSelect(string cSql)
		{
			return new DB_eProcurement().DataSetSelect(cSql);
		}
	}
}
