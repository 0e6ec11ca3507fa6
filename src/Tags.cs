using UnityEngine;

/// <summary>
/// A place to put commonly used string literals e.g tag strings and layer names.
/// </summary>
public class Tags {

    /// <summary>
    /// These strings must match the tag and layer names defined in the Unity project. They are
    /// static fields rather than constants, so any code can reassign them.
    /// </summary>
    public static string Ground = "Ground";
    public static string Ball = "Ball";
    public static string Match = "Match";
    public static string Formation = "Formation";
    public static string BgMusic = "BgMusic";
    public static string InGame = "InGame";
    public static string Hero = "Hero";
    public static string FinalShooter = "FinalShooter";
    public static string Vest = "Vest";
}
