/*
 * Builds the rounded-rectangle outlines that themed surfaces are filled with.
 */
using System.Drawing.Drawing2D;

namespace MelsaZa;

internal static class ThemedRoundedPanel
{
    public static GraphicsPath CreateRoundedPath(Rectangle bounds, int radius)
    {
        // Quarter circles at the corners, clockwise from the top left; closing the figure adds the
        // straight sides.
        var diameter = radius * 2;
        var path = new GraphicsPath();
        path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
        path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
        path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
        path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
        path.CloseFigure();
        return path;
    }
}
