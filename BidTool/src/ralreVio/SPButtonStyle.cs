/*
 * Button display styles: icon 0, caption 1, icon with caption 2.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPButtonStyle
    {
        spButtonIcon,
        spButtonCaption,
        spButtonIconAndCaption
    }
}
