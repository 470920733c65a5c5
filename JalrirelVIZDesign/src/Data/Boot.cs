namespace Jalrirel.VIZDesign.Data
{
    public static class Boot
    {
        /// <summary>
        /// Review kinds of the items that the panels build themselves, by the engine's Review_Kind.
        /// </summary>
        public enum ReviewKind : ushort
        {
            MEASURE_CIRCLE_FOLDER = (ushort)VIZMConnector.Review_Kind.RK_FOLDER
        }
    }
}
