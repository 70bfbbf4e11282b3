/*
 * The app's colours.
 */
namespace MelsaZa;

/// <summary>
/// Fixed opaque colours: three-argument FromArgb sets alpha to 255, so the tests' ToArgb pixel
/// comparisons can match exactly.
/// </summary>
internal static class UiTheme
{
    public static readonly Color TitleBar = Color.FromArgb(32, 32, 40);
    public static readonly Color Foreground = Color.FromArgb(240, 240, 240);
    public static readonly Color Accent = Color.FromArgb(0, 150, 136);
    public static readonly Color Brand = Color.FromArgb(63, 81, 181);
}
