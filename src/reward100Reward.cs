/// <summary>
/// Data holder with string properties basic and kr, null until assigned.
/// </summary>
public class reward100Reward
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
