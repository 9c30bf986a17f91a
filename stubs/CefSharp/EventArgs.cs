// Stands in for the embedded browser's event arguments the add-in handles.
using System;

namespace CefSharp
{
    public class TitleChangedEventArgs : EventArgs
    {
        public TitleChangedEventArgs(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }

    public class IsBrowserInitializedChangedEventArgs : EventArgs
    {
        public IsBrowserInitializedChangedEventArgs(bool isBrowserInitialized)
        {
            IsBrowserInitialized = isBrowserInitialized;
        }

        public bool IsBrowserInitialized { get; private set; }
    }
}
