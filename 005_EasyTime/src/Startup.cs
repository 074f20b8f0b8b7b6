using LAYER_DATES.model;
using System;
using System.Data.Entity;
using System.Security.Policy;

namespace EasyTime
{
    public static class Startup
    {
        private const string CreateDbScript = "Scripts\\LoadData.sql";
        /// <summary>
        /// A single context is shared for the whole process and created when the class is first
        /// used.
        /// </summary>
        private static Entities _context = new Entities();



        ///<summary>
        /// Método que ejecuta el script sql para crear la base de datos en caso de que la db no exista
        ///</summary>
        public static void Init()
        {
            try
            {
                CheckDataBase();
            }
            catch (Exception exception )
            {
               throw new Exception(exception.Message);
            }
        }

        private static void CheckDataBase()
        {
            // The script runs only when the database is absent, so an existing database is never
            // reloaded.
            if (!_context.Database.Exists())
            {
                if (_context.Database.CreateIfNotExists())
                {
                    try
                    {
                        // The SQL comes from the embedded LoadData resource, not from the
                        // CreateDbScript path.
                        _context.Database.ExecuteSqlCommand(EasyTime.Properties.Resources.LoadData);
                    }
                    catch (Exception exception)
                    {
                        // A half-filled database is removed, so the next start runs the script again.
                        _context.Database.Delete();
                        throw new Exception(exception.Message);
                    }
                }
                else
                {
                    throw new Exception();
                }
            }
        }
    }

}
