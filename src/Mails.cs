/*
 * Mail holds a list of MailList entries, all string properties, so callers must parse any numeric
 * howMany or time values themselves.
 */
using System.Collections.Generic;

public class Mail
{
    public List<MailList> mailList = new List<MailList>();
}

public class MailList
{
    public string contents
    {
        get;
        set;
    }
    public string itemName
    {
        get;
        set;
    }
    public string howMany
    {
        get;
        set;
    }
    public string useType
    {
        get;
        set;
    }
    public string time
    {
        get;
        set;
    }
    public string mailId
    {
        get;
        set;
    }
}
