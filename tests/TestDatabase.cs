using System;
using System.IO;

namespace EasyTime.Tests
{
    /// <summary>
    /// Points the local application data folder, and so the database, at a new empty folder.
    /// </summary>
    public static class TestDatabase
    {
        public static string Fresh()
        {
            string folder = Path.Combine(Path.GetTempPath(), "easytime-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            return folder;
        }
    }
}
