/*
 * Static helpers for ArcObjects work: naming and tracing layout elements, finding and copying
 * features and tables in geodatabase workspaces, drawing symbols to bitmaps, managing COM
 * references, and picking file names and paths. Most methods are independent, but several searches
 * share one pattern: Reset an ArcObjects enumerator, call Next until it returns null, and stop at
 * the first match. A shared PLTSUtilsClass instance supplies transformation, envelope and
 * error-copy services. Many methods catch exceptions, hand them to a framework exception handler,
 * and return null or false instead of throwing, so callers must check those results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices; 

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output ;

using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Utilities
{
	[ComVisible(false)]
	public class Utilities
	{
		/// <summary>
		/// One shared utility object, created when the class is first used; Symbol_CreateBitmap and
		/// CopyErrors both call it.
		/// </summary>
		private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();
		private static Random m_oRandom = new Random();
		/// <summary>
		/// this is the c# way of calling external functions.
		/// </summary>
		/// <param name="shortPath"></param>
		/// <param name="longPath"></param>
		/// <param name="maxPath"></param>
		/// <returns></returns>
		[DllImport("kernel32.dll")]
		private static extern int GetLongPathName(
			string shortPath,
			StringBuilder longPath,
			int maxPath);

        public Utilities()
		{
		}
        /// <summary>
        /// Capults and will return the bmp that is transparent.
        /// </summary>
        /// <param name="oBitmap">Bitmap and it has not been made transparent yet</param>
        /// <returns>a Transparent Bitmap if the Input Bitmap is not null other wise null</returns>
		public static Bitmap MakeTransparent(Bitmap oBitmap)
		{
            // A null input gives null back. Otherwise the bitmap passed in is changed in place and
            // returned, so caller and result share one object.
            if (oBitmap != null)
            {
                // The colour of the top-left pixel becomes the transparent colour. Every pixel of
                // that exact colour turns clear, not just the background around the image.
                oBitmap.MakeTransparent(oBitmap.GetPixel(0, 0));
                return oBitmap;
            }
            else
            {
                return null;
            }
		}


		/// <summary>
		/// Builds a display label in three steps. First it uses the element's Name property, then
		/// its Type property, and if both are empty it uses a fixed label chosen by interface. Only
		/// elements with no IElementProperties, or with an empty name and type, reach the chain of
		/// interface tests.
		/// </summary>
		static public string Element_GetName(IElement ipElement)
		{
			string sName = "";
			IElementProperties ipElementProp = ipElement as IElementProperties;
			if (ipElementProp != null)
			{
				sName = ipElementProp.Name;
				if (sName.Length == 0)
				{
					sName = ipElementProp.Type;
				}
			}

			// The tests run in order and the first match wins. An object that implements several
			// of these interfaces gets the label of the earliest one. A map frame uses its map's
			// name and falls back to a generic label only when that name is empty.
			if (sName.Length == 0)
			{
				if (ipElement is IRectangleElement)
					sName = "Rectange Element";
				else if (ipElement is IPolygonElement)
					sName = "Polygon Element";
				else if (ipElement is ILineElement)
					sName = "Line Element";
				else if (ipElement is IMarkerElement)
					sName = "Marker Element";
				else if (ipElement is IGroupElement)
					sName = "Group Element";
				else if (ipElement is ICircleElement)
					sName = "Circle Element";
				else if (ipElement is IMapFrame)
				{
					IMapFrame ipMapFrame = ipElement as IMapFrame;
					sName = ipMapFrame.Map.Name;
					if (sName.Length == 0)
						sName = "Map Frame";
				}
				else if (ipElement is IPolygon)
					sName = "Polygon Element";
				else if (ipElement is IMapSurroundFrame)
					sName = "Map Surround Element";
				else if (ipElement is IOlePictureElement)
					sName = "Picture Element";
				else if (ipElement is IInkGraphic)
					sName = "Ink Graphic Element";
				else if (ipElement is IText3DElement)
					sName = "3D Text Element";
				else if (ipElement is ITextElement)
					sName = "Text Element";
				else if (ipElement is IFrameElement)
					sName = "Frame Element";
				else if (ipElement is IFillShapeElement)
					sName = "FillShape Element";
				else
					sName = "Unknown Custom Element";
			}
			return sName;
		}

		/// <summary>
		/// Calls Marshal.ReleaseComObject until the reference count reaches zero, so the runtime
		/// wrapper is fully released. Any other managed reference to the same wrapper in this
		/// process is unusable after this call. Objects that are not COM objects are ignored.
		/// </summary>
		static public void ReleaseComObject(Object o)
		{
			if (Marshal.IsComObject(o))
			{
				for (int i = Marshal.ReleaseComObject(o); i != 0; i = Marshal.ReleaseComObject(o)) { }
			}
		}

		/// <summary>
		/// Writes one trace line per element in the container, in container order. Map frames are
		/// tested first. Any failure during enumeration is wrapped in a new exception and rethrown.
		/// </summary>
		static public void PrintElementInformation(IGraphicsContainer ipGContainer)
		{
			try
			{
				ipGContainer.Reset();
				IElement ipElement = ipGContainer.Next();
				while (ipElement != null)
				{
					if (ipElement is IMapFrame)
					{
						System.Diagnostics.Trace.WriteLine("<Element> Map Frame Element </Element>");
					}
					else if ( ipElement is IRectangleElement)
					{
						System.Diagnostics.Trace.WriteLine("<Element> Rectangle Element </Element>");
					}
					else if (ipElement is IPolygonElement)
					{
						System.Diagnostics.Trace.WriteLine("<Element> Polygon Element </Element>");
					}
					else if ( ipElement is IMarkerElement)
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

					ipElement = ipGContainer.Next();
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Failed to print element information", ex);
			}
		}

		/// <summary>
		/// The directory is taken up to the last backslash, so a path with no backslash makes
		/// Substring throw. FileMode.CreateNew throws if the target file already exists, so this
		/// never overwrites a database.
		/// </summary>
		static public void ADO_CreateBlankDatabase(string strPathToBlankDatabaseIncludingName)
		{
			//first test to be sure that the folder where this will go exists.
			string sDirectory = strPathToBlankDatabaseIncludingName.Substring(0, strPathToBlankDatabaseIncludingName.LastIndexOf("\\"));
			if (System.IO.Directory.Exists(sDirectory) == false)
			{
				System.IO.Directory.CreateDirectory(sDirectory);
			}

			// The empty database is an embedded resource of this assembly. It is copied one byte
			// at a time, with the stream's Length as the byte count.
			System.IO.Stream strTempFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.PLTS.Framework.Blank.mdb");

			System.IO.FileStream outFile = new System.IO.FileStream(strPathToBlankDatabaseIncludingName,System.IO.FileMode.CreateNew);
			for (int i = 0;i<strTempFile.Length;i++)
			{
				outFile.WriteByte((byte)strTempFile.ReadByte());
			}
			outFile.Close();
			strTempFile.Close();
		}

		/// <summary>
		/// Application.DoEvents can change the cursor while it handles pending messages. Saving the
		/// cursor first and restoring it afterwards keeps, for example, a wait cursor visible
		/// during a long operation.
		/// </summary>
		static public void DoEvents()
		{
			System.Windows.Forms.Cursor oOldCursor = System.Windows.Forms.Cursor.Current;
			Application.DoEvents();
			System.Windows.Forms.Cursor.Current = oOldCursor;
		}

		/// <summary>
		/// Takes an unqualified table name and finds the fully qualified name used in the
		/// workspace. It searches feature classes first, then plain tables. Only the table part is
		/// compared, case-insensitively, so "roads" matches "OWNER.ROADS". Returns the first
		/// matching full name, or null when nothing matches.
		/// </summary>
		static public string Workspace_GetQualifiedTableName(IWorkspace ipWorkspace, string strUnqualifiedTableName)
		{
			//first get the ISQLSyntax interface
			ISQLSyntax ipSQLSyntax = ipWorkspace as ISQLSyntax;

			IEnumDatasetName ipEnumDataSetName = null;
			ipEnumDataSetName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
			string strOwner = "";
			string strDatabase = "";
			string strTableName = "";
			ipEnumDataSetName.Reset();
			IDatasetName ipDatasetName = ipEnumDataSetName.Next();
			while (ipDatasetName != null)
			{
				// ParseTableName splits the stored name into owner, database and table parts. Only
				// the table part is compared.
				ipSQLSyntax.ParseTableName(ipDatasetName.Name, out strOwner, out strDatabase, out strTableName);
				if (strTableName.ToUpper() == strUnqualifiedTableName.ToUpper())
				{
					return ipDatasetName.Name;
				}
				ipDatasetName = ipEnumDataSetName.Next();
			}

			//didn't find a feature class so we should search the tables now.

			ipEnumDataSetName = null;
			ipEnumDataSetName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);

			ipEnumDataSetName.Reset();
			ipDatasetName = ipEnumDataSetName.Next();
			while (ipDatasetName != null)
			{
				ipSQLSyntax.ParseTableName(ipDatasetName.Name, out strOwner, out strDatabase, out strTableName);
				if (strTableName.ToUpper() == strUnqualifiedTableName.ToUpper())
				{
					return ipDatasetName.Name;
				}
				ipDatasetName = ipEnumDataSetName.Next();
			}

			//Fell through the cracks... Didn't find the table.
			return null;
		}


		/// <summary>
		/// Walks the ArcObjects set from its start and returns the first member that
		/// Object_ImplementsInterfaceType accepts for the given type. Returns null for a null set
		/// or when nothing matches. Exceptions are logged and then rethrown.
		/// </summary>
		static public Object Set_FindType(ISet ipSet, Type oType)
		{
			try
			{
				if (ipSet != null)
				{
					ipSet.Reset();
					object oFeature = ipSet.Next();
					while (oFeature != null)
					{
						if (Object_ImplementsInterfaceType(oFeature, oType) == true)
						{
							return oFeature;
						}
						oFeature = ipSet.Next();
					}
				}
				return null;
			}
			catch (Exception ex)
			{
				Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Like Set_FindType, but gathers every matching member into a new set. An empty set comes
		/// back when the input is null or nothing matches, never null.
		/// </summary>
		static public ISet Set_FindTypes(ISet ipSet, Type oType)
		{
			try
			{
				ISet ipFoundSet = new SetClass();
				if (ipSet != null)
				{
					ipSet.Reset();
					object oFeature = ipSet.Next();
					while (oFeature != null)
					{
						if (Object_ImplementsInterfaceType(oFeature, oType) == true)
						{
							ipFoundSet.Add(oFeature);
						}
						oFeature = ipSet.Next();
					}
				}
				return ipFoundSet;
			}
			catch (Exception ex)
			{
				Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Renders a symbol onto a new white bitmap. The geometry it draws depends on the symbol
		/// kind: a rectangle for fill symbols, the centre point for markers, and a horizontal
		/// centre line for line symbols. Any other symbol kind is drawn with a null geometry.
		/// </summary>
		static public Bitmap Symbol_CreateBitmap(ISymbol ipSymbol, int intWidth, int intHeight, double dblScale)
		{
			//create the bitmap
			Bitmap oBitmap = new Bitmap(intWidth - 1, intHeight - 1);
			Graphics oGraphics = Graphics.FromImage(oBitmap);

			oGraphics.FillRegion(Brushes.White, new Region(new Rectangle(0, 0, intWidth, intHeight)));

			ITransformation ipTransformation = m_ipUtils.Transformation_Generate(oGraphics.DpiY, intWidth, intHeight);
			IGeometry ipGeometry = null;
			// The offsets set a margin from the scale. For example, width 20 and scale 0.8 give 20
			// - 16 = 4, so a fill spans x 4 to 16 and a line runs from x 4 to 16. A scale of 1
			// gives no margin.
			int intXOffset = intWidth - (int)(intWidth * dblScale);
			int intYOffset = intHeight - (int)(intHeight * dblScale);

			if (ipSymbol is IFillSymbol)
			{
				IEnvelope ipEnv = new EnvelopeClass();
				ipEnv.PutCoords(intXOffset, intYOffset, intWidth - intXOffset, intHeight - intYOffset);
				ipGeometry = m_ipUtils.Envelope_GetPolygon(ipEnv);
			}
			else if (ipSymbol is IMarkerSymbol)
			{
				IPoint ipPoint = new PointClass();
				ipPoint.PutCoords((int)(intWidth / 2.0), (int)(intHeight / 2.0));
				ipGeometry = ipPoint;
			}
			else if (ipSymbol is ILineSymbol)
			{
				IPoint ipPoint1 = new PointClass();
				IPoint ipPoint2 = new PointClass();
				ipPoint1.PutCoords(intXOffset, (int)(intHeight / 2.0));
				ipPoint2.PutCoords(intWidth - intXOffset, (int)(intHeight / 2.0));

				IPolyline ipPolyline = new PolylineClass();
				ipPolyline.FromPoint = ipPoint1;
				ipPolyline.ToPoint = ipPoint2;
				ipGeometry = ipPolyline;
			}

			//Draw the symbol
			IntPtr Hdc = oGraphics.GetHdc();

			// SetupDC and ResetDC must bracket Draw, and the device context must be released
			// before the Graphics is disposed. The bitmap only holds the drawn symbol after
			// ReleaseHdc.
			ipSymbol.SetupDC(Hdc.ToInt32(), ipTransformation);
			ipSymbol.Draw(ipGeometry);
			ipSymbol.ResetDC();
			oGraphics.ReleaseHdc(Hdc);
			oGraphics.Dispose();
			return oBitmap;

		}

		/// <summary>
		/// Returns true if any of three checks pass. First, the runtime type equals the given type.
		/// Second, the managed type has an interface with the same simple name. Third, COM hands
		/// out an interface pointer for the type. Any other exception is logged and treated as
		/// false.
		/// </summary>
		static public bool Object_ImplementsInterfaceType(Object o, Type oType)
		{
			try
			{
				if (o.GetType() == oType) return true;
				// GetInterface matches by simple name only, so an interface with the same name in
				// another namespace also counts as a match.
				if (o.GetType().GetInterface(oType.Name) != null) return true;
				IntPtr pUnk = IntPtr.Zero;
				try
				{
					// The pointer is only a probe. An InvalidCastException means the object does
					// not expose the interface. A successful pointer is released straight away so
					// the reference count stays balanced.
					pUnk = Marshal.GetComInterfaceForObject(o, oType);
				}
				catch (InvalidCastException)
				{
					if (IntPtr.Zero != pUnk)
						Marshal.Release(pUnk);
					return false;
				}

				if (IntPtr.Zero != pUnk)
					Marshal.Release(pUnk);
				return true;
			}
			catch (Exception ex)
			{
				Framework.Diagnostics.PLTSExceptionHandler.HandleException(new Exception("Unable to check for type : " + oType.ToString() + " on object " + o.ToString(), ex));
				return false;
			}
		}

		/// <summary>
		/// Copies the list into a new ArcObjects set in index order. A null list throws.
		/// </summary>
		static public ISet Set_BuildSetFromArray(IList ipList)
		{
			ISet ipSet = new SetClass();
			for (int i=0; i < ipList.Count; i++)
			{
				ipSet.Add(ipList[i]);
			}
			return ipSet;
		}

		/// <summary>
		/// Iteration stops at the first null from Next, so a set member that is null would end the
		/// copy early. Reset is called first so the copy always starts at the beginning of the set.
		/// </summary>
		static public IList Set_BuildArrayFromSet(ISet ipSet)
		{
			ArrayList al = new ArrayList();
			ipSet.Reset();
			object o = ipSet.Next();
			while (o != null)
			{
				al.Add(o);
				o = ipSet.Next();
			}
			return al;
		}

		/// <summary>
		/// If the property is missing, or GetProperty fails for any other reason, the failure is
		/// logged and null is returned. A caller cannot tell a missing property from one whose
		/// stored value is null.
		/// </summary>
		static public object PropertySet_GetProperty(IPropertySet ipPropertySet, string sPropertyName)
		{
			object oValue = null;
			try
			{
				oValue = ipPropertySet.GetProperty(sPropertyName);
			}
			catch (Exception ex)
			{
				Framework.Diagnostics.ExceptionHandler.HandleException("Exception caused when property not in IPropertySet", ex);
				return null;
			}
			return oValue;
		}

		/// <summary>
		/// Assign a random number to a predefined set of names, this name will be returned
		/// </summary>
		/// <returns>A Name</returns>
		public static string String_CreateRandomName()
		{
			// A new Random is created on each call. Next(1, 35) returns a value from 1 to 34
			// inclusive, and that value picks a name from the fixed list below.
			Random pRand = new Random();
			int iRand = -1;
			switch (iRand = pRand.Next(1, 35))
			{
				case 1:
					return "Orvin";
				case 2:
					return "Taselle";
				case 3:
					return "Quenby";
				case 4:
					return "Varro";
				case 5:
					return "Ludo";
				case 6:
					return "Emrik";
				case 7:
					return "Harrowgate Pim";
				case 8:
					return "Sel";
				case 9:
					return "Brannoc";
				case 10:
					return "Ivet";
				case 11:
					return "Calvessa";
				case 12:
					return "Yorla";
				case 13:
					return "Dunmar";
				case 15:
					return "Pell";
				case 16:
					return "Tobrek";
				case 17:
					return "Wilmara";
				case 18:
					return "Corvin";
				case 19:
					return "Alsip";
				case 20:
					return "Gallow";
				case 21:
					return "Prenn";
				case 22:
					return "Velumar";
				case 23:
					return "Rusk";
				case 24:
					return "Hadrel";
				case 25:
					return "Bim";
				case 26:
					return "Elspa";
				case 27:
					return "Noravi";
				case 28:
					return "Quint";
				case 29:
					return "Ambrel";
				case 30:
					return "Dorsk";
				case 31:
					return "Liset";
				case 32:
					return "Marrow";
				case 33:
					return "Stenn";
				case 34:
					return "Javik";
				case 35:
					return "Ulmo";
				default:
					return "Nothing!";
			}
		}

		/// <summary>
		/// Returns true only when every feature in the enumeration has point geometry. Point
		/// features are gathered into the out set either way, so the set can be used even when the
		/// result is false. An empty enumeration gives true and an empty set. On an exception the
		/// result is false and the set holds whatever was gathered before the failure.
		/// </summary>
		public static bool Feature_AreAllPointsSelected(
			IEnumFeature pEnumFeature,
			out ISet pPointFeatureSet )
		{
			// Variable Declaration
			bool noPoints = true;
			pPointFeatureSet = new SetClass();

			try
			{
				pEnumFeature.Reset();
				IFeature pFeature = pEnumFeature.Next();
				while( pFeature != null)
				{
					if ( pFeature.Shape.GeometryType == esriGeometryType.esriGeometryPoint )
						pPointFeatureSet.Add( pFeature );
					else
						noPoints = false;

					pFeature = pEnumFeature.Next();
				}

				return noPoints;
			}
			catch( Exception ex)
			{
				Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Desktop Uitlities", ex );
				return false;
			}
		}
	
		/// <summary>
		/// Two features count as coincident when the maximum X and maximum Y of their extents are
		/// exactly equal as doubles. For point features those extents are the point coordinates.
		/// Any exception gives false.
		/// </summary>
		public static bool Feature_AreTwoPointsCoincident(
			IFeature pFeature1,
			IFeature pFeatutr2)
		{
			try
			{
				// via the envelope.
				double feature1XMax = pFeature1.Extent.XMax;
				double feature1YMax = pFeature1.Extent.YMax;
				double feature2XMax = pFeatutr2.Extent.XMax;
				double feature2YMax = pFeatutr2.Extent.YMax;
				
				return( feature1XMax == feature2XMax && feature1YMax == feature2YMax );
			}
			catch( Exception ex)
			{
				Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Desktop Uitlities", ex );
				return false;
			}
		}

		/// <summary>
		/// Every feature after the first is compared with the first one, and the loop stops at the
		/// first mismatch. An empty or single-feature enumeration gives true. An exception is
		/// logged, and the last comparison result is returned.
		/// </summary>
		public static bool Feature_AreAllPointsCoincident(
			IEnumFeature pEnumFeature )
		{
			// Variable declaration
			IFeature pPrevFeature = null;
			bool pointsCoincident = true;
			try
			{
				pEnumFeature.Reset();
				IFeature pCurrFeature;
				pPrevFeature = pEnumFeature.Next();

				while( (pCurrFeature = pEnumFeature.Next()) != null )
				{
					pointsCoincident = Feature_AreTwoPointsCoincident( pPrevFeature, pCurrFeature );
					if ( pointsCoincident == false )
						break;
				}
			}
			catch( Exception ex)
			{
				Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Desktop Uitlities", ex );
			}
			return pointsCoincident;
		}


		/// <summary>
		/// Compares the shape types of the two classes. Returns false if either class is null or if
		/// an exception occurs.
		/// </summary>
		public static bool FeatureClass_SameGeometryType(
			IFeatureClass pFeatureClass,
			IFeatureClass pDestFeatureClass)
		{
			// Variable declaration
			bool SameGeometry = false;

			try
			{
				if( pFeatureClass != null && pDestFeatureClass != null )
					SameGeometry = pFeatureClass.ShapeType.Equals( pDestFeatureClass.ShapeType );

				return SameGeometry;
			}
			catch( Exception ex)
			{
					Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Desktop Uitlities", ex );
			}
			return SameGeometry;
		}

		/// <summary>
		/// Returns the common feature class when all features in the enumeration share one, or null
		/// otherwise. An empty enumeration throws on the first feature's Class; the exception is
		/// caught, logged, and null is returned.
		/// </summary>
		public static IFeatureClass Feature_SameFeatureClass(
			IEnumFeature pEnumFeature  )
		{
			// Varibale Declaration
			IFeatureClass pCurrFeatureClass, pPrevFeatureClass ;

			try
			{
				pEnumFeature.Reset();
				IFeature pCurrFeature = pEnumFeature.Next();
				pPrevFeatureClass = pCurrFeature.Class as IFeatureClass;

				while( pCurrFeature != null)
				{
					pCurrFeatureClass = pCurrFeature.Class as IFeatureClass;
					// The != on interface references compares object identity, not dataset names.
					if( pCurrFeatureClass != pPrevFeatureClass )
						return null;

					pCurrFeature = pEnumFeature.Next();
				}
				return pPrevFeatureClass;
			}
			catch( Exception ex)
			{
				Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Desktop Uitlities", ex );
				return null;
			}
		}
		
		public static bool FeatureClass_InsertFeatures(
			IFeatureClass pDestFeatureClass,
			IEnumFeature pEnumFeature )
		{
			// Passing 0 for the subtype means the destination subtype field, if there is one, gets
			// its default value.
			return FeatureClass_InsertFeatures (pDestFeatureClass, pEnumFeature, 0);		
		}

		/// <summary>
		/// Copies each enumerated feature into the destination class through a buffered insert
		/// cursor. Geometry is copied with Z added or removed to match the destination. Every other
		/// editable, non-OID field is taken from the source field of the same name when the types
		/// agree and the value passes CheckValue; otherwise the destination default is used.
		/// Returns true only after a successful Flush. An empty enumeration gives false.
		/// </summary>
		public static bool FeatureClass_InsertFeatures(
			IFeatureClass pDestFeatureClass,
			IEnumFeature pEnumFeature,
		    int iSubtype )
		{			
			bool ok = false;

			IFeatureCursor pInsertFeatureCursor;
			IFeatureBuffer pInsertFeatureBuffer;
			IFeature pInputFeature;
			IFields pDestFields;
			IField pDestField;
			IPLTSUtils _myUtilObj = new PLTSUtilsClass();
			// These Z-awareness checks and the subtype lookup run before the try block, so
			// exceptions they raise go to the caller instead of being logged.
			bool pDestFeatureClassIsZAware = _myUtilObj.FeatureClass_IsZAware(pDestFeatureClass);

			int pInsertSubtypeIndex = -1;
			ISubtypes pInsertSubtypes = pDestFeatureClass as ISubtypes;
			// The index stays -1 when the class has no subtypes, so the subtype branch below never
			// matches.
			if (pInsertSubtypes.HasSubtype)
				pInsertSubtypeIndex = pInsertSubtypes.SubtypeFieldIndex;

			try
			{	// Open a feature cursor.
				// Insert(true) asks for a buffered cursor. Rows may be held until the Flush after
				// the loop, so failures can surface at Flush as well as at InsertFeature.
				pInsertFeatureCursor = pDestFeatureClass.Insert(true);
				pInsertFeatureBuffer = pDestFeatureClass.CreateFeatureBuffer();

				// Fill insert buffer with fields from the input shapefile.
				pEnumFeature.Reset();
				pInputFeature = pEnumFeature.Next();
				
				if ( pInputFeature == null )
					return false;

				IFeatureClass pInputFeatureClass =  pInputFeature.Class as IFeatureClass;
                bool bInputFeatureClassIsZAware = _myUtilObj.FeatureClass_IsZAware(pInputFeatureClass);
				
				// A fresh buffer is created for every row, so a field left unset below takes the
				// new buffer's initial value rather than the previous feature's value.
				for( ; pInputFeature != null; pInputFeature = pEnumFeature.Next() )
				{
					pInsertFeatureBuffer = pDestFeatureClass.CreateFeatureBuffer();
					pDestFields = pDestFeatureClass.Fields;
					for (int i = 0; i < pDestFields.FieldCount; i++)
					{
						pDestField = pDestFields.get_Field(i);

						// Ignore non-editable fields.
						if (pDestField.Editable == true)
						{
							// Ignore ObjectID field type.
							if (pDestField.Type != esriFieldType.esriFieldTypeOID)
							{        
								// ShapeCopy gives a separate geometry, so the Z changes below do
								// not alter the source feature.
								if (pDestField.Type == esriFieldType.esriFieldTypeGeometry)
								{
									IGeometry pGeometry = pInputFeature.ShapeCopy;
									// When the destination stores Z and the source does not, the
									// geometry is made Z-aware and every vertex gets Z = 0. A
									// single point is set directly; multipart shapes are updated
									// vertex by vertex through IPointCollection.
									if (pDestFeatureClassIsZAware && !bInputFeatureClassIsZAware)
									{
										_myUtilObj.Geometry_MakeZAware(pGeometry, true);

										//need to set Z values manually
										IPoint pPoint = pGeometry as IPoint;
										if (pPoint != null)
											pPoint.Z = 0.0f;
										else
										{
											IPointCollection pPointCol = pGeometry as IPointCollection;
											if (pPointCol != null)
											{
												int j = 0;
												for (j=0;j<pPointCol.PointCount;j++)
												{
													pPoint = pPointCol.get_Point(j);
													pPoint.Z=0.0f;
													pPointCol.UpdatePoint(j, pPoint);
												}													
											}
										}
									}
									else if (bInputFeatureClassIsZAware && !pDestFeatureClassIsZAware)
									{
										//need to remove Z values 
										_myUtilObj.Geometry_MakeZAware(pGeometry, false);
										
									}
									pInsertFeatureBuffer.set_Value(i,pGeometry);
								}
								
								else if (i == pInsertSubtypeIndex)
								{
									if (iSubtype > 0)
										 pInsertFeatureBuffer.set_Value(i, iSubtype);
									else
									    pInsertFeatureBuffer.set_Value(i, pDestField.DefaultValue);									

								}
								// This is handling truncated field names caused by dbf
								else
								{
									// Matches source fields by destination field name. If no field
									// has that name, or the types differ, the destination default
									// value is used.
									string fldName = pDestField.Name;
									int index = pInputFeature.Fields.FindField(fldName);
									object oValue = null;
									if (index != -1)
									{
										// Check to see if the field type is the same.
										esriFieldType InputFieldType = pInputFeature.Fields.get_Field(index).Type;
										if (InputFieldType == pDestField.Type)
										{
											oValue = pInputFeature.get_Value(index);


											// Check the value being placed in the Insert field - The value may not be acceptable 
											if (pDestField.CheckValue(oValue) == false)
											{
												//not a valid value for the destination field.
												//put the default value in here so the next check will work.
												oValue = pDestField.DefaultValue;
											}
										}
										else
										{
											oValue = pDestField.DefaultValue;
										}
									}
									else
									{
										oValue = pDestField.DefaultValue;
									}

									// An empty value is only set when the field allows nulls.
									if ((oValue != null && oValue.ToString() != "") || (pDestField.IsNullable))
										pInsertFeatureBuffer.set_Value(i,oValue);
								}

							}
						}
					}

					// Each filled buffer is sent to the cursor once per input feature, so N input
					// features give N insert calls.
					pInsertFeatureCursor.InsertFeature(pInsertFeatureBuffer);

				}

				// Flush writes any rows still buffered by the insert cursor. ok is set only after
				// it succeeds.
				pInsertFeatureCursor.Flush();
				ok = true;
			}
			catch( Exception ex)
			{
					Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Desktop Uitlities", ex );
			}
			
			return ok;
	}
		
		/// <summary>
		/// Checks for a feature class name, trimmed and case-insensitively. It looks first at
		/// feature classes at the top level of the workspace, then inside each feature dataset.
		/// Inside a dataset, a match counts only if that entry is a feature class name. A null
		/// workspace or an empty name raises an exception that is caught, logged, and returned as
		/// false.
		/// </summary>
		public static bool Workspace_DoesFeatureClassExist(
			IWorkspace pFeatureClassWorkspace, string sFullyQlfdName )
		{
             IEnumDatasetName pEnumDatasetName;
             IEnumDatasetName pEnumFeatureDatasetName;
             IDatasetName pDatasetName;
             IDatasetName pFeatureDatasetName;
             IFeatureClassName pFCName;

             try
             {
                 if( pFeatureClassWorkspace == null )
                     throw new Exception( "FeatureWorkspace is null" );

                 if( sFullyQlfdName == null || sFullyQlfdName == "" )
                     throw new Exception( "Fully Qualified name is empty" );

                 // Get all the feature classes in the PGDB and to list.
                 pEnumDatasetName = pFeatureClassWorkspace.get_DatasetNames( esriDatasetType.esriDTFeatureClass );
                 if(pEnumDatasetName != null)
                 {
                      pDatasetName = pEnumDatasetName.Next();
                      if( pDatasetName != null )
                      {
                           while(  pDatasetName != null )
                           {
                                // Both sides are trimmed and upper-cased, so " owner.Roads "
                                // equals "OWNER.ROADS".
                                if( sFullyQlfdName.Trim().ToUpper() == pDatasetName.Name.Trim().ToUpper() )
                                    return true;
                                else
                                    pDatasetName = pEnumDatasetName.Next();
                           }
                      }
                 }
                 pEnumDatasetName = null;
                 pDatasetName = null;

                 // Get all the feature datasets in the PGDB and to list.
                 pEnumFeatureDatasetName = pFeatureClassWorkspace.get_DatasetNames( esriDatasetType.esriDTFeatureDataset );

                 if( pEnumFeatureDatasetName == null )
                      return false;

                 pFeatureDatasetName = pEnumFeatureDatasetName.Next();

                 if( pFeatureDatasetName == null )
                      return false;

                 // Only one level of nesting is searched, namely the direct children of each
                 // feature dataset.
                 while( pFeatureDatasetName != null )
                 {
                     // get the subsetnames
                      pEnumDatasetName = pFeatureDatasetName.SubsetNames;

                      // if the child datasets are there then
                      if( pEnumDatasetName != null )
                      {
                           pDatasetName = pEnumDatasetName.Next();
                           while( pDatasetName != null )
                           {
                                if( sFullyQlfdName.Trim().ToUpper() == pDatasetName.Name.Trim().ToUpper() )
                                {
                                     pFCName = pDatasetName as IFeatureClassName;
                                     if(  pFCName != null )
                                          return true;
                                }
                                pDatasetName = pEnumDatasetName.Next();
                           }
                      }
                      pFeatureDatasetName = pEnumFeatureDatasetName.Next();
                 }
                 return false ;
             }
             catch( Exception ex )
             {
                 Framework.Diagnostics.ExceptionHandler.HandleException( "PLTS Nautical NauticalSuppressionManager", ex );
                 return false;
             }
        }
		
		/// <summary>
		/// Return a GUID that has no dashs, braces, and is all upper case.
		/// </summary>
		/// <param name="g"></param>
		/// <returns></returns>
		public static string StripGuid( System.Guid g )
		{
			// The default Guid format is 36 characters with dashes. Removing the four dashes and
			// upper-casing leaves 32 hexadecimal characters; the brace removals only matter for
			// strings that contain braces.
			return g.ToString().Replace("{","").Replace("}","").Replace("-","").ToUpper();
		}

		/// <summary>
		/// Qualifies a new table name with the same first two name parts as the given dataset, so a
		/// sibling name matches its owner or database prefix. Workspaces without ISQLSyntax get the
		/// name back unchanged.
		/// </summary>
		public static string Dataset_GetQualifedNameForDataset(
			IDataset ipDataset,
			string strUnqualifedName)
		{
			ISQLSyntax ipSQLSyntax = ipDataset.Workspace as ISQLSyntax;
			if( ipSQLSyntax == null )
				return strUnqualifedName;

			string sServer = "";
			string sInstance = "";
			string sTableName = "";
			// Only the first two parsed parts are used; the dataset's own table part is discarded.
			ipSQLSyntax.ParseTableName(ipDataset.Name, out sServer,out sInstance,out sTableName);
			return ipSQLSyntax.QualifyTableName(sServer,sInstance,strUnqualifedName);
		}

		/// <summary>
		/// Searches for an exact, case-sensitive name match. For each top-level dataset name that
		/// does not match, FindDatasetName checks its direct children before the search moves on.
		/// Returns null when nothing matches.
		/// </summary>
		public static IDatasetName Workspace_OpenDatasetName(IWorkspace ipWorkspace, string strQualifiedName)
		{
			IWorkspace2 ipWorkspace2 = ipWorkspace as IWorkspace2;
			IEnumDatasetName ipEnumDatasetName = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTAny);
			ipEnumDatasetName.Reset();
			IDatasetName ipDatasetName = ipEnumDatasetName.Next();
			while (ipDatasetName != null)
			{
				if (ipDatasetName.Name == strQualifiedName)
				{
					return ipDatasetName;
				}
				else
				{
					ipDatasetName = FindDatasetName(ipDatasetName, strQualifiedName);
					if (ipDatasetName != null)
					{
						return ipDatasetName;
					}
					else
					{
						ipDatasetName = ipEnumDatasetName.Next();
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Checks only the direct children of the container for an exact, case-sensitive name
		/// match. A container with no subset enumeration gives null.
		/// </summary>
		public static IDatasetName FindDatasetName(IDatasetName ipContainerDataset, string strName)
		{
			IEnumDatasetName ipEnumDatasetName = ipContainerDataset.SubsetNames;
			if (ipEnumDatasetName == null)
			{
				return null;
			}
			ipEnumDatasetName.Reset();
			IDatasetName ipDatasetName = ipEnumDatasetName.Next();
			while (ipDatasetName != null)
			{
				if (ipDatasetName.Name == strName)
				{
					return ipDatasetName;
				}
				ipDatasetName = ipEnumDatasetName.Next();
			}
			return null;
		}

		public static IGeographicCoordinateSystem SpatialReference_CreateGeographicCoordinateSystem(esriSRGeoCSType enumGeoCSType)
		{
			ISpatialReferenceFactory ipSpatialReferenceFactory = new SpatialReferenceEnvironmentClass();
			IGeographicCoordinateSystem ipGeoCoordSys = new GeographicCoordinateSystemClass();
			// The factory result replaces the object created on the line above, so the returned
			// system is the predefined one for the given enum code.
			ipGeoCoordSys = ipSpatialReferenceFactory.CreateGeographicCoordinateSystem((int) enumGeoCSType);
			return ipGeoCoordSys;
		}

		/// <summary>
		/// Returns the name unchanged when no file exists at that path. Otherwise it expands the
		/// path to its long form and appends _1, _2 and so on to the base name. For example,
		/// "maps\plan.mxd" becomes "plan_1.mxd", then "plan_2.mxd", in the same folder. It stops
		/// after 1000 tries and throws if the last candidate still exists.
		/// </summary>
		public static string String_FindUniqueFileNameFromName(string startingFileName)
		{
			
			string returnValue = startingFileName;

			try
			{
				//check to see if there is even a matching filename...
				//if not, we don't need to bother.  That's the default
				//return value
				if (System.IO.File.Exists(returnValue) == true)
				{
					// The long form is used so that the suffix is added to the full file name
					// rather than a short 8.3 alias.
					returnValue = String_GetLongPath(startingFileName);
					int index = 0;
					string base_directory = System.IO.Path.GetDirectoryName(returnValue);
					string base_filename_noext = 
						System.IO.Path.GetFileNameWithoutExtension(returnValue);
					string base_extension = System.IO.Path.GetExtension(returnValue);

					while (System.IO.File.Exists(returnValue) == true && 
						index < 1000)
					{
						index ++;
						returnValue = System.IO.Path.Combine(base_directory,
							string.Format(base_filename_noext + "{0}" + base_extension,"_" + index));
					}
				}
			}
			catch (Exception exc)
			{
				throw new Exception(String.Format("Could not find unique file name based on {0}",returnValue), exc);
			}
			if (System.IO.File.Exists(returnValue) == true)
			{
				throw new Exception(String.Format("Could not find unique file name based on {0}",returnValue));
			}
			return returnValue;
		}

		/// <summary>
		/// Get the long path out of the name.
		/// </summary>
		/// <param name="shortPath"></param>
		/// <returns></returns>
		public static string String_GetLongPath(string shortPath)
		{
			try
			{
				StringBuilder longPath = new StringBuilder(255);
				// The Win32 return value is ignored, so the result is whatever the 255-character
				// buffer holds after the call. A path longer than that buffer is not expanded.
				GetLongPathName(shortPath, longPath, 255);
				return longPath.ToString();
			}
			catch (Exception ex)
			{
				Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);
				return "";
			}
		}

		/// <summary>
		/// Takes the text after the last '*' in the exporter's filter. For example, a filter "JPEG
		/// (*.jpg)|*.jpg" gives ".jpg". A null exporter, or an empty filter, raises an exception.
		/// </summary>
		public static string Exporter_GetFileExtension(IExport export)
		{

            if (export == null)
                throw new Exception("Empty Exporter");

            if (!string.IsNullOrEmpty(export.Filter))
			{
				{
					return export.Filter.Split('*')[export.Filter.Split('*').Length-1].ToString ();
				}
			}
            throw new Exception("Invalid Exporter");
        }


        /// <summary>
        /// Finds a map frame by exact element name. It looks at top-level elements and at the
        /// direct children of top-level group elements. When the frame sits inside a group, that
        /// group is returned through the second out parameter. Both out parameters are null when
        /// nothing matches.
        /// </summary>
        public static void MapFrame_GetMapFrameByName(
			IPageLayout    ipPageLayout, 
            string         sDataFrameName,
            out IMapFrame  ipMapFrame,
            out IGroupElement ipGroupElement)
        {
            //"Return The MapFrame that is by name in the PageLayout"
            IGraphicsContainer ipGraphicsContainer = (IGraphicsContainer)ipPageLayout; ;
            
            ipGraphicsContainer.Reset();
            IElement ipElement = ipGraphicsContainer.Next();
            while (ipElement != null)
            {
                IElementProperties ipElementProperties = ipElement as IElementProperties;
                // The name is read through IElementProperties, so a map frame must also expose
                // that interface for the comparison to work.
                if (( ipElement is IMapFrame ) && ipElementProperties.Name == sDataFrameName)
                {
                    ipMapFrame = ipElement as IMapFrame;
                    ipGroupElement = null;
                    return;
                }
                else if( ipElement is IGroupElement )
                {
                    IGroupElement gElemTemp = ipElement as IGroupElement;

                    for (int i = 0; i < gElemTemp.ElementCount; i++)
                    {
                        IElement iElementTemp = gElemTemp.get_Element(i);
                        ipElementProperties = iElementTemp as IElementProperties;
                        if ((iElementTemp is IMapFrame) && ipElementProperties.Name == sDataFrameName)
                        {
                            ipMapFrame = iElementTemp as IMapFrame;
                            ipGroupElement = gElemTemp;
                            return;
                        }
                    }
                }
                ipElement = ipGraphicsContainer.Next();
            }

            ipMapFrame = null;
            ipGroupElement = null;
		}



        /// <summary>
        /// Passes the call on to the shared utility object set up in m_ipUtils.
        /// </summary>
        public static void CopyErrors(
            IErrorInformation ErrorDestination, IErrorInformation ErrorSource)
        {
            m_ipUtils.CopyErrors(ErrorDestination, ErrorSource);
        }
    }
}
