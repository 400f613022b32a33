/// <summary>
/// Process-wide personalised-ads flag, set by PlayerData from the stored choice.
/// </summary>
public static class GlobalConst
{
    public static bool runPersonalAds;
}
