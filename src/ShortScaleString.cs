using System;
using System.Globalization;

/// <summary>
/// Shortens big numbers for the screen: at or above the threshold the number keeps its first
/// digits (cut, not rounded) and gets its short-scale word, 1234567 with 3 digits is "1.23 M";
/// below the threshold it is the plain whole number.
/// </summary>
public static class ShortScaleString
{
    static readonly string[] words = { "", "K", "M", "B", "T", "Qa", "Qi", "Sx", "Sp", "Oc", "No", "Dc" };

    public static string parseDouble(double value, int digits, int threshold)
    {
        if (value < threshold)
        {
            return Math.Truncate(value).ToString(CultureInfo.InvariantCulture);
        }
        int group = Math.Min((int)Math.Floor(Math.Log10(value) / 3), words.Length - 1);
        double scaled = value / Math.Pow(10, group * 3);
        int decimals = Math.Max(0, digits - ((int)Math.Floor(Math.Log10(scaled)) + 1));
        double factor = Math.Pow(10, decimals);
        scaled = Math.Floor(scaled * factor + 1e-9) / factor;
        return (scaled.ToString("F" + decimals, CultureInfo.InvariantCulture) + " " + words[group]).TrimEnd();
    }
}
