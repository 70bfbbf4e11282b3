/*
 * Paints the SolnoDex emblem inside the bounds: a foreground disc over an accent copy of itself,
 * offset down and right as its shadow.
 */
namespace MelsaZa;

internal static class ShadowLogo
{
    public static void Draw(Graphics graphics, Rectangle bounds, Color foreground, Color accent)
    {
        // Each disc takes three quarters of the bounds, so the offset shadow still fits inside.
        var width = bounds.Width * 3 / 4;
        var height = bounds.Height * 3 / 4;
        using var brush = new SolidBrush(accent);
        graphics.FillEllipse(brush, bounds.Right - width, bounds.Bottom - height, width, height);
        brush.Color = foreground;
        graphics.FillEllipse(brush, bounds.Left, bounds.Top, width, height);
    }
}
