/*
 * Gives each image property a new Bitmap read from the one embedded blank.png, so all of these
 * icons look the same.
 */
using System.Drawing;

namespace PKNet_DepotSystem.Properties
{
    /// <summary>The images MainCenter names; each is the one blank placeholder image.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read makes a new stream and Bitmap, so callers never share an image.
        /// </summary>
        static Bitmap Blank
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("PKNet_DepotSystem.Properties.blank.png")); }
        }

        internal static Bitmap Network_Globe_Disconnected_icon { get { return Blank; } }
        internal static Bitmap Globe_Internet_icon { get { return Blank; } }
        internal static Bitmap Mail_icon { get { return Blank; } }
        internal static Bitmap user_group_icon1 { get { return Blank; } }
        internal static Bitmap CargoShip_icon { get { return Blank; } }
        internal static Bitmap CarTrailer_icon { get { return Blank; } }
        internal static Bitmap download { get { return Blank; } }
    }
}
