/// <summary>
/// Holds a single integer version property, with public get and set.
/// </summary>
public class Balance
{
    public int version
    {
        get;
        set;
    }

}
