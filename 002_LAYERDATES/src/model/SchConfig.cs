/*
 * Key and value pair row, both strings, under Id.
 */
namespace LAYER_DATES.model
{
    public class SchConfig
    {
        public int Id { get; set; }
        public string key { get; set; }
        public string value { get; set; }
    }
}
