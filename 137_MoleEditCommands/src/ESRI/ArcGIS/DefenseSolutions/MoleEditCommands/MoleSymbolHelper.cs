/*
 * Static helpers for editing MOLE military symbols in ArcMap: checking symbol ID codes, building
 * MOLE marker, line and fill symbols, and rendering them to bitmaps over small made-up geometries.
 * Rendering runs GetImageFromMoleSymbol, then GetValidGeometryForSymbol, which hands off to
 * GetWonkyGeometry when the SymbolLookup gives point counts. Other helpers find the visible
 * cached-graphic layer wrapping the current edit layer, read the standard and symbol type of such
 * layers, and copy label values between feature fields and property sets. State is static and
 * shared by every caller: the lazily created MoleHelper, the last rendered image, and the
 * Type.Missing placeholder. The nested EnumHelper converts enum members to and from their
 * positions, names and character values.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;

using ESRI.ArcGIS.DefenseSolutions;

namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands
{
    /// <summary>
    /// Holds only static members, so all callers in the process share its cached helper and last
    /// image.
    /// </summary>
    internal class MoleSymbolHelper
    {
        /// <summary>
        /// Backing field for MoleHelper; stays null until the getter first runs or a caller assigns
        /// it.
        /// </summary>
        static private IMoleCoreHelper moleHelper = null;
        /// <summary>
        /// Creates a MoleCoreHelperClass on first read and returns that same instance afterwards;
        /// the setter lets a caller swap it out, and assigning null makes the next read create a
        /// new one. IsMoleOK reads engine errors through this instance.
        /// </summary>
        static public IMoleCoreHelper MoleHelper
        {
            get { if (moleHelper == null) moleHelper = new MoleCoreHelperClass(); return moleHelper; }
            set { moleHelper = value; }
        }

        /// <summary>
        /// Field that GetPropertiesFromFeature leaves out when copying label values.
        /// </summary>
        static public string FIELD_NAME_SIC = "Symbol_ID";

        /// <summary>
        /// Passed by ref as the optional before/after arguments of AddPoint, so each point is
        /// appended to the end of the collection.
        /// </summary>
        static private object missing = Type.Missing;

        /// <summary>
        /// Holds the most recent image from GetImageFromMoleSymbol; each call overwrites it,
        /// including with null on failure.
        /// </summary>
        static private Image theImage = null;

        static public bool IsValidSic(string sicString)
        {
            // A valid SIC is 15 letters or numbers long, and has a specific format
            // Example: SFGPUCI----AC-
            if (sicString == null) return false;
            // Checks run from cheapest to costliest: null and length first, then the pattern, then
            // the symbol lookup.
            if (sicString.Length != 15) return false;

            // first test against a regex to verify the valid character and numbers for each position
            if (!System.Text.RegularExpressions.Regex.IsMatch(sicString, @"[SGWIO][PUAFNSHGWMDLJKO][PAGSUFXTMOEVLI\\-][APD\\-][A-Z0-9\\-]{6}[A-Z\\-]{2}[A-Z0-9\\-]{2}[AECGNSX\\-]"))
            {
                // The pattern checks one character class per position. The default force element
                // code "SFGPUCIA---BUSG" passes: S, F, G, P, then six of "UCIA--", two of "-B",
                // two of "US", and a final G.
                return false;
            }

            // once we've successfully matched a regex, see if we can find it in the loadable tablet resource
            SymbolLookup sl = SymbolLookup.FindSymbolBySIC(sicString);
            // A well-formed code can still fail here if the lookup has no entry for it.
            if( sl == null )
                return false;

            return true;            
        }
        
        static public Image GetImageFromMoleSymbol( IMoleSymbol moleSymbol, SymbolLookup symbol )
        {
            // A null symbol returns null at once and leaves the cached image as it was.
            if (moleSymbol == null) return null;
            // Any failure, including a symbol without IMoleSymbolImportExport (moleExport is then
            // null), is traced and turns into a null result.
            try
            {
                // we need a geom of some kind to use
                IGeometry aGeom = GetValidGeometryForSymbol( symbol );

                // The symbol must also implement the import/export interface, or the next call
                // throws and the catch returns null.
                IMoleSymbolImportExport moleExport = moleSymbol as IMoleSymbolImportExport;
                
                // figure out buffer size
                int ptr = moleExport.ToBitmapHandle(aGeom, 256, 256);
                // The export hands back the bitmap handle as an int, so it is wrapped in an IntPtr
                // before GDI+ can use it.
                IntPtr theHandle = new IntPtr(ptr);
                // FromHbitmap builds a managed Bitmap from the GDI bitmap handle.
                Bitmap nativePicture = Bitmap.FromHbitmap(theHandle);
                theImage = nativePicture;
            }
            catch (Exception e)
            {
                // The error goes only to the trace output; callers see nothing but the null
                // return.
                Trace.WriteLine("Exception on Image Export: " + e.Message);
                theImage = null;
            }

            // Returns the shared field, so the value is whatever this call stored.
            return theImage;
        }

        /// <summary>
        /// Chooses the MOLE symbol class from the lookup's feature type; the sic string is assigned
        /// as the symbol ID but has no part in that choice.
        /// </summary>
        static public IMoleSymbol GetMoleSymbolFromSic(string sic, SymbolLookup symbol)
        {
            IMoleSymbol aRet = null;
            // Force element points and tactical graphic points both become marker symbols of size
            // 256.
            if (symbol.SymbolFeatureType == SymbolType.ForceElementPoint || symbol.SymbolFeatureType == SymbolType.TacticalGraphicPoint)
            {
                IMoleMarkerSymbol aMarkerSymbol = new MoleMarkerSymbolClass();
                aRet = aMarkerSymbol as IMoleSymbol;
                aRet.SymbolID = sic;
                (aMarkerSymbol as IMarkerSymbol).Size = 256;
            }
            else if (symbol.SymbolFeatureType == SymbolType.TacticalGraphicLine)
            {
                // Line graphics use a MOLE line symbol with graphic size 128.
                IMoleLineSymbol aLineSymbol = new MoleLineSymbolClass();
                aRet = aLineSymbol as IMoleSymbol;
                aRet.SymbolID = sic;
                aLineSymbol.GraphicSize = 128;
            }
            else if (symbol.SymbolFeatureType == SymbolType.TacticalGraphicArea)
            {
                // Area graphics use a MOLE fill symbol with graphic size 64.
                IMoleFillSymbol aFillSymbol = new MoleFillSymbolClass();
                aRet = aFillSymbol as IMoleSymbol;
                aRet.SymbolID = sic;
                aFillSymbol.GraphicSize = 64;
            }

            // The text size of -1 is applied to every symbol built by the branches above.
            aRet.TextSize = -1;
            return aRet;
        }

        /// <summary>
        /// Helper function to build basic geoms on the fly for symbol Modifiers
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        static public IGeometry GetValidGeometryForSymbol( SymbolLookup symbol )
        {
            // Every geometry lies in the unit square, from (0,0) to (1,1).
            IGeometry aRetGeom = null;
            // If Min or Max points are set, then we call another function
            // to create a more complex geom with the correct number of points
            // this is to work around an issue with MOLE modifiers accessing JavaCollection
            // if you don't have enough points
            if (symbol.MinNumberOfPoints != 0 || symbol.MaxNumberOfPoints != 0)
            {
                // Point counts take precedence over the feature type: any lookup with a nonzero
                // minimum or maximum goes to GetWonkyGeometry, whatever its type.
                aRetGeom = GetWonkyGeometry(symbol);
            }
            else if (symbol.SymbolFeatureType == SymbolType.TacticalGraphicLine)
            {
                // Lines get a two-point segment from (0,0) to (1,0).
                IPolyline aPolyline = new PolylineClass();
                IPointCollection aPointCollection = aPolyline as IPointCollection;
                IPoint p1 = new PointClass();
                p1.PutCoords(0, 0);
                IPoint p2 = new PointClass();
                p2.PutCoords(1, 0);
                aPointCollection.AddPoint(p1, ref missing, ref missing);
                aPointCollection.AddPoint(p2, ref missing, ref missing);
                aRetGeom = aPolyline;
            }
            else if (symbol.SymbolFeatureType == SymbolType.TacticalGraphicArea)
            {
                // Areas get a four-point trapezoid from (0,0), (1,0), (0.75,0.75) and (0.25,0.75),
                // closed back to the first point.
                IPolygon aPolygon = new PolygonClass();
                IPointCollection aPointCollection = aPolygon as IPointCollection;
                IPoint p1 = new PointClass();
                p1.PutCoords(0, 0);
                IPoint p2 = new PointClass();
                p2.PutCoords(1, 0);
                IPoint p3 = new PointClass();
                p3.PutCoords(.75, .75);
                IPoint p4 = new PointClass();
                p4.PutCoords(.25, .75);
                aPointCollection.AddPoint(p1, ref missing, ref missing);
                aPointCollection.AddPoint(p2, ref missing, ref missing);
                aPointCollection.AddPoint(p3, ref missing, ref missing);
                aPointCollection.AddPoint(p4, ref missing, ref missing);
                aPolygon.Close();
                aRetGeom = aPolygon;
            }
            else
            {
                // Points and any other type get a single point at the center, (0.5, 0.5).
                IPoint aPoint = new PointClass();
                aPoint.PutCoords(0.5, 0.5);
                aRetGeom = aPoint;
            }
            return aRetGeom;
        }

        /// <summary>
        /// Helper function to build more complex geoms on the fly for symbol Modifiers that require more points to work
        /// <remarks> The added complexity is to satisfy a java lack of array size checking in the Modifier dlls that 
        /// were produced by another contractor</remarks> 
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        static public IGeometry GetWonkyGeometry( SymbolLookup symbol )
        {
            // Stays null for feature types other than line and area, and null is what the method
            // returns for them.
            IGeometry aRetGeom = null;
            IPointCollection aPointCollection = null;
            int minPts = symbol.MinNumberOfPoints;
            // Both counts come straight from the lookup; a maximum of zero means only the minimum
            // was given.
            int maxPts = symbol.MaxNumberOfPoints;
            string notes = symbol.ConstructionNotes;

            // fix up points, if we don't have anything
            if (maxPts == 0) maxPts = minPts;

            Trace.WriteLine("getWonkyGeometry: Min Points=" + minPts + ", Max Points=" + maxPts);
            Trace.WriteLine("  Notes: " + notes );

            // now make up some points to draw
            IPoint aPtWestMid = new PointClass();
            // Template corners are listed in unit-square coordinates; each branch below fixes
            // which ones are used and in what order.
            aPtWestMid.PutCoords(0, .5);
            IPoint aPtEastMid = new PointClass();
            aPtEastMid.PutCoords(1, .5);
            IPoint aPtSouthEast = new PointClass();
            aPtSouthEast.PutCoords(0.75, 0.75);
            IPoint aPtSouthWest = new PointClass();
            aPtSouthWest.PutCoords(0.25, 0.75);
            IPoint aPtNorthMid = new PointClass();
            aPtNorthMid.PutCoords(0.5, 0);
            IPoint aPtNorthWest = new PointClass();
            aPtNorthWest.PutCoords(0.25, 0.0);
            // Six slots; lines fill only the first five and areas fill all six, so an empty slot
            // ends the loop early.
            IPoint[] theTemplatePoints = new IPoint[6];
            // Line template: west mid, east mid, south-east, south-west, then a fifth point moved
            // to (0.25, 0.57).
            if (symbol.SymbolFeatureType == SymbolType.TacticalGraphicLine)
            {
                IPolyline aPolyline = new PolylineClass();
                aPointCollection = aPolyline as IPointCollection;
                theTemplatePoints[0] = aPtWestMid;
                theTemplatePoints[1] = aPtEastMid;
                theTemplatePoints[2] = aPtSouthEast;
                theTemplatePoints[3] = aPtSouthWest;
                // Only the line branch moves this shared point object; the area branch keeps it at
                // (0.5, 0).
                aPtNorthMid.PutCoords(0.25, 0.57);
                theTemplatePoints[4] = aPtNorthMid;
            }
            else if (symbol.SymbolFeatureType == SymbolType.TacticalGraphicArea)
            {
                // Area template runs west mid, south-west, south-east, east mid, north mid,
                // north-west, one ring around the square.
                IPolygon aPolygon = new PolygonClass();
                aPointCollection = aPolygon as IPointCollection;
                theTemplatePoints[0] = aPtWestMid;
                theTemplatePoints[1] = aPtSouthWest;
                theTemplatePoints[2] = aPtSouthEast;
                theTemplatePoints[3] = aPtEastMid;
                theTemplatePoints[4] = aPtNorthMid;
                theTemplatePoints[5] = aPtNorthWest;
            }

            // safety first
            if (aPointCollection == null)
                return aRetGeom;

            // now add points per requested quantities
            for (int i = 0; i < maxPts && i < theTemplatePoints.Length && theTemplatePoints[i] != null; i++)
            {
                // Adds template points in order until maxPts, the array end or an empty slot is
                // reached. For example, a line lookup with minimum 3 and maximum 0 sets maxPts to
                // 3 and adds (0,0.5), (1,0.5) and (0.75,0.75); a maximum of 9 still stops at 5
                // points for lines and 6 for areas.
                aPointCollection.AddPoint(theTemplatePoints[i], ref missing, ref missing);
            }

            // special processing for polygons
            if( aPointCollection is IPolygon )
            {
                (aPointCollection as IPolygon).Close();
                // After closing, the ring is checked for topological simplicity and simplified if
                // needed; Simplify may change the points traced below.
                ITopologicalOperator2 aTopOp = aPointCollection as ITopologicalOperator2;
                if (aTopOp != null)
                {
                    if (!aTopOp.IsSimple)
                    {
                        Trace.WriteLine( "Bad Polygon detected, simply()'ing" );
                        aTopOp.Simplify();
                    }
                }
            }
            // now cast back to geom
            aRetGeom = aPointCollection as IGeometry;

            // Traces the final point list, so the trace shows the geometry after any
            // simplification.
            debugPointCollection(aPointCollection);

            return aRetGeom;
        }

        /// <summary>
        /// Reports whether the MOLE engine has logged any errors and then clears them, so each call
        /// covers only errors raised since the previous call.
        /// </summary>
        static public bool IsMoleOK()
        {
            bool ret = true;
            // Uses the shared helper, which is created here on first use if nothing has assigned
            // it yet.
            IEngineStatus eng = MoleHelper as IEngineStatus;
            int count = eng.Number;
            if (count != 0) 
                ret = false;
            // Clearing happens whatever the count, so a second call right after a failed one
            // returns true unless new errors come in.
            eng.Clear();
            return ret;
        }

        /// <summary>
        /// Reads every name and value from the set; nothing is written out.
        /// </summary>
        static public void debugPropertySet(IPropertySet ps)
        {
            if( ps == null )
                return;
            object aNameObj, aValueObj;
            ps.GetAllProperties(out aNameObj, out aValueObj);
            string[] names = aNameObj as string[];
            object[] values = aValueObj as object[];
            int i = 0;
            foreach (string name in names)
            {
                i++;
            }
        }

        /// <summary>
        /// Writes all points on one trace line as "index:(x, y)" pairs, e.g. "0:(0, 0.5) 1:(1,
        /// 0.5)", then ends the line.
        /// </summary>
        static public void debugPointCollection( IPointCollection pc)
        {
            if( pc == null )
                return;
            int i = pc.PointCount;
            for( int j = 0; j < i; ++j)
            {
                IPoint q = pc.get_Point( j);
                Trace.Write( j + ":(" + q.X + ", " + q.Y + ") ");
            }
            Trace.WriteLine("");
        }
        
        /// <summary>
        /// Gives a built-in code for each tactical graphic type; force element points and any
        /// unknown type get the force element code.
        /// </summary>
        static public string GetDefaultSicForType(SymbolType symbolType)
        {
            string sicToUse = "SFGPUCIA---BUSG";
            if (symbolType == SymbolType.TacticalGraphicPoint)
                sicToUse = "GFGPGPP----EUSX";
            else if (symbolType == SymbolType.TacticalGraphicLine)
                sicToUse = "GFGPOLKGM--FUSX";
            else if (symbolType == SymbolType.TacticalGraphicArea)
                sicToUse = "GFGPGAG----GUSX";
            return sicToUse;
        }

        /// <summary>
        /// True only when a visible cached-graphic layer in the focus map wraps the editor's
        /// current layer; an editor without IEditLayers gives false.
        /// </summary>
        static public bool IsCurrentEditLayerMole(IEditor editor, IDocument doc)
        {
            IEditLayers el = editor as IEditLayers;
            if (el != null)
            {
                ILayer aCurrentEditLayer = el.CurrentLayer;
                // if we can get it back from the cached graphic layer wrapper, then it's a good layer to edit
                ILayer aLayer = FindMoleLayerForFeatureLayer(doc, aCurrentEditLayer);
                if (aLayer != null)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Walks every layer in the focus map and returns the first visible cached-graphic feature
        /// layer whose feature layer is the very same object as editLayer; with no match it returns
        /// null.
        /// </summary>
        static public ILayer FindMoleLayerForFeatureLayer(IDocument doc, ILayer editLayer)
        {
            IMxDocument mxDoc = doc as IMxDocument;
            IActiveView av = mxDoc.ActiveView;
            IMap aFocusMap = av.FocusMap;

            // A null UID with recursion on lists all layers, including those inside group layers.
            IEnumLayer layers = aFocusMap.get_Layers(null, true);
            // Reset starts the enumeration at the first layer before Next is called.
            layers.Reset();
            ILayer aLayer = layers.Next();
            while (aLayer != null)
            {
                // is it a FeatureLayer and on?
                if (aLayer is ICachedGraphicFeatureLayer && ((ILayer2)aLayer).Visible == true)
                {
                    ICachedGraphicFeatureLayer cgfl = aLayer as ICachedGraphicFeatureLayer;
                    // Matches by object reference, not by name, so a second layer over the same
                    // data does not match.
                    if (Object.ReferenceEquals(cgfl.FeatureLayer, editLayer))
                    {
                        return (aLayer as ILayer);
                    }
                }
                aLayer = layers.Next();
            }
            return null;
        }

        /// <summary>
        /// Converts the layer's symbology standard number: 0 gives Mil2525, 1 gives App6, anything
        /// else and non-cached-graphic layers give UnknownStandard.
        /// </summary>
        static public StandardType GetStandardFromLayer(ILayer layer2Check)
        {
            var layerToUse = layer2Check as ICachedGraphicLayer2;
            if (layerToUse == null) return StandardType.UnknownStandard;

            // The value is cast to short before the switch, so only its numeric value decides the
            // case.
            short theStandard = (short)layerToUse.SymbologyStandard;
            switch (theStandard)
            {
                case 0:
                    return StandardType.Mil2525;
                case 1:
                    return StandardType.App6;
                default:
                    return StandardType.UnknownStandard;
            }
        }

        /// <summary>
        /// Returns UnknownSymbolType unless the layer is a cached-graphic feature layer with a
        /// feature layer and a feature class behind it.
        /// </summary>
        static public SymbolType GetSymbolTypeFromLayer(ILayer layer2Check)
        {
            SymbolType theSymbolType = SymbolType.UnknownSymbolType;
            var cgfl = layer2Check as ICachedGraphicFeatureLayer;
            if (cgfl == null) return SymbolType.UnknownSymbolType;

            var geoLayerToUse = cgfl.FeatureLayer;
            if (geoLayerToUse == null) return SymbolType.UnknownSymbolType;

            IFeatureClass fc = geoLayerToUse.FeatureClass;
            if (fc == null) return SymbolType.UnknownSymbolType;

            // Force element layers are always points whatever the class's shape type; tactical
            // graphic layers are classified by shape type, and shapes such as multipoint stay
            // unknown.
            if (layer2Check is IForceElementLayer)
            {
                theSymbolType = SymbolType.ForceElementPoint;
            }
            else if (layer2Check is ITacticalGraphicLayer)
            {
                // point layer?
                if (fc.ShapeType == esriGeometryType.esriGeometryPoint)
                    theSymbolType = SymbolType.TacticalGraphicPoint;
                else if (fc.ShapeType == esriGeometryType.esriGeometryPolyline || fc.ShapeType == esriGeometryType.esriGeometryLine)   // or line layer?
                    theSymbolType = SymbolType.TacticalGraphicLine;
                else if (fc.ShapeType == esriGeometryType.esriGeometryPolygon)   // or poly?
                    theSymbolType = SymbolType.TacticalGraphicArea;
            }

            // Also unknown for a cached-graphic layer that is neither a force element nor a
            // tactical graphic layer.
            return theSymbolType;
        }

        /// <summary>
        /// Fills a label set with fixed placeholder values keyed by tactical graphic label name;
        /// keys already in the set are overwritten.
        /// </summary>
        static public void SetDefaultTacticalGraphicProperties(IPropertySet propSet)
        {
            if (propSet == null)
                return;
            propSet.SetProperty("Name", "TheName");
            propSet.SetProperty("Name1", "TheName1");
            propSet.SetProperty("Name2", "TheName2");
            propSet.SetProperty("Info", "Info");
            propSet.SetProperty("Info1", "Info1");
            propSet.SetProperty("Info2", "Info2");
            propSet.SetProperty("DTG", "TheDTG");
            propSet.SetProperty("DTG1", "TheDTG1");
            propSet.SetProperty("DTG2", "TheDTG2");
            propSet.SetProperty("Location", "Location");
            propSet.SetProperty("Location1", "Location1");
            propSet.SetProperty("Location2", "Location2");
            propSet.SetProperty("Type", "Type");
            propSet.SetProperty("Quantity", "Quantity");
            propSet.SetProperty("Speed", "Speed");
            propSet.SetProperty("DirectVis", "0");
            propSet.SetProperty("Direction", "-999");
            propSet.SetProperty("Speed", "Speed");
        }

        /// <summary>
        /// Same as the tactical graphic defaults, but with the label names used by force element
        /// units.
        /// </summary>
        static public void SetDefaultUnitProperties(IPropertySet propSet)
        {
            if (propSet == null)
                return;
            propSet.SetProperty("Name", "TheName");
            propSet.SetProperty("DTG", "TheDTG");
            propSet.SetProperty("Alt_Depth", "Alt_Depth");
            propSet.SetProperty("Location", "Location");
            propSet.SetProperty("Type", "Type");
            propSet.SetProperty("Speed", "Speed");
            propSet.SetProperty("Quantity", "Quantity");
            propSet.SetProperty("HQ", "HQ");
            propSet.SetProperty("Comment", "Comment");
            propSet.SetProperty("Info", "Info");
            propSet.SetProperty("Parent", "Parent");
            propSet.SetProperty("Effective", "Effective");
            propSet.SetProperty("Signature", "Signature");
            propSet.SetProperty("IFFSIF", "IFFSIF");
            propSet.SetProperty("DirectVis", "0");
            propSet.SetProperty("Direction", "-999");
            propSet.SetProperty("Strength", "Strength");
            propSet.SetProperty("EvalRating", "EvalRating");
        }

        /// <summary>
        /// Returns an empty string for null arguments or when the lookup throws a COM error, and
        /// null when the stored value is not a string.
        /// </summary>
        static public string GetPropertyValue( IPropertySet propSet, string propName)
        {
            string aName = string.Empty;
            if( (propSet == null) || ( propName == null))
                return aName;
            try
            {
                // The as-cast turns a non-string value into null and does not throw.
                aName = propSet.GetProperty(propName) as string;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only COM errors are caught; any other exception reaches the caller.
                Trace.WriteLine("Probably an EFAIL: " + ex.Message);
            }
            return aName;
        }

        /// <summary>
        /// static wrapper to get properties into a labelPropertySet from a feature
        /// </summary>
        /// <param name="EditFeature"></param>
        /// <param name="labelPropertySet"></param>
        /// <returns></returns>
        static public bool GetPropertiesFromFeature(IFeature EditFeature, IPropertySet labelPropertySet)
        {
            // Returns false only for null arguments; otherwise true, however many fields were
            // copied.
            if (EditFeature == null || labelPropertySet == null) 
                return false;

            // now drag all the rest of the fields back and put into a property set
            IFields fs = EditFeature.Fields;
            for( int i = 0; i < fs.FieldCount; i++)
            {
                // Keys are field alias names, and each value is stored as its ToString text, so a
                // database null becomes an empty string.
                string name = fs.get_Field(i).AliasName;
                object val = EditFeature.get_Value(i);
                // Skips the object ID field, any alias that contains "Shape" or "Object", and the
                // symbol ID field.
                if (name != EditFeature.Table.OIDFieldName && !name.Contains("Shape") && !name.Contains("Object") && name != FIELD_NAME_SIC)
                {
                    labelPropertySet.SetProperty(name, val.ToString());
                }
            }

            // Reads the finished set back.
            debugPropertySet(labelPropertySet);

            return true;
        }

        /// <summary>
        /// Writes each entry of the label set into the feature field whose alias or name matches
        /// it; names with no match are skipped. Returns true whenever both arguments are non-null.
        /// </summary>
        static public bool SetPropertiesForFeature(IFeature EditFeature, IPropertySet labelPropertySet)
        {
            if (EditFeature == null || labelPropertySet == null)
                return false;

            // get all the props out of the propertyset
            object aNameObj, aValueObj;
            // Names and values come back as parallel arrays, so the value for names[k] is
            // values[k].
            labelPropertySet.GetAllProperties(out aNameObj, out aValueObj);
            string[] names = aNameObj as string[];
            object[] values = aValueObj as object[];
            // The counter moves for every name, matched or not, to keep it in step with the values
            // array.
            int i = 0;
            foreach (string name in names)
            {
                // Alias names are tried first because GetPropertiesFromFeature writes its keys by
                // alias; the real field name is the fallback.
                int findIndex = EditFeature.Fields.FindFieldByAliasName(name);
                if( findIndex == -1)
                    findIndex = EditFeature.Fields.FindField(name);
                if (findIndex != -1)
                {
                    // Reads the current field value, which is not used later.
                    object currentVal = EditFeature.get_Value( findIndex );
                    // Values are tried as given first; on failure the string is parsed as an int,
                    // then as a double.
                    object newVal = values[i];
                    try
                    {
                        // For example, a text "12" rejected by a numeric field is retried as the
                        // integer 12, and "2.5" fails the int parse and is stored as 2.5.
                        EditFeature.set_Value(findIndex, newVal);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // A non-string value makes tmpVal null, so the parse throws and the
                            // next fallback runs.
                            Trace.WriteLine("Probably Invalid Cast Exception, Try Other Type Cast: " + ex.Message);
                            string tmpVal = newVal as string;
                            int newInt = int.Parse(tmpVal);
                            EditFeature.set_Value(findIndex, newInt);
                        }
                        catch (Exception ex2)
                        {
                            try
                            {
                                Trace.WriteLine("Probably Invalid Cast Exception, Try Other Type Cast: " + ex2.Message);
                                string tmpVal = newVal as string;
                                double newDbl = Double.Parse(tmpVal); ;
                                EditFeature.set_Value(findIndex, newDbl);
                            }
                            catch (Exception ex3)
                            {
                                // After all three tries fail, the field keeps its value, the
                                // failure is traced, and the loop goes on to the next name.
                                Trace.WriteLine("Could not set value for " + name + "of Type:" + newVal.GetType().ToString() + ", Message: " + ex3.Message);
                            }
                        }
                    }
                }
                // Runs for unmatched names too, so values[i] stays lined up with the current name.
                i++;
            }
            return true;
        }

        /// <summary>
        /// Treats an enum's declared values as an ordered list and maps between positions, member
        /// names and the characters the underlying values stand for.
        /// </summary>
        public class EnumHelper
        {
            /// <summary>
            /// Returns the position of the first value whose hash code equals en's; with no match
            /// it returns the number of values.
            /// </summary>
            static public int getIndexFromEnum(Type type, Enum en)
            {
                int returnIndex = 0;
                System.Array enumValues = Enum.GetValues(type);
                foreach (Enum candidate in enumValues)
                {
                    // Compares hash codes rather than the values themselves, so members are
                    // matched by their underlying numbers.
                    if (candidate.GetHashCode() == en.GetHashCode())
                    {
                        break;
                    }
                    returnIndex++;
                }
                return returnIndex;
            }

            /// <summary>
            /// Returns the value at that position in GetValues order; an index out of range throws.
            /// </summary>
            static public Enum getEnumFromIndex(Type type, int index)
            {
                System.Array enumValues = Enum.GetValues(type);
                return (Enum)enumValues.GetValue(index);
            }

            /// <summary>
            /// Finds the member whose hash code equals the character's code and returns its name
            /// with underscores turned to spaces, or null when none matches.
            /// </summary>
            static public string getEnumStringFromChar(Type type, char enumChar)
            {
                int returnIndex = 0;
                string retString = "NOT FOUND";
                bool returnBool = false;
                System.Array enumValues = Enum.GetValues(type);
                foreach (Enum candidate in enumValues)
                {
                    // For example, a member whose underlying value is 70 matches 'F', and a name
                    // like Some_Name comes back as "Some Name".
                    if (candidate.GetHashCode() == enumChar)
                    {
                        returnBool = true;
                        retString = candidate.ToString();
                        break;
                    }
                    returnIndex++;
                }
                if (returnBool)
                {
                    return retString.Replace('_', ' ');
                }
                else
                    return null;
            }

            /// <summary>
            /// Turns spaces into underscores, finds the member with that exact name, and returns
            /// its hash code as a character; with no match it returns '-'.
            /// </summary>
            static public char getEnumCharFromString(Type type, string enumString)
            {
                int index = 0;
                char retChar = '-';
                string compString = enumString.Replace(' ', '_');
                System.Array enumValues = Enum.GetValues(type);
                foreach (Enum candidate in enumValues)
                {
                    if (candidate.ToString() == compString)
                    {
                        retChar = (char)candidate.GetHashCode();
                        break;
                    }
                    index++;
                }
                return retChar;
            }

            /// <summary>
            /// Uses the same name matching as getEnumCharFromString and returns the member itself.
            /// </summary>
            static public Enum getEnumFromString(Type type, string enumString)
            {
                int index = 0;
                string compString = enumString.Replace(' ', '_');
                System.Array enumValues = Enum.GetValues(type);
                foreach (Enum candidate in enumValues)
                {
                    if (candidate.ToString() == compString)
                    {
                        break;
                    }
                    index++;
                }
                // The index is the position of the matched member in GetValues order.
                return (Enum)enumValues.GetValue(index);
            }
        }

    }
}
