/*
 * Row holding an integer memoryDir and a wEvent string.
 */
namespace LAYER_DATES.model
{
    public class VerificationSet
    {
        public int Id { get; set; }
        public int memoryDir { get; set; }
        public string wEvent { get; set; }
    }
}
