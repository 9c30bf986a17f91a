/*
 * One named expression parameter with a description and a runtime value. Only the version, name
 * and description are written to a stream; the value lives only in memory. The constructor rejects
 * only a null name, while the Name setter rejects both null and empty names.
 */
using System ;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using BaseClasses = ESRI.PLTS.Framework.BaseClasses ;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.Lib
{
	[ClassInterface(ClassInterfaceType.None), Guid("C7DA7153-E665-4eed-BE82-B0CE808749CF")]
	public class ExpressionPropertyValue : BaseClasses.StorableObject,  IExpressionPropertyValue
	{
		private long m_lngVersion = 0;
		private string m_strName  = "";
		private string m_strDescription = "";
		/// <summary>
		/// The value starts as an empty string rather than null and is not restored by Load.
		/// </summary>
		private object m_objValue = "";
		#region Constructors

		public ExpressionPropertyValue()
		{
			this.m_guidCLSID = new Guid("C7DA7153-E665-4eed-BE82-B0CE808749CF") ;
		}

		public ExpressionPropertyValue( string strName, string strDescription, object objValue )
		{
			this.m_guidCLSID = new Guid("C7DA7153-E665-4eed-BE82-B0CE808749CF") ;
			if (strName == null)
			{
				throw new System.ArgumentNullException( "Property Name can't be Null." );
			}
			m_strName = strName ;
			m_strDescription = strDescription;
			m_objValue = objValue ;
		}
		#endregion Constructors

		public override void  Save(ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty)

		{
			base.Save (pstm, fClearDirty);
			// Version
			m_oPersistStreamHelper.SaveInt64( pstm, m_lngVersion );
			// Name
			m_oPersistStreamHelper.SaveString( pstm, this.m_strName );
			// Load reads the name and then the description, so these two writes must stay in this
			// order.
			m_oPersistStreamHelper.SaveString( pstm, this.m_strDescription );
			// It isn't necessary to save the value, we can get that from the feature
		}
	
		public override void  Load(ESRI.ArcGIS.esriSystem.IStream pstm)
		{
			base.Load (pstm);

			// Load object data from stream.
			// Version
			long lngVersion = m_oPersistStreamHelper.ReadInt64( pstm ) ;
			// Any version above zero returns before the name and description are read, leaving
			// them at their previous values.
			if( lngVersion > 0)
				return ;
			
			// Name
			m_strName = m_oPersistStreamHelper.ReadString( pstm );
			m_strDescription = m_oPersistStreamHelper.ReadString( pstm );
		}

		#region Public Properties

		public string Name
		{
			get{ return m_strName ;}
			set{
				// An empty name is rejected here even though the constructor accepts one.
				if( value == null || value.Length <= 0)
				{
					throw new System.ArgumentNullException( "Property Name can't be Null." );
				}
				m_strName = value ;
				}
		}
		public string  Description
		{
			get{ return m_strDescription ;}
			set{ m_strDescription = value ;}
		}
		public object  Value
		{
			get{ return m_objValue ;}
			set{ m_objValue = value ;}
		}
		#endregion Public Properties
	}
}
