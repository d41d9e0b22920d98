/*
 * Holds an application's display identity: its name, small and large icons, and splash image. It
 * also provides a lazily created Vendsys instance. AppManager keeps the current application type
 * in a static field that starts out as that Vendsys instance, and callers can replace it.
 */
using System.Drawing;

using Prop = Cytatra.VendSys.Core.Properties;

namespace Cytatra.VendSys.Core
{
    public class ApplicationType
    {
        private string name;
        private Icon appIcon;
        private Icon largeAppIcon;
        private Image splashScreenImage;

        private static ApplicationType vendsys_appType;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public Icon AppIcon
        {
            get { return appIcon; }
            set { appIcon = value; }
        }

        public Icon LargeAppIcon
        {
            get { return largeAppIcon; }
            set { largeAppIcon = value; }
        }

        public Image SplashScreenImage
        {
            get { return splashScreenImage; }
            set { splashScreenImage = value; }
        }

        public ApplicationType(string name, Icon appIcon, Icon largeAppIcon, Image splashScreenImage)
        {
            this.name = name;
            this.appIcon = appIcon;
            this.largeAppIcon = largeAppIcon;
            this.splashScreenImage = splashScreenImage;
        }

        public static ApplicationType Vendsys
        {
            get
            {
                // Builds the instance on first access and returns the same object afterwards. The
                // one resource icon fills both icon slots, and no splash image is set.
                if (vendsys_appType == null)
                    vendsys_appType = new ApplicationType("Vendsys",
                                         Prop.Resources.Vendsys_Icon,
                                         Prop.Resources.Vendsys_Icon,
                                         null);
                
                return vendsys_appType;
            }
        }
    }

    public static class AppManager
    {
        /// <summary>
        /// This static initializer reads ApplicationType.Vendsys, so the Vendsys instance is
        /// created as soon as AppManager is first used.
        /// </summary>
        private static ApplicationType appType = ApplicationType.Vendsys;

        public static ApplicationType Application
        {
            get { return appType; }
            set { appType = value; }
        }
    }
}
