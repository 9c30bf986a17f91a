using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Internal;
using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// This type supports the ArcGIS Explorer API infrastructure and is not intended to be used directly from your code.
	/// </summary>
	/// <remarks/>
	public sealed partial class TableRelationship : IDisposableWrapper, IDisposable
	{
		private RelationshipNamesHelper _namesHelper;

        private void OnConstruction()
		{
			// Environment set-up and the STA thread check run before the names helper wraps the
			// native pointers.
			ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
		}

		private void EntryPoint()
		{
			_namesHelper.Guard();
		}

		#region IDisposableWrapper Members

        void IDisposableWrapper.OnReleased()
		{
			_namesHelper.Released();
		}

		string IDisposableWrapper.GetDescriptor()
		{
            string descriptor = this.GetType().Name;
			return descriptor;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Standard dispose/finalize implementation
		/// </summary>
		/// <param name="disposing"></param>
		/// <remarks/>
		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
                // The parameterless constructor leaves the names helper null, so this check is
                // needed before disposing it.
                if ( _namesHelper != null ) _namesHelper.Dispose();				
			}
			else
			{
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Implements IDisposable.Dispose()
		/// </summary>
		/// <remarks/>
		public void Dispose()
		{
			// Do not change this code.  Put clean-up code in Dispose(bool disposing) method
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		#region Internal implementation

		internal string Uid
		{
			get
			{
                string uid = _namesHelper.NameString;
				return uid;
			}
		}

        /// <summary>
        /// Create a joined table from this relationship using all columns of the destination table (right table)
        /// </summary>
        /// <param name="joinType">Type of join</param>
        /// <param name="filter">Filter</param>
        public Table CreateJoinedTable(TableJoinType joinType, Filter filter)
        {
            // Every destination column name is passed, so the joined table carries all columns of
            // the right table.
            List<string> names = new List<string>(this.DestinationTable.Columns.GetColumnNames());
            Table table = CreateJoinedTable(joinType, filter, names.ToArray());
            return table;
        }

        /// <summary>
        /// Create a joined table from this relationship using all columns of the destination table (right table); all rows of the origin table are kept
        /// </summary>
        public Table CreateJoinedTable()
        {
            // A null filter with KeepAllOriginRows joins every origin row, including those without
            // a match.
            Table table = CreateJoinedTable(TableJoinType.KeepAllOriginRows, null);
            return table;
        }
		
        /// <summary>
        /// Leaves the names helper null, so members that use it fail on an instance built this way.
        /// </summary>
        TableRelationship()
		{
			return;
		}

		internal unsafe TableRelationship(IRelationshipClass* pDataset, IRelationshipClassName* pName)
		{
			this.OnConstruction();
            _namesHelper = new RelationshipNamesHelper(pDataset, pName, this);
        }

        internal unsafe IRelationshipClass* _pwIRelationshipClass
		{
			get
			{
                IRelationshipClass* pTableRelClass = _namesHelper.Dataset;
				return pTableRelClass;
			}
		}

		internal unsafe IRelationshipClassName* _pwIRelationshipClassName
		{
			get
			{
                IRelationshipClassName* pTableRelClassName = _namesHelper.Name;
				return pTableRelClassName;
			}
		}

		#endregion

        private void CheckCardinalityForJoin()
        {
            // Any cardinality other than one-to-one throws ExplorerException, so no join is
            // attempted for it.
            if ( this.Cardinality != TableRelationshipCardinality.OneToOne )
            {
                throw new ExplorerException("Can only create a joined table from a one to one relationship");
            }
        }

        private unsafe static void RegisterRelationshipClassName(string name, IRelationshipClassName* pRelClassName, IDataset* pDataset, Table originTable, TableRelationship memoryRelationship)
        {
            IMemoryRelationshipAccess dataset = null;
            // A null Parent casts to null and registration is skipped; a parent without
            // IMemoryRelationshipAccess throws InvalidCastException.
            dataset = (IMemoryRelationshipAccess)originTable.Parent;

            if (dataset != null)
            {
                dataset.AddMemoryRelationship(name, memoryRelationship, pRelClassName);
            }
           
        }

        private void UnregisterRelationshipClassName()
        {
            IMemoryRelationshipAccess pMemRelDataset = null;
            // Only memory relationships are registered with the parent dataset, so other types
            // have nothing to remove.
            if (this.Type == TableRelationshipType.Memory)
            {
                pMemRelDataset = (IMemoryRelationshipAccess)OriginTable.Parent;
                if (pMemRelDataset != null)
                {
                    // Removal passes both the name and this instance, matching the name and
                    // instance given to AddMemoryRelationship.
                    pMemRelDataset.RemoveMemoryRelationship(Name, this);
                }
            }
        }

        #region Cleanup routines
        private void Cleanup()
        {
            UnregisterRelationshipClassName();
        }
        #endregion

    }
}
