/*
 * Rewrites the definitions made by the base generator so that each enabled entry describes 32-bit
 * integer rasters read as floating point with offset and scale. Init first runs the base
 * initialization, then resets status and loads the status-message table from the executing
 * assembly. GenerateRPDefs runs the base generation and reopens each enabled entry's XML in a
 * single reused RPDefDocument. It sets the group bit depth to 32 and the pixel type to Int32,
 * applies the same four format attributes to every raster, and stores the serialized XML back in
 * the entry. The catch path relies on the message table that Init loads.
 */
using System;
using System.Collections;
using System.Reflection;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    [CLSCompliant(false)]
    public class FltRPDefGen : GenericRPDefGenerator
    {
        /// <summary>
        /// Filled by Init. It provides the message text that GenerateRPDefs uses when it catches an
        /// exception.
        /// </summary>
        private ResourceUtility myResourceTable;
        private Hashtable myProcessProperties;
        private Hashtable myAddDataProperties;

        public FltRPDefGen()
            : base()
        {
            myResourceTable = new ResourceUtility();
        }

        /// <summary>
        /// Stops and returns false at the first failure, either the base Init or the resource load.
        /// A load failure also copies the table's own status into myStatus.
        /// </summary>
        public override bool Init(
			string rpDefGenName,
            string rpDefGenFilePath,
            string isDefFilePath)
		{
            // Initialize parent
			//
            if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
			{
				return false;
			}

            // initialize status
            myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");

            // load status resources
            string resourceTableId 
                = "ESRI.ImageServer.RPDefGenerator.StatusResource";
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            if (!myResourceTable.Load(resourceTableId, assembly))
            {
                myStatus.Append(myResourceTable.Status);
                return false;
            }           
            
			return true;
		}

        public override bool GenerateRPDefs(Array rasterSources)
        {
            try
            {
                // Reset on each call so this run's status stands alone.
                myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");

                // Call base
                //
                if (!base.GenerateRPDefs(rasterSources))
                {
                    return false;
                }

                // Reused for every entry; each Open loads that entry's XML before any property is
                // set.
                RPDefDocument rpDefDoc = new RPDefDocument();
                // Created once; the same keys are reassigned for every raster, so all rasters
                // receive identical format settings.
                Hashtable attributes = StringUtility.CreateHashtable();

                // Covers the entries the base call just produced; disabled ones keep their XML
                // unchanged.
                for (int i = 0; i <= myGeneratedRPDefs.Length - 1; i++)
                {
                    RPDefEntry entry = (RPDefEntry)myGeneratedRPDefs.GetValue(i);
                    if (entry.Enabled)
                    {
                        // An entry whose XML fails to open is skipped rather than ending the run,
                        // and its XML stays as it was.
                        if (rpDefDoc.Open(entry.RPDefXml) == false)
                        {
                            continue;
                        }

                        // Bit depth and pixel type are set here at group level and again per
                        // raster through the attributes below, so both levels agree on 32-bit
                        // Int32.
                        rpDefDoc.SetProperty(
                            RPDefDocument.GroupProperty.BitDepth,"32");

                        rpDefDoc.SetProperty(
                            RPDefDocument.GroupProperty.PixelType,
                            RPDefDocument.PixelType.Int32);

                        // The bound is exclusive, so SelectRaster runs RasterCount times, for
                        // j = 0 through RasterCount - 1.
                        for (int j = 0; j < rpDefDoc.RasterCount; j++)
                        {
                            rpDefDoc.SelectRaster(j);
                            
                            attributes[RPDefDocument.RasterProperty.BitDepth] = "32";
                            attributes[RPDefDocument.RasterProperty.PixelType] = RPDefDocument.PixelType.Int32;
                            // TreatAsFloat and ApplyOffsetScale are both set to "true" for every
                            // raster, next to the Int32 type.
                            attributes[RPDefDocument.RasterProperty.TreatAsFloat] = "true";
                            attributes[RPDefDocument.RasterProperty.ApplyOffsetScale] = "true";
                            
                            rpDefDoc.UpdateFormatInfo(attributes);
                        }

                        // Writing the serialized document back into the entry is what makes the
                        // edit visible through myGeneratedRPDefs.
                        entry.RPDefXml = rpDefDoc.ToString();
                    }
                }

                return true;
            }
            catch (System.Exception e)
            {
                // Any exception aborts the remaining entries and records FatalError with the
                // exception text. Entries edited before the exception keep their new XML.
                myStatus.Append(
                    (long)StatusID.FatalError,
                    myResourceTable.GetValue("Landsat1G.FatalError"),
                    "",
                    e.ToString());
                return false;
            }

        }

		#region fields
        internal enum StatusID : int
        {
            OK = 0,
            FatalError = 1
        }
		#endregion
    }
}
