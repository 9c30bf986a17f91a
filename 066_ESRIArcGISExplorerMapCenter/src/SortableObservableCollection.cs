using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// An observable list that can be put in order by a key, in place, so bound lists follow.
    /// </summary>
    public class SortableObservableCollection<T> : ObservableCollection<T>
    {
        public void Sort<TKey>(Func<T, TKey> keySelector)
        {
            List<T> sorted = this.OrderBy(keySelector).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                int index = IndexOf(sorted[i]);
                if (index != i)
                    Move(index, i);
            }
        }
    }
}
