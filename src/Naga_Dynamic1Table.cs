using System;
using System.Collections;

namespace MiriZa
{
	/// <summary>
	/// คำอธิบายตาราง : one table as the dynamic list form (Form_Dynamic1 / Form_DynamicPG1) and
	/// its add/edit dialog (Form_Dynamic2 / Form_DynamicPG2) show and save it.
	/// Sql1 lists rows for a search word ([key] = the word, [nkey] = the word as a number),
	/// Sql2 loads one row by its key ('[key]'), Sql3 (optional) lists every row when the word is empty.
	/// </summary>
	public class Naga_Dynamic1Table
	{
		private ArrayList aFieldLists = new ArrayList();

		public Naga_Dynamic1Table(string cTable_Name, string cTable_LongDetail)
		{
			Table_Name = cTable_Name;
			Table_LongDetail = cTable_LongDetail;
		}

		public string Table_Name { get; set; }
		public string Table_LongDetail { get; set; }
		public string Table_Order { get; set; } = "";
		public string Report_Path { get; set; } = "";
		public string Report_Name { get; set; } = "";
		public string Report_Ext { get; set; } = "";
		public string Sql1 { get; set; } = "";
		public string Sql2 { get; set; } = "";
		public string Sql3 { get; set; } = "";

		/// <summary>The fields in the order they were added: grid columns and dialog rows follow it.</summary>
		public ArrayList Table_FieldLists
		{
			get { return aFieldLists; }
		}

		public void AddField(Naga_Dynamic1FieldSets cField)
		{
			aFieldLists.Add(cField);
		}

		public Naga_Dynamic1FieldSets GetFieldLists(int i)
		{
			return (Naga_Dynamic1FieldSets)aFieldLists[i];
		}
	}
}
