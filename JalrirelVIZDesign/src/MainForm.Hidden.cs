namespace Jalrirel.VIZDesign
{
    public partial class MainForm
    {
        // The protector hid these strings (the menu resource keys of MainForm.LanguageViewSelect.cs); nothing decodes them.
        private static string GetRInf(int n) => string.Empty;
    }
}
