namespace Flashgrabber
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class ResourceString
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal ResourceString()
        {
        }

        internal static string helppage
        {
            get
            {
                return ResourceManager.GetString("helppage", resourceCulture);
            }
        }

        internal static string homepage
        {
            get
            {
                return ResourceManager.GetString("homepage", resourceCulture);
            }
        }

        internal static string kaufenpage
        {
            get
            {
                return ResourceManager.GetString("kaufenpage", resourceCulture);
            }
        }

        internal static string QAbortDownload
        {
            get
            {
                return ResourceManager.GetString("QAbortDownload", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("Flashgrabber.ResourceString", typeof(ResourceString).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static string textBitteStarten
        {
            get
            {
                return ResourceManager.GetString("textBitteStarten", resourceCulture);
            }
        }

        internal static string textRegisteredTo
        {
            get
            {
                return ResourceManager.GetString("textRegisteredTo", resourceCulture);
            }
        }
    }
}
