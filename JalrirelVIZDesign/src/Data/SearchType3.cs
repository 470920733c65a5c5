/*
 * Two match modes: 포함 (contains) is 0 and 일치 (exact match) is 1.
 */
namespace Jalrirel.VIZDesign.Data
{
    public enum SearchType3
    {
        포함,
        일치
    }
}
