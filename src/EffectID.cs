/*
 * Enumerates visual effect identifiers as implicit integers from zero, beginning with None, so
 * inserting a member shifts every later value.
 */
using UnityEngine;

public enum EffectID
{
    None,
    Effect_Magicline,
    VFX_figure_none,
    VFX_figure_blue,
    VFX_figure_purple,
    VFX_figure_red,
    VFX_figure_tail,
    VFX_figure_tail2,
    VFX_figure_tail3,
    VFX_figure_tail_blue,
    VFX_figure_tail_green,
    VFX_figure_tail_purple,
    VFX_grass_blade,
    VFX_water_splash,
    VFX_tackle_mark2,
    real_fire_ball,
    Effect_Win,
    VFX_win,
    VFX_coin_eat,
    VFX_coin_eat_ui,
    VFX_key_eat,
    VFX_goal_net,
    VFX_paper_cloud,
    VFX_change_color,

    /// <summary>
    /// Implicitly equals 24, one past the last effect.
    /// </summary>
    EffectMax,
}
