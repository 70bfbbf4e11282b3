/*
 * Paints a real BrandMark into a bitmap and reads its pixels; at 96 DPI the logo is 28 pixels.
 * AppBrand is static, so the tests stay in one class.
 */
namespace MelsaZa.Tests;

public class BrandMarkTests
{
    [Fact]
    public void DefaultBrandPaintsPadlockOnRoundedBadge()
    {
        // The logo lies in (6, 6, 28, 28); its corner pixel is cut off by the rounding.
        using var bitmap = Paint(false, false, 40, 40);
        Check(bitmap, 6, 6, UiTheme.TitleBar);
        Check(bitmap, 10, 20, UiTheme.Brand);
        Check(bitmap, 20, 23, UiTheme.Foreground);
        Check(bitmap, 20, 12, UiTheme.Foreground);
    }

    [Fact]
    public void SolnoDexPaintsEmblemOverItsShadow()
    {
        using var bitmap = Paint(true, false, 40, 40);
        Check(bitmap, 20, 20, UiTheme.Foreground);
        Check(bitmap, 28, 28, UiTheme.Accent);
    }

    [Fact]
    public void PictureLogoPaintsEmbeddedIcon()
    {
        // app-icon.ico is a plain orange square.
        using var bitmap = Paint(false, true, 40, 40);
        Check(bitmap, 8, 31, Color.FromArgb(255, 152, 0));
        Check(bitmap, 4, 20, UiTheme.TitleBar);
    }

    [Fact]
    public void LogoShrinksToShorterSideAndStaysCentred()
    {
        // In a 40×20 control the logo lies in (10, 0, 20, 20).
        using var bitmap = Paint(false, false, 40, 20);
        Check(bitmap, 8, 10, UiTheme.TitleBar);
        Check(bitmap, 11, 10, UiTheme.Brand);
        Check(bitmap, 31, 10, UiTheme.TitleBar);
    }

    private static Bitmap Paint(bool isSolnoDex, bool usesPictureLogo, int width, int height)
    {
        AppBrand.IsSolnoDex = isSolnoDex;
        AppBrand.UsesPictureLogo = usesPictureLogo;
        using var mark = new BrandMark { Size = new Size(width, height) };
        var bitmap = new Bitmap(width, height);
        mark.DrawToBitmap(bitmap, mark.ClientRectangle);
        return bitmap;
    }

    private static void Check(Bitmap bitmap, int x, int y, Color expected) =>
        Assert.Equal(expected.ToArgb(), bitmap.GetPixel(x, y).ToArgb());
}
