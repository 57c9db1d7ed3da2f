/*
 * Hardware device states, numbered from zero, so Error is 0 and NotStarted is 6.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("ab4a568f-76d2-4b9e-8b53-246936e7da06")]
    public enum HardwareDeviceStatus
    {
        Error,
        Phantom,
        Disable,
        HasProblem,
        HasPrivateProblem,
        Started,
        NotStarted
    }
}
