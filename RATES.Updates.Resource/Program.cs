// RATES.Updates.Resource.exe, named by the client updater (013) and not in the tree: 013 writes it into its update folder
// beside RATES.UpdaterCore.Data01.dll, runs it and waits for it to end, and goes on to the updater core only once it finds
// ResourcesAreReady.txt there.
using System;
using System.IO;

namespace RATES.Updates.Resource
{
    static class Program
    {
        /// <summary>Writes ResourcesAreReady.txt beside this program: the update folder's resources are in place.</summary>
        static void Main()
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ResourcesAreReady.txt"), DateTime.Now.ToString("s"));
        }
    }
}
