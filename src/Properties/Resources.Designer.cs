using System.Drawing;
using System.Resources;

namespace HartCalibration.Properties
{
    /// <summary>
    /// Строго типизированный доступ к Properties/Resources.resx
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("HartCalibration.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Down
        {
            get { return (Bitmap)resourceManager.GetObject("Down"); }
        }

        internal static Bitmap LoadParametrs
        {
            get { return (Bitmap)resourceManager.GetObject("LoadParametrs"); }
        }

        internal static Bitmap LoadLibrary
        {
            get { return (Bitmap)resourceManager.GetObject("LoadLibrary"); }
        }
    }
}
