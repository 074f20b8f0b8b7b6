using System;
using System.IO;
using System.Resources;
using LAYER_DATES.model;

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

        /// <summary>
        /// A new database holding the program's first data (EasyTime's LoadData script).
        /// </summary>
        public static string Seeded()
        {
            string folder = Fresh();
            using (var context = new Entities())
            {
                context.Database.CreateIfNotExists();
                context.Database.ExecuteSqlCommand(new ResourceManager("EasyTime.Properties.Resources", typeof(Startup).Assembly).GetString("LoadData"));
            }
            return folder;
        }
    }
}
