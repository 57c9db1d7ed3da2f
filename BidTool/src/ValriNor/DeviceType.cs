/*
 * Device kinds, numbered implicitly from zero: DVT_NORMAL is 0 and DVT_FINGER_PRINT is 1.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("ab4a568f-76d2-4b9e-8b53-246936e7da08")]
    public enum DeviceType
    {
        DVT_NORMAL,
        DVT_FINGER_PRINT
    }
}
