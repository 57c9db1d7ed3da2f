/*
 * HTTP request method: GET as 0 or POST as 1.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPHttpMethod
    {
        spHttpGet,
        spHttpPost
    }
}
