using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Collection of class break infos.  Use to pass a list of class breaks
    /// </summary>
    public class ClassBreakInfoCollection: ObservableCollection<ClassBreakInfo>
    {
        /// <summary>
        /// New collection of CBIs
        /// </summary>
        public ClassBreakInfoCollection()
        {

        }

        /// <summary>
        /// Creates a new CBI collection populated with elements from breaks.
        /// </summary>
        /// <param name="breaks">class breaks to add</param>
        public ClassBreakInfoCollection(IEnumerable<ClassBreakInfo> breaks):
            base(breaks)
        {

        }

        /// <summary>
        /// The items are copied before clearing because the list is empty afterwards. One Remove
        /// event carrying them replaces the Reset, which the override below drops, so listeners can
        /// unhook each item.
        /// </summary>
        protected override void ClearItems()
        {
            var priorItems = new List<ClassBreakInfo>(this);
            base.ClearItems();
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, priorItems));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // drop CollectionChanged events for Reset action because 
            // it has an incorrect form and the controls will listen on
            // a 1 by 1 basis
            if (e.Action.Equals(NotifyCollectionChangedAction.Reset))
                return;

            base.OnCollectionChanged(e);
        }
    }
}
