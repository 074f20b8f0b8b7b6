/*
 * Reads values from the SchConfig key-value table and converts them, either with
 * Convert.ChangeType for simple types or by JSON deserialization with Newtonsoft. Both typed
 * readers go through GetConfigValueByKey. They turn an empty value or any exception into
 * default(T), writing the message to the console.
 */
using LAYER_DATES.model;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace LAYER_BUSISNESS.Helpers
{
    public class SchConfigHelper
    {
        Entities _context;
        public SchConfigHelper() {
            _context = new Entities();
        }
        public string GetConfigValueByKey(string key)
        {
            // Takes the first row with the key. When none exists, FirstOrDefault yields null and
            // reading value throws, which the typed readers catch.
            return _context.SchConfig.Where(x => x.key == key).FirstOrDefault().value;
        }

        public T GetConfigCastedValueByKey<T>(string key)
        {
            try
            {
                var value = GetConfigValueByKey(key);

                // Example: "42" with T int gives 42; "abc" with T int throws FormatException,
                // caught below and turned into 0.
                return string.IsNullOrEmpty(value) ? default(T) : (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return default(T);
            }
        }

        public T GetConfigJsonValueByKey<T>(string key)
        {
            try
            {
                var value = GetConfigValueByKey(key);

                return string.IsNullOrEmpty(value) ? default(T) : JsonConvert.DeserializeObject<T>(value);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return default(T);
            }
        }

    }
}
