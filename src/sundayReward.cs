/// <summary>
/// Data holder with string properties basic and kr, null until assigned.
/// </summary>
public class sundayReward
{
    public string basic
    {
        get;
        set;
    }
    public string kr
    {
        get;
        set;
    }
}
