/*
 * Keeps an observable list of Bookmark objects in step with a native core vector, turning each
 * bookmark into a core element when it is stored and wrapping the core bookmark when it is read.
 */
using System.Threading;
using RTCore = global::RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  public class BookmarkCollection : RuntimeObservableCollection<Bookmark>
  {
    #region constructor
    internal BookmarkCollection(RTCore.CoreVector bookmarks, SynchronizationContext context)
    : base(bookmarks, context, false)
    {
    }
    #endregion

    #region Bookmark-specific overrides
    private protected override RTCore.CoreElement CreateElementFromInstance(Bookmark element)
    {
      // Stores the bookmark's own core object, not a copy made here.
      return RTCore.CoreElement.FromBookmark(element.CoreBookmark);
    }

    private protected override Bookmark CreateInstanceFromElementSync(RTCore.CoreElement coreElement, SynchronizationContext context)
    {
      return Bookmark.CreateFromCore(coreElement.GetValueAsBookmark());
    }
    #endregion
  }
}
