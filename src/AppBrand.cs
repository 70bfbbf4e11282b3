/*
 * The brand flags that pick BrandMark's drawing; neither set gives the padlock badge.
 */
namespace MelsaZa;

internal static class AppBrand
{
    public static bool IsSolnoDex { get; set; }

    public static bool UsesPictureLogo { get; set; }
}
