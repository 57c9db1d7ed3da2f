/*
 * Pane positions: left 0, bottom 1, right 2, top 3.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPPanePosition
    {
        spPaneLeft,
        spPaneBottom,
        spPaneRight,
        spPaneTop
    }
}
