/*
 * Static helpers around ArcObjects COM types: naming and tracing layout elements, filtering ESRI
 * sets by interface, drawing a symbol preview into a bitmap, copying features between feature
 * classes while matching fields and Z-awareness, finding datasets by name in a workspace, and
 * building unique file names. Most methods walk an ArcObjects enumerator by calling Reset and then
 * Next until null, so they restart any enumerator the caller was already walking. The only state
 * in use is one shared utilities COM object, which several methods hand geometry, transformation
 * and error-copy work to. Some methods log failures and return false or null, while others wrap or
 * rethrow the exception, so each caller must check which applies.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;

using Microsoft.Win32;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
	#region PLTSUtilities Summary

	/// <summary>
	/// 
	/// Utility functions class for PLTS
	/// 
	/// </summary>

	#endregion

	[ComVisible(false)]
	public class Utilities
	{
		/// <summary>
		/// One instance is created when the type is first used and shared by Symbol_CreateBitmap
		/// and CopyErrors; FeatureClass_InsertFeatures creates its own instance instead.
		/// </summary>
		private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

		// For random number generation
		private static Random m_oRandom = new Random();

		/// <summary>
		/// The colour of the top-left pixel becomes the transparent key, so every pixel of that
		/// colour anywhere in the image turns transparent. The bitmap is changed in place and the
		/// same instance is returned; null input gives null.
		/// </summary>
		public static Bitmap MakeTransparent(Bitmap oBitmap)
		{
			if (oBitmap != null)
			{
				oBitmap.MakeTransparent(oBitmap.GetPixel(0, 0));
				return oBitmap;
			}
			return null;
		}

		/// <summary>
		/// The name comes from the element's Name property, then its Type string, then a fixed
		/// label picked by the first interface matched below. The order matters where an element
		/// implements several of them: IText3DElement is tested before ITextElement so 3D text gets
		/// the more specific label. A null element fails every test and gets the final fallback
		/// label.
		/// </summary>
		public static string Element_GetName(IElement ipElement)
		{
			string NameOfElement = "";

			IElementProperties ipProp = ipElement as IElementProperties;
			if (ipProp != null)
			{
				NameOfElement = ipProp.Name;
				if (NameOfElement.Length == 0)
					NameOfElement = ipProp.Type;
			}

			// If no name, work out what it is from the interface
			if (NameOfElement.Length == 0)
			{
				if (ipElement is IRectangleElement)
				{
					NameOfElement = "Rectange Element";
				}
				else if (ipElement is IPolygonElement)
				{
					NameOfElement = "Polygon Element";
				}
				else if (ipElement is ILineElement)
				{
					NameOfElement = "Line Element";
				}
				else if (ipElement is IMarkerElement)
				{
					NameOfElement = "Marker Element";
				}
				else if (ipElement is IGroupElement)
				{
					NameOfElement = "Group Element";
				}
				else if (ipElement is ICircleElement)
				{
					NameOfElement = "Circle Element";
				}
				else if (ipElement is IMapFrame)
				{
					IMapFrame ipFrame = ipElement as IMapFrame;
					// A map frame is labelled by its map's name, with a generic label only when
					// the map name is empty.
					NameOfElement = ipFrame.Map.Name;       // use map name
					if (NameOfElement.Length == 0)
						NameOfElement = "Map Frame";
				}
				else if (ipElement is IPolygon)
				{
					NameOfElement = "Polygon Element";   // Off a frame surround
				}
				else if (ipElement is IMapSurroundFrame)
				{
					NameOfElement = "Map Surround Element";
				}
				else if (ipElement is IOlePictureElement)
				{
					NameOfElement = "Picture Element";
				}
				else if (ipElement is IInkGraphic)
				{
					NameOfElement = "Ink Graphic Element";
				}
				else if (ipElement is IText3DElement)
				{
					NameOfElement = "3D Text Element";
				}
				else if (ipElement is ITextElement)
				{
					NameOfElement = "Text Element";
				}
				else if (ipElement is IFrameElement)
				{
					NameOfElement = "Frame Element";
				}
				else if (ipElement is IFillShapeElement)
				{
					NameOfElement = "FillShape Element";
				}
				else
				{
					NameOfElement = "Unknown Custom Element";
				}
			}

			return NameOfElement;
		}

		/// <summary>
		/// Marshal.ReleaseComObject returns the wrapper's remaining reference count, so the loop
		/// repeats until it reaches zero and the COM object is fully released. Any other managed
		/// reference to the same wrapper cannot be used afterwards. Objects that are not COM
		/// objects are left alone.
		/// </summary>
		public static void ReleaseComObject(object o)
		{
			// For COM objects only
			if (Marshal.IsComObject(o))
			{
				// Release down to zero
				for (int iRef = Marshal.ReleaseComObject(o); iRef != 0; iRef = Marshal.ReleaseComObject(o)) { }
			}
		}

		// Prints element information
		public static void PrintElementInformation(IGraphicsContainer ipGContainer)
		{
			// Writes one trace line per top-level element of the container; members of group
			// elements are not visited. Map frames are tested first so they are never reported
			// under another label. Any failure is wrapped with a fixed message and the original
			// exception as the inner one.
			try
			{
				// Enumerate all the elements in the map
				ipGContainer.Reset();

				for (IElement ipElement = ipGContainer.Next(); ipElement != null; ipElement = ipGContainer.Next())
				{
					IMapFrame ipMF = ipElement as IMapFrame;

					if (ipElement is IMapFrame)
					{
						System.Diagnostics.Trace.WriteLine("<Element> Map Frame Element </Element>");
                    }
                    else if (ipElement is IRectangleElement)
                    {
						System.Diagnostics.Trace.WriteLine("<Element> Rectangle Element </Element>");
                    }
                    else if (ipElement is IPolygonElement)
                    {
                        System.Diagnostics.Trace.WriteLine("<Element> Polygon Element </Element>");
                    }
                    else if (ipElement is IMarkerElement)
                    {
                        System.Diagnostics.Trace.WriteLine("<Element> Marker Element </Element>");
                    }
                    else if (ipElement is ILineElement)
                    {
                        System.Diagnostics.Trace.WriteLine("<Element> Line Element </Element>");
                    }
                    else
                    {
                        System.Diagnostics.Trace.WriteLine("<Element> UNKNOWN Element </Element>");

					}
				}
			}
			catch (Exception ex)
			{
				string szMessage = "Failed to print element information";
				throw new Exception(szMessage, ex);
			}
		}

		// Functions
		[Obsolete("This method is deprecated.")]
		public static void ADO_CreateBlankDatabase(string strPathToBlankDatabaseIncludingName)
		{
			/* Does the new path exist - if not create it */
			String fullPath = strPathToBlankDatabaseIncludingName.Substring(0, strPathToBlankDatabaseIncludingName.LastIndexOf("\\"));
			// The directory is everything before the last backslash; a path with no backslash
			// makes LastIndexOf return -1 and Substring throw.
			if (!Directory.Exists(fullPath))
			{
				Directory.CreateDirectory(fullPath);
			}

			/* Copy the Null Database into this path from our resources folder */
			Stream MDBStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.Production.Engine.Resources.Blank.mdb");
			// FileMode.CreateNew throws if the target file already exists, so an existing database
			// is never overwritten.
			FileStream newAccessDB = new FileStream(strPathToBlankDatabaseIncludingName, FileMode.CreateNew);

			// Copies the embedded resource one byte at a time for its whole length.
			for (int i = 0; i < MDBStream.Length; i++)
			{
				newAccessDB.WriteByte((byte)MDBStream.ReadByte());
			}

			newAccessDB.Close();
			MDBStream.Close();
		}

		// DoEvents - saving and restoring the cursor
		public static void DoEvents()
		{
			// Pumping pending Windows messages can change the cursor, so it is saved and put back;
			// this keeps a wait cursor showing through a long loop that calls this.
			System.Windows.Forms.Cursor oCursor = System.Windows.Forms.Cursor.Current;
			Application.DoEvents();
			System.Windows.Forms.Cursor.Current = oCursor;
		}

		/// <summary>
		/// Searches feature classes first, then standalone tables. Each stored name is split by
		/// ParseTableName and only its last part, the table name, is compared case-insensitively
		/// with the argument. The full stored name of the first match is returned, so an argument
		/// of roads finds a stored name whose table part is ROADS. No match in either list gives
		/// null.
		/// </summary>
		public static string Workspace_GetQualifiedTableName(IWorkspace ipWorkspace, string strUnqualifiedTableName)
		{
			ISQLSyntax ipSyntax = ipWorkspace as ISQLSyntax;

			IEnumDatasetName ipEnumDSN = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
			string strTest;
			string strTest2;
			string strTest3;
			ipEnumDSN.Reset();
			IDatasetName ipTestDSN = ipEnumDSN.Next();
			while (ipTestDSN != null)
			{
				ipSyntax.ParseTableName(ipTestDSN.Name, out strTest, out strTest2, out strTest3);
				if (strTest3.ToUpper() == strUnqualifiedTableName.ToUpper())
				{
					return ipTestDSN.Name;
				}
				ipTestDSN = ipEnumDSN.Next();
			}

			ipEnumDSN = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
			ipEnumDSN.Reset();
			ipTestDSN = ipEnumDSN.Next();
			while (ipTestDSN != null)
			{
				ipSyntax.ParseTableName(ipTestDSN.Name, out strTest, out strTest2, out strTest3);
				if (strTest3.ToUpper() == strUnqualifiedTableName.ToUpper())
				{
					return ipTestDSN.Name;
				}
				ipTestDSN = ipEnumDSN.Next();
			}

			return null;
		}

		/// <summary>
		/// Returns the first member that passes Object_ImplementsInterfaceType, or null for a null
		/// set or no match. Failures are logged and then thrown again.
		/// </summary>
		public static object Set_FindType(ISet ipSet, Type oType)
		{
			try
			{
				if (ipSet != null)
				{
					ipSet.Reset();
					for (object oObject = ipSet.Next(); oObject != null; oObject = ipSet.Next())
						if (Utilities.Object_ImplementsInterfaceType(oObject, oType))
							return oObject;
				}
				return null;
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Always returns a new set, empty when the input is null or nothing matches. Members are
		/// tested with Object_ImplementsInterfaceType and added in enumeration order. Failures are
		/// logged and then thrown again.
		/// </summary>
		public static ISet Set_FindTypes(ISet ipSet, Type oType)
		{
			try
			{
				ISet ipOutSet = new ESRI.ArcGIS.esriSystem.SetClass();

				if (ipSet != null)
				{
					ipSet.Reset();
					for (object oObject = ipSet.Next(); oObject != null; oObject = ipSet.Next())
						if (Utilities.Object_ImplementsInterfaceType(oObject, oType))
							ipOutSet.Add(oObject);
				}
				return ipOutSet;
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Fills the bitmap white, builds a display transformation from the vertical DPI and
		/// requested size through the shared utilities object, picks a geometry suited to the
		/// symbol kind, and draws through the GDI device context.
		/// </summary>
		public static Bitmap Symbol_CreateBitmap(ISymbol ipSymbol, int intWidth, int intHeight, double dblScale)
		{
			Bitmap oBitmap = new Bitmap(intWidth - 1, intHeight - 1);

			Graphics oGraphics = Graphics.FromImage(oBitmap);
			oGraphics.FillRegion(Brushes.White, new Region(new Rectangle(0, 0, intWidth, intHeight)));

			ITransformation ipTransformation = m_ipUtils.Transformation_Generate(oGraphics.DpiY, intWidth, intHeight);

			IGeometry ipGeometry = null;

			// dblScale sets the margins: width 32 and scale 0.75 give a border of 32 - 24 = 8, so
			// a fill envelope spans x 8 to 24 and a line runs from x 8 to 24 across the vertical
			// middle.
			int intBorder = intWidth - (int)(intWidth * dblScale);
			int intVPad = intHeight - (int)(intHeight * dblScale);
			if (ipSymbol is IFillSymbol)
			{
				IEnvelope ipEnv = new EnvelopeClass();
				ipEnv.PutCoords(intBorder, intVPad, intWidth - intBorder, intHeight - intVPad);
				ipGeometry = m_ipUtils.Envelope_GetPolygon(ipEnv);
			}
			else if (ipSymbol is IMarkerSymbol)
			{
				IPoint ipPoint = new PointClass();
				// Markers are drawn at the centre point, so the scale has no effect on them.
				ipPoint.PutCoords(intWidth / 2, intHeight / 2);
				ipGeometry = ipPoint;
			}
			else if (ipSymbol is ILineSymbol)
			{
				IPoint ipFrom = new PointClass();
				IPoint ipTo = new PointClass();

				ipFrom.PutCoords(intBorder, intHeight / 2);
				ipTo.PutCoords(intWidth - intBorder, intHeight / 2);

				IPolyline ipPolyline = new PolylineClass();
				ipPolyline.FromPoint = ipFrom;
				ipPolyline.ToPoint = ipTo;

				ipGeometry = ipPolyline;
			}

			// The order is needed: the handle is only valid between GetHdc and ReleaseHdc, SetupDC
			// must come before Draw, and ResetDC must come before the handle is released.
			IntPtr hdc = oGraphics.GetHdc();
			ipSymbol.SetupDC(hdc.ToInt32(), ipTransformation);
			ipSymbol.Draw(ipGeometry);
			ipSymbol.ResetDC();
			oGraphics.ReleaseHdc(hdc);

			oGraphics.Dispose();

			return oBitmap;
		}

		/// <summary>
		/// Three checks run in order: the exact runtime type, then a managed interface matched by
		/// simple Name with the namespace ignored, then asking COM interop for an interface
		/// pointer.
		/// </summary>
		public static bool Object_ImplementsInterfaceType(object o, Type oType)
		{
			try
			{
				/* Is the Type Name an exact match? */
				if (o.GetType() == oType)
					return true;

				/* Is the Type Name in the list of interfaces? */
				if (o.GetType().GetInterface(oType.Name) != null)
					return true;


				/* Is the Type Name in the list of base interfaces? */
				IntPtr pInterface = IntPtr.Zero;
				try
				{
					// A returned pointer means the COM object supports the interface; it is
					// released straight away because only the yes or no answer is needed.
					// InvalidCastException means it is not supported.
					pInterface = Marshal.GetComInterfaceForObject(o, oType);
				}
				catch (InvalidCastException) // If we get here, definitely doesn't support that interface
				{
					if (IntPtr.Zero != pInterface)
					{
						Marshal.Release(pInterface);
					}
					return false;
				}

				if (IntPtr.Zero != pInterface)
				{
					Marshal.Release(pInterface);
				}
				return true;
			}
			catch (Exception ex)
			{
				// Any other failure is logged with the type and object and reported as not
				// implemented.
				PLTSExceptionHandler.HandleException(new Exception("Unable to check for type : " + oType.ToString() + " on object " + o.ToString(), ex));
				return false;
			}
		}

		/// <summary>
		/// Adds the list items to a new set in index order.
		/// </summary>
		public static ISet Set_BuildSetFromArray(IList ipList)
		{
			ISet ipSet = new ESRI.ArcGIS.esriSystem.SetClass();
			for (int i = 0; i < ipList.Count; i++)
			{
				ipSet.Add(ipList[i]);
			}
			return ipSet;
		}

		/// <summary>
		/// Copies the set's members into a new ArrayList in enumeration order, stopping at the
		/// first null Next returns.
		/// </summary>
		public static IList Set_BuildArrayFromSet(ISet ipSet)
		{
			ArrayList ipList = new ArrayList();
			ipSet.Reset();
			for (object obj = ipSet.Next(); obj != null; obj = ipSet.Next())
			{
				ipList.Add(obj);
			}
			return ipList;
		}

		/// <summary>
		/// A missing property or any other failure is logged and gives null, so null does not tell
		/// an absent property apart from a stored null.
		/// </summary>
		public static object PropertySet_GetProperty(IPropertySet ipPropertySet, string sPropertyName)
		{
			object propertyValue = null;
			try
			{
				propertyValue = ipPropertySet.GetProperty(sPropertyName);
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Exception caused when property not in IPropertySet", ex);
				return null;
			}

			return propertyValue;
		}

		/// <summary>
		/// Random.Next(1, 35) yields 1 through 34; each value is mapped to a fixed label, and a
		/// value with no case falls to the default label.
		/// </summary>
		public static string String_CreateRandomName()
		{
			Random random = new Random();

			int rndValue = random.Next(1, 35);
			switch (rndValue)
			{
				case 1:
					return "Tester 1";
				case 2:
					return "Tester 2";
				case 3:
					return "Tester 3";
				case 4:
					return "Tester 4";
				case 5:
					return "Tester 5";
				case 6:
					return "Tester 6";
				case 7:
					return "Tester 7";
				case 8:
					return "Tester 8";
				case 9:
					return "Tester 9";
				case 10:
					return "Tester 10";


				case 11:
					return "Tester 11";
				case 12:
					return "Tester 12";
				case 13:
					return "Tester 13";
				case 15:
					return "Tester 15";
				case 16:
					return "Tester 16";
				case 17:
					return "Tester 17";
				case 18:
					return "Tester 18";
				case 19:
					return "Tester 19";
				case 20:
					return "Tester 20";
				case 21:
					return "Tester 21";


				case 22:
					return "Tester 22";
				case 23:
					return "Tester 23";
				case 24:
					return "Tester 24";
				case 25:
					return "Tester 25";
				case 26:
					return "Tester 26";
				case 27:
					return "Tester 27";
				case 28:
					return "Tester 28";
				case 29:
					return "Tester 29";
				case 30:
					return "Tester 30";
				case 31:
					return "Tester 31";

				case 32:
					return "Tester 32";
				case 33:
					return "Tester 33";
				case 34:
					return "Tester 34";
				case 35:
					return "Tester 35";
				default:
					return "Nothing!";
			}
		}

		/// <summary>
		/// Every feature is visited even after a non-point is found, so the out set ends up holding
		/// all point features. An empty enumeration returns true with an empty set. On failure the
		/// error is logged and false is returned, and the set keeps whatever points were added
		/// before the failure.
		/// </summary>
		public static bool Feature_AreAllPointsSelected(IEnumFeature pEnumFeature, out ISet pPointFeatureSet)
		{
			// Create out variables
			bool areAllPointsSelected = true;
			pPointFeatureSet = new ESRI.ArcGIS.esriSystem.SetClass();

			try
			{
				pEnumFeature.Reset();
				for (IFeature pFeature = pEnumFeature.Next(); pFeature != null; pFeature = pEnumFeature.Next())
				{
					if (pFeature.Shape.GeometryType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint)
					{
						pPointFeatureSet.Add(pFeature);
					}
					else { areAllPointsSelected = false; }
				}
				return areAllPointsSelected;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
				return false;
			}
		}

		/// <summary>
		/// Compares the upper-right corners of the two extents with exact equality; for point
		/// features the extent shrinks to the point itself, so this compares coordinates. Example:
		/// (10.0, 5.0) against (10.0, 5.0000001) gives false. A failure such as a null feature is
		/// logged and gives false.
		/// </summary>
		public static bool Feature_AreTwoPointsCoincident(IFeature pFeature1, IFeature pFeatutr2)
		{
			try
			{
				double dX1 = pFeature1.Extent.XMax;
				double dY1 = pFeature1.Extent.YMax;
				double dX2 = pFeatutr2.Extent.XMax;
				double dY2 = pFeatutr2.Extent.YMax;

				if ((dX1 == dX2) && (dY1 == dY2))
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
				return false;
			}
		}


		/// <summary>
		/// Every later feature is compared with the first one and the loop stops at the first
		/// mismatch. Zero or one feature gives true. On failure the error is logged and the flag is
		/// returned as it stood, which is still true if no mismatch had been found yet.
		/// </summary>
		public static bool Feature_AreAllPointsCoincident(IEnumFeature pEnumFeature)
		{
			bool allCoincident = true;
			try
			{
				pEnumFeature.Reset();
				IFeature pFeat = pEnumFeature.Next();
				IFeature pAnotherFeature;
				while ((pAnotherFeature = pEnumFeature.Next()) != null)
				{
					if (!Feature_AreTwoPointsCoincident(pFeat, pAnotherFeature))
					{
						allCoincident = false;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
			}
			return allCoincident;
		}

		/// <summary>
		/// Gives false when either class is null; otherwise compares the two ShapeType values.
		/// </summary>
		public static bool FeatureClass_SameGeometryType(IFeatureClass pFeatureClass, IFeatureClass pDestFeatureClass)
		{
			bool bsaveGeometryType = false;
			try
			{
				if (pFeatureClass != null && pDestFeatureClass != null)
				{
					bsaveGeometryType = pFeatureClass.ShapeType.Equals(pDestFeatureClass.ShapeType);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
			}
			return bsaveGeometryType;
		}

		/// <summary>
		/// Each feature's class is compared by reference with the first feature's class; one
		/// mismatch gives null, otherwise the shared class is returned. With an empty enumeration
		/// the first Class access throws, so the error is logged and null is returned.
		/// </summary>
		public static IFeatureClass Feature_SameFeatureClass(IEnumFeature pEnumFeature)
		{
			try
			{
				pEnumFeature.Reset();
				IFeatureClass tempFC;
				IFeatureClass pSaveFC;
				IFeature pAnotherFeature = pEnumFeature.Next();
				pSaveFC = pAnotherFeature.Class as IFeatureClass;
				while (pAnotherFeature != null)
				{
					tempFC = (pAnotherFeature.Class as IFeatureClass);
					if (tempFC != pSaveFC)
					{
						return null;
					}
					pAnotherFeature = pEnumFeature.Next();
				}
				return pSaveFC;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
				return null;
			}
		}


		public static bool FeatureClass_InsertFeatures(IFeatureClass pDestFeatureClass, IEnumFeature pEnumFeature)
		{
			// Subtype 0 makes the overload write the subtype field's default value instead of a
			// given code.
			return Utilities.FeatureClass_InsertFeatures(pDestFeatureClass, pEnumFeature, 0);
		}

		/// <summary>
		/// Copies every source feature into the destination class through an insert cursor, filling
		/// a fresh buffer per feature. Returns true only after the Flush succeeds. Returns false
		/// if the enumeration is empty or if any step throws, and exceptions are logged, not
		/// rethrown.
		/// </summary>
		public static bool FeatureClass_InsertFeatures(IFeatureClass pDestFeatureClass, IEnumFeature pEnumFeature, int iSubtype)
		{
			bool allFeaturesInserted = false;

			IFeatureCursor pFeatureCursor;
			IFeatureBuffer pFeatureBuffer;
			IFeature pSourceFeature;

			IFields pFields;
			IField pField;

			IPLTSUtils pltsUtils = new PLTSUtilsClass();
			// The Z-awareness of the destination, compared below with the source's, decides
			// whether copied geometry gains or loses Z values.
			bool bZAware = pltsUtils.FeatureClass_IsZAware(pDestFeatureClass);

			// With -1 the subtype branch below never matches any field index.
			int iSubtypeFieldIndex = -1;
			ISubtypes pSubtypes = pDestFeatureClass as ISubtypes;
			if (pSubtypes.HasSubtype)
			{
				iSubtypeFieldIndex = pSubtypes.SubtypeFieldIndex;
			}

			try
			{
				// Insert(true) asks for a buffered cursor, so rows may only reach the table when
				// Flush runs.
				pFeatureCursor = pDestFeatureClass.Insert(true);
				pFeatureBuffer = pDestFeatureClass.CreateFeatureBuffer();

				pEnumFeature.Reset();
				pSourceFeature = pEnumFeature.Next();
				if (pSourceFeature == null)
				{
					return false;
				}
				IFeatureClass pSourceFeatureClass = pSourceFeature.Class as IFeatureClass;
				// Source Z-awareness is read from the first feature's class only and applied to
				// every feature that follows.
				bool bSourceZAware = pltsUtils.FeatureClass_IsZAware(pSourceFeatureClass);

				while (pSourceFeature != null)
				{
					pFeatureBuffer = pDestFeatureClass.CreateFeatureBuffer();
					pFields = pDestFeatureClass.Fields;
					for (int i = 0; i < pFields.FieldCount; i++)
					{
						pField = pFields.get_Field(i);
						// Object ID fields and fields that are not editable are skipped.
						if (pField.Editable && pField.Type != esriFieldType.esriFieldTypeOID)
						{
							if (pField.Type == esriFieldType.esriFieldTypeGeometry)
							{
								IGeometry pLSCopyGeometry = pSourceFeature.ShapeCopy;
								// Destination has Z and source does not: the copy is made Z-aware
								// and every vertex gets Z = 0, whether it is a single point or a
								// point collection.
								if (bZAware && (!bSourceZAware))
								{
									pltsUtils.Geometry_MakeZAware(pLSCopyGeometry, true);
									IPoint pPoint = pLSCopyGeometry as IPoint;
									if (pPoint != null)
									{
										pPoint.Z = 0.0;
									}
									else
									{
										IPointCollection pPointCollection = pLSCopyGeometry as IPointCollection;
										if (pPointCollection != null)
										{
											for (int iPoint = 0; iPoint < pPointCollection.PointCount; iPoint++)
											{
												pPoint = pPointCollection.get_Point(iPoint);
												pPoint.Z = 0.0;
												// The changed vertex is written back through
												// UpdatePoint so the collection holds the new Z.
												pPointCollection.UpdatePoint(iPoint, pPoint);
											}
										}
									}
								}
								else if (bSourceZAware && (!bZAware))
								{
									// Source has Z and destination does not: Z-awareness is
									// removed from the copy.
									pltsUtils.Geometry_MakeZAware(pLSCopyGeometry, false);
								}

								pFeatureBuffer.set_Value(i, pLSCopyGeometry);

							}
							else if (i == iSubtypeFieldIndex)
							{
								// A positive subtype code is written as given, for example 3; 0 or
								// a negative value writes the field's default.
								if (iSubtype > 0)
								{
									pFeatureBuffer.set_Value(i, iSubtype);
								}
								else
								{
									pFeatureBuffer.set_Value(i, pField.DefaultValue);
								}
							}
							else
							{
								// check to see if the source table has a field of the same name if it does then copy
								// the value of it here.
								string fieldName = pField.Name;
								// A source value is copied only when the source has a field of the
								// same name and the same field type, and it passes CheckValue;
								// otherwise the destination default is used. For example, a text
								// NAME copies into a text NAME, but an integer NAME in the source
								// does not.
								int iFieldIndex = pSourceFeature.Fields.FindField(fieldName);
								object pFieldValue = null;
								if ((iFieldIndex != -1) && (pSourceFeature.Fields.get_Field(iFieldIndex).Type == pField.Type))
								{
									pFieldValue = pSourceFeature.get_Value(iFieldIndex);
									if (!pField.CheckValue(pFieldValue))
									{
										pFieldValue = pField.DefaultValue;
									}
								}
								else
								{
									pFieldValue = pField.DefaultValue;
								}

								// An empty or null value is written only to nullable fields.
								// Otherwise the new buffer keeps its initial value.
								if ((pFieldValue != null && pFieldValue.ToString() != "") || pField.IsNullable)
								{
									pFeatureBuffer.set_Value(i, pFieldValue);
								}
							}

						}
					}
					// A fresh buffer is made for every feature, so fields not set in this pass do
					// not carry over from the previous insert.
					pFeatureCursor.InsertFeature(pFeatureBuffer);
					// Inserted features are not checked for a matching class or geometry type
					// first; any failure ends the loop and leaves the result false.
					pSourceFeature = pEnumFeature.Next();
				}

				pFeatureCursor.Flush();
				allFeaturesInserted = true;

			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
			}

			return allFeaturesInserted;
		}

		#region Database Utilities
		/// <summary>
		/// Null or empty arguments throw inside the try, so they are logged and give false like any
		/// other failure. Names are compared after trimming and upper-casing, first against
		/// top-level feature classes, then against the members of each feature dataset, where a
		/// match must also be an IFeatureClassName.
		/// </summary>
		public static bool Workspace_DoesFeatureClassExist(IWorkspace pFeatureClassWorkspace, string sFullyQlfdName)
		{
			try
			{
				if (pFeatureClassWorkspace == null)
					throw new Exception("FeatureWorkspace is null");
				if (sFullyQlfdName == null || sFullyQlfdName == "")
					throw new Exception("Fully Qualified name is empty");

				// First check for feature classes at the top level of the workspace
				IEnumDatasetName pEnumFeatureDatasetName = pFeatureClassWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
				IDatasetName pFeatureDatasetName;
				if (pEnumFeatureDatasetName != null)
				{
					pFeatureDatasetName = pEnumFeatureDatasetName.Next();
					if (pFeatureDatasetName != null)
					{
						while (pFeatureDatasetName != null)
						{
							if (sFullyQlfdName.Trim().ToUpper() == pFeatureDatasetName.Name.Trim().ToUpper())
							{
								return true;
							}
							pFeatureDatasetName = pEnumFeatureDatasetName.Next();
						}
					}
				}

				// Then check for feature classes inside a feature dataset
				pEnumFeatureDatasetName = null;
				pFeatureDatasetName = null;
				IEnumDatasetName pEnumDatasetName = pFeatureClassWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
				if (pEnumDatasetName != null)
				{
					IDatasetName pDatasetName = pEnumDatasetName.Next();
					if (pDatasetName != null)
					{
						while (pDatasetName != null)
						{
							pEnumFeatureDatasetName = pDatasetName.SubsetNames;
							if (pEnumFeatureDatasetName != null)
							{
								pFeatureDatasetName = pEnumFeatureDatasetName.Next();
								while (pFeatureDatasetName != null)
								{
									if (sFullyQlfdName.Trim().ToUpper() == pFeatureDatasetName.Name.Trim().ToUpper())
									{
										IFeatureClassName pFeatureClassName = pFeatureDatasetName as IFeatureClassName;
										if (pFeatureClassName != null)
										{
											return true;
										}
									}
									pFeatureDatasetName = pEnumFeatureDatasetName.Next();
								}
							}
							pDatasetName = pEnumDatasetName.Next();
						}
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("PLTS Nautical NauticalSuppressionManager", ex);
				return false;
			}
		}
		#endregion

		/// <summary>
		/// Removes braces and hyphens and upper-cases the hex digits, giving 32 hexadecimal
		/// characters.
		/// </summary>
		public static string StripGuid(Guid g)
		{
			return g.ToString().Replace("{", "").Replace("}", "").Replace("-", "").ToUpper();
		}

		#region Esri Database Methods
		/// <summary>
		/// The first two parts that ParseTableName takes from the given dataset's name are kept,
		/// and the new table name is qualified with them, so the result sits beside ipDataset. A
		/// workspace without ISQLSyntax returns the input unchanged.
		/// </summary>
		public static string Dataset_GetQualifedNameForDataset(IDataset ipDataset, string strUnqualifedName)
		{
			ISQLSyntax ipSyntax = ipDataset.Workspace as ISQLSyntax;
			if (ipSyntax == null)
			{
				return strUnqualifedName;
			}
			string strTemp1;
			string strTemp2;
			string strTemp3;
			ipSyntax.ParseTableName(ipDataset.Name, out strTemp1, out strTemp2, out strTemp3);
			return ipSyntax.QualifyTableName(strTemp1, strTemp2, strUnqualifedName);
		}

		/// <summary>
		/// Uses exact, case-sensitive matching, unlike Workspace_DoesFeatureClassExist. Each
		/// top-level name is checked and then its direct children through FindDatasetName before
		/// moving to the next top-level name.
		/// </summary>
		public static IDatasetName Workspace_OpenDatasetName(IWorkspace ipWorkspace, string strQualifiedName)
		{
			IWorkspace2 ipWorkspace2 = ipWorkspace as IWorkspace2;
			IEnumDatasetName ipEnumTable = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTAny);
			ipEnumTable.Reset();
			IDatasetName ipTableName = ipEnumTable.Next();
			while (ipTableName != null)
			{
				if (ipTableName.Name == strQualifiedName)
				{
					return ipTableName;
				}
				ipTableName = FindDatasetName(ipTableName, strQualifiedName);
				if (ipTableName != null)
				{
					return ipTableName;
				}
				ipTableName = ipEnumTable.Next();
			}

			return null;
		}

		/// <summary>
		/// Searches only the direct children of the container; a name with no subsets gives null.
		/// </summary>
		public static IDatasetName FindDatasetName(IDatasetName ipContainerDataset, string strName)
		{
			IEnumDatasetName ipNameEnum = ipContainerDataset.SubsetNames;
			if (ipNameEnum == null)
			{
				return null;
			}
			ipNameEnum.Reset();
			IDatasetName ipSubName = ipNameEnum.Next();
			while (ipSubName != null)
			{
				if (ipSubName.Name == strName)
				{
					return ipSubName;
				}
				ipSubName = ipNameEnum.Next();
			}
			return null;
		}
		#endregion Esri Database Methods

		#region Spatial Reference Utilities
		public static IGeographicCoordinateSystem SpatialReference_CreateGeographicCoordinateSystem(esriSRGeoCSType enumGeoCSType)
		{
			ISpatialReferenceFactory pSRFact = new SpatialReferenceEnvironmentClass();
			IGeographicCoordinateSystem pGCS = new GeographicCoordinateSystemClass();

			// The enum value is passed as the integer code the factory expects.
			pGCS = pSRFact.CreateGeographicCoordinateSystem((int)enumGeoCSType);
			return pGCS;
		}
		#endregion

		#region String utilities
		/// <summary>
		/// A name that does not exist is returned unchanged. Otherwise the short path is expanded
		/// and numbered names are tried, up to 1000 of them; for example, with report.txt and
		/// report_1.txt both present, report_2.txt is returned.
		/// </summary>
		public static string String_FindUniqueFileNameFromName(string startingFileName)
		{
			string uniqueFileName = startingFileName;

			try
			{
				if (File.Exists(uniqueFileName))
				{
					// Get the long file name if it passes this far
					uniqueFileName = String_GetLongPath(startingFileName);

					int iRetryCount = 0;
					string strPath = System.IO.Path.GetDirectoryName(uniqueFileName);
					string strFileNameWOExt = System.IO.Path.GetFileNameWithoutExtension(uniqueFileName);
					string strExtension = System.IO.Path.GetExtension(uniqueFileName);
					while (File.Exists(uniqueFileName) && (iRetryCount < 1000))
					{
						iRetryCount++;
						// The counter goes between the base name and the extension, with an
						// underscore before it.
						uniqueFileName = System.IO.Path.Combine(strPath, string.Format(@"{0}" + strExtension, strFileNameWOExt + "_" + iRetryCount));
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Could not find unique file name based on {0}", uniqueFileName), ex);
			}
			if (File.Exists(uniqueFileName))
			{
				// Still existing after the loop means all 1000 numbered names were taken, so this
				// throws.
				throw new Exception(string.Format("Could not find unique file name based on {0}", uniqueFileName));
			}

			return uniqueFileName;
		}

		/// <summary>
		/// GetLongPathName from kernel32 expands short 8.3 path segments into their long form.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern int GetLongPathName(string shortPath, StringBuilder longPath, int maxPath);

		public static string String_GetLongPath(string shortPath)
		{
			try
			{
				// Uses a 255-character buffer; an interop failure is logged and gives an empty
				// string.
				StringBuilder sb = new StringBuilder(255);
				GetLongPathName(shortPath, sb, 255);
				return sb.ToString();
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
				return "";
			}
		}
		#endregion

		#region Exporter utilites
		public static string Exporter_GetFileExtension(IExport export)
		{
			if (export == null)
				throw new Exception("Empty Exporter");
			if (!string.IsNullOrEmpty(export.Filter))
			{
				// Takes the text after the last asterisk in the filter. Example: "PDF
				// (*.pdf)|*.pdf" splits into "PDF (", ".pdf)|" and ".pdf", giving ".pdf".
				string[] tokens = export.Filter.Split('*');
				return tokens[tokens.Length - 1].ToString();
			}
			else
			{
				throw new Exception("Invalid Exporter");
			}
		}

		#endregion

		#region MapFrame utilites
		// Get the map frame
		public static void MapFrame_GetMapFrameByName(IPageLayout ipPageLayout, string sDataFrameName,
													out IMapFrame ipMapFrame, out IGroupElement ipGroupElement)
		{
			// Looks through top-level elements and one level inside group elements, matching the
			// element name exactly. The out group is the containing group when the frame was found
			// inside one and null when it was top-level; both outs are null when nothing matches.
			IGraphicsContainer ipGContainer = ipPageLayout as IGraphicsContainer;

			// Enumerate all the elements in the map
			ipGContainer.Reset();
			IElement ipElement = ipGContainer.Next();

			while (ipElement != null)
			{
				IElementProperties ipProp = ipElement as IElementProperties;
				if (ipElement is IMapFrame)
				{
					if (ipProp.Name == sDataFrameName)
					{
						ipMapFrame = ipElement as IMapFrame;
						ipGroupElement = null;
						return;
					}
				}

				if (ipElement is IGroupElement)
				{
					IGroupElement ipGroup = ipElement as IGroupElement;
					for (int i = 0; i < ipGroup.ElementCount; i++)
					{
						IElement ipSubElement = ipGroup.get_Element(i);
						ipProp = ipSubElement as IElementProperties;

						if (ipSubElement is IMapFrame)
						{
							if (ipProp.Name == sDataFrameName)
							{
								ipMapFrame = ipSubElement as IMapFrame;
								ipGroupElement = ipGroup;
								return;
							}
						}
					}
				}
				ipElement = ipGContainer.Next();
			}

			ipMapFrame = null;
			ipGroupElement = null;
		}
		#endregion

		public static void CopyErrors( IErrorInformation ErrorDestination, IErrorInformation ErrorSource)
		{
			// The copy itself is done by the shared utilities object.
			m_ipUtils.CopyErrors(ErrorDestination, ErrorSource);
		}
	}
}
