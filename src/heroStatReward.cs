/// <summary>
/// Two settable string properties, basic and kr, with no logic or defaults.
/// </summary>
public class heroStatReward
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
