/*
 * Checks offer selection by date and the buff manager across a restart. BuffPlan gives the offer
 * whose start and end enclose now. A WinCombo set before a quit is read back after the restart,
 * and with no offer running the manager reports no buff, no availability and no prompt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BuffTests : GameTest
{
    static BuffConfig Offer(int id, int fromDays, int toDays)
    {
        return new BuffConfig { id = id, buffs = new List<int> { 1 }, startTime = DateTime.Now.AddDays(fromDays), endTime = DateTime.Now.AddDays(toDays), levelLimit = 0 };
    }

    [Fact]
    public void PlanGivesTheOfferRunningNow()
    {
        var plan = new BuffPlan { BuffConfig = new List<BuffConfig> { Offer(1, -10, -1), Offer(2, -1, 1), Offer(3, 1, 10) } };
        Assert.Equal(2, plan.GetBuffConfig().id);

        // Removing offer 2 leaves only a past and a future offer, so the plan gives null; an empty
        // plan also gives null.
        plan.BuffConfig.RemoveAt(1);
        Assert.Null(plan.GetBuffConfig());
        Assert.Null(new BuffPlan().GetBuffConfig());
    }

    [Fact]
    public void WinComboIsSavedAndNoOfferGivesNoBuff()
    {
        StartGame();
        BuffManager.Instance.WinCombo = 3;

        EngineHost.Quit();
        StartGame();
        Assert.Equal(3, BuffManager.Instance.WinCombo);
        Assert.False(BuffManager.Instance.Available());
        Assert.False(BuffManager.Instance.HasAnyBuff());
        Assert.False(BuffManager.Instance.HasBuff(BuffManager.BuffID.SightStrengthen1));
        Assert.False(BuffManager.Instance.CheckPrompt());
    }
}
