/*
 * Security methods: none 0, password 1 or certificate 2.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPSecurityMethod
    {
        spSecurityNone,
        spSecurityPassword,
        spSecurityCertificate
    }
}
