/*
 * Constant key strings for lookups in the SchConfig key-value configuration table.
 */
namespace LAYER_BUSISNESS.Constants
{
    public class SchConfigConstants
    {
       public const string TestConfig = "TEST_KEY";
        public const string TestJsonConfig = "TEST_JSON_EXAMPLE";
    }
}
