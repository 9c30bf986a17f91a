// Stands in for BehaviorCollection of the XAML behaviours library (not served): attaches each behaviour added to it.
using System.Collections.ObjectModel;

namespace System.Windows.Interactivity
{
    public sealed class BehaviorCollection : Collection<Behavior>
    {
        internal BehaviorCollection(DependencyObject owner)
        {
            AssociatedObject = owner;
        }

        public DependencyObject AssociatedObject { get; private set; }

        protected override void InsertItem(int index, Behavior item)
        {
            // A behaviour that is already in the collection is accepted again here, whereas the
            // library's collection throws InvalidOperationException for a duplicate.
            base.InsertItem(index, item);
            item.Attach(AssociatedObject);
        }

        protected override void SetItem(int index, Behavior item)
        {
            this[index].Detach();
            base.SetItem(index, item);
            item.Attach(AssociatedObject);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (Behavior behavior in this)
                behavior.Detach();
            base.ClearItems();
        }
    }
}
