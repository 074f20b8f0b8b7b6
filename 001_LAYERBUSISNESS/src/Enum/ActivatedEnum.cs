/*
 * Integer constants for active (1) and inactive (0), held in a static class rather than an enum.
 */
using System;

namespace LAYER_BUSISNESS.Enum
{
    public static class ActivatedEnum
    {
        public const int active = 1;
        public const int inactive = 0;
    }
}
