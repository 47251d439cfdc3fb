// DRANERIO.Properties.Resources: written for this build in place of the designer-generated resource
// class that was not shipped. Each property returns an image from a PNG file (Resources/*.png, plain
// images made for this build) embedded in the assembly as "DRANERIO.Resources.<name>.png".
using System.Drawing;
using System.IO;

namespace DRANERIO.Properties
{
    internal static class Resources
    {
        private static Bitmap GetImage(string p_strName)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("DRANERIO.Resources." + p_strName + ".png"))
            {
                // The stream is copied into the bitmap so that it may be closed here.
                return new Bitmap(Image.FromStream(stream));
            }
        }

        internal static Bitmap button_play_on { get { return GetImage("button_play_on"); } }
        internal static Bitmap button_play_off { get { return GetImage("button_play_off"); } }
        internal static Bitmap button_stop_on { get { return GetImage("button_stop_on"); } }
        internal static Bitmap button_stop_off { get { return GetImage("button_stop_off"); } }
        internal static Bitmap button_off_on { get { return GetImage("button_off_on"); } }
        internal static Bitmap version { get { return GetImage("version"); } }
    }
}
