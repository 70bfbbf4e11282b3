/*
 * Names the assembly that embeds the app's icon as the resource MelsaZa.app-icon.ico.
 */
namespace MelsaZa;

internal static class AppIcon
{
}
