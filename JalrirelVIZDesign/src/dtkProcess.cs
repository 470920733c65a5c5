/*
 * Both arguments are passed by ref, so a handler can read and overwrite the caller's values.
 */
namespace Jalrirel.VIZDesign
{
    public delegate void dtkProcess(ref int barre, ref int percent);
}
