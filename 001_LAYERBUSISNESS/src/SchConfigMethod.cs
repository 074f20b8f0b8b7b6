/*
 * Create, edit, delete and list operations on SchConfig key-value rows, the same table
 * SchConfigHelper reads by key. Rows are addressed by numeric Id here, while the helper looks them
 * up by key.
 */
using LAYER_DATES.model;
using System.Collections.Generic;
using System.Linq;

namespace LAYER_BUSISNESS
{
    public class SchConfigMethod
    {
        private Entities _context = new Entities();

        public SchConfigMethod()
        {
            _context = new Entities();
        }

        /// <summary>
        /// No check for an existing key; if two rows share a key, GetConfigValueByKey returns the
        /// value of the first one found.
        /// </summary>
        public void AddConfig(string key, string value)
        {
            SchConfig config = new SchConfig()
            {
                key = key,
                value = value
            };
            _context.SchConfig.Add(config);
            _context.SaveChanges();
        }

        /// <summary>
        /// The id must exist; Remove throws when Find returns null.
        /// </summary>
        public void DeleteConfig(int id)
        {
            SchConfig config = _context.SchConfig.Find(id);
            _context.SchConfig.Remove(config);
            _context.SaveChanges();
        }

        /// <summary>
        /// Changing key renames the setting, so later lookups by the old key find no row.
        /// </summary>
        public void EditConfig(int id, string key, string value)
        {
            SchConfig config = _context.SchConfig.Find(id);
            config.key = key;
            config.value = value;
            _context.SaveChanges();
        }

        public List<SchConfig> GetConfigList()
        {
            return _context.SchConfig.ToList();
        }

        /// <summary>
        /// Null when no row has this id.
        /// </summary>
        public SchConfig GetConfigById(int id)
        {
            SchConfig config = _context.SchConfig.Where(x => x.Id == id)
                .FirstOrDefault();
            return config;
        }
    }
}
