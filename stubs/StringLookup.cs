// Stand-in for the program's hidden string table. The real table is not part of this source, so
// every lookup gives back the number it was asked for, as invariant decimal text.
using System.Globalization;

public static class StringLookup
{
    public static string it(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
