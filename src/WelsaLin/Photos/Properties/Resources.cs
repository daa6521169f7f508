// The logos of the photo-marking tool. The art is missing: each logo is a blank, transparent PNG
// placeholder in WelsaLin/Photos/Resources, embedded in the program and loaded as a Bitmap.
using System.Drawing;

namespace WelsaLin.Photos.Properties
{
    internal class Resources
    {
        /// <summary>
        /// Each call decodes a new Bitmap, so every property read below hands the caller its own
        /// image to dispose. The name must match the manifest name exactly: namespace and folder,
        /// then the name and ".png".
        /// </summary>
        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("WelsaLin.Photos.Resources." + name + ".png"));
        }

        internal static Bitmap alkor { get { return Load("alkor"); } }

        internal static Bitmap dcfix { get { return Load("dcfix"); } }

        internal static Bitmap dcfloor { get { return Load("dcfloor"); } }

        internal static Bitmap dekoban { get { return Load("dekoban"); } }

        internal static Bitmap gekkofix { get { return Load("gekkofix"); } }

        internal static Bitmap oracal { get { return Load("oracal"); } }

        internal static Bitmap orafol { get { return Load("orafol"); } }

        internal static Bitmap decomeister { get { return Load("decomeister"); } }
    }
}
