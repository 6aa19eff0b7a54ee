/*
 * Groups a player's saved values as public string properties: the hero values and skill slots,
 * point totals, stage progress, the numbered col level and party slots, counters, and offline and
 * today values. Every property is a string, so a caller must parse a numeric value before doing
 * arithmetic with it and format the result back before assigning it. A new instance has every
 * property null until it is assigned. The empty public constructor lets code create an instance
 * first and fill the properties afterward.
 */
using UnityEngine;

public class User
{
    public User()
    {

    }

    public string heroNickName { get; set; }
    public string heroTapDmg { get; set; }
    public string heroAccur { get; set; }
    public string heroCriper { get; set; }
    public string heroCritDmg { get; set; }
    public string heroLuck { get; set; }
    public string heroAutoAttSpeed { get; set; }
    public string heroMana { get; set; }
    public string heroSkill1 { get; set; }
    public string heroSkill2 { get; set; }
    public string heroSkill3 { get; set; }
    public string heroSkill4 { get; set; }

    /// <summary>
    /// Both point kinds have a current value and an accum value, kept as separate strings that
    /// nothing here keeps in step.
    /// </summary>
    public string soulStone { get; set; }
    public string statPoint { get; set; }
    public string accumStatPoint { get; set; }
    public string skillPoint { get; set; }
    public string accumSkillPoint { get; set; }

    public string currentStage { get; set; }
    public string maxStage { get; set; }
    public string maxDungeonStage { get; set; }
    public string rebornNum { get; set; }

    /// <summary>
    /// There are fifteen numbered level slots, col1Level through col15Level. Each is a separate
    /// property, so code that reaches a slot by index must map the number to the property name
    /// itself.
    /// </summary>
    public string col1Level { get; set; }
    public string col2Level { get; set; }
    public string col3Level { get; set; }
    public string col4Level { get; set; }
    public string col5Level { get; set; }
    public string col6Level { get; set; }
    public string col7Level { get; set; }
    public string col8Level { get; set; }
    public string col9Level { get; set; }
    public string col10Level { get; set; }
    public string col11Level { get; set; }
    public string col12Level { get; set; }
    public string col13Level { get; set; }
    public string col14Level { get; set; }
    public string col15Level { get; set; }

    /// <summary>
    /// These are party values for the same fifteen numbers. Each is linked to the colNLevel entry
    /// with the same number only by its name.
    /// </summary>
    public string col1Party { get; set; }
    public string col2Party { get; set; }
    public string col3Party { get; set; }
    public string col4Party { get; set; }
    public string col5Party { get; set; }
    public string col6Party { get; set; }
    public string col7Party { get; set; }
    public string col8Party { get; set; }
    public string col9Party { get; set; }
    public string col10Party { get; set; }
    public string col11Party { get; set; }
    public string col12Party { get; set; }
    public string col13Party { get; set; }
    public string col14Party { get; set; }
    public string col15Party { get; set; }

    /// <summary>
    /// These counter names match properties of chal, but no shown code links the two classes.
    /// </summary>
    public string killMonster { get; set; }
    public string killBoss { get; set; }
    public string colNum { get; set; }
    public string heroStat { get; set; }
    public string tapNum { get; set; }
    public string ADNum { get; set; }
    public string skillNum { get; set; }
    public string critNum { get; set; }
    public string feverNum { get; set; }

    public string accumSoulStone { get; set; }
    public string offlineMinute { get; set; }
    public string today { get; set; }

}
