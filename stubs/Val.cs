// Stands in for Val, a number parser/formatter of the maker's libraries, which can't be had
// (namespace unknown; src names it bare, so it lives in the global namespace).
// new Val(text) reads a number from text such as "1,234.50" (commas and blanks ignored);
// text that is no number reads as 0.
using System.Globalization;

public class Val
{
    private readonly double value;

    public Val(string text)
    {
        value = Parse(text);
    }

    public double getDouble() { return value; }

    /// <summary>The whole part (e.g. "12.00" from a numeric column gives 12).</summary>
    public int getInt() { return (int)System.Math.Truncate(value); }

    /// <summary>Two decimals with thousands commas, e.g. "1,234.50".</summary>
    public string getDoubleString() { return getDoubleString("N2"); }

    public string getDoubleString(string format) { return value.ToString(format, CultureInfo.InvariantCulture); }

    internal static double Parse(string text)
    {
        double d;
        string s = (text ?? "").Replace(",", "").Trim();
        return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
    }
}
