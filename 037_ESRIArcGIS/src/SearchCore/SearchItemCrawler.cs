/*
 * Exposes a local search index as a COM crawler that returns one property set for each matching
 * item. Settings such as DataSource and Filter live in a shared property set, which is saved to
 * and loaded from a variant stream. Crawl checks those settings, points a LocalSearcher at the
 * index folder and name taken from DataSource, and clears any paging state. Next runs the search
 * lazily on its first call, fetches the result IDs, pulls document fields in batches of up to
 * 10000, and hands them out one at a time. Any property write drops the cached list of parent
 * raster type names, which is rebuilt on demand from the search's grouped results.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Web;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using Path = System.IO.Path;

namespace ESRI.ArcGIS.SearchCore
{
  /// <summary>
  /// Item search crawler
  /// </summary>
  [Guid("B625EFA5-16DD-46c6-B530-B5A2C5F5EF9A")]
  [ComVisible(true)]
  public class SearchItemCrawler:IDataSourceCrawler2, IDataSourceCrawler, IEnumVariantSimple, IPersistVariant, IPropertySet, IDocumentVersionSupportGEN
  {
    /// <summary>
    /// Backing store for every IPropertySet call and for Filter, MergeItems and TimeExtent; Load
    /// replaces it wholesale.
    /// </summary>
    private IPropertySet _properties = new PropertySetClass();
    private IItemSearcher _searcher;
    /// <summary>
    /// Cleared on every SetProperty, so a changed Filter or DataSource forces a fresh group query.
    /// </summary>
    private IStringArray _parentRasterTypeNames;

    public IEnumVariantSimple Crawl(ITrackCancel pTrackCancel)
    {
      string dataSource = ((IPropertySet)this).GetProperty("DataSource") as string;
      string itemQuery = Filter;

      // Returns null instead of this when either setting is missing or empty, so the caller gets
      // no enumerator.
      if (dataSource == null || dataSource == string.Empty || itemQuery == null || itemQuery == string.Empty)
      {
        return null;
      }

      if (!Directory.Exists(dataSource))
      {
        return null;
      }

      // Only these three fields are requested per result, so each returned property set holds at
      // most these keys.
      _fieldNames = new List<string>(new string[] { "catalogpath", "type", "name" });

      // For example, a DataSource of "C:\idx\myindex" gives IndexFolder "C:\idx" and IndexName
      // "myindex".
      _searcher = new LocalSearcher();
      ((_searcher as ILocalSearcher)).IndexFolder = Path.GetDirectoryName(dataSource);
      ((_searcher as ILocalSearcher)).IndexName = Path.GetFileName(dataSource);
      // Nulling both lists makes the next call to Next start a fresh search instead of continuing
      // an old enumeration.
      _resultIDs = null;
      _docInfos = null;
      return this;

    }

    #region IDataSourceCrawler2 Members

    public esriCrawlerDataSourceType CrawlerItemType
    {
      get
      {
        return (esriCrawlerDataSourceType.esriCrawler_DataSource_Item);
      }
    }

    public bool CanFilterByExpression
    {
      get
      {
        return true;
      }
    }

    public bool CanFilterByTime
    {
      get
      {
        return false;
      }
    }

    public bool CanMergeItems
    {
        get
      {
        return false;
        }
    }

    public string Filter
    {
      get
      {
        return ((IPropertySet)this).GetProperty("Filter") as string;
      }
      set
      {
        ((IPropertySet)this).SetProperty("Filter", value);
      }
    }

    public bool MergeItems
    {
      get
      {
        return Convert.ToBoolean(((IPropertySet)this).GetProperty("MergeItems"));
      }
      set
      {
        ((IPropertySet)this).SetProperty("MergeItems", value);
      }
    }

    public ITimeExtent TimeExtent
    {
      set
      {
        ((IPropertySet)this).SetProperty("TimeExtent", value);
      }
    }

    #endregion

    #region IEnumVariantSimple Members

    private List<string> _fieldNames;
    private List<int> _resultIDs;
    /// <summary>
    /// List enumerators are structs, so these fields are advanced in place; copying one into a
    /// local would lose the position.
    /// </summary>
    private List<int>.Enumerator _resultIdEnum;
    private List<Dictionary<string, object>> _docInfos;
    private List<Dictionary<string, object>>.Enumerator _docInfoEnum;

    /// <summary>
    /// Checks three stages in order: emit from the current batch, load the next batch, or start the
    /// search. The recursive calls after loading the IDs or a batch re-enter the earlier stages.
    /// </summary>
    public object Next()
    {
      if (_docInfos != null && _docInfoEnum.MoveNext())
      {
        if (_docInfoEnum.Current.ContainsKey("catalogpath"))
        {
          // The decoded path overwrites the stored dictionary entry before it is copied out.
          _docInfoEnum.Current["catalogpath"] = HttpUtility.UrlDecode(_docInfoEnum.Current["catalogpath"] as string);
        }

        IPropertySet propertySet = new PropertySetClass();
        foreach (string propName in _docInfoEnum.Current.Keys)
        {
          propertySet.SetProperty(propName, _docInfoEnum.Current[propName]);
        }
        return propertySet;
      }

      if (_resultIDs != null)
      {
        _docInfos = null;
        List<int> ids = new List<int>();
        // Takes at most 10000 IDs per batch; with 25000 results, batches of 10000, 10000 and 5000
        // are fetched before the ID enumerator runs out.
        for (int i = 0; i < 10000; i++)
        {
          if (_resultIdEnum.MoveNext() == false)
          {
            break;
          }
          ids.Add(_resultIdEnum.Current);
        }

        _docInfos = _searcher.QueryResults(ids, _fieldNames);
        // A null or empty batch ends the enumeration.
        if (_docInfos == null || _docInfos.Count == 0)
        {
          return null;
        }
        _docInfoEnum = _docInfos.GetEnumerator();
        return Next();
      }

      if (_searcher == null)
      {
        return null;
      }

      if (_searcher.Search(Filter) == false)
      {
        return null;
      }

      // Result IDs are fetched once; later calls page through them with _resultIdEnum.
      _resultIDs = _searcher.QueryResultIDs(0, -1);
      if (_resultIDs == null)
      {
        return null;
      }

      _resultIdEnum = _resultIDs.GetEnumerator();
      return Next();
    }

    public void Reset()
    {
      // Returns to the search stage, so the next call to Next reruns Search with the current
      // Filter.
      _resultIDs = null;
      _docInfos = null;
    }

    #endregion

    #region IPersistVariant Members

    public UID ID
    {
      get
      {
        UID uid = new UIDClass();
        // The identity used for persistence is this class's own COM GUID, in braces format.
        uid.Value = this.GetType().GUID.ToString("B");
        return uid;
      }
    }

    public void Load(IVariantStream Stream)
    {
      // Replaces the whole property set with the one read from the stream, then releases the
      // stream.
      _properties = Stream.Read() as IPropertySet;
      Marshal.ReleaseComObject(Stream);
    }

    public void Save(IVariantStream Stream)
    {
      Stream.Write(_properties);
      Marshal.ReleaseComObject(Stream);
    }


    #endregion

    #region IPropertySet Members

    int IPropertySet.Count
    {
      get
      {
        return _properties.Count;
      }
    }

    void IPropertySet.GetAllProperties(out object names, out object values)
    {
      _properties.GetAllProperties(out names, out values);
    }

    void IPropertySet.GetProperties(object names, out object Values)
    {
      _properties.GetProperties(names, out Values);
    }

    object IPropertySet.GetProperty(string Name)
    {
      if (Name == null)
      {
        return null;
      }

      // ParentRasterTypes is matched case-insensitively and answered by querying the index instead
      // of from the stored properties.
      if (string.Compare(Name, "ParentRasterTypes", true) == 0)
      {
        return GetParentRasterTypes();
      }

      return _properties.GetProperty(Name);
    }

    bool IPropertySet.IsEqual(IPropertySet PropertySet)
    {
      return _properties.IsEqual(PropertySet);
    }

    void IPropertySet.RemoveProperty(string Name)
    {
      _properties.RemoveProperty(Name);
    }

    void IPropertySet.SetProperties(object names, object values)
    {
      _properties.SetProperties(names, values);
    }

    void IPropertySet.SetProperty(string Name, object Value)
    {
      _parentRasterTypeNames = null;
      _properties.SetProperty(Name, Value);
    }


    #endregion
    #region IDocumentVersionSupportGEN Members

    public bool IsSupportedAtVersion(elteLixVersion docVersion)
    {
      // Supported only at version 102 and later; ConvertToSupportedObject offers no converted
      // object for earlier versions.
      if (docVersion >= elteLixVersion.elteLixVersion102)
        return true;
      else
        return false;
    }

    public object ConvertToSupportedObject(elteLixVersion docVersion)
    {
      return (null);
    }

    #endregion

    #region Member helper methods
    /// <summary>
    /// Calls Crawl to set up the searcher if none exists yet; the searcher stays null when
    /// DataSource or Filter is missing or invalid. Only the group names are kept, and their counts
    /// are dropped.
    /// </summary>
    private IStringArray GetParentRasterTypes()
    {
      if (_parentRasterTypeNames != null)
      {
        return _parentRasterTypeNames;
      }

      if (_searcher == null)
      {
        Crawl(null);
      }

      if (_searcher == null)
      {
        return null;
      }

      if (_searcher.Search(Filter) == false)
      {
        return null;
      }

      Dictionary<string, int> parentRasterTypecountPair = _searcher.QueryResultGroups("ParentRasterType");
      if (parentRasterTypecountPair == null)
      {
        return null;
      }

      _parentRasterTypeNames = new StrArrayClass();
      foreach (string parentRasterTypeName in parentRasterTypecountPair.Keys)
      {
        _parentRasterTypeNames.Add(parentRasterTypeName);
      }

      return _parentRasterTypeNames;
    }
    #endregion
  }
}
