using System.Drawing;
using System.Resources;

namespace Common.PdfManager.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager => resourceManager ??= new ResourceManager("Common.PdfManager.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap otworz_katalog => (Bitmap)ResourceManager.GetObject("otworz_katalog");
    }
}
