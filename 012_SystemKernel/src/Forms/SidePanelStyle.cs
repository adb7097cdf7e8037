/*
 * Docking positions for a side panel, from None to Fill.
 */
namespace SystemKernel.Forms
{
    public enum SidePanelStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}
