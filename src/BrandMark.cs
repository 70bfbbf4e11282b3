/*
 * Paints a square logo centred in the control: 28 logical pixels scaled for DPI, but never larger
 * than the control's shorter side. Each paint clears to the background colour, then brand flags
 * pick one drawing: the ShadowLogo emblem, the embedded icon at that size, or a rounded badge
 * holding a padlock.
 */
using System.Drawing.Drawing2D;

namespace MelsaZa;

internal sealed class BrandMark : Control
{
    public BrandMark()
    {
        // ResizeRedraw repaints the whole control on every size change, so the logo stays centred
        // rather than only newly exposed areas being painted.
        SetStyle(
            ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint,
            true);
        BackColor = UiTheme.TitleBar;
    }

    protected override void OnDpiChangedAfterParent(EventArgs eventArgs)
    {
        base.OnDpiChangedAfterParent(eventArgs);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs eventArgs)
    {
        eventArgs.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        eventArgs.Graphics.Clear(BackColor);

        // Example: a 40×20 control where the scaled 28 exceeds 20 gives size 20 and bounds (10, 0,
        // 20, 20).
        var size = Math.Min(DpiScale.ScaleDpi(this, 28), Math.Min(Width, Height));
        var imageBounds = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
        if (AppBrand.IsSolnoDex)
        {
            ShadowLogo.Draw(eventArgs.Graphics, imageBounds, UiTheme.Foreground, UiTheme.Accent);
            return;
        }

        if (AppBrand.UsesPictureLogo)
        {
            using var stream = typeof(AppIcon).Assembly.GetManifestResourceStream("MelsaZa.app-icon.ico");
            // Asking for the icon at the target size picks the closest image stored in the icon
            // file, so less scaling is needed.
            using var icon = new Icon(stream!, size, size);
            using var bitmap = icon.ToBitmap();
            eventArgs.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            eventArgs.Graphics.DrawImage(bitmap, imageBounds);
            return;
        }

        using (var path = ThemedRoundedPanel.CreateRoundedPath(imageBounds, DpiScale.ScaleDpi(this, 7)))
        using (var brush = new SolidBrush(UiTheme.Brand))
        {
            eventArgs.Graphics.FillPath(brush, path);
        }

        using (var path = ThemedRoundedPanel.CreateRoundedPath(
            new Rectangle(
                imageBounds.Left + DpiScale.ScaleDpi(this, 8),
                imageBounds.Top + DpiScale.ScaleDpi(this, 12),
                DpiScale.ScaleDpi(this, 12),
                DpiScale.ScaleDpi(this, 10)),
            DpiScale.ScaleDpi(this, 3)))
        using (var brush = new SolidBrush(UiTheme.Foreground))
        {
            eventArgs.Graphics.FillPath(brush, path);
        }

        using var pen = new Pen(UiTheme.Foreground, Math.Max(1f, DpiScale.ScaleDpi(this, 2)))
        {
            StartCap = LineCap.Round,
            EndCap = LineCap.Round,
        };
        // A start angle of 180 with a 180-degree sweep draws the top half of the ellipse, forming
        // the padlock's shackle above its body.
        eventArgs.Graphics.DrawArc(
            pen,
            imageBounds.Left + DpiScale.ScaleDpi(this, 9),
            imageBounds.Top + DpiScale.ScaleDpi(this, 6),
            DpiScale.ScaleDpi(this, 10),
            DpiScale.ScaleDpi(this, 12),
            180,
            180);
    }
}
