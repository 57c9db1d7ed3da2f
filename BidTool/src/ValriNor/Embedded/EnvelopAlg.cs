/*
 * Envelope cipher choices as an embedded COM interop enum.
 */
using System;
using System.Runtime.InteropServices;

namespace ValriNor
{
    [Guid("AB4A568F-76D2-4B9E-8B53-246936E7DA07")]
    [TypeIdentifier("c884ad01-dc9c-43af-a513-9dc650fd807a", "ValriNor.EnvelopAlg")]
    public enum EnvelopAlg : int
    {
        /// <summary>
        /// Implicit value 0; reordering members shifts every value.
        /// </summary>
        ENVE_DES3_CBC,
        ENVE_DES_CBC,
        ENA_SM4_CBC,
        ENA_SM4_CBC_DEVICE,
        ENA_SM1_CBC_DEVICE,
    }
}
