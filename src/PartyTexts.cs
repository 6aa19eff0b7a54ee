/// <summary>
/// Defines fifteen classes, party1 through party15, all identical in shape: two public string
/// auto-properties, basic and kr, with no logic, validation or defaults, so both stay null until
/// assigned. No base class or interface is shared between them, so code that handles several of
/// them together has to name each type separately. A change to the fields of one class does not
/// carry over to the others and must be repeated in all fifteen to keep them alike.
/// </summary>
public class party1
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

public class party2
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

public class party3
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

public class party4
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

public class party5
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

public class party6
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

public class party7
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

public class party8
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

public class party9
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

public class party10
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

public class party11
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

public class party12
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

public class party13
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

public class party14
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

public class party15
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
