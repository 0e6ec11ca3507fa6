/// <summary>
/// The game's shared helper methods, imported with `using static PublicMethod;`.
/// </summary>
public static class PublicMethod
{
}
