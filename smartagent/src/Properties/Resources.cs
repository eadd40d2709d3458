using System.Drawing;
using System.Resources;

namespace smartagent.Properties
{
    /// <summary>
    /// The program's image resources. The art itself is not part of the sources, so every image
    /// is a blank (transparent) placeholder bitmap made in code; each read returns a new one, as
    /// a generated resource class does.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("smartagent.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static Bitmap blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap bg6 { get { return blank(); } }
        internal static Bitmap bg8 { get { return blank(); } }
        internal static Bitmap phone_black { get { return blank(); } }
        internal static Bitmap phone_blue2 { get { return blank(); } }
        internal static Bitmap phone_green2 { get { return blank(); } }
        internal static Bitmap phone_red { get { return blank(); } }
        internal static Bitmap ring { get { return blank(); } }
        internal static Bitmap connected { get { return blank(); } }
        internal static Bitmap disconnected { get { return blank(); } }
        internal static Bitmap income { get { return blank(); } }
        internal static Bitmap outgo { get { return blank(); } }
        internal static Bitmap local { get { return blank(); } }
        internal static Bitmap Phone_onhook { get { return blank(); } }
        internal static Bitmap Phone_ring1 { get { return blank(); } }
        internal static Bitmap Phone_ring2 { get { return blank(); } }
        internal static Bitmap Phone_talk { get { return blank(); } }
        internal static Bitmap enable { get { return blank(); } }
        internal static Bitmap unpause { get { return blank(); } }
    }
}
