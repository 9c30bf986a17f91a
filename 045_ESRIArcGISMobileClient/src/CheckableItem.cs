/*
 * Pairs a value of type T with a check flag kept as a dependency property, so bindings can watch
 * the flag while Item stays a plain property.
 */
using System.Windows;

namespace ESRI.ArcGIS.Mobile.Client
{
    public class CheckableItem<T> : DependencyObject
    {
        /// <summary>
        /// The flag defaults to false, so items built without isChecked start unchecked.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(CheckableItem<T>), new UIPropertyMetadata(false));

        public CheckableItem() { }
        public CheckableItem(T item) { Item = item; }
        public CheckableItem(T item, bool isChecked) { Item = item; IsChecked = isChecked; }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        public T Item { get; set; }
    }
}
