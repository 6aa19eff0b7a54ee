/// <summary>
/// Data holder with string properties basic and kr, null until assigned.
/// </summary>
public class reward250Reward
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
