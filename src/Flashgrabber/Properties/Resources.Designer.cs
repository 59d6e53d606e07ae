namespace Flashgrabber.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static string bliptvVideo
        {
            get
            {
                return ResourceManager.GetString("bliptvVideo", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string clipfishVideo
        {
            get
            {
                return ResourceManager.GetString("clipfishVideo", resourceCulture);
            }
        }

        internal static string dailymotionVideo
        {
            get
            {
                return ResourceManager.GetString("dailymotionVideo", resourceCulture);
            }
        }

        internal static Bitmap flashabout
        {
            get
            {
                object obj2 = ResourceManager.GetObject("flashabout", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap flashscanning
        {
            get
            {
                object obj2 = ResourceManager.GetObject("flashscanning", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static string googleVideo
        {
            get
            {
                return ResourceManager.GetString("googleVideo", resourceCulture);
            }
        }

        internal static string ifilmVideo
        {
            get
            {
                return ResourceManager.GetString("ifilmVideo", resourceCulture);
            }
        }

        internal static string metacafeVideo
        {
            get
            {
                return ResourceManager.GetString("metacafeVideo", resourceCulture);
            }
        }

        internal static string myVideo
        {
            get
            {
                return ResourceManager.GetString("myVideo", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("Flashgrabber.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static string videuVideo
        {
            get
            {
                return ResourceManager.GetString("videuVideo", resourceCulture);
            }
        }

        internal static string yahooVideo
        {
            get
            {
                return ResourceManager.GetString("yahooVideo", resourceCulture);
            }
        }

        internal static string youtubeVideo
        {
            get
            {
                return ResourceManager.GetString("youtubeVideo", resourceCulture);
            }
        }
    }
}
