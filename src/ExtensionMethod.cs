/*
 * Formats whole numbers with "." as the thousands separator and no decimals, so 1234567 becomes
 * "1.234.567".
 */
using System.Globalization;

public static class ExtensionMethod
{
    //Noktalı olarak int formatındaki parayı gösteriyor.

    public static string formatStringWithDot(this string stringToFormat)
    {
        string result = string.Empty;
        ulong parseResult;
        // Text that is not a non-negative integer, such as "-5", "1.5" or empty, fails to parse
        // and returns an empty string.
        if (ulong.TryParse(stringToFormat, out parseResult))
        {
            result = parseResult.ToString(
                "N0",
                new NumberFormatInfo() { NumberGroupSizes = new[] { 3 }, NumberGroupSeparator = "." }
            );
        }
        return result;
    }

    public static string formatStringWithDot(this int intToFormat)
    {
        string result = string.Empty;
        // Negative values keep the default minus sign, so -1234 gives "-1.234".
        result = intToFormat.ToString(
                "N0",
                new NumberFormatInfo() { NumberGroupSizes = new[] { 3 }, NumberGroupSeparator = "." }
            );
        return result;
    }
}
