/*
 * Ordered list of expression parameters that can be saved to and loaded from a stream. Each entry
 * is an IExpressionPropertyValue, looked up by position or by case-insensitive name. Save writes
 * the base data, a version number, the count and then each entry. Load reads them back in the same
 * order.
 */
using System;
using System.Collections ;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BaseClasses = ESRI.PLTS.Framework.BaseClasses ;


namespace ESRI.PLTS.Framework.Lib
{
	[ClassInterface(ClassInterfaceType.None), Guid("438616E7-62B0-42aa-B008-3787CC48F936")]
	public class ExpressionPropertySet : BaseClasses.StorableObject, IExpressionPropertySet
	{
		private long m_lngVersion = 0;
		/// <summary>
		/// Holds entries in insertion order; list positions are the indexes that GetValue and the
		/// dialog's signature use.
		/// </summary>
		private ArrayList m_vecValues = new ArrayList();
		
		public ExpressionPropertySet()
		{
			this.m_guidCLSID = new Guid("438616E7-62B0-42aa-B008-3787CC48F936") ;
		}

		public	 void AddProperty( IExpressionPropertyValue ipPropValue )
		{
			if( ipPropValue == null )
			{
				throw new System.ArgumentNullException( "Property Value can't be Null" );
			}
			m_vecValues.Add(ipPropValue);
		}

		public	 void AddPropertyByValue( string strName, object objValue, string strDescription )
		{
			m_vecValues.Add(new ExpressionPropertyValue( strName, strDescription, objValue));
		}

		/// <summary>
		/// An out-of-range index returns null instead of throwing.
		/// </summary>
		public	 IExpressionPropertyValue GetValue( int intIndex )
		{
			if (intIndex < 0 || intIndex >= m_vecValues.Count)
				return null ;
			return m_vecValues[ intIndex ] as IExpressionPropertyValue ;
		}

		/// <summary>
		/// Clears the contents of the property set
		/// </summary>
		public void	Clear()
		{
			m_vecValues.Clear();
		}

		/// <summary>
		/// Stream layout: base data, a 64-bit version, a 32-bit count, then each entry saved as an
		/// object. Load must read the fields in this same order. Errors are passed to the exception
		/// handler and then rethrown.
		/// </summary>
		public override void  Save(ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty)
		{
			try
			{
				base.Save (pstm, fClearDirty);

				// Version
				m_oPersistStreamHelper.SaveInt64( pstm, m_lngVersion );

				// Values
				m_oPersistStreamHelper.SaveInt32 (pstm, m_vecValues.Count);
				for (int i = 0; i < m_vecValues.Count; i++)
				{
					IExpressionPropertyValue ipPropertyValue = m_vecValues[i] as IExpressionPropertyValue;
					m_oPersistStreamHelper.SaveObjectSafely(pstm, ipPropertyValue as ESRI.ArcGIS.esriSystem.IPersist );
				}
			}
			catch(Exception ex)
			{
				ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("ExpressionPropertySet::Save()", ex);
				throw ex ;
			}
		}

		public override void  Load(ESRI.ArcGIS.esriSystem.IStream pstm)
		{
			try
			{
				base.Load (pstm);

				// Version
				long lngVersion = m_oPersistStreamHelper.ReadInt64( pstm ) ;

				// A negative version stops reading after the version field and leaves the list
				// unchanged.
				if( lngVersion < 0 )
					return ;

				// Values
				int intCount = m_oPersistStreamHelper.ReadInt32 (pstm);
				for (int i = 0; i < intCount; i++)
				{
					// Loaded entries are appended to any already in the list. An object that is
					// not an IExpressionPropertyValue is added as null.
					this.m_vecValues.Add(m_oPersistStreamHelper.ReadObjectSafely( pstm ) as IExpressionPropertyValue );
				}
			}
			catch(Exception ex)
			{
				ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("ExpressionPropertySet::Load()", ex);
				throw ex ;
			}
		}
		#region Public Properties

		public int Count
		{
			get{ return m_vecValues.Count ;}
		}

		/// <summary>
		/// Returns the first entry whose name matches ignoring case, or null if none matches.
		/// </summary>
		public IExpressionPropertyValue GetValue( string PropertyName )
		{
			foreach(IExpressionPropertyValue val in m_vecValues)
			{
				if( String.Compare( val.Name, PropertyName , true ) == 0 )
					return val ;
			}
			return null ;
		}
		#endregion Public Properties
	}
}
