using System;

/// <summary>
/// How often this year the archive prompt was shown, and whether the user opted out.
/// </summary>
public sealed class PromptState
{
    public bool Disabled { get; set; }
    public DateTime LastShownDate { get; set; }
    public int ShownCount { get; set; }
}
