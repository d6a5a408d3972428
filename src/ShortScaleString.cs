public static class ShortScaleString
{
    public static string parseDouble(double value, int digits, int threshold)
    {
        return value.ToString();
    }
}
