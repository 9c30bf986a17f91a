/*
 * Declares the settings a search request can carry, such as URL, text, fields, paging, sort field
 * and an XSLT file, and the formats a result can come back in.
 */
using ESRI.ArcGISExplorer.SearchCore.Properties;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// XML or HTML, either as contents or as a file, or JSON.
    /// </summary>
    public enum SearchResultType
    { 
        esriXmlContents,
        esriHtmlContents,
        esriXmlFile,
        esriHtmlFile,
        esriJSON
    }
    public interface ISearchOption
    {
        string SearchUrl
        {
            get;
            set;
        }
        string SearchText
        {
            get;
            set;
        }
        string SearchFields
        {
            get;
            set;
        }
        string ResultFields
        {
            get;
            set;
        }
        SearchResultType ResultType
        {
            get;
            set;
        }
        int MaxItems
        {
            get;
            set;
        }
        int StartPage
        {
            get;
            set;
        }
        int ItemsPerPage
        {
            get;
            set;
        }
        string SortField
        {
            get;
            set;
        }
        string XsltFile
        {
            get;
            set;
        }
    }
}
