/*
 * Toast lengths whose integer values are the durations themselves, e.g. (int)Medium is 3000.
 */
namespace LAYER_PRESENTATION
{
    public enum ToastDuration
    {
        Short = 500,
        Medium = 3000,
        Large = 5000,
    }
}
