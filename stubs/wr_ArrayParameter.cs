// Stands in for the maker library's wr_ArrayParameter (global namespace, named bare by
// src/DB_SQL.cs, DB_SQL2.cs, PostgreSQL_WrsController.cs): an ArrayList packed into one
// string for the web-service call, and unpacked again from the reply.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

public class wr_ArrayParameter
{
    private static readonly XmlSerializer xs = new XmlSerializer(typeof(string[]));
    private readonly ArrayList aList;

    public wr_ArrayParameter() { aList = new ArrayList(); }

    public wr_ArrayParameter(ArrayList aValues) { aList = aValues ?? new ArrayList(); }

    // Every element travels as text; null stays null.
    public string Serialization()
    {
        string[] a = new string[aList.Count];
        for (int i = 0; i < a.Length; i++)
            a[i] = aList[i] == null ? null : Convert.ToString(aList[i], CultureInfo.InvariantCulture);
        StringWriter sw = new StringWriter();
        xs.Serialize(sw, a);
        return sw.ToString();
    }

    public wr_ArrayParameter Deserialization(string cText)
    {
        string[] a = (string[])xs.Deserialize(new StringReader(cText));
        return new wr_ArrayParameter(new ArrayList(a));
    }

    public ArrayList getObject() { return aList; }
}
