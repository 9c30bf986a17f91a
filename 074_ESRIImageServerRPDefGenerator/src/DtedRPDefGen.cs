/*
 * Rewrites the definitions made by the base generator so that each enabled entry describes 32-bit
 * elevation data. Init first runs the base initialization, then resets status and loads the
 * status-message table from the executing assembly. GenerateRPDefs runs the base generation and
 * reopens each enabled entry's XML in one reused RPDefDocument. It sets the group bit depth and
 * pixel type, marks every raster for a 16-to-32 conversion with scale and offset, and writes the
 * XML back into the same entry. The fatal-error path reads its message from the table that Init
 * loads.
 */
using System;
using System.Collections;
using System.Reflection;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    [CLSCompliant(false)]
    public class DtedRPDefGen : GenericRPDefGenerator
    {
        /// <summary>
        /// Loaded in Init. It supplies the message text that GenerateRPDefs attaches when it
        /// catches an exception.
        /// </summary>
        private ResourceUtility myResourceTable;
        private Hashtable myProcessProperties;
        private Hashtable myAddDataProperties;

        public DtedRPDefGen()
            : base()
        {
            myResourceTable = new ResourceUtility();
        }

        /// <summary>
        /// Returns false as soon as the base initialization or the resource load fails. On a load
        /// failure, the table's own status is appended so the caller can see the cause.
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
                // Cleared on every call so messages from an earlier run don't mix with this one.
                myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");

                // Call base
                //
                if (!base.GenerateRPDefs(rasterSources))
                {
                    return false;
                }

                // One document object serves every entry and is reopened from each entry's XML in
                // turn.
                RPDefDocument rpDefDoc = new RPDefDocument();
                // Created once and reused; every raster of every entry gets the same ApplyConvert
                // value.
                Hashtable attributes = StringUtility.CreateHashtable();

                // Walks myGeneratedRPDefs, which the base call just filled. Entries the base left
                // disabled are not touched.
                for (int i = 0; i <= myGeneratedRPDefs.Length - 1; i++)
                {
                    RPDefEntry entry = (RPDefEntry)myGeneratedRPDefs.GetValue(i);
                    if (entry.Enabled)
                    {
                        // An entry whose XML can't be opened is skipped and keeps its original XML
                        // and Enabled flag.
                        if (rpDefDoc.Open(entry.RPDefXml) == false)
                        {
                            continue;
                        }

                        rpDefDoc.SetProperty(
                            RPDefDocument.GroupProperty.BitDepth,"32");

                        rpDefDoc.SetProperty(
                            RPDefDocument.GroupProperty.PixelType,
                            RPDefDocument.PixelType.Elevation);

                        // The bound is exclusive, so SelectRaster is called RasterCount times;
                        // for 2 rasters that is j = 0, 1.
                        for (int j = 0; j < rpDefDoc.RasterCount; j++)
                        {
                            rpDefDoc.SelectRaster(j);
                            
                            attributes[RPDefDocument.RasterProperty.ApplyConvert] =
                            RPDefDocument.PropertyValue.ApplyConvert_Int16to32WithScaleOffset;
                            
                            rpDefDoc.UpdateFormatInfo(attributes);
                        }

                        // Serializing the edited document back into the entry is how the change
                        // reaches anyone who reads myGeneratedRPDefs.
                        entry.RPDefXml = rpDefDoc.ToString();
                    }
                }

                return true;
            }
            catch (System.Exception e)
            {
                // Any exception ends the whole run with a FatalError status that carries the
                // exception text. Entries already rewritten keep their changes.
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
