// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Event arguments carrying one value; EventArgs&lt;T,U&gt; adds a second.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        private T m_value;

        public EventArgs(T value)
        {
            m_value = value;
        }

        public T Value
        {
            get { return m_value; }
        }
    }
}
