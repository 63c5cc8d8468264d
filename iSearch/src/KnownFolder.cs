/*
 * Builds the save dialogs' start folders from the user's profile folder; Downloads adds a
 * Downloads subfolder to it.
 */
using System;
using System.IO;

namespace iSearch
{
    /// <summary>The user's folders where the save dialogs start.</summary>
    public static class KnownFolder
    {
        public static string Downloads
        {
            // Only a path is built here; nothing checks that the folder exists.
            get { return Path.Combine(HomeGroup, "Downloads"); }
        }

        public static string HomeGroup
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.UserProfile); }
        }
    }
}
