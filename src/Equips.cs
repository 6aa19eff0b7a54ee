/*
 * Equip wraps a list of EquipList records, each with integer fields (lv, DPS, CD, CP, HR, mana,
 * luck) plus the string fields name, Type and cost.
 */
using System.Collections.Generic;
using System;

public class Equip
{
    /// <summary>
    /// Starts empty rather than null, so callers can add to it or iterate it right away.
    /// </summary>
    public List<EquipList> EquipList = new List<EquipList>();
}

public class EquipList
{
    public int index
    {
        get;
        set;
    }
    public string name
    {
        get;
        set;
    }
    public int lv
    {
        get;
        set;
    }
    public string Type
    {
        get;
        set;
    }
    public int DPS
    {
        get;
        set;
    }
    public int CD
    {
        get;
        set;
    }
    public int CP
    {
        get;
        set;
    }
    public int HR
    {
        get;
        set;
    }
    public int mana
    {
        get;
        set;
    }
    public int luck
    {
        get;
        set;
    }
    public string cost
    {
        get;
        set;
    }
}
