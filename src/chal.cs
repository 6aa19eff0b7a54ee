/*
 * Holds challenge data as string properties: twelve goals, each paired with a Reward property; two
 * daily challenge names and statuses; one reward per weekday plus howManyDays; and seven numbered
 * rewardNReward values. All of them start as null.
 */
using UnityEngine;

public class chal
{
    public chal()
    {

    }

    /// <summary>
    /// Each goal property is followed directly by its Reward counterpart, so adding a goal means
    /// adding both properties.
    /// </summary>
    public string killMonster { get; set; }
    public string killMonsterReward { get; set; }
    public string killBoss { get; set; }
    public string killBossReward { get; set; }
    public string collectSoulStone { get; set; }
    public string collectSoulStoneReward { get; set; }
    public string colNum { get; set; }
    public string colNumReward { get; set; }
    public string heroStat { get; set; }
    public string heroStatReward { get; set; }
    public string tapNum { get; set; }
    public string tapNumReward { get; set; }
    public string ADNum { get; set; }
    public string ADNumReward { get; set; }
    public string skillNum { get; set; }
    public string skillNumReward { get; set; }
    public string stage { get; set; }
    public string stageReward { get; set; }
    public string critNum { get; set; }
    public string critNumReward { get; set; }
    public string feverNum { get; set; }
    public string feverNumReward { get; set; }
    public string rebornNum { get; set; }
    public string rebornNumReward { get; set; }

    /// <summary>
    /// The daily challenge slots come in numbered pairs, and the Name and Status with the same
    /// number belong together.
    /// </summary>
    public string dailyChal1Name { get; set; }
    public string dailyChal2Name { get; set; }
    public string dailyChal1Status { get; set; }
    public string dailyChal2Status { get; set; }
    public string mondayReward { get; set; }
    public string tuesdayReward { get; set; }
    public string wednesdayReward { get; set; }
    public string thursdayReward { get; set; }
    public string fridayReward { get; set; }
    public string saturdayReward { get; set; }
    public string sundayReward { get; set; }
    public string howManyDays { get; set; }

    /// <summary>
    /// The names of these seven rewards carry the numbers 7, 20, 40, 70, 100, 150 and 250. The
    /// class stores only the reward strings, not those numbers as values.
    /// </summary>
    public string reward7Reward { get; set; }
    public string reward20Reward { get; set; }
    public string reward40Reward { get; set; }
    public string reward70Reward { get; set; }
    public string reward100Reward { get; set; }
    public string reward150Reward { get; set; }
    public string reward250Reward { get; set; }


}
