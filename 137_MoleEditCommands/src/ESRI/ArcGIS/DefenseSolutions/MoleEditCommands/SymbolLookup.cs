/*
 * Builds and queries one process-wide table of military symbols. Unit symbols come from a
 * geodatabase table and tactical graphics from renderer graphic definitions, and every
 * SymbolLookup adds itself to a static SortedList keyed by its integer ID when it is constructed.
 * InitializeSymbolTable must run before the lookups are useful: it loads units first and then
 * tactical graphics. Because the list is sorted by ID, each "find" method does a linear scan in
 * ascending ID order and returns the lowest-ID match or null. Equality, ordering and hashing all
 * depend on the unique ID alone.
 */
using System;
using System.Collections;
using System.Diagnostics;

using ESRI.ArcGIS.DefenseSolutions;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands
{
    // SymbolLookup - lookup table
    public class SymbolLookup
        : IComparable
    {
        #region Class defs
        /// <summary>
        /// Key of the entry in the shared table; unit rows use their OBJECTID and tactical graphics
        /// use 2000 plus a running offset.
        /// </summary>
        protected int m_nSymbolUniqueId;
        protected string m_sSymbolName;            // e.g. ARMOR, Target, etc.
        protected string m_sSymbolIdCode;          // e.g. SFG-UCF---------X
        protected string m_sHierarchyCode;       // e.g. Units/Ground Units/UCF Ground Combat Forces
        /// <summary>
        /// Six characters, taken from positions 4 to 9 of the SIC for both units and tactical
        /// graphics; FindSymbolByFunction compares against it exactly.
        /// </summary>
        protected string m_sFunctionCode2525B;

        protected SymbolType m_SymbolFeatureType;

        /// <summary>
        /// Null for unit symbols, which makes ConstructionNotes null and the point counts 0 for
        /// them.
        /// </summary>
        protected IGraphicDef m_GraphicDef;

        /// <summary>
        /// -1 means "not yet computed"; either point-count getter fills both fields at once from
        /// the graphic definition.
        /// </summary>
        protected int m_nMinNumberOfPoints = -1;
        protected int m_nMaxNumberOfPoints = -1;
        #endregion

        #region ctors
        /// <summary>
        /// Registers the new instance in the static table as a side effect, so creating an object
        /// is enough to add it, subject to AddSymbolToTable's duplicate checks.
        /// </summary>
        public SymbolLookup(int symbolUniqueId, string symbolName, string  functionCode2525B, string symbolIdCode,
            string hierarchyCode, SymbolType symbolType, IGraphicDef graphicDef)
        {
            // InitializeSymbolTable sets the flag before it loads anything, so objects created
            // while loading do not log this warning.
            if ( s_bSymbolTableInitialized == false)
            {
                Trace.WriteLine("Symbol Table not initialized - Symbols will not be defined!!");
            }

            SymbolUniqueId = symbolUniqueId;
            SymbolName = symbolName;
            SymbolIdCode = symbolIdCode;
            FunctionCode2525B = functionCode2525B;
            HierarchyCode = hierarchyCode;
            SymbolFeatureType = symbolType;
            GraphicDef = graphicDef;

            // Runs after every property is set, because the duplicate checks read SymbolUniqueId
            // and SymbolName.
            AddSymbolToTable(this);
        }
        #endregion

        #region properties
        /// <summary>
        /// Returns the live shared list rather than a copy, so callers see later additions and can
        /// change it.
        /// </summary>
        public static SortedList SymbolTable
        {
            get { return s_SymbolTable; }
        }
        public int SymbolUniqueId
        {
            get { return m_nSymbolUniqueId; }
            set { m_nSymbolUniqueId = value; }
        }
        public string SymbolName    // e.g. ARMOR, Target, etc.
        {
            get { return m_sSymbolName; }
            set { m_sSymbolName = value; }
        }
        public string SymbolIdCode          // e.g. SFG-UCF---------X
        {
            get { return m_sSymbolIdCode; }
            set { m_sSymbolIdCode = value; }
        }
        public string HierarchyCode // e.g. Units/Ground Units/UCF Ground Combat Forces
        {
            get { return m_sHierarchyCode; }
            set { m_sHierarchyCode = value; }
        }
        public string FunctionCode2525B      // 000621
        {
            get { return m_sFunctionCode2525B; }
            set { m_sFunctionCode2525B = value; }
        }
        public SymbolType SymbolFeatureType  // Tactical Graphic or Military Unit Symbol
        {
            get { return m_SymbolFeatureType; }
            set { m_SymbolFeatureType = value; }
        }
        public IGraphicDef GraphicDef       // Only Tactical Graphics have defs
        {
            get { return m_GraphicDef; }
            set { m_GraphicDef = value; }
        }
        /// <summary>
        /// Delegates to the graphic definition, so it is null for every entry created without one.
        /// </summary>
        public string ConstructionNotes     // Construction Notes for these symbols
        {
            get
            {
                if (m_GraphicDef == null)
                    return null;

                string constructionNotes = m_GraphicDef.ConstructionNotes;
                return constructionNotes;
            }
        }

        /// <summary>
        /// Lazily computed and cached; after the first call the stored value is returned without
        /// reading the graphic definition again.
        /// </summary>
        public int MinNumberOfPoints
        {
            get
            {
                if ( m_nMinNumberOfPoints < 0)
                {
                    IGeometryLimits geometryLimits = m_GraphicDef as IGeometryLimits;
                    if (geometryLimits != null)
                    {
                        m_nMinNumberOfPoints = geometryLimits.MinPointCount;
                        m_nMaxNumberOfPoints = geometryLimits.MaxPointCount;

                        // Polygon limits are reduced by one. For example, MinPointCount 4 and
                        // MaxPointCount 6 give 3 and 5, while a limit of 0 stays 0 instead of
                        // becoming -1.
                        if (geometryLimits.GeometryType == (int)esriGeometryType.esriGeometryPolygon)
                        {
                            //arcmap adds points to polygon rings so subtract
                            //encase a zero or min greater than max
                            if (m_nMinNumberOfPoints != 0) m_nMinNumberOfPoints--;
                            if (m_nMaxNumberOfPoints != 0) m_nMaxNumberOfPoints--;
                        }
                    }
                    else
                    {
                        // Only the minimum is set here; the maximum stays -1 until
                        // MaxNumberOfPoints is read, and that getter then sets it to 0 too.
                        m_nMinNumberOfPoints = 0;
                    }
                }
                return m_nMinNumberOfPoints;
            }
        }

        /// <summary>
        /// Mirrors MinNumberOfPoints: whichever getter runs first fills both cached values.
        /// </summary>
        public int MaxNumberOfPoints
        {
            get
            {
                if (m_nMaxNumberOfPoints < 0)
                {
                    IGeometryLimits geometryLimits = m_GraphicDef as IGeometryLimits;
                    if (geometryLimits != null)
                    {
                        m_nMinNumberOfPoints = geometryLimits.MinPointCount;
                        m_nMaxNumberOfPoints = geometryLimits.MaxPointCount;

                        if (geometryLimits.GeometryType == (int)esriGeometryType.esriGeometryPolygon)
                        {
                            //arcmap adds points to polygon rings so subtract
                            //encase a zero or min greater than max
                            if (m_nMinNumberOfPoints != 0) m_nMinNumberOfPoints--;
                            if (m_nMaxNumberOfPoints != 0) m_nMaxNumberOfPoints--;
                        }
                    }
                    else
                    {
                        // Without geometry limits only the maximum becomes 0 here, and
                        // MinNumberOfPoints later does the same for the minimum.
                        m_nMaxNumberOfPoints = 0;
                    }
                }
                return m_nMaxNumberOfPoints;
            }
        }

        #endregion

        #region static methods - Searching the Tables
        /// <summary>
        /// Checks the SIC format position by position and then requires that the code actually
        /// resolves in the table. For example, "SFGPUCI----D---" is 15 characters, with 'S' a valid
        /// set, 'F' an affiliation, 'G' a status and 'P' at index 3; index 10 is '-' and 'D' at
        /// index 11 is in A–Z, so the result is whether FindSymbolBySIC finds it.
        /// </summary>
        public static bool IsSymbolIdCodeValid(string sSIC)
        {
            // Null or any length other than 15 fails at once, before any indexing, so the fixed
            // positions below are always in range.
            if ((sSIC == null) || sSIC.Length != 15)
                return false;

            // SYMBOL SET
            char symbolSet = sSIC[0];
            if ( symbolSet != 'S' && symbolSet != 'G' && symbolSet != 'W' && symbolSet != 'I')
                return false;

            // AFFILIATION
            // Every Unit symbol has an affiliation
            char affiliation = sSIC[1];
            switch ( affiliation )
            {
                case 'A':
                case 'F':
                case 'H':
                case 'J':
                case 'K':
                case 'N':
                case 'P':
                case 'S':
                case 'U':
                    break;
                default:
                    return false;
            }

            // STATUS
            // Every Unit symbol has a status
            char status = sSIC[2];
            switch ( status )
            {
                case 'A':
                case 'C':
                case 'F':
                case 'G':
                case 'M':
                case 'O':
                case 'P':
                case 'S':
                case 'T':
                case 'U':
                case 'X':
                    break;
                default:
                    return false;
            }

            // SYMBOL ENTITY
            // For now, we aren't going to support unit symbols with an unknown entity
            char entity = sSIC[3];
            // Only 'A' or 'P' at index 3 gets past this test; every other character returns false,
            // whatever the rest of the code holds.
            if ( entity == 'A' || entity == 'P' )
            {
                // SYMBOL MODIFIER
                // Symbol Modifier 1
                char modifier1 = sSIC[10];
                if (modifier1 != '-')
                {
                    // The first modifier must be '-' or a letter from A to M; the second, below,
                    // may be any letter from A to Z.
                    if ( modifier1 < 'A' || modifier1 > 'M' )
                        return false;
                }

                // Symbol Modifier 2
                char modifier2 = sSIC[11];
                if ( modifier2 != '-' )
                {
                    if (modifier2 < 'A' || modifier2 > 'Z' )
                        return false;
                }

                // Try and find the symbol - Return true only if we found the symbol
                SymbolLookup symbolLookup = null;
                // Passing the format checks is not enough: an unknown but well-formed code still
                // returns false. Note that FindSymbolBySIC can also succeed through its
                // function-code fallback.
                symbolLookup = FindSymbolBySIC(sSIC);
                bool bFoundIt = (symbolLookup != null);
                return bFoundIt;
            }
            else
                return false;
        }

        /// <summary>
        /// Matching ignores case because both sides are uppercased, and the lowest-ID entry with
        /// that name wins. A null argument throws on ToUpper.
        /// </summary>
        public static SymbolLookup FindSymbolByName(string SymbolName)
        {
            string desiredSymbolName = SymbolName.ToUpper();
            SymbolLookup lookup = null;
            bool bFoundIt = false;
            IDictionaryEnumerator enumerator = s_SymbolTable.GetEnumerator();

            // The scan holds a lock on the shared list.
            lock (s_SymbolTable)
            {
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    if (lookup == null)
                    {
                        Trace.WriteLine("Symbol is unexpectedly null");
                    }
                    string tableName = lookup.SymbolName.ToUpper();
                    if (string.Equals(tableName, desiredSymbolName))
                    {
                        bFoundIt = true;
                        break;
                    }
                }
            }
            // On a miss the loop has left lookup pointing at the last entry it visited, so it is
            // reset to null here. This also logs a "could not find" line for every new name that
            // AddSymbolToTable checks.
            if (!bFoundIt)
            {
                Trace.WriteLine("Could not find Symbol " + desiredSymbolName + "!! Returning null");
                lookup = null;
            }
            return lookup;
        }

        /// <summary>
        /// Returns the lowest-ID entry whose uppercased name contains the uppercased argument and
        /// whose type matches. UnknownSymbolType acts as a wildcard for the type, and an empty
        /// argument matches the first entry of the right type.
        /// </summary>
        public static SymbolLookup FindFirstSymbolByNameSubString(string SymbolName, SymbolType type)
        {
            string subString = SymbolName.ToUpper();
            SymbolLookup lookup = null;
            bool bFoundIt = false;
            IDictionaryEnumerator enumerator = s_SymbolTable.GetEnumerator();

            lock (s_SymbolTable)
            {
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    if (lookup == null)
                    {
                        Trace.WriteLine("Symbol is unexpectedly null");
                    }
                    // see if the symbol contains the substring we are looking for
                    if (lookup.SymbolName.ToUpper().Contains(subString))
                    {
                        // check if the type matches or we don't have a required type
                        if ((type == lookup.SymbolFeatureType) || (type == SymbolType.UnknownSymbolType))
                        {
                            bFoundIt = true;
                            break;
                        }
                    }
                }
            }
            if (!bFoundIt)
            {
                Trace.WriteLine("Could not find Symbol " + subString + "!! Returning null");
                lookup = null;
            }
            return lookup;
        }

        /// <summary>
        /// Wildcard form that ignores the symbol type.
        /// </summary>
        public static SymbolLookup FindFirstSymbolByNameSubString(string SymbolName)
        {
            return (FindFirstSymbolByNameSubString(SymbolName, SymbolType.UnknownSymbolType));
        }

        /// <summary>
        /// The length check uses the raw argument, so a code shorter or longer than 6 characters
        /// returns null without a scan. The argument is uppercased but the stored codes are not, so
        /// a stored lowercase code never matches.
        /// </summary>
        public static SymbolLookup FindSymbolByFunction(string functionCode)
        {
            if (functionCode.Length != 6)
            {
                Trace.WriteLine("FindSymbolByFunction - bad function code length: " + functionCode.Length);
                return null;
            }
            string desiredFunctionCode = functionCode.ToUpper();
            SymbolLookup lookup = null;
            bool bFoundIt = false;
            IDictionaryEnumerator enumerator;

            lock (s_SymbolTable)
            {
                enumerator = s_SymbolTable.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    if (lookup.FunctionCode2525B == desiredFunctionCode)
                    {
                        bFoundIt = true;
                        break;
                    }
                }
            }
            if (!bFoundIt)
            {
                Trace.WriteLine("Could not find Symbol for function code: " + desiredFunctionCode + "!! Returning null!");
                lookup = null;
            }
            return lookup;
        }

        /// <summary>
        /// HierarchyCode holds symNumericHierarchy for units and the graphic's Name for graphics.
        /// Both sides are uppercased, so the match ignores case.
        /// A null code throws.
        /// </summary>
        public static SymbolLookup FindSymbolByHierarchyCode(string hierarchyCode)
        {
            string desiredheirarchyCode = hierarchyCode.ToUpper();
            SymbolLookup lookup = null;
            bool bFoundIt = false;
            IDictionaryEnumerator enumerator;

            lock (s_SymbolTable)
            {
                enumerator = s_SymbolTable.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    if (lookup.HierarchyCode != null && lookup.HierarchyCode.ToUpper() == desiredheirarchyCode)
                    {
                        bFoundIt = true;
                        break;
                    }
                }
            }
            if (!bFoundIt)
            {
                Trace.WriteLine("Could not find Symbol for hierarchy code: " + desiredheirarchyCode + "!! Returning null!");
                lookup = null;
            }
            return lookup;
        }

        /// <summary>
        /// Normalises the SIC into the same pattern the table stores, then looks for an exact
        /// match. For example, "SFGPUCI----D---" with masking becomes "S-G-UCI--------": index 1 is
        /// masked, index 3 and indexes 10–14 are dashed, and for 'G' or 'W' codes index 14 becomes
        /// 'X'.
        /// </summary>
        private static SymbolLookup FindSymbolBySIC(string sSIC, bool maskAffiliation)
        {
            SymbolLookup lookup = null;
            if (sSIC.Length != 15)
            {
                Trace.WriteLine("FindSymbolBySIC - bad SIC length=" + sSIC.Length);
                return null;
            }
            // Uppercasing here means the stored SIC must be uppercase to match, since
            // String.Equals below is case-sensitive.
            char[] fmtArray = sSIC.ToUpper().ToCharArray();

            //change affiliation to -if wildcards are being considered
            if (
                  (fmtArray[0] != 'W')
               )
            {
                // Codes starting with 'W' keep their affiliation character. This lets them match
                // tactical entries built with the "WA--" prefix, whose index 1 is 'A'.
                if (maskAffiliation) fmtArray[1] = '-';
            }

            //change status to -
            fmtArray[3] = '-';

            //change modifiers to -
            fmtArray[10] = '-';
            fmtArray[11] = '-';

            //change country ode & task force M/D to -
            fmtArray[12] = '-';
            fmtArray[13] = '-';
            fmtArray[14] = '-';

            if (
                  (fmtArray[0] == 'G')
               || (fmtArray[0] == 'W')
               )
            {
                // Tactical graphic SICs are stored ending in "----X", so 'G' and 'W' inputs are
                // padded the same way to compare equal.
                fmtArray[14] = 'X';               //display size
            }

            string desiredSIC = new string(fmtArray);
            bool bFoundIt = false;
            IDictionaryEnumerator enumerator = s_SymbolTable.GetEnumerator();
            lock (s_SymbolTable)
            {
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    if (String.Equals(lookup.SymbolIdCode, desiredSIC))
                    {
                        bFoundIt = true;
                        break;
                    }
                }
            }

            if (!bFoundIt)
            {

                // if we didn't find it by SIC, try by function code
                string functionCode2525B = sSIC.Substring(4, 6);
                lookup = FindSymbolByFunction(functionCode2525B);
            }
            return lookup;
        }

        /// <summary>
        /// Tries the masked form first and then the unmasked form. The function-code fallback
        /// already runs inside the first pass, so the second pass only runs when both the masked
        /// SIC and the function code missed.
        /// </summary>
        public static SymbolLookup FindSymbolBySIC(string sSIC)
        {
            SymbolLookup lookup = null;

            //affiliation is normally the 2nd position
            lookup = FindSymbolBySIC(sSIC, true);

            //if not found, try with mask set to false
            //1st position characters cannot be masked by policy
            if (lookup == null)
            {
                lookup = FindSymbolBySIC(sSIC, false);
            }

            if (lookup == null)
            {
                Trace.WriteLine("Could not find Symbol for SIC:" + sSIC + "!! Returning null!!");
            }
            return lookup;
        }

        /// <summary>
        /// The non-generic SortedList indexer returns null for a missing key instead of throwing,
        /// which is what the null check here relies on.
        /// </summary>
        public static SymbolLookup FindSymbolById(int SymbolId)
        {
            SymbolLookup lookup = s_SymbolTable[SymbolId] as SymbolLookup;
            if (lookup == null)
            {
                Trace.WriteLine("Could not find Symbol " + SymbolId.ToString() + "!! Returning null");
            }
            return lookup;
        }

        #endregion

        #region Initialization Methods
        /// <summary>
        /// Loads units first and tactical graphics second. The &amp;&amp; skips the tactical load
        /// when the unit load fails.
        /// </summary>
        public static void InitializeSymbolTable(IMoleCoreHelper moleCoreHelper)
        {
            if (s_bSymbolTableInitialized == true)
            {
                Trace.WriteLine("InitializeSymbolTable - Symbol Table is already initialized!! Ignoring Request");
                return;
            }
            try
            {
                // Set before loading so the constructor does not warn for each symbol being
                // loaded, and so a second call during or after loading is ignored.
                s_bSymbolTableInitialized = true;
                IWorkspace moleWorkspace = moleCoreHelper.MoleWorkspace;

                bool bSuccess = GetUnitsSymbolsFromMOLE(moleWorkspace);
                bSuccess = bSuccess && GetTacticalSymbolsFromMOLE(moleCoreHelper);

                if (!bSuccess)
                {
                    // Clearing the flag lets a later call try again, but entries added before the
                    // failure stay in the table; the duplicate checks then drop re-added IDs and
                    // names. If an exception reaches the catch below, the flag stays true.
                    s_bSymbolTableInitialized = false;
                    Trace.WriteLine("WARNING: InitializeSymbolTable - failed to initialize");
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("InitializeSymbolTable - A general exception occurred: " + ex.ToString());
                Trace.WriteLine(ex.Message);
            }
        }

        // Get the Unit Symbols from MOLE
        protected static bool GetUnitsSymbolsFromMOLE(IWorkspace moleWorkspace)
        {
            bool bReturnValue = false;
            try
            {
                if (moleWorkspace == null)
                {
                    Trace.WriteLine("Could not open the MOLE Workspace");
                    return bReturnValue;
                }

                IFeatureWorkspace featureWorkspace = moleWorkspace as IFeatureWorkspace;
                if (featureWorkspace == null)
                {
                    Trace.WriteLine("Could not convert the MOLE Workspace to a FeatureWorkspace");
                    return bReturnValue;
                }

                // Open the symbol table in the GDB
                string SymbolTableName = "IconGraphicComponent";
                ITable lookupTable = featureWorkspace.OpenTable(SymbolTableName);
                if (lookupTable == null)
                {
                    Trace.WriteLine("Could not open table with the name: " + SymbolTableName);
                    return bReturnValue;
                }

                // A null filter returns every row; recycling is off, so each IRow is its own
                // object.
                ICursor cursor = lookupTable.Search(null, false);
                int oidFieldIndex = lookupTable.FindField("OBJECTID");
                int symbolIdCodeFieldIndex = lookupTable.FindField("symSymbolID");
                int hierarchyFieldIndex = lookupTable.FindField("symHierarchy");
                int numericHierarchyFieldIndex = lookupTable.FindField("symNumericHierarchy");
                int symStandardFieldIndex = lookupTable.FindField("symStandard");

                int RowsProcessed = 0;
                IRow row = cursor.NextRow();
                while (row != null)
                {
                    // The casts assume non-null values of these types; a failure here is caught by
                    // the outer handler and makes the whole load return false.
                    int uniqueID = (int)row.get_Value(oidFieldIndex);
                    string hierarchyCode = row.get_Value(hierarchyFieldIndex) as string;
                    string symbolIdCode = row.get_Value(symbolIdCodeFieldIndex) as string;
                    // A null symSymbolID throws here and ends the load through the outer catch.
                    symbolIdCode = symbolIdCode.Replace('*', '-');  // Replace the asterix in the GDB File with the hyphen necessary for hashing
                    // Positions 4–9 of the SIC, which FindSymbolBySIC's fallback also extracts.
                    string functionCode2525B = symbolIdCode.Substring(4, 6);
                    string numericHierarchyCode = row.get_Value(numericHierarchyFieldIndex) as string;

                    short symStandard = 0;
                    try
                    {
                        // An unreadable or non-short value falls back to 0, which keeps the row
                        // eligible under the filter below.
                        symStandard = (short)row.get_Value(symStandardFieldIndex);
                    }
                    catch(Exception ex)
                    {
                        symStandard = 0;
                        Trace.WriteLine(ex.Message);
                    }

                    // We don't want to show (1) invalid symbols that are missing the function, or (2) symbols that are not APP-6B Approved
                    if ((symbolIdCode.IndexOf('?') <= 0) && (symStandard != 2))
                    {
                        // symHierarchy becomes the display name and symNumericHierarchy the
                        // hierarchy code. The constructor adds the object to the table, so the
                        // local variable is not needed afterwards.
                        SymbolLookup UnitSymbolLookup = new SymbolLookup(uniqueID, hierarchyCode,
                            functionCode2525B, symbolIdCode, numericHierarchyCode,
                            SymbolType.ForceElementPoint, null);
                        // Counts accepted rows only; the value does not affect the result.
                        RowsProcessed++;
                    }
                    row = cursor.NextRow();
                }
                bReturnValue = true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Unknown Exception while processing Symbol GDB");
                Trace.WriteLine(ex.Message);
            }
            return bReturnValue; // true means we successfully initialized, false means something failed			
        }

        // Get the Tactical Graphic Symbols from MOLE
        protected static bool GetTacticalSymbolsFromMOLE(IMoleCoreHelper moleCoreHelper)
        {
            bool success = true;
            try
            {
                IArray tacticalGraphicArray = MoleSymbolHelper.MoleHelper.TacticalGraphicRenderers;
                // Declared outside the renderer loop, so IDs keep counting across all renderers
                // and stay unique: 2000, 2001 and so on. This relies on unit OBJECTIDs not
                // reaching that range, since clashing IDs are dropped.
                int uniqueIDOffset = 0;
                for (int i = 0; i < tacticalGraphicArray.Count; i++)
                {
                    ITacticalGraphicRenderer tgRenderer = (ITacticalGraphicRenderer)tacticalGraphicArray.get_Element(i);
                    ICacheRenderer cacheRenderer = tgRenderer as ICacheRenderer;
                    IGraphicDefSet graphics2525Bset = cacheRenderer as IGraphicDefSet;
                    ESRI.ArcGIS.esriSystem.ISet gSet = graphics2525Bset.GraphicDefSet;
                    // Reset rewinds the set's internal cursor so Next starts at the first
                    // definition.
                    gSet.Reset();   // Go back to the first in the set
                    IGraphicDef graphicDef = gSet.Next() as IGraphicDef;

                    while (graphicDef != null)
                    {
                        int uniqueID = 2000 + uniqueIDOffset;
                        string hierarchyCode = graphicDef.Hierarchy.ToUpper();
                        // Maps the first letters of the uppercased hierarchy to a four-character
                        // SIC prefix. For example, a hierarchy starting with "C" whose fourth
                        // character is 'B' gets "G-S-", one starting with "M" but not "MO" gets
                        // "WA--", and anything unlisted gets "G---".
                        switch (hierarchyCode[0])
                        {
                            case 'C':
                                {
                                    if (hierarchyCode[3] == 'B')
                                        hierarchyCode = "G-S-";
                                    else
                                        hierarchyCode = "G-G-";
                                }
                                break;
                            case 'F':
                                hierarchyCode = "G-F-";
                                break;
                            case 'M':
                                {
                                    if (hierarchyCode[1] == 'O')
                                        hierarchyCode = "G-M-";
                                    else
                                        hierarchyCode = "WA--";
                                }
                                break;
                            case 'O':
                                hierarchyCode = "G-O-";
                                break;
                            case 'T':
                                hierarchyCode = "G-T-";
                                break;
                            default:
                                hierarchyCode = "G---";
                                break;
                        }
                        // A six-character function code gives 4 + 6 + 5 = 15 characters, the
                        // length the SIC checks require. The "----X" tail matches what
                        // FindSymbolBySIC produces for 'G' and 'W' inputs.
                        string symbolIdCode = hierarchyCode + graphicDef.FunctionCode + "----X";
                        // The prefix keeps tactical names apart from unit names, which matters
                        // because AddSymbolToTable rejects duplicate names.
                        string symbolName = "Tactical Graphic/" + graphicDef.Hierarchy;
                        string nameString = graphicDef.Name;
                        string functionCode2525B = graphicDef.FunctionCode;

                        // Assumes every graphic definition supports IGeometryLimits; if one does
                        // not, the next line throws and the load returns false.
                        IGeometryLimits geometryLimits = graphicDef as IGeometryLimits;
                        int minPoints = geometryLimits.MinPointCount;
                        int maxPoints = geometryLimits.MaxPointCount;
                        int geometryType = geometryLimits.GeometryType;

                        SymbolType symbolType = SymbolType.UnknownSymbolType;
                        // Geometry types other than point, polyline or polygon keep
                        // UnknownSymbolType, and the entry is still added.
                        switch (geometryType)
                        {
                            case (int)esriGeometryType.esriGeometryPoint:
                                symbolType = SymbolType.TacticalGraphicPoint;
                                break;
                            case (int)esriGeometryType.esriGeometryPolyline:
                                symbolType = SymbolType.TacticalGraphicLine;
                                break;
                            case (int)esriGeometryType.esriGeometryPolygon:
                                symbolType = SymbolType.TacticalGraphicArea;
                                break;
                            default:
                                Trace.WriteLine("Unknown Feature Type!");
                                break;
                        }

                        // constructed in the hash table, but will not be referenced
                        SymbolLookup TGSymbolLookup = new SymbolLookup(uniqueID, symbolName,
                            functionCode2525B, symbolIdCode, nameString, symbolType, graphicDef);
                        // Incremented even when the constructor's add is rejected, so IDs are
                        // consumed by rejected definitions as well.
                        uniqueIDOffset++;
                        graphicDef = gSet.Next() as IGraphicDef;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                success = false;

            }
            return success;
        }

        /// <summary>
        /// Rejects a symbol whose ID or name, compared without case, is already present; otherwise
        /// it adds the symbol under its ID.
        /// </summary>
        protected static void AddSymbolToTable(SymbolLookup Symbol)
        {
            // Incremented before the duplicate checks, so it counts attempts rather than stored
            // entries.
            s_nNumberOfSymbols++;
            if (s_SymbolTable.ContainsKey(Symbol.SymbolUniqueId))
            {
                Trace.WriteLine("SymbolTable already contains an entry for Id: " + Symbol.SymbolUniqueId + " Request to add ignored!");
                return;
            }
            // This runs a full table scan for every add, so loading n symbols costs on the order
            // of n² comparisons.
            if (FindSymbolByName(Symbol.SymbolName) != null)
            {
                Trace.WriteLine("SymbolTable already contains an entry for Name: " + Symbol.SymbolName + " Request to add ignored!");
                return;
            }
            // successfully added - we just add to the array - processing occurs thru looping
            s_SymbolTable.Add(Symbol.SymbolUniqueId, Symbol);
        }
        #endregion

        #region HELPER METHODs
        /// <summary>
        /// Dumps every entry in ID order. Reading the point-count properties also fills their
        /// caches as a side effect.
        /// </summary>
        public static void OutputSymbolTable()
        {
            SymbolLookup lookup = null;
            IDictionaryEnumerator enumerator = s_SymbolTable.GetEnumerator();
            lock (s_SymbolTable)
            {
                int count = 0;
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    if (lookup == null)
                    {
                        Trace.WriteLine("Symbol is unexpectedly null");
                    }
                    else
                    {
                        Trace.WriteLine(" Symbol #" + count + " : " + lookup.SymbolUniqueId + ":" + lookup.SymbolName + ":" +
                            lookup.SymbolIdCode + ":" + lookup.HierarchyCode + ":" + lookup.SymbolFeatureType +
                            ":MinPointCount:" + lookup.MinNumberOfPoints +
                            ":MaxPointCount:" + lookup.MaxNumberOfPoints);
                    }
                    count++;
                }
            }
        }

        /// <summary>
        /// Counts entries in ascending ID order up to the first SIC starting with 'G' or 'W', then
        /// steps back one. For example, three unit entries followed by a graphic give index 3,
        /// which becomes 2, the position of the last unit. It returns -1 when the first entry is a
        /// graphic and 0 when there is no graphic at all.
        /// </summary>
        public static int GetLastUnitIndexFromTable()
        {
            int index = 0;
            SymbolLookup lookup = null;
            bool bFoundIt = false;
            IDictionaryEnumerator enumerator = s_SymbolTable.GetEnumerator();
            lock (s_SymbolTable)
            {
                while (enumerator.MoveNext())
                {
                    lookup = enumerator.Value as SymbolLookup;
                    // A null SymbolIdCode on any entry visited before the first graphic would
                    // throw here.
                    if (lookup.SymbolIdCode.StartsWith("G") || lookup.SymbolIdCode.StartsWith("W"))
                    {
                        bFoundIt = true;
                        index--;
                        break;
                    }
                    index++;
                }
            }
            if (!bFoundIt)
            {
                Trace.WriteLine("Could not find last Unit Index in Table");
                index = 0;
            }
            return index;
        }

        /// <summary>
        /// Returns the zero-based position of the last entry. It gives 0 both when the table is not
        /// initialized and when it holds one entry, and -1 when it is initialized but empty.
        /// </summary>
        public static int GetLastIndexFromTable()
        {
            if (s_bSymbolTableInitialized == false)
            {
                Trace.WriteLine("Symbol Table not initialized - can't continue!");
                return 0;
            }
            return (s_SymbolTable.Count - 1);
        }

        /// <summary>
        /// Omits the feature type and point counts, which OutputSymbolTable includes.
        /// </summary>
        public override string ToString()
        {
            return " Symbol: " + SymbolUniqueId + ":" + SymbolName + ":" +
                SymbolIdCode + ":" + HierarchyCode;
        }
        #endregion

        #region IComparable Members

        /// <summary>
        /// Orders entries by unique ID only, matching the key order of the shared SortedList.
        /// Passing null or a non-SymbolLookup throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            SymbolLookup symbol = obj as SymbolLookup;
            if (symbol == null)
            {
                throw new ArgumentException("Invalid Comparison");
            }

            return this.SymbolUniqueId.CompareTo(symbol.SymbolUniqueId);
        }
        #endregion

        #region overloaded operators
        /// <summary>
        /// Uses the same ID as Equals, so two objects that compare equal always produce the same
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return SymbolUniqueId.GetHashCode();
        }
        /// <summary>
        /// Two entries with the same ID are equal even when their names or codes differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            SymbolLookup symbol = obj as SymbolLookup;
            if (symbol == null)
            {
                return false;
            }

            return this.SymbolUniqueId.Equals(symbol.SymbolUniqueId);
        }

        /// <summary>
        /// The casts to object use reference comparison, which avoids calling this operator
        /// recursively. Two nulls are equal, and exactly one null is not.
        /// </summary>
        public static bool operator ==(SymbolLookup lhs, SymbolLookup rhs)
        {
            if (((object)lhs == null) || ((object)rhs == null))
            {
                if (((object)lhs == null) && ((object)rhs == null))
                {
                    return true;
                }

                return false;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(SymbolLookup lhs, SymbolLookup rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// A null lhs throws when CompareTo is called, and a null rhs makes CompareTo throw
        /// ArgumentException; the same holds for the other ordering operators.
        /// </summary>
        public static bool operator <(SymbolLookup lhs, SymbolLookup rhs)
        {
            return (lhs.CompareTo(rhs) < 0);
        }

        public static bool operator <=(SymbolLookup lhs, SymbolLookup rhs)
        {
            return (lhs.CompareTo(rhs) <= 0);
        }

        public static bool operator >(SymbolLookup lhs, SymbolLookup rhs)
        {
            return (lhs.CompareTo(rhs) > 0);
        }

        public static bool operator >=(SymbolLookup lhs, SymbolLookup rhs)
        {
            return (lhs.CompareTo(rhs) >= 0);
        }
        #endregion

        #region static members
        // Hash lookup 
        // put this here so that it initializes before any instantiation of the class
        static SortedList s_SymbolTable = new SortedList();

        // Keep track of whether the table has been initialized
        private static bool s_bSymbolTableInitialized = false;
        /// <summary>
        /// Can end up larger than SymbolTable.Count, because rejected duplicates are counted too.
        /// </summary>
        private static int s_nNumberOfSymbols = 0;
        #endregion
    }
}
