// Stand-in for the Gecko engine's (GeckoFX) start-up, preference and download classes, which no
// package registry serves. Only the members the browser calls; there is no engine to load.
using System;
using System.Collections.Generic;

namespace Gecko
{
    public static class Xpcom
    {
        private static string binDirectory;

        public static string ProfileDirectory { get; set; }

        public static void Initialize(string binDirectory)
        {
            Xpcom.binDirectory = binDirectory;
        }
    }

    /// <summary>The engine's preferences: a store of values of any type, by name.</summary>
    public class GeckoPreferences
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static GeckoPreferences User { get; } = new GeckoPreferences();

        public object this[string name]
        {
            get { return values.TryGetValue(name, out object value) ? value : null; }
            set { values[name] = value; }
        }
    }

    /// <summary>Raised for every response that is not shown as a page.</summary>
    public class LauncherDialog
    {
        public static event EventHandler<LauncherDialogEvent> Download;

        internal static void RaiseDownload(object sender, string url, string filename)
        {
            Download?.Invoke(sender, new LauncherDialogEvent(url, filename));
        }
    }

    public class LauncherDialogEvent : EventArgs
    {
        public LauncherDialogEvent(string url, string filename)
        {
            Url = url;
            Filename = filename;
        }

        public string Url { get; }
        public string Filename { get; }
    }
}
