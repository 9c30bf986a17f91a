/*
 * Holds a latitude string, a longitude string and a production engine coordinate mask, each stored
 * and returned as given with no checking or conversion. The attribute gives the class a fixed COM
 * GUID and no generated class interface.
 */
using System;
using System.Runtime.InteropServices;
using ProductionEngine = ESRI.Production.Engine;

namespace ESRI.PLTS.Framework.Lib
{
	[ClassInterface(ClassInterfaceType.None), Guid("57200978-0CB3-4c38-A9A5-24F353D64C43")]
	public class CoordinatesInfo
	{
		#region Members

		/// <summary>
		/// Set and read only through SetCoordinateMask and GetCoordinateMask, and null until the
		/// setter is first called.
		/// </summary>
		private ProductionEngine.ICoordinateMask2 m_ipCoordinateMask;
		private string m_strLatitude = null;
		private string m_strLongitude = null;

		#endregion Members

		#region Constructor

		public CoordinatesInfo()
		{
		}

		#endregion Constructor

		#region Properties

		public string Latitude
		{
			get
			{
				return m_strLatitude;
			}
			set
			{
				m_strLatitude = value;
			}
		}

		public string Longitude
		{
			get
			{
				return m_strLongitude;
			}
			set
			{
				m_strLongitude = value;
			}
		}

		#endregion

		#region Methods

		public void SetCoordinateMask(ProductionEngine.ICoordinateMask2 ipLatMask)
		{
			m_ipCoordinateMask = ipLatMask;
		}

		public ProductionEngine.ICoordinateMask2 GetCoordinateMask()
		{
			return m_ipCoordinateMask;
		}

		#endregion
	}
}
