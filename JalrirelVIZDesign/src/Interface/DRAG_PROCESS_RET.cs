namespace Jalrirel.VIZDesign.Interface
{
    /// <summary>
    /// DRAG_PROCESS_OK is 0, and the two failure results take 1 and 2.
    /// </summary>
    public enum DRAG_PROCESS_RET
    {
        DRAG_PROCESS_OK,
        DRAG_PROCESS_NO_SELECTED_AREA,
        DRAG_PROCESS_NO_TEXT_IN_SELECTED_AREA,
        // A dragged area that holds text, the state in which its text can be taken.
        DRAG_PROCESS_DRAGGING = DRAG_PROCESS_OK
    }
}
