/*
 * Unit tests for Formation built in memory with no game start: Arrange orders entries by role and
 * then by position, and ToString prints an ID line followed by the entries in sorted order, seven
 * to a line.
 */
using System.Collections.Generic;
using Common;
using SLLevel;
using UnityEngine;
using Xunit;

public class FormationTests
{
    /// <summary>
    /// Builds one entry from a role and an x, y position, so each lineup reads as one call per
    /// player.
    /// </summary>
    static FormationEntry Entry(PlayerRole role, float x, float y)
    {
        return new FormationEntry { Role = role, Position = new Vector2(x, y) };
    }

    [Fact]
    public void ArrangeSortsByRoleThenPosition()
    {
        var cf = Entry(PlayerRole.CF, 0f, 30f);
        var cbRight = Entry(PlayerRole.CB, 5f, 10f);
        var cbLeft = Entry(PlayerRole.CB, -5f, 10f);
        var gk = Entry(PlayerRole.GK, 0f, 0f);
        // Both centre backs share y 10, so their order comes from x alone: -5 comes before 5.
        var formation = new Formation { Id = "4-4-2", Entrys = new List<FormationEntry> { cf, cbRight, cbLeft, gk } };

        formation.Arrange();

        Assert.Equal(new[] { gk, cbLeft, cbRight, cf }, formation.Entrys);
    }

    [Fact]
    public void PrintsEachEntryInOrderSevenALine()
    {
        var entries = new List<FormationEntry>();
        // Eight CM entries are added with y running from 7 down to 0, so a printed ascending order
        // cannot come from insertion order.
        for (int i = 7; i >= 0; i--)
            entries.Add(Entry(PlayerRole.CM, 0f, i));
        entries.Add(Entry(PlayerRole.GK, 0f, 0f));
        var formation = new Formation { Id = "A", Entrys = entries };

        string[] lines = formation.ToString().Split('\n');

        Assert.Equal("ID: A", lines[0]);
        // Nine entries in all: the GK plus CMs at y 0 to 5 fill the first line of seven, leaving y
        // 6 and 7 for the next.
        Assert.StartsWith("GK (0.00, 0.00); CM (0.00, 0.00); CM (0.00, 1.00); ", lines[1]);
        Assert.Equal("CM (0.00, 6.00); CM (0.00, 7.00); ", lines[2]);
        Assert.Equal(entries[0], formation.Entrys[0]);
    }
}
