/*
 * Names two languages by implicit order: KOREAN is 0 and ENGLISH is 1.
 */
namespace Jalrirel.VIZDesign.Util
{
    public enum LanguageType
    {
        KOREAN,
        ENGLISH,
    }
}
