/// <summary>
/// Plain holder for two strings, basic and kr, both null initially.
/// </summary>
public class reward70Reward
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
