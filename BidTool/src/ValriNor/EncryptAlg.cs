/*
 * Cipher and mode choices passed as alg to the device methods. Values are implicit from zero in
 * declaration order, so reordering members changes which algorithm each number selects across COM.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("ab4a568f-76d2-4b9e-8b53-246936e7da01")]
    public enum EncryptAlg
    {
        DES_ECB,
        DES_CBC,
        DES_CBC_PAD,
        DES3_ECB,
        DES3_CBC,
        DES3_CBC_PAD,
        AES_ECB,
        AES_CBC,
        AES_CBC_PAD,
        SSF33_ECB,
        SSF33_CBC,
        SSF33_CBC_PAD,
        SCB2_ECB,
        SCB2_CBC,
        SCB2_CBC_PAD,
        SMS4_ECB,
        SMS4_CBC,
        SMS4_CBC_PAD
    }
}
