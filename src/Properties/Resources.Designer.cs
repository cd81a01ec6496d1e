using System.Drawing;
using System.Globalization;
using System.Resources;

namespace HartCalibration.Properties
{
    /// <summary>
    /// Строго типизированный доступ к Properties/Resources.resx
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("HartCalibration.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap Down
        {
            get { return (Bitmap)ResourceManager.GetObject("Down", Culture); }
        }

        internal static Bitmap LoadParametrs
        {
            get { return (Bitmap)ResourceManager.GetObject("LoadParametrs", Culture); }
        }

        internal static Bitmap LoadLibrary
        {
            get { return (Bitmap)ResourceManager.GetObject("LoadLibrary", Culture); }
        }
    }
}
