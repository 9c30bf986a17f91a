/*
 * Extends the single-value EventArgs<T> with a second typed value that is set once in the
 * constructor and read through Value2.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class EventArgs<T,U> : EventArgs<T>
    {
        private U m_value2;
        public EventArgs(T value,U value2) : base(value)
        {
            m_value2 = value2;
        }
 
        public U Value2
        {
            get { return m_value2; }
        }
    }
}
