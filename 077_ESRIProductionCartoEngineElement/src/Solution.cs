/*
 * Represents one production solution and its products, which are kept both as persisted stream
 * data and as rows of an ELM_PRODUCTS table. Initialize fills the product array from the table
 * rows whose SOLUTION_ID matches. Load and Save read and write the same name, count, ID and
 * products through the inherited stream helper. ClearProducts and DeleteProduct remove product
 * rows inside an edit session on the workspace of the table passed in, after finding ELM_PRODUCTS
 * beside that table. Most methods catch exceptions and pass them to ExceptionHandler rather than
 * rethrowing them.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    /// <summary>
    /// Exposed to COM with a fixed GUID and no generated class interface; the constructor stores
    /// the same GUID as the persisted CLSID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7ba2d284-14d5-4e77-9d96-91c1e1fbca93")]
	public class Solution : StorableObject, ISolution
	{
		/// <summary>
		/// Version number that Save writes first; Load reads the rest of a stream only when this
		/// number is 0 or greater.
		/// </summary>
		private long 				m_lngVersion;
		private string 				m_strSolutionName			= "";
		/// <summary>
		/// Stays -1 until Initialize or Load sets it; ClearProducts deletes rows by this value.
		/// </summary>
		private int 				m_lngSolutionID 			= -1;
		/// <summary>
		/// GetProductByIndex and Save loop up to this count, so it has to match the length of
		/// m_ipProducts.
		/// </summary>
		private int 				m_intProductCount;
		
		/// <summary>
		/// Null until Initialize or Load builds it, and GetProductByIndex checks for that state.
		/// </summary>
		private IProduct[] 	m_ipProducts;
		
		public Solution()
		{
			// Set the CLSID of this class.
			m_guidCLSID = new Guid("7ba2d284-14d5-4e77-9d96-91c1e1fbca93");
		}

		#region "stream functions"
		//** Persistence
		public override void  Load(IStream pstm)
		{
			try
			{
				// Fields are read in the exact order Save writes them: Int64 version, string name,
				// Int32 count, Int64 ID, then each product object, so a change on one side needs
				// the same change on the other.
				long 	lngStreamVer = m_oPersistStreamHelper.ReadInt64(pstm);
				if (lngStreamVer >= 0)	
				{
					m_strSolutionName = m_oPersistStreamHelper.ReadString(pstm);
					m_intProductCount = m_oPersistStreamHelper.ReadInt32(pstm);
					// The ID is stored as 64 bits but kept as an int.
					m_lngSolutionID	= (int)m_oPersistStreamHelper.ReadInt64(pstm);
					m_ipProducts = new Product[m_intProductCount];
					for (int intCount = 0; intCount < m_intProductCount; intCount++)
					{
						m_ipProducts[intCount] = new Product();
					}
					for (int intCount = 0; intCount < m_intProductCount; intCount++)
					{
						// Each placeholder is replaced by the object read from the stream; an
						// object that is not an IProduct becomes null through the as cast.
						m_ipProducts[intCount]	= m_oPersistStreamHelper.ReadObjectSafely(pstm) as IProduct;
					}
				}				
			}
			catch(Exception objException)
			{
				// A read failure is not rethrown, so fields read before it keep their new values.
				ExceptionHandler.HandleException("Solution Class",objException);
			}		
		}

		public override void  Save(IStream pstm, int fClearDirty)
		{
			try
			{
				m_oPersistStreamHelper.SaveInt64(pstm,m_lngVersion);
				m_oPersistStreamHelper.SaveString(pstm,m_strSolutionName);
				m_oPersistStreamHelper.SaveInt32(pstm,m_intProductCount);
				m_oPersistStreamHelper.SaveInt64(pstm,m_lngSolutionID);
				for (int intCount = 0; intCount < m_intProductCount; intCount++)
				{
					// Each product is written through IPersist with SaveObjectSafely, which Load
					// pairs with ReadObjectSafely.
					m_oPersistStreamHelper.SaveObjectSafely(pstm,m_ipProducts[intCount] as IPersist);
				}
			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Class",objException);
			}		
		}
		#endregion

		#region "ISolution Interface Implementation"
		public string get_Name()
		{
			return m_strSolutionName;
		}

		public void put_Name(string strName)
		{
			m_strSolutionName = strName;
		}

		public int get_ID()
		{
			return m_lngSolutionID;
		}

		
		public void Update(ITable ipTable)
		{

		}

		public int get_ProductCount()
		{
			return m_intProductCount;
		}

		public IProduct GetProductByIndex(int intIndex)
		{
			try
			{
				// An index at or past the count throws "Invalid index.", and a null array throws
				// the initialization message; both are caught below, so the caller gets null
				// instead of an exception.
				if (intIndex < m_intProductCount)
				{
					if(m_ipProducts != null)
					{
						return m_ipProducts[intIndex];
					}
					else
					{
						throw new Exception("Products not Initialized. Please call Initialize function before using this function");
					}
				
				}
				else
				{
					throw new Exception("Invalid index.");
				}

			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Class",objException);
				return null;
			}

		}

		public IProduct AddProduct(string strName, int lngSolution_ID)
		{
			try
			{
				// Builds a detached Product with the given name and solution ID; m_ipProducts and
				// m_intProductCount are left unchanged.
				IProduct ipProduct = new Product();
				ipProduct.put_Name(strName);				
				ipProduct.put_SolutionID(lngSolution_ID); 
				return ipProduct;
			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Class",objException);
				return null;
			}
		}

		public void ClearProducts(ITable ipTable)
		{
			try
			{
				ITable ipProductTable = null;
				// For any workspace other than a local database, the product table is opened
				// through a new SDE workspace built from the same connection properties and
				// qualified like ipTable: database "gis" with owner "carto" gives
				// "gis.carto.ELM_PRODUCTS", owner alone gives "carto.ELM_PRODUCTS", and neither
				// gives "ELM_PRODUCTS".
				if ((ipTable as IDataset).Workspace.Type != esriWorkspaceType.esriLocalDatabaseWorkspace)
				{
					IFeatureWorkspace featureWorkspace = (IFeatureWorkspace)((IWorkspaceFactory)new ESRI.ArcGIS.DataSourcesGDB.SdeWorkspaceFactoryClass()).Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);
					String db;
					String owner;
					String table;
					((ipTable as IDataset).Workspace as ISQLSyntax).ParseTableName((ipTable as IDataset).Name, out db, out owner, out table);
					if (db != "")
						ipProductTable = featureWorkspace.OpenTable(db + "." + owner + ".ELM_PRODUCTS");
					else if (owner != "")
						ipProductTable = featureWorkspace.OpenTable(owner + ".ELM_PRODUCTS");
					else
						ipProductTable = featureWorkspace.OpenTable("ELM_PRODUCTS");
				}
				else
				{
					// In a local database ELM_PRODUCTS is opened straight from ipTable's own
					// workspace.
					ipProductTable = ((ipTable as IDataset).Workspace as IFeatureWorkspace).OpenTable("ELM_PRODUCTS");
				}
	
				IWorkspaceEdit ipWSEdit = (ipTable as IDataset).Workspace as IWorkspaceEdit;
			
				// The edit session runs without undo and redo, and StopEditing(true) below saves
				// the deletion.
				ipWSEdit.StartEditing(false);
				ipWSEdit.StartEditOperation();
	
				IQueryFilter ipQF = new QueryFilterClass();
				// Deletes every product row of this solution; an ID of 7 gives "SOLUTION_ID = 7".
				// The stored ID is used, so it is -1 unless Initialize or Load has run.
				ipQF.WhereClause = "SOLUTION_ID = " + m_lngSolutionID;
				ipProductTable.DeleteSearchedRows(ipQF);
								
				ipWSEdit.StopEditOperation();
				ipWSEdit.StopEditing(true);
			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Class",objException);

			}
		}

		public void DeleteProduct(int lngProduct_ID, ITable ipTable)
		{
			try
			{
				ITable ipProductTable = null;
				// Finds the product table in the same way as ClearProducts.
				if ((ipTable as IDataset).Workspace.Type != esriWorkspaceType.esriLocalDatabaseWorkspace)
				{
					IFeatureWorkspace featureWorkspace = (IFeatureWorkspace)((IWorkspaceFactory)new ESRI.ArcGIS.DataSourcesGDB.SdeWorkspaceFactoryClass()).Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);
					String db;
					String owner;
					String table;
					((ipTable as IDataset).Workspace as ISQLSyntax).ParseTableName((ipTable as IDataset).Name, out db, out owner, out table);
					if (db != "")
						ipProductTable = featureWorkspace.OpenTable(db + "." + owner + ".ELM_PRODUCTS");
					else if (owner != "")
						ipProductTable = featureWorkspace.OpenTable(owner + ".ELM_PRODUCTS");
					else
						ipProductTable = featureWorkspace.OpenTable("ELM_PRODUCTS");
				}
				else
				{
					ipProductTable = ((ipTable as IDataset).Workspace as IFeatureWorkspace).OpenTable("ELM_PRODUCTS");
				}
	
				IWorkspaceEdit ipWSEdit = (ipTable as IDataset).Workspace as IWorkspaceEdit;
			
				ipWSEdit.StartEditing(false);
				ipWSEdit.StartEditOperation();
	
				IQueryFilter ipQF = new QueryFilterClass();
				// Deletes only the row whose OBJECTID equals the given ID; the in-memory array and
				// count stay as they were.
				ipQF.WhereClause = "OBJECTID = " + lngProduct_ID;
				ipProductTable.DeleteSearchedRows(ipQF);
								
				ipWSEdit.StopEditOperation();
				ipWSEdit.StopEditing(true);
			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Class",objException);

			}
		}

		public void Initialize(ITable ipTable,int lngSolution_ID)
		{
			try
			{
				ITable ipProductTable = null;
				if ((ipTable as IDataset).Workspace.Type != esriWorkspaceType.esriLocalDatabaseWorkspace)
				{
					IFeatureWorkspace featureWorkspace = (IFeatureWorkspace)((IWorkspaceFactory)new ESRI.ArcGIS.DataSourcesGDB.SdeWorkspaceFactoryClass()).Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);
					String db;
					String owner;
					String table;
					((ipTable as IDataset).Workspace as ISQLSyntax).ParseTableName((ipTable as IDataset).Name, out db, out owner, out table);
					if (db != "")
						ipProductTable = featureWorkspace.OpenTable(db + "." + owner + ".ELM_PRODUCTS");
					else if (owner != "")
						ipProductTable = featureWorkspace.OpenTable(owner + ".ELM_PRODUCTS");
					else
						ipProductTable = featureWorkspace.OpenTable("ELM_PRODUCTS");
				}
				else
				{
					ipProductTable = ((ipTable as IDataset).Workspace as IFeatureWorkspace).OpenTable("ELM_PRODUCTS");
				}
	
				// Stored before the query so that later ClearProducts calls delete by this ID.
				m_lngSolutionID = lngSolution_ID;
				
				IQueryFilter ipQueryFilter = new QueryFilterClass();
				ipQueryFilter.WhereClause = "SOLUTION_ID = " + lngSolution_ID;
				// The count and the cursor use the same filter, and the count sets the array size.
				m_intProductCount = (int)ipProductTable.RowCount(ipQueryFilter);
				// False requests a non-recycling cursor, so each NextRow returns a separate row
				// object.
				ICursor ipCursor = ipProductTable.Search(ipQueryFilter, false);
				
				m_ipProducts = new Product[m_intProductCount];
				for (int intCount = 0; intCount < m_intProductCount; intCount++)
				{
					m_ipProducts[intCount] = new Product();
				}

				for (int intCount = 0; intCount < m_intProductCount; intCount++)
				{
					IRow ipRow = ipCursor.NextRow();
					// In cursor order, each product takes its name from the NAME field and is
					// initialized with the original ipTable and its own OBJECTID.
					m_ipProducts[intCount].put_Name(ipRow.get_Value(ipRow.Fields.FindField("NAME")).ToString());
					m_ipProducts[intCount].Initialize(ipTable,
						Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField("OBJECTID"))));
				}
			
				ipCursor = null;
			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Class",objException);
			}
		}
	#endregion
	}
}
