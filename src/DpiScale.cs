/*
 * Scales logical pixels (96 per inch) to a control's device pixels. The DPI is read from the
 * control's Graphics, because Mono's Windows Forms has no Control.DeviceDpi.
 */
namespace MelsaZa;

internal static class DpiScale
{
    public static int ScaleDpi(Control control, int value)
    {
        using var graphics = control.CreateGraphics();
        return (int)Math.Round(value * graphics.DpiX / 96f);
    }
}
