// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
namespace ESRI.ArcGIS.SearchCore
{
    public interface ISearchSynomyms
    {
        SearchSynonymsSource Source
        {
            get;
            set;
        }
        string[] GetSynonyms(string text);
        string InjectSynomnymsInSearchText(string seachText, string[] synonyms);
        string ExpandTermsWithSynonyms(string st);
    }
}
