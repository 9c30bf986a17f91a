/*
 * Builds a read-only table of a catalog solution's hierarchy in an Infragistics grid and copies
 * selected rows to the clipboard as comma-separated text. Initialize stores the environment and
 * solution. The Load handler then resets the shared table, row list and two domain dictionaries,
 * fills the domain lookups, and only then runs one joined query per hierarchy level for each
 * related class. GetQueryDefParameters recursively chains ParentId-to-GFID joins up to the class
 * table. SetValues turns each result row into a deduplicated string row with label-prefixed
 * columns, showing coded values by their domain names; CopyToClipboard maps those names back to
 * codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinGrid;
using Cursor = System.Windows.Forms.Cursor;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.Dialogs
{
  #region Class Definition

  /// <summary>
  /// Summary description for OverviewWindowDialog.
  /// </summary>
  [ Guid ( "f99f274d-56f2-42ca-b54c-7f433785fbee" ) ]
  [ ComVisible ( true ) ]
  public class OverviewWindowDialog : BaseDialog, IOverviewWindowDialog
  {
    #region Public Members

    /// <summary>
    /// Constructor
    /// </summary>
    public OverviewWindowDialog ()
    {
      // InitializeComponent builds the controls and wires the Load and FormClosing handlers. The
      // collections are created here and reset again in Load. Like every method in the class,
      // failures go to the shared handler and do not propagate, so a step that throws leaves
      // whatever was built before it.
      try
      {
        // Required designer variable
        InitializeComponent ( );

        // Initialize
        m_oDataTable = new DataTable ( );
        m_oCVDDict = new Dictionary < string, CodedValueDomainDictionary > ( );
        // Keys take the form label-dot-field, built by GetPrefix on a table's dataset name; the
        // same form is produced for grid columns by GetColumnName, which is how the two are
        // matched.
        m_oFieldCVDDict = new Dictionary < string, string > ( );
        // Holds the newline-joined text of each row kept so far; SetValues compares every new row
        // against it before adding to the table.
        m_oRowsList = new List < string > ( );
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Initialize the dialog
    /// </summary>
    /// <param name="ipProductEnvironment"></param>
    /// <param name="ipPCatSolution"></param>
    public void Initialize ( IProductEnvironment ipProductEnvironment, IPCatSolution ipPCatSolution )
    {
      // Must run before the dialog is shown. Load reads m_ipPCatSolution, and the setup methods
      // read m_ipProductEnvironment. A null solution makes both setup methods skip their work and
      // leaves an empty grid. A null environment makes them throw, and the error goes to the
      // shared handler. Only references are stored here; no query runs until Load.
      try
      {
        // Set the cursor for the wait process
        Cursor.Current = Cursors.WaitCursor;
        // Set class level references
        m_ipProductEnvironment = ipProductEnvironment;
        // The wait cursor wraps only these two assignments, so it is restored before any database
        // work starts.
        m_ipPCatSolution = ipPCatSolution;
        // Set the cursor to default
        Cursor.Current = Cursors.Default;
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    #endregion

    #region Events

    /// <summary>
    /// Event handler for <see cref="m_oCancelButton"/> "Click" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_oCancelButton_Click ( object sender, EventArgs e )
    {
      try
      {
        // Closing raises FormClosing, which clears the table's rows and forces a collection.
        Close ( );
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Event handler for <see cref="m_oOKButton"/> "Click" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_oOKButton_Click ( object sender, EventArgs e )
    {
      try
      {
        // Behaves the same as Cancel: nothing is read back from the grid, so closing is all either
        // button does.
        Close ( );
      }

      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Event handler for <see cref="m_oUltraGrid"/> "KeyUp" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_oUltraGrid_KeyUp ( object sender, KeyEventArgs e )
    {
      try
      {
        // Enable ctrl+c for copy functionality
        if ( e.Control && ( Keys.C == e.KeyCode ) )
        {
          // KeyUp with Control held and C as the key starts the copy; CopyToClipboard does nothing
          // when no row is selected.
          CopyToClipboard ( );
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Event handler for <see cref="m_oContextMenuStrip"/> "ItemClicked" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_oContextMenuStrip_ItemClicked ( object sender, ToolStripItemClickedEventArgs e )
    {
      try
      {
        // Compares by reference against the single menu item; any other item in the strip is
        // ignored.
        if ( m_oCopyToClipboardToolStripMenuItem == e.ClickedItem )
        {
          CopyToClipboard ( );
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Event handler for <see cref="m_oContextMenuStrip"/> "Opening" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_oContextMenuStrip_Opening ( object sender, System.ComponentModel.CancelEventArgs e )
    {
      try
      {
        // The copy item is enabled only when at least one row is selected, matching the guard
        // inside CopyToClipboard.
        m_oCopyToClipboardToolStripMenuItem.Enabled = ( 0 < m_oUltraGrid.Selected.Rows.Count );
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    #endregion

    #region Private Members

    /// <summary>
    /// Sets the values in the data table
    /// </summary>
    /// <param name="ipQueryDef"></param>
    /// <param name="ePCatLevel"></param>
    private void SetValues ( IQueryDef ipQueryDef, pcatEntryLevel ePCatLevel )
    {
      // Evaluates the query and, for each result row, builds two parallel newline-joined strings:
      // one of column names and one of values. A field that is skipped adds to neither string, so
      // position i in one always pairs with position i in the other. Every column added is typed
      // as string, and each kept row becomes one DataTable row. A null query def does nothing.
      try
      {
        if ( null != ipQueryDef )
        {
          // Get the cursor
          ICursor ipCursor = ipQueryDef.Evaluate ( );
          // Initialize
          IRow ipRow = null;
          // Loop through all the rows
          while ( null != ( ipRow = ipCursor.NextRow ( ) ) )
          {
            // Get number of fields
            int iFieldCount = ipRow.Fields.FieldCount;
            // Get the field
            IField ipField = null;
            string strRow = "";
            string strRowColumns = "";
            // Loop through all the fields
            for ( int i = 0 ; i < iFieldCount ; i++ )
            {
              // Get the field
              if ( null != ( ipField = ipRow.Fields.get_Field ( i ) ) )
              {
                // Only these six types are shown. For any other type, such as object ID, GUID,
                // geometry or blob fields, the continue inside the switch moves the enclosing for
                // loop to the next field.
                switch ( ipField.Type )
                {
                  // These are the only field types supported
                  case esriFieldType.esriFieldTypeSmallInteger:
                  case esriFieldType.esriFieldTypeInteger:
                  case esriFieldType.esriFieldTypeSingle:
                  case esriFieldType.esriFieldTypeDouble:
                  case esriFieldType.esriFieldTypeString:
                  case esriFieldType.esriFieldTypeDate:
                  {
                    break;
                  }
                  default:
                  {
                    continue;
                  }
                }

                // Get the column name
                string strFieldName = GetColumnName ( ipField.Name );
                // GetColumnName returns null for a name with no dot, so the raw field name is
                // used. For example, PCat_X_Series.Status becomes the series label plus .Status.
                // If no column by that name exists yet, the level-prefixed form (level string,
                // dot, name) is checked. When that form exists it is reused; otherwise a new
                // string column with the plain name is added. A column that already exists is
                // reused, so the same field from several levels fills one column.
                strFieldName = ( null != strFieldName ) ? strFieldName : ipField.Name;
                // Check the given field name for existence
                if ( !m_oDataTable.Columns.Contains ( strFieldName ) )
                {
                  // Get a prefixed column name
                  string strPrefixedFieldName = string.Concat ( CDBDesktopUtilities.GetPCatLevelString ( ePCatLevel ), ".", strFieldName );
                  // Confirm the presence of prefixed column name
                  if ( !m_oDataTable.Columns.Contains ( strPrefixedFieldName ) )
                  {
                    // Add the column
                    m_oDataTable.Columns.Add ( strFieldName, typeof ( System.String ) );
                  }
                  else
                  {
                    // Use the prefixed column name
                    strFieldName = strPrefixedFieldName;
                  }
                }
                // Get the field names
                strRowColumns += ( strFieldName + "\n" );

                // Only a null reference gets the placeholder text. Every other value goes through
                // ToString, so numbers and dates show in their default current-culture form.
                object oValue = ipRow.get_Value ( i );
                string strValue = ( null != oValue ) ? oValue.ToString ( ) : FrameworkDesktop.OverviewWindowNullValue;

                // This key is used only for the domain lookup; the column name itself stays as
                // chosen above.
                string strFieldKeyName = strFieldName;

                // Dotted names are already in dictionary-key form. A bare name such as Status
                // instead takes the first key that contains it as a substring, such as a
                // series-label Status key. When several keys contain it, the winner depends on the
                // dictionary's enumeration order.
                if ( !strFieldKeyName.Contains ( "." ) )
                {
                  foreach ( string strKey in m_oFieldCVDDict.Keys )
                  {
                    if ( strKey.Contains ( strFieldKeyName ) )
                    {
                      strFieldKeyName = strKey;
                      break;
                    }
                  }
                }

                // Check for CVD replacements
                if ( m_oFieldCVDDict.ContainsKey ( strFieldKeyName ) )
                {
                  // Get the CVD dictionary name
                  string strCVDDictionaryName = m_oFieldCVDDict [ strFieldKeyName ];
                  // Apply translation
                  strValue = m_oCVDDict [ strCVDDictionaryName ].GetCode ( strValue );
                }

                // After translation, a matched code is replaced by its domain name. A code not in
                // the domain yields null, which the concatenation turns into an empty value.
                strRow += ( strValue + "\n" );
              }
            }

            // Check for duplicates via string comparison
            bool bAdd = true;
            // Trim the column separator first
            strRow = strRow.TrimEnd ( '\n' );
            // Loop through the saved list
            foreach ( string strSavedRow in m_oRowsList )
            {
              // Check if they are string compatible
              if ( strSavedRow.ToUpper ( ).Contains ( strRow.ToUpper ( ) ) )
              {
                // Set flag
                bAdd = false;
                // Break from the loop
                break;
              }
            }

            // Check flag
            if ( bAdd )
            {
              // Save the newly constructed row
              m_oRowsList.Add ( strRow );
              // Add a data row
              DataRow ipDataRow = m_oDataTable.NewRow ( );
              // Reached only when no saved row contains this row's text, compared upper-cased with
              // Contains. This is a substring test, not equality: with A, B, C already saved, a
              // new row of B, C is dropped. An empty row is contained in any saved row. The row is
              // added to the table before its cells are set.
              m_oDataTable.Rows.Add ( ipDataRow );
              strRow = strRow.TrimEnd ( '\n' );
              // Values are paired with column names by position. Because the row text was trimmed
              // of trailing newlines, trailing empty values disappear: the values x and empty give
              // just x, so only the first column is set.
              string [ ] astrValues = strRow.Split ( '\n' );
              strRowColumns = strRowColumns.TrimEnd ( '\n' );
              string [ ] astrRowColumns = strRowColumns.Split ( '\n' );
              // The loop runs over the values, so columns beyond the last kept value stay unset in
              // this row.
              for ( int j = 0 ; j < astrValues.Length ; j++ )
              {
                ipDataRow [ astrRowColumns [ j ] ] = astrValues [ j ];
              }
            }
          }
        }
      }
      catch ( Exception oException )
      {
        // An exception stops the remaining rows of this query only; rows already added stay in the
        // table, and SetupGrid moves on to the next level.
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Setup the grid based on all classes
    /// </summary>
    /// <param name="ipPCatSolution"></param>
    private void SetupGrid ( IPCatSolution ipPCatSolution )
    {
      // For every related class, queries the AOI, Instance, Product and Series levels in that
      // order, all into the one shared DataTable. The order matters because SetValues drops a new
      // row contained in one already kept, so rows from earlier levels take precedence. The grid
      // is bound once, after every fill, so it sees the final set of columns. A null solution
      // binds nothing.
      try
      {
        if ( null != ipPCatSolution )
        {
          // Get all the classes
          IPCatClassCollection ipPCatClasses = ipPCatSolution.RelatedClasses;
          // Get the class
          IPCatClass ipPCatClass = null;
          for ( int i = 0 ; i < ipPCatClasses.Count ; i++ )
          {
            // Get the class
            ipPCatClass = ipPCatClasses.Item ( i );

            SetupGridForLevel ( ipPCatClass, pcatEntryLevel.pcatEntryLevelAOI );

            SetupGridForLevel ( ipPCatClass, pcatEntryLevel.pcatEntryLevelInstance );

            SetupGridForLevel ( ipPCatClass, pcatEntryLevel.pcatEntryLevelProduct );

            SetupGridForLevel ( ipPCatClass, pcatEntryLevel.pcatEntryLevelSeries );
          }
          m_oUltraGrid.DataSource = m_oDataTable;
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Setup the grid
    /// </summary>
    /// <param name="ipPCatClass"></param>
    /// <param name="ePCatLevel"></param>
    private void SetupGridForLevel ( IPCatClass ipPCatClass, pcatEntryLevel ePCatLevel )
    {
      // Combines the level's table list and join chain with the solution and class tables, then
      // evaluates the query through SetValues. The variable named strStandardWhereClause holds the
      // table list. For the Series level of class X, the tables become PCat_Solution,
      // PCat_ProductClass, PCat_X_Series. If the workspace is not an IFeatureWorkspace, the cast
      // gives null, and the call on it throws into the handler.
      try
      {
        if ( null != ipPCatClass )
        {
          string strTableNames = c_strPCatPrefix + "Solution";
          string strWhereClause = "";

          string strStandardWhereClause = "";
          // Get the query definition parameters
          GetQueryDefParameters ( ipPCatClass, ePCatLevel, out strStandardWhereClause, out strWhereClause );
          // Put the Class table
          strStandardWhereClause = string.Concat ( c_strClassTableName, ", ", strStandardWhereClause );
          // Finalize the table name
          strStandardWhereClause = string.Concat ( strTableNames, ", ", strStandardWhereClause );
          // Removes the trailing comma and space left by the last table GetQueryDefParameters
          // appended.
          strStandardWhereClause = strStandardWhereClause.TrimEnd ( ',', ' ' );
          // Finalize the where clause
          strWhereClause = string.Concat ( strTableNames, ".Name = '", ( ipPCatClass.ParentSolution.Name ?? "" ).Replace ( "'", "''" ), "' AND ", strWhereClause );

          // Get the feature workspace
          IFeatureWorkspace ipFeatureWorkspace = ( m_ipProductEnvironment.Workspace as IFeatureWorkspace );
          // Create query definition
          IQueryDef ipQueryDef = ipFeatureWorkspace.CreateQueryDef ( );
          // Set the available properties
          ipQueryDef.Tables = strStandardWhereClause;
          // For the Product level of class X in solution S, the clause reads: PCat_Solution.Name =
          // 'S' AND PCat_X_Product.ParentId = PCat_X_Series.GFID AND PCat_X_Series.ParentId =
          // PCat_ProductClass.GFID. Single quotes in the solution name are doubled, so A'B becomes
          // 'A''B', and a null name becomes an empty literal.
          ipQueryDef.WhereClause = strWhereClause;
          // The asterisk returns every field of every joined table; SetValues then keeps only the
          // six supported types.
          ipQueryDef.SubFields = "*";
          // Get the table values
          SetValues ( ipQueryDef, ePCatLevel );
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Get the query definition parameters
    /// </summary>
    /// <param name="ipPCatClass"></param>
    /// <param name="ePCatLevel"></param>
    /// <param name="strTableNames"></param>
    /// <param name="strWhereClause"></param>
    private void GetQueryDefParameters ( IPCatClass ipPCatClass, pcatEntryLevel ePCatLevel, out string strTableNames, out string strWhereClause )
    {
      // The outputs are assigned first so they are defined even if an exception is caught or the
      // level matches no case; in both cases they stay empty. Each level writes its own ParentId
      // equal to its parent's GFID, plus AND, then appends the clause returned by a recursive call
      // for the parent level. Table names list the parent's tables first, then its own table
      // followed by a comma and space.
      strTableNames = "";
      strWhereClause = "";
      try
      {
        if ( null != ipPCatClass )
        {
          // Build each level table name
          string strClassTableName = c_strClassTableName;
          // All three names are built on every call, since each case reads at least one of them to
          // join to its parent.
          string strSeriesTableName = c_strPCatPrefix + ipPCatClass.Name + c_strSeriesSuffix;
          string strProductTableName = c_strPCatPrefix + ipPCatClass.Name + c_strProductSuffix;
          string strInstanceTableName = c_strPCatPrefix + ipPCatClass.Name + c_strInstanceSuffix;

          // Start traversing
          switch ( ePCatLevel )
          {
            // Starts the longest chain. For class X the clause becomes: PCat_X_AOI.ParentId =
            // PCat_X_Instance.GFID AND PCat_X_Instance.ParentId = PCat_X_Product.GFID AND
            // PCat_X_Product.ParentId = PCat_X_Series.GFID AND PCat_X_Series.ParentId =
            // PCat_ProductClass.GFID. The tables become PCat_X_Series, PCat_X_Product,
            // PCat_X_Instance, PCat_X_AOI.
            case pcatEntryLevel.pcatEntryLevelAOI:
            {
              // Build the AOI table name
              string strAOITableName = c_strPCatPrefix + ipPCatClass.Name + c_strAOISuffix;
              // Build the relationship Where clause
              strWhereClause += strAOITableName + ".ParentId = ";
              strWhereClause += ( strInstanceTableName + ".GFID" + " AND " );
              // Get the AOI owner part of the expression
              string strTableNames1;
              string strWhereClause1;
              // Recursion runs through Instance, Product and Series, at most three further calls,
              // and stops at the Series case.
              GetQueryDefParameters ( ipPCatClass, pcatEntryLevel.pcatEntryLevelInstance, out strTableNames1, out strWhereClause1 );
              strTableNames += ( strTableNames1 + strAOITableName + ", " );
              strWhereClause += strWhereClause1;
              break;
            }
            case pcatEntryLevel.pcatEntryLevelInstance:
            {
              // Build the relationship Where clause
              strWhereClause += strInstanceTableName + ".ParentId = ";
              strWhereClause += ( strProductTableName + ".GFID" + " AND " );

              // Get the instance owner part of the expression
              string strTableNames1;
              string strWhereClause1;
              GetQueryDefParameters ( ipPCatClass, pcatEntryLevel.pcatEntryLevelProduct, out strTableNames1, out strWhereClause1 );
              strTableNames += ( strTableNames1 + strInstanceTableName + ", " );
              strWhereClause += strWhereClause1;
              break;
            }
            case pcatEntryLevel.pcatEntryLevelProduct:
            {
              // Build the relationship Where clause
              strWhereClause += strProductTableName + ".ParentId = ";
              strWhereClause += (strSeriesTableName + ".GFID" + " AND " );

              string strTableNames1;
              string strWhereClause1;
              // Get the product owner part of the expression
              GetQueryDefParameters ( ipPCatClass, pcatEntryLevel.pcatEntryLevelSeries, out strTableNames1, out strWhereClause1 );
              strTableNames += ( strTableNames1 + strProductTableName + ", " );
              strWhereClause += strWhereClause1;
              break;
            }
            // Series is the base case. It joins to the class table and adds no trailing AND, so
            // each chain built from the other cases ends in a complete comparison.
            case pcatEntryLevel.pcatEntryLevelSeries:
            {
              // Build the relationship Where clause
              strWhereClause += ( strSeriesTableName + ".ParentId = " );
              strWhereClause += ( strClassTableName + ".GFID" );
              strTableNames += ( strSeriesTableName + ", " );
              break;
            }
          }
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Get a prefixed column name 
    /// </summary>
    /// <param name="strFieldName"></param>
    /// <returns></returns>
    private string GetColumnName ( string strFieldName )
    {
      // Splits at the last dot, so an owner-qualified name still keeps the table part intact for
      // suffix matching. For PCat_X_Product.Name, the keyword PCat_X_Product yields the product
      // label and dot, followed by Name. A name with no dot, or a null name, returns null. If
      // GetPrefix recognises no suffix, it returns null, and concatenating null with the field
      // gives just the bare field name.
      string strColumnName = null;

      try
      {
        if ( null != strFieldName )
        {
          // Get the last index of "."
          int iDotIndex = strFieldName.LastIndexOf ( "." );
          if ( 0 <= iDotIndex )
          {
            // Get the column name
            strColumnName = strFieldName.Substring ( iDotIndex + 1 );
            string strKeyword = strFieldName.Substring ( 0, iDotIndex );
            strColumnName = GetPrefix ( strKeyword ) + strColumnName;
          }
        }
      }

      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }

      return ( strColumnName );
    }

    /// <summary>
    /// Get the string prefix associated with the given keyword
    /// </summary>
    /// <param name="strKeyword"></param>
    /// <returns>A prefix associated with the keyword</returns>
    private string GetPrefix ( string strKeyword )
    {
      // Matches the upper-cased keyword against suffixes in a fixed order, and the first match
      // wins. It returns a localized label followed by a dot, or null when nothing matches.
      // GetCodedValueDomains applies it to dataset names, and GetColumnName to column qualifiers,
      // so dictionary keys and column names come out in the same form.
      string strPrefix = null;

      try
      {
        if ( null != strKeyword )
        {
          strKeyword = strKeyword.ToUpper ( );

          if ( strKeyword.EndsWith ( c_strAOISuffix.ToUpper ( ) ) )
          {
            strPrefix = FrameworkDesktop.OverviewWindowAOILabel + ".";
          }

          else if ( strKeyword.EndsWith ( c_strInstanceSuffix.ToUpper ( ) ) )
          {
            strPrefix = FrameworkDesktop.OverviewWindowInstanceLabel + ".";
          }

          else if ( strKeyword.EndsWith ( c_strProductSuffix.ToUpper ( ) ) )
          {
            strPrefix = FrameworkDesktop.OverviewWindowProductLabel + ".";
          }

          else if ( strKeyword.EndsWith ( c_strSeriesSuffix.ToUpper ( ) ) )
          {
            strPrefix = FrameworkDesktop.OverviewWindowSeriesLabel + ".";
          }

          else if ( strKeyword.EndsWith ( "PRODUCTCLASS" ) )
          {
            // PCAT_PRODUCTCLASS ends in PRODUCTCLASS rather than _PRODUCT, so the earlier product
            // test does not catch the class table.
            strPrefix = FrameworkDesktop.OverviewWindowClassLabel + ".";
          }

          else if ( strKeyword.EndsWith ( "SOLUTION" ) )
          {
            // Matches the PCat_Solution table, the same name SetupGridForLevel builds from the
            // prefix.
            strPrefix = FrameworkDesktop.OverviewWindowSolutionLabel + ".";
          }
        }
      }

      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }

      return ( strPrefix );
    }

    /// <summary>
    /// Setup CodedValueDomain dictionary
    /// </summary>
    /// <param name="ipPCatSolution"></param>
    private void SetupCodedValueDomainDict ( IPCatSolution ipPCatSolution )
    {
      // Must run before SetupGrid, which reads both dictionaries while filling rows. Only the
      // first related class supplies names for the series, product, instance and AOI tables. A
      // null or empty class collection registers nothing, and every cell is then shown
      // untranslated.
      try
      {
        if ( null != ipPCatSolution )
        {
          // Get the classes
          IPCatClassCollection ipClassCollection = ipPCatSolution.RelatedClasses;
          // Check
          IPCatClass ipPCatClass = ( ( null != ipClassCollection ) && 0 < ipClassCollection.Count ) ? ipClassCollection.Item( 0 ) : null;
          if ( null != ipPCatClass )
          {

            // The literal matches c_strPCatPrefix plus Solution, the table the queries join on.
            ITable ipSolutionTable = m_ipProductEnvironment.OpenTable ( "PCat_Solution" );

            GetCodedValueDomains ( ipSolutionTable );

            ITable ipClassTable = m_ipProductEnvironment.OpenTable ( c_strClassTableName );
            GetCodedValueDomains ( ipClassTable );

            string strSeriesTableName = c_strPCatPrefix + ipPCatClass.Name + c_strSeriesSuffix;
            ITable ipSeriesTable = m_ipProductEnvironment.OpenTable ( strSeriesTableName );
            GetCodedValueDomains ( ipSeriesTable );

            string strProductTableName = c_strPCatPrefix + ipPCatClass.Name + c_strProductSuffix;
            ITable ipProductTable = m_ipProductEnvironment.OpenTable ( strProductTableName );
            GetCodedValueDomains ( ipProductTable );

            string strInstanceTableName = c_strPCatPrefix + ipPCatClass.Name + c_strInstanceSuffix;
            ITable ipInstanceTable = m_ipProductEnvironment.OpenTable ( strInstanceTableName );
            GetCodedValueDomains ( ipInstanceTable );

            string strAOITableName = c_strPCatPrefix + ipPCatClass.Name + c_strAOISuffix;
            ITable ipAOITable = m_ipProductEnvironment.OpenTable ( strAOITableName );
            GetCodedValueDomains ( ipAOITable );
          }
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// For each field whose domain is coded-value, registers one lookup per domain name, and the
    /// first one built is kept. It then maps the key label-dot-field to that domain name; the first
    /// mapping for a key is kept. A field with a range domain fails the cast and is skipped, and a
    /// null table does nothing. For example, a Status field in PCat_X_Series maps the series label
    /// plus .Status to its domain.
    /// </summary>
    private void GetCodedValueDomains ( ITable ipTable )
    {
      try
      {
        if ( null != ipTable )
        {
          IField ipField = null;
          for ( int i = 0 ; i < ipTable.Fields.FieldCount ; i++ )
          {
            // Get the field
            IField ipCurrentField = ipTable.Fields.get_Field ( i );
            // Set the field
            ipField = ipCurrentField;
            // Its possible to have null domains
            if ( null != ipCurrentField && null != ipField.Domain )
            {
              // Set the CVD
              ICodedValueDomain ipCVDomain = ( ipField.Domain as ICodedValueDomain );
              // Check
              if ( null != ipCVDomain )
              {
                // Set the domain name
                string strCVDName = ( ipCVDomain as IDomain ).Name;
                // Check
                if ( !m_oCVDDict.ContainsKey ( strCVDName ) )
                {
                  // Set the dictionary
                  m_oCVDDict [ strCVDName ] = new CodedValueDomainDictionary ( );
                  // Initialize the dictionary
                  m_oCVDDict [ strCVDName ].Initialize ( ipCVDomain );
                }
                // Get the dictionary key name
                string strDictionaryKeyName = string.Concat ( GetPrefix ( ( ipTable as IDataset ).Name ), ipField.Name );
                // Check
                if ( !m_oFieldCVDDict.ContainsKey ( strDictionaryKeyName ) )
                {
                  // Set the name
                  m_oFieldCVDDict [ strDictionaryKeyName ] = ipField.Domain.Name;
                }
              }
            }
          }
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Copys the data in the grid to the clip board
    /// </summary>
    private void CopyToClipboard ( )
    {
      // Writes every DataTable column caption as a comma-separated header, then one line per
      // selected row, in the grid's selection order. Each cell's caption is found by the grid
      // column's index in the DataTable, so it relies on the two column orders matching. With
      // columns A and B and one selected row showing 1 and 2, the text is A,B then 1,2, each
      // followed by a newline.
      try
      {
        if ( m_oUltraGrid.Selected.Rows.Count > 0 )
        {
          string strClipBoard = "";
          foreach ( DataColumn ipDataColumn in m_oDataTable.Columns )
          {
            strClipBoard += ( ipDataColumn.Caption + "," );
          }
          strClipBoard = strClipBoard.TrimEnd ( ',' );
          strClipBoard += "\n";
          foreach ( UltraGridRow ipRow in m_oUltraGrid.Selected.Rows )
          {
            foreach ( UltraGridCell ipCell in ipRow.Cells )
            {
              // Get the column index
              int iColumnIndex = ipCell.Column.Index;
              // Get the column name
              string strColumnName = m_oDataTable.Columns [ iColumnIndex ].Caption;
              // Get the cell value
              string strCellValue = ipCell.Value.ToString ( );

              // Uses the same key search as SetValues. GetValue maps a displayed domain name back
              // to its code string, so a cell showing Open copies as its code. A name not in the
              // domain yields null, which becomes an empty field.
              string strFieldKeyName = strColumnName;

              if ( !strFieldKeyName.Contains ( "." ) )
              {
                foreach ( string strKey in m_oFieldCVDDict.Keys )
                {
                  if ( strKey.Contains ( strFieldKeyName ) )
                  {
                    strFieldKeyName = strKey;
                    break;
                  }
                }
              }

              // Check for CVD replacements
              if ( m_oFieldCVDDict.ContainsKey ( strFieldKeyName ) )
              {
                // Get the CVD dictionary name
                string strCVDDictionaryName = m_oFieldCVDDict [ strFieldKeyName ];
                // Apply translation
                strCellValue = m_oCVDDict [ strCVDDictionaryName ].GetValue ( strCellValue );
              }
              // Add to clipboard
              strClipBoard += strCellValue + ",";
            }
            // Drops the trailing comma after the last cell and ends the row with a newline.
            strClipBoard = strClipBoard.TrimEnd ( ',' );
            strClipBoard += "\n";
          }

          // The guard above means the text holds at least the header and one row when it replaces
          // the clipboard contents.
          Clipboard.SetText ( strClipBoard );
        }
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Event handler for <see cref="OverviewWindowDialog"/> "FormClosing" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OverviewWindowDialog_FormClosing ( object sender, System.Windows.Forms.FormClosingEventArgs e )
    {
      // Clear removes rows but keeps the columns, which stay until the next fill. The forced
      // collection and wait let finalizers run for objects no longer referenced, including the COM
      // wrappers left by the queries, before the close completes.
      try
      {
        // Clear the data
        if ( null != m_oDataTable )
        {
          m_oDataTable.Clear ( );
        }

        // Garbage collect
        GC.Collect ( );
        // Wait for finalizers to finish
        GC.WaitForPendingFinalizers ( );
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    /// <summary>
    /// Event handler for <see cref="OverviewWindowDialog"/> "Load" event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OverviewWindowDialog_Load ( object sender, EventArgs e )
    {
      // Resets all four shared collections, creating any that are null. Columns from an earlier
      // fill survive DataTable.Clear, and SetValues reuses them by name.
      try
      {
        // Clear the datatable
        if ( null == m_oDataTable )
        {
          m_oDataTable = new DataTable ( );
        }
        else
        {
          m_oDataTable.Clear ( );
        }

        // Clear the saved rows list
        if ( null == m_oRowsList )
        {
          m_oRowsList = new List < string > ( );
        }
        else
        {
          m_oRowsList.Clear ( );
        }

        // Clear the Coded value domain dictionary
        if ( null == m_oCVDDict )
        {
          m_oCVDDict = new Dictionary < string, CodedValueDomainDictionary > ( );
        }
        else
        {
          m_oCVDDict.Clear ( );
        }

        // Clear the dictionary that holds the CVD
        if ( null == m_oFieldCVDDict )
        {
          m_oFieldCVDDict = new Dictionary <string, string > ( );
        }
        else
        {
          m_oFieldCVDDict.Clear ( );
        }

        // Setup the CVD
        SetupCodedValueDomainDict ( m_ipPCatSolution );
        // Setup the grid
        SetupGrid ( m_ipPCatSolution );
      }
      catch ( Exception oException )
      {
        ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
      }
    }

    #endregion

    #region Private Data Members

    /// <summary>
    /// Prefix of the catalog tables
    /// </summary>
    private const string c_strPCatPrefix = "PCat_";
    /// <summary>
    /// Suffix of the series tables
    /// </summary>
    private const string c_strSeriesSuffix = "_Series";
    /// <summary>
    /// Suffix of the product tables
    /// </summary>
    private const string c_strProductSuffix = "_Product";
    /// <summary>
    /// Suffix of the instance tables
    /// </summary>
    private const string c_strInstanceSuffix = "_Instance";
    /// <summary>
    /// Suffix of the AOI tables
    /// </summary>
    private const string c_strAOISuffix = "_AOI";
    /// <summary>
    /// Name of the class table
    /// </summary>
    private const string c_strClassTableName = "PCat_ProductClass";
    /// <summary>
    /// Name of the GFID field
    /// </summary>
    private const string c_strGFIDFieldName = "GFID";
    /// <summary>
    /// Name of the parent id field
    /// </summary>
    private const string c_strParentIdFieldName = "ParentId";

    /// <summary>
    /// Product environment
    /// </summary>
    private IProductEnvironment m_ipProductEnvironment;
    /// <summary>
    /// Solution shown in the dialog
    /// </summary>
    private IPCatSolution m_ipPCatSolution;
    /// <summary>
    /// Table bound to the grid
    /// </summary>
    private DataTable m_oDataTable;
    /// <summary>
    /// Coded value domain dictionaries keyed on the domain name
    /// </summary>
    private Dictionary < string, CodedValueDomainDictionary > m_oCVDDict;
    /// <summary>
    /// Domain names keyed on the prefixed field name
    /// </summary>
    private Dictionary < string, string > m_oFieldCVDDict;
    /// <summary>
    /// Rows already added to the table
    /// </summary>
    private List < string > m_oRowsList;

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.SplitContainer m_oSplitContainer;
    private System.Windows.Forms.GroupBox m_oGroupBox;
    /// <summary>
    /// Bound to m_oDataTable at the end of SetupGrid; its selected rows feed CopyToClipboard.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid m_oUltraGrid;
    /// <summary>
    /// Nested inside the bottom panel of m_oSplitContainer; it holds splitContainer2, whose fixed
    /// first panel carries the two buttons.
    /// </summary>
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.SplitContainer splitContainer2;
    private System.Windows.Forms.Button m_oCancelButton;
    private System.Windows.Forms.Button m_oOKButton;
    private System.Windows.Forms.ContextMenuStrip m_oContextMenuStrip;
    /// <summary>
    /// Enabled in the Opening handler only while rows are selected.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem m_oCopyToClipboardToolStripMenuItem;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose ( bool disposing )
    {
      // components owns the context menu strip, which is created with it, so disposing it releases
      // the menu.
      if ( disposing && ( components != null ) )
      {
        components.Dispose ( );
      }
      base.Dispose ( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ( )
    {
      this.components = new System.ComponentModel.Container ( );
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( OverviewWindowDialog ) );
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance ( );
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance ( );
      this.m_oSplitContainer = new System.Windows.Forms.SplitContainer ( );
      this.m_oGroupBox = new System.Windows.Forms.GroupBox ( );
      this.m_oUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid ( );
      // Passing the container ties the strip's lifetime to components, which Dispose releases.
      this.m_oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip ( this.components );
      this.m_oCopyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ( );
      this.splitContainer1 = new System.Windows.Forms.SplitContainer ( );
      this.splitContainer2 = new System.Windows.Forms.SplitContainer ( );
      this.m_oCancelButton = new System.Windows.Forms.Button ( );
      this.m_oOKButton = new System.Windows.Forms.Button ( );
      this.m_oSplitContainer.Panel1.SuspendLayout ( );
      this.m_oSplitContainer.Panel2.SuspendLayout ( );
      this.m_oSplitContainer.SuspendLayout ( );
      this.m_oGroupBox.SuspendLayout ( );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_oUltraGrid ) ).BeginInit ( );
      this.m_oContextMenuStrip.SuspendLayout ( );
      this.splitContainer1.Panel2.SuspendLayout ( );
      this.splitContainer1.SuspendLayout ( );
      this.splitContainer2.Panel1.SuspendLayout ( );
      this.splitContainer2.SuspendLayout ( );
      this.SuspendLayout ( );
      // 
      // m_oSplitContainer
      // 
      resources.ApplyResources ( this.m_oSplitContainer, "m_oSplitContainer" );
      this.m_oSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.m_oSplitContainer.Name = "m_oSplitContainer";
      // 
      // m_oSplitContainer.Panel1
      // 
      this.m_oSplitContainer.Panel1.Controls.Add ( this.m_oGroupBox );
      resources.ApplyResources ( this.m_oSplitContainer.Panel1, "m_oSplitContainer.Panel1" );
      // 
      // m_oSplitContainer.Panel2
      // 
      this.m_oSplitContainer.Panel2.Controls.Add ( this.splitContainer1 );
      // 
      // m_oGroupBox
      // 
      this.m_oGroupBox.Controls.Add ( this.m_oUltraGrid );
      resources.ApplyResources ( this.m_oGroupBox, "m_oGroupBox" );
      this.m_oGroupBox.Name = "m_oGroupBox";
      this.m_oGroupBox.TabStop = false;
      // 
      // m_oUltraGrid
      // 
      this.m_oUltraGrid.ContextMenuStrip = this.m_oContextMenuStrip;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.m_oUltraGrid.DisplayLayout.Appearance = appearance1;
      this.m_oUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.m_oUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.m_oUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.m_oUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.m_oUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.m_oUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.m_oUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.m_oUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.m_oUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.m_oUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      // Together with the two settings below, this makes the grid read-only: no rows can be added,
      // deleted or edited.
      this.m_oUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.m_oUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.m_oUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.m_oUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.m_oUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.m_oUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.m_oUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
      // With updates disallowed, clicking a cell lets text be selected but not changed.
      this.m_oUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.m_oUltraGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.m_oUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      resources.ApplyResources ( appearance10, "appearance10" );
      appearance10.ForceApplyResources = "";
      this.m_oUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      // Header clicks sort by one or more columns. This changes only the display order; the
      // DataTable's column order, which CopyToClipboard relies on, stays the same.
      this.m_oUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.m_oUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.m_oUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
      this.m_oUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.m_oUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.m_oUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      // Extended row selection allows several rows to be selected at once, and all of them are
      // copied.
      this.m_oUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.m_oUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.m_oUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.m_oUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      // This view style shows the group-by box styled by the appearances set above.
      this.m_oUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      resources.ApplyResources ( this.m_oUltraGrid, "m_oUltraGrid" );
      this.m_oUltraGrid.Name = "m_oUltraGrid";
      this.m_oUltraGrid.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.m_oUltraGrid_KeyUp );
      // 
      // m_oContextMenuStrip
      // 
      this.m_oContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
      this.m_oContextMenuStrip.Items.AddRange ( new System.Windows.Forms.ToolStripItem [ ] {
        this.m_oCopyToClipboardToolStripMenuItem } );
      this.m_oContextMenuStrip.Name = "m_oContextMenuStrip";
      this.m_oContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.m_oContextMenuStrip.ShowImageMargin = false;
      resources.ApplyResources ( this.m_oContextMenuStrip, "m_oContextMenuStrip" );
      this.m_oContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler ( this.m_oContextMenuStrip_Opening );
      this.m_oContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler ( this.m_oContextMenuStrip_ItemClicked );
      // 
      // m_oCopyToClipboardToolStripMenuItem
      // 
      this.m_oCopyToClipboardToolStripMenuItem.Name = "m_oCopyToClipboardToolStripMenuItem";
      resources.ApplyResources ( this.m_oCopyToClipboardToolStripMenuItem, "m_oCopyToClipboardToolStripMenuItem" );
      // 
      // splitContainer1
      // 
      resources.ApplyResources ( this.splitContainer1, "splitContainer1" );
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add ( this.splitContainer2 );
      // 
      // splitContainer2
      // 
      resources.ApplyResources ( this.splitContainer2, "splitContainer2" );
      this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer2.Name = "splitContainer2";
      // 
      // splitContainer2.Panel1
      // 
      this.splitContainer2.Panel1.Controls.Add ( this.m_oCancelButton );
      this.splitContainer2.Panel1.Controls.Add ( this.m_oOKButton );
      // 
      // m_oCancelButton
      // 
      resources.ApplyResources ( this.m_oCancelButton, "m_oCancelButton" );
      this.m_oCancelButton.Name = "m_oCancelButton";
      this.m_oCancelButton.UseVisualStyleBackColor = true;
      this.m_oCancelButton.Click += new System.EventHandler ( this.m_oCancelButton_Click );
      // 
      // m_oOKButton
      // 
      resources.ApplyResources ( this.m_oOKButton, "m_oOKButton" );
      this.m_oOKButton.Name = "m_oOKButton";
      this.m_oOKButton.UseVisualStyleBackColor = true;
      this.m_oOKButton.Click += new System.EventHandler ( this.m_oOKButton_Click );
      // 
      // OverviewWindowDialog
      // 
      resources.ApplyResources ( this, "$this" );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add ( this.m_oSplitContainer );
      this.DialogText = "Advanced View";
      this.Name = "OverviewWindowDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      // Load starts the whole fill, and FormClosing clears it, so each showing of the dialog
      // rebuilds its data.
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler ( this.OverviewWindowDialog_FormClosing );
      this.Load += new System.EventHandler ( this.OverviewWindowDialog_Load );
      this.m_oSplitContainer.Panel1.ResumeLayout ( false );
      this.m_oSplitContainer.Panel2.ResumeLayout ( false );
      this.m_oSplitContainer.ResumeLayout ( false );
      this.m_oGroupBox.ResumeLayout ( false );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_oUltraGrid ) ).EndInit ( );
      this.m_oContextMenuStrip.ResumeLayout ( false );
      this.splitContainer1.Panel2.ResumeLayout ( false );
      this.splitContainer1.ResumeLayout ( false );
      this.splitContainer2.Panel1.ResumeLayout ( false );
      this.splitContainer2.ResumeLayout ( false );
      this.ResumeLayout ( false );
    }

    #endregion

    #region CodedValueDomains

    /// <summary>
    /// Coded value domain dictionary
    /// </summary>
    private class CodedValueDomainDictionary
    {
      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      public CodedValueDomainDictionary ( )
      {
        try
        {
          // Initialize
          m_oCodeValueDictionary = new Dictionary < string, string > ( );
          m_oValueCodeDictionary = new Dictionary < string, string > ( );
        }
        catch ( Exception oException )
        {
          ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
        }
      }

      /// <summary>
      /// Initialize
      /// </summary>
      /// <param name="ipCVDomain"></param>
      public void Initialize ( ICodedValueDomain ipCVDomain )
      {
        try
        {
          // For each code i, stores name to code string in m_oCodeValueDictionary and code string
          // to name in m_oValueCodeDictionary. With code 1 named Open, the first maps Open to 1
          // and the second maps 1 to Open. Codes are compared by their string form, and a repeated
          // name or code overwrites the earlier entry.
          if ( null != ipCVDomain )
          {
            // Loops through the entire domain fields and gets the value
            for ( int i = 0 ; i < ipCVDomain.CodeCount ; i++ )
            {
              // Gets the name
              string strName = ipCVDomain.get_Name ( i );
              // Get the value
              string strValue = ipCVDomain.get_Value ( i ).ToString ( );
              // Saves them into the dictionary
              m_oCodeValueDictionary [ strName ] = strValue;
              m_oValueCodeDictionary [ strValue ] = strName;
            }
          }
        }
        catch ( Exception oException )
        {
          ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
        }
      }

      /// <summary>
      /// Get the code given the value
      /// </summary>
      /// <param name="strValue"></param>
      /// <returns></returns>
      public string GetCode ( string strValue )
      {
        // Looks up a code string and returns its name: 1 gives Open. An unknown code returns null.
        // A null argument makes TryGetValue throw, which the handler catches, and null is
        // returned.
        string strFieldCode = null;
        try
        {
          // Check for dictionary keys
          m_oValueCodeDictionary.TryGetValue ( strValue, out strFieldCode );
        }
        catch ( Exception oException )
        {
          ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
        }
        return strFieldCode;
      }

      /// <summary>
      /// Get the value given the code
      /// </summary>
      /// <param name="strCode"></param>
      /// <returns></returns>
      public string GetValue ( string strCode )
      {
        // The reverse of GetCode: Open gives 1. An unknown name returns null.
        string strFieldValue = null;
        try
        {
          // Check for dictionary keys
          m_oCodeValueDictionary.TryGetValue ( strCode, out strFieldValue );
        }
        catch ( Exception oException )
        {
          ExceptionHandler.HandleException ( GetType ( ).Namespace, oException );
        }
        return strFieldValue;
      }

      #endregion

      #region Private Members

      /// <summary>
      /// Dictionary that is keyed on Value and holds Code
      /// </summary>
      private Dictionary < string, string > m_oValueCodeDictionary;
      /// <summary>
      /// Dictionary that is keyed on Code and holds Value
      /// </summary>
      private Dictionary < string, string > m_oCodeValueDictionary;

      #endregion
    }

    #endregion
  }
  #endregion
}
