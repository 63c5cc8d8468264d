using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace iSearch.My.Resources
{
    [Microsoft.VisualBasic.HideModuleName]
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal static class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("iSearch.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap _Next { get { return GetBitmap("_Next"); } }
        internal static Bitmap _stop { get { return GetBitmap("_stop"); } }
        internal static Bitmap back { get { return GetBitmap("back"); } }
        internal static Bitmap Close { get { return GetBitmap("Close"); } }
        internal static Bitmap Disconnect { get { return GetBitmap("Disconnect"); } }
        internal static Bitmap download { get { return GetBitmap("download"); } }
        internal static Bitmap Ducs { get { return GetBitmap("Ducs"); } }
        internal static Bitmap Find { get { return GetBitmap("Find"); } }
        internal static Bitmap Go { get { return GetBitmap("Go"); } }
        internal static Bitmap mix { get { return GetBitmap("mix"); } }
        internal static Bitmap Net2 { get { return GetBitmap("Net2"); } }
        internal static Bitmap network { get { return GetBitmap("network"); } }
        internal static Bitmap noicon { get { return GetBitmap("noicon"); } }
        internal static Bitmap picx { get { return GetBitmap("picx"); } }
        internal static Bitmap Refresh { get { return GetBitmap("Refresh"); } }
        internal static Bitmap settings { get { return GetBitmap("settings"); } }
        internal static Bitmap strong { get { return GetBitmap("strong"); } }
        internal static Bitmap ultrasurf { get { return GetBitmap("ultrasurf"); } }
        internal static Bitmap unlock { get { return GetBitmap("unlock"); } }
    }
}
