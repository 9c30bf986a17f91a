/*
 * Owns one native table pointer for the disposal framework. Both the pointer constructor and
 * op_Assign store the pointer through Assign, and OnReleased clears it and sets the disposed flag.
 * IndexCollection builds one from the table pointer it receives.
 */
using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Internal
{
    internal unsafe partial class TableHandle : IDisposableWrapper
    {
        void IDisposableWrapper.OnReleased()
        {
            _ptr = null; 
            _disposed = true; 
        }

        string IDisposableWrapper.GetDescriptor() 
        { 
            string descriptor = typeof(ITable).Name;
            return descriptor;
        }
        
        public TableHandle() 
        {
            _ptr = null;
        }

        public TableHandle op_Assign(ITable* _right)
        {	
            this.Assign(_right);
            return this;
        }

        /// <summary>
        /// Gives one of two marker strings depending on whether a table pointer is held.
        /// </summary>
        unsafe public string op_Implicit() 
        {
            string b = (_ptr != null) ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
            return b;
        }

        /// <summary>
        /// Returns true exactly when no table pointer is held, which is the opposite of the check
        /// in op_Implicit.
        /// </summary>
        unsafe public bool op_LogicalNot() 
        {
            bool b = (_ptr == null) ? true : false;
            return b;
        }

        public TableHandle(ITable* p) 
        {
            this.Assign(p);
        }

        private ITable* _ptr; 
        bool _disposed;		
    }
}
