/*
 * Encryption algorithm choices numbered 0, none, through 4, unknown.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPCryptAlg
    {
        spCryptNone,
        spCryptRC4,
        spCryptAESV2,
        spCryptAESV3,
        spCryptUnknown
    }
}
