/*
 * Holds the fields of one search: a login option, three type selectors and the search value.
 * SearchType2 defaults to "All".
 */
using VIZMConnector;
namespace Jalrirel.VIZDesign.Data {
    public class SearchVO {
        public SearchLoginOption SearchLoginOption { get; set; }
        public SearchType1 SearchType1 { get; set; }
        public string SearchType2 { get; set; }
        public SearchType3 SearchType3 { get; set; }
        public string Value { get; set; }

        public SearchVO()
        {
            SearchType2 = "All";
        }
    }
}
