namespace Jalrirel.VIZDesign.Controls
{
    public partial class ClashResultControl
    {
        // The protector hid these strings (the clash summary templates of ClashResultControl.PartData.cs); nothing decodes them.
        private static string k0Z3Dpjw7F(int n) => string.Empty;
    }
}
