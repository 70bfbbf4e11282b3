/*
 * Starts MelsaZa: --solnodex or --picture-logo picks the logo's drawing, then the main window
 * shows only a BrandMark filling it.
 */
using System.Linq;

namespace MelsaZa;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        AppBrand.IsSolnoDex = args.Contains("--solnodex");
        AppBrand.UsesPictureLogo = args.Contains("--picture-logo");
        Application.Run(new Form { Text = "MelsaZa", Controls = { new BrandMark { Dock = DockStyle.Fill } } });
    }
}
