/// <summary>
/// Holds two static double totals, each starting at zero, and nothing else.
/// </summary>
public class OfflineinvestEarnings
{
    public static double TotalGameEarnings;
    public static double TotalYatirimEarnings;
}
