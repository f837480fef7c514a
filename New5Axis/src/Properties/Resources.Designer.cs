namespace New5Axis.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The module's pictures, read from New5Axis.Properties.Resources.resources: the named ones
    /// below, and the help pictures stored under their bitmap ids (see MachParamsDlg.DisplayBitmap).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("New5Axis.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap FinishingNumber
        {
            get { return (Bitmap)ResourceManager.GetObject("FinishingNumber", resourceCulture); }
        }

        internal static Bitmap FinishingSpacing
        {
            get { return (Bitmap)ResourceManager.GetObject("FinishingSpacing", resourceCulture); }
        }

        internal static Bitmap GradualMachining
        {
            get { return (Bitmap)ResourceManager.GetObject("GradualMachining", resourceCulture); }
        }

        internal static Bitmap MultiPassesSortByPasses
        {
            get { return (Bitmap)ResourceManager.GetObject("MultiPassesSortByPasses", resourceCulture); }
        }

        internal static Bitmap MultiPassesSortBySpacing
        {
            get { return (Bitmap)ResourceManager.GetObject("MultiPassesSortBySpacing", resourceCulture); }
        }

        internal static Bitmap RoughingNumber
        {
            get { return (Bitmap)ResourceManager.GetObject("RoughingNumber", resourceCulture); }
        }

        internal static Bitmap RoughingSpacing
        {
            get { return (Bitmap)ResourceManager.GetObject("RoughingSpacing", resourceCulture); }
        }
    }
}
