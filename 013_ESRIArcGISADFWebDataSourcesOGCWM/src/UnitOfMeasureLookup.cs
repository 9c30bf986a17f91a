/*
 * Resolves the unit of measure for a spatial reference's numeric coordinate-system ID, caching
 * each answer in a static dictionary shared by all threads. GetUnitOfMeasure checks the cache
 * under the lock; on a miss it scans embedded CSV resources through getUnitOfMeasureForId, parses
 * the text as a Units name and stores the result through addEntryToLookupTable. IDs that are
 * missing or hold unparsable text are cached as Unknown, so the files are not read again for them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ESRI.ArcGIS.ADF.Web.SpatialReference;


namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
  abstract class UnitOfMeasureLookup
  {
    private static object lockObject = new object();
    private static Dictionary<int, Units> lookupTable = new Dictionary<int,Units>();
    
    internal static Units GetUnitOfMeasure(SpatialReference.SpatialReference spatialRef)
    {
      // Unknown is also the result when the coordinate system carries no ID information, and
      // nothing is cached in that case.
      Units result = Units.Unknown;      
      if ((spatialRef.CoordinateSystem as IDSpatialReferenceInfo) != null)
      {
        int id = (spatialRef.CoordinateSystem as IDSpatialReferenceInfo).ID;
        // The read and the add each take the lock separately; two threads may both miss and both
        // read the tables, and the first add wins.
        bool found;
        lock (lockObject)
        {
          found = lookupTable.TryGetValue(id, out result);
        }
        if (found)
        {
          return result;
        }
        else 
        {
          string unitAsString = getUnitOfMeasureForId(id);
          if (!string.IsNullOrEmpty(unitAsString))
          {
            try
            {
              // An unrecognized or wrongly cased name makes Enum.Parse throw, which lands in the
              // catch below.
              result = (Units)Enum.Parse(typeof(Units),unitAsString); 
              addEntryToLookupTable(id, result);
            }
            catch
            {
              result = Units.Unknown;
              addEntryToLookupTable(id, result);
            }
          }
          else
          {
            result = Units.Unknown;
            //add entry to avoid subsequent lookups that will fail
            addEntryToLookupTable(id, result);
          }
        }
        
      }
      return result;
    }

    private static void addEntryToLookupTable(int id, Units unit)
    {
      lock (lockObject)
      {
        // Without this check, Dictionary.Add would throw if another thread cached the same ID
        // first.
        if (!lookupTable.ContainsKey(id))
        {
          lookupTable.Add(id, unit);
        }
      }
    }

    private static string getUnitOfMeasureForId(int id)
    {
      // The files are searched in this order and the first matching ID wins, so an ID listed in
      // both epsgcodes.csv and pcsunitcodes.csv takes the epsgcodes.csv unit.
      foreach (string codesFile in new string[] { "epsgcodes.csv", "gcsunitcodes.csv", "pcsunitcodes.csv" })
      {
        string resourcePath = string.Format("ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.codes.{0}", codesFile);
        using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath))
        {
          using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
          {
            while (!reader.EndOfStream)
            {
              string line = reader.ReadLine();
              if (!string.IsNullOrEmpty(line))
              {
                // Lines are read as "id,unit,..."; a header row or any row whose first field is
                // not an integer fails TryParse and is skipped.
                string[] splitLine = line.Split(',');
                if (splitLine != null && splitLine.Length > 1)
                {
                  int cSId;
                  if (int.TryParse(splitLine[0], out cSId) && cSId == id)
                  {
                    return splitLine[1];
                  }
                }
              }
            }
          }
        }
      
      }
      return null;
    }
  }
}
