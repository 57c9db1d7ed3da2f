/**
 * 文件名: TcaAlg.cs
 * 说  明: 密钥对、对称加密及摘要算法枚举
 */
namespace selrolio.selrolio
{
    /// <summary>
    /// Values run implicitly from 0 in order (RSA1024 = 0, SM1 = 12), so reordering changes them.
    /// </summary>
    enum TcaAlg
    {
        RSA1024,
        RSA2048,
        SM2,
        SM4,
        DES,
        DES3,
        AES,
        RC4,
        SHA256,
        SHA1,
        SM3,
        MD5,
        SM1
    }
}
