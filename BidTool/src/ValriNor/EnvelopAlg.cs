/*
 * Envelope algorithm choices, numbered implicitly from zero in the order they are declared.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("ab4a568f-76d2-4b9e-8b53-246936e7da07")]
    public enum EnvelopAlg
    {
        ENVE_DES3_CBC,
        ENVE_DES_CBC,
        ENA_SM4_CBC,
        ENA_SM4_CBC_DEVICE,
        ENA_SM1_CBC_DEVICE
    }
}
