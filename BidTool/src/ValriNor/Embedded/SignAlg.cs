/*
 * Signature algorithm choices as an embedded COM interop enum, valued 0 to 4 by order.
 */
using System;
using System.Runtime.InteropServices;

namespace ValriNor
{
    [Guid("AB4A568F-76D2-4B9E-8B53-246936E7DA00")]
    [TypeIdentifier("c884ad01-dc9c-43af-a513-9dc650fd807a", "ValriNor.SignAlg")]
    public enum SignAlg : int
    {
        MD5RSA,                 // MD5withRSA
        SHA1RSA,                // SHA1withRSA
        SM3SM2,                 // SM3withSM2
        SHA1SM2,                // SHA1withSM2
        /// <summary>
        /// Value 4; names no algorithm pair.
        /// </summary>
        DEFAULTALG              // 默认
    }
}
