/*
 * Enumerates the indexes of a table and holds native handles for both the table and its indexes.
 * The constructor wraps the given table pointer, creates an indexes handle from a null pointer,
 * and then binds the object to the creating thread so that EntryPoint can reject other threads.
 * Non-generic enumeration is routed through the virtual GetEnumeratorNonGeneric to the generic
 * GetEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;
using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Data
{
    public partial class IndexCollection : IEnumerable<Index>
    {
        private uint _threadId = 0;

		#region Internalcode

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected void OnConstruction()
        {

            _threadId = GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        #endregion

        public virtual IEnumerator GetEnumeratorNonGeneric()
        {
            IEnumerator returnValue = this.GetEnumerator();

            return returnValue;
        }

        /// <summary>
        /// This explicit implementation sends non-generic callers through the overridable method.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumeratorNonGeneric();
        }
    }

    partial class IndexCollection
    {
        private readonly IndexesHandle _ipIndices;

        private readonly TableHandle _ipTable;


        /// <summary>
        /// Both handles exist before OnConstruction records the thread id.
        /// </summary>
        unsafe internal IndexCollection(ITable* iTable)
        {
            _ipIndices = new IndexesHandle(null);
            _ipTable = new TableHandle(iTable);

            OnConstruction();
        }
    }
}
