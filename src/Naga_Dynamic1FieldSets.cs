using System;
using System.Collections;

namespace MiriZa
{
	/// <summary>
	/// คำอธิบายฟิลด์ : one column of a Naga_Dynamic1Table.
	/// Field_Type is "string", "int", "double", "combo", "radio", "bool", "date" or "thaidate".
	/// Field_ValueLists holds the choices of a combo/radio as "code, text" (the code is the first
	/// Field_Length characters). Field_ButtonFind is "button:caption:class:from1~from2:to1~to2":
	/// the dialog sends the values of the "from" fields to the owner's ClickButton and writes the
	/// answer into the "to" fields. Field_CharCase "0" keeps the text, "U"/"L" change its case.
	/// The decimals given to the constructor are not kept: the number boxes of the dialog set their own.
	/// A field is shown in the dialog (Field_Show) and in the list (Field_Show_List) unless told not to.
	/// </summary>
	public class Naga_Dynamic1FieldSets
	{
		private ArrayList aValueLists = new ArrayList();

		public Naga_Dynamic1FieldSets(string cField_Name, string cField_Type, int iField_Length, int iField_Decimal, string cField_LongDetail)
		{
			Field_Name = cField_Name;
			Field_Type = cField_Type;
			Field_Length = iField_Length;
			Field_LongDetail = cField_LongDetail;
			Field_ShortDetail = cField_LongDetail;
			Field_MaxInputCount = iField_Length;
		}

		public string Field_Name { get; set; }
		public string Field_Type { get; set; }
		public int Field_Length { get; set; }
		public string Field_LongDetail { get; set; }
		public string Field_ShortDetail { get; set; }
		public string Field_Alert { get; set; } = "";
		public string Field_Default { get; set; } = "";
		public string Field_CharCase { get; set; } = "0";
		public string Field_ButtonFind { get; set; } = "";
		public int Field_MinInputCount { get; set; }
		public int Field_MaxInputCount { get; set; }
		public int Field_Show_List_Width { get; set; }
		public bool Field_PK { get; set; }
		public bool Field_Show { get; set; } = true;
		public bool Field_Show_List { get; set; } = true;
		public bool Field_ReadOnly { get; set; }
		public bool Field_ReadOnly_Edit { get; set; }
		public bool Field_Request { get; set; }
		public bool Field_NotSave { get; set; }
		public bool Field_GenerateID { get; set; }

		public ArrayList Field_ValueLists
		{
			get { return aValueLists; }
		}
	}
}
