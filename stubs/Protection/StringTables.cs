// Stand-in for the protector's runtime that the program's hidden-string calls name (string decryptors,
// string tables, module hooks). It decodes nothing: every hidden string is string.Empty, the byte
// transform hands its input back, the hooks do nothing. Key constants hold their own names.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int offset) => string.Empty;
        public static byte[] L4h818p6n(byte[] data) => data;
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void xRKyvBgzuIyE3() { }
    }
}

namespace ZQB08sNFyYuCS2dgYu.nDeX59D3t7sUSfLmp
{
    public static class base64Tool
    {
        public static string Decode(string text) => string.Empty;
    }
}

namespace EncodedStrings
{
    public static class StringTable
    {
        public static string Lookup(int id) => string.Empty;
    }
}

namespace Jalrirel.VIZDesign
{
    public static class StringTable
    {
        public const string ID00778 = "ID00778";
        public const string ID00779 = "ID00779";
        public static string Get(int id) => string.Empty;
    }
    public static class EncryptedStrings
    {
        public static string Get(int id) => string.Empty;
    }
    public static class ComStr
    {
        public static string del336AA207F6FDCBFF(int id) => string.Empty;
    }
    public static class UITextManage
    {
        public static string GetStringTable(int id) => string.Empty;
    }
}

public static class kn0OPk5LYp42kQURsS
{
    public static string UZb5RORFknI2P4iKYv(int offset) => string.Empty;
}
