/*
 * Window-opening choices numbered from 1, so the default value 0 matches no member.
 */
namespace LAYER_PRESENTATION
{
    public enum OpeningPreferences
    {
        SAME_WINDOW = 1,
        NEW_WINDOW = 2,
        ASK_ALWAYS = 3,
    }
}
