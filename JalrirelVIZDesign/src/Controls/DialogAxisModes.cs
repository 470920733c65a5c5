/*
 * Names two axis modes for a dialog, Move as 0 and Rotate as 1.
 */
namespace Jalrirel.VIZDesign.Controls
{
    public enum DialogAxisModes
    {
        Move = 0,
        Rotate = 1,
    }
}
