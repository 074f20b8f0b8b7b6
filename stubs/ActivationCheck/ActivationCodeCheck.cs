// Stand-in for the vendor's activation-code check, which is not part of these files.
// Like a licence server that cannot be reached, it refuses every code.
namespace ActivationCheck
{
    public static class ActivationCodeCheck
    {
        public static bool IsAccepted(string code)
        {
            return false;
        }
    }
}
