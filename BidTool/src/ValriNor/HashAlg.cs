/*
 * Hash algorithm choices: HASH_MD5 is 0, HASH_SHA1 is 1 and HASH_SM3 is 2.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("ab4a568f-76d2-4b9e-8b53-246936e7da02")]
    public enum HashAlg
    {
        HASH_MD5,
        HASH_SHA1,
        HASH_SM3
    }
}
