namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Page measures of System.Drawing.Printing, which come in hundredths of an inch, in
    /// millimetres and inches.
    /// </summary>
    public static class UnitConverter
    {
        public static double PixelToInch(double value) => value / 100.0;

        public static double PixelToMillimeter(double value) => value * 25.4 / 100.0;
    }
}
