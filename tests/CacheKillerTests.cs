using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CacheKillerTests
    {
        // C1: the cleaner started beside a profile folder empties it and closes by itself.
        [Fact]
        public void EmptiesTheProfileBesideItAndCloses()
        {
            string bin = System.AppDomain.CurrentDomain.BaseDirectory;
            string profile = Path.Combine(bin, "MyiSearchProfile");
            if (Directory.Exists(profile)) Directory.Delete(profile, true);
            Directory.CreateDirectory(Path.Combine(profile, "sub"));
            Directory.CreateDirectory(Path.Combine(profile, "Cache", "deep"));
            Directory.CreateDirectory(Path.Combine(profile, "Cache.Trash"));
            foreach (string name in new[] { "places.sqlite", "places.sqlite-wal", "places.sqlite-shm", "sub/cookies.sqlite", "Cache/deep/entry", "Cache.Trash/old", "prefs.js" })
                File.WriteAllText(Path.Combine(profile, name), "data");

            Assert.Equal(0, RunCleaner(bin));

            Assert.Equal(new[] { Path.Combine(profile, "prefs.js") }, Directory.GetFiles(profile, "*", SearchOption.AllDirectories));
            Assert.False(Directory.Exists(Path.Combine(profile, "Cache")));
            Assert.False(Directory.Exists(Path.Combine(profile, "Cache.Trash")));

            Directory.Delete(profile, true);
            Assert.Equal(0, RunCleaner(bin));

            // A profile larger than a progress bar's int range.
            Directory.CreateDirectory(profile);
            using (var big = File.Create(Path.Combine(profile, "big.sqlite")))
                big.SetLength(3000000000L);
            Assert.Equal(0, RunCleaner(bin));
            Assert.Empty(Directory.GetFiles(profile));
            Directory.Delete(profile, true);
        }

        internal static int RunCleaner(string bin)
        {
            var start = new ProcessStartInfo("mono", "Cache_Killer.exe") { UseShellExecute = false, WorkingDirectory = bin };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var cleaner = Process.Start(start))
            {
                Assert.True(cleaner.WaitForExit(20000), "the cleaner did not close by itself");
                return cleaner.ExitCode;
            }
        }
    }
}
