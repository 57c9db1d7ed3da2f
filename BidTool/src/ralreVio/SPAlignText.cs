/*
 * Text alignment choices: left 0, center 1 and right 2.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPAlignText
    {
        spAlignLeft,
        spAlignCenter,
        spAlignRight
    }
}
