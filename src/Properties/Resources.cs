using System.Drawing;

namespace Ber.Properties
{
    /// <summary>
    /// The program's images. The original pictures are not available, so each one is a blank
    /// 1x1 bitmap in their place.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap background { get { return Ures(); } }
        internal static Bitmap page_setup { get { return Ures(); } }
        internal static Bitmap winbér_parancsikon { get { return Ures(); } }

        private static Bitmap Ures()
        {
            return new Bitmap(1, 1);
        }
    }
}
