/*
 * Turns a text file of RPC values into sensor-definition XML. Init checks that both input files
 * exist and loads a template built from the XADef file into dom_. Generate parses the RPC file
 * into a Hashtable and writes offsets, scales and four sets of twenty coefficients into template
 * nodes by XPath. Save writes dom_ to disk. Init must succeed first, since Generate and Save both
 * use dom_ and Save refuses to run while bInit is false; values or nodes that are missing are
 * skipped, leaving template text in place.
 */
using System.Xml;
using System.IO;
using System;
using System.Collections;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Reads RPC values from an Ikonos metadata file and creates a sensor definition (SDef) xml.
    /// Ikonos meta data file extension *.rpb.
    /// </summary>
    public class RPC2SDef
    {
        private string szXADef;
        private string szRPB;
        private XmlDocument dom_;
        /// <summary>
        /// Set only when Init passes every check; Save reads it.
        /// </summary>
        private bool bInit;
        /// <summary>
        /// When true, errors and warnings also go to the console; otherwise failures show only as
        /// return values.
        /// </summary>
        private bool bDisplay;

        public bool DisplyOutput
        {
            get { return bDisplay; }
            set { bDisplay = value; }
        }
        public string XADef
        {
            get { return szXADef; }
            set { szXADef = value; }
        }
        public string RPC
        {
            get { return szRPB; }
            set { szRPB = value; }
        }

        /// <summary>
        /// Checks stop at the first failure: template file exists, template builds, template
        /// parses, RPC file exists. dom_ is already replaced when the last check fails.
        /// </summary>
        public bool Init()
        {
            FileInfo fileEval = new FileInfo( XADef );
            if( !fileEval.Exists )
                return false;

            string szXML = string.Empty;
            if( !ProcCreateSDefTempate( ref szXML ) )
                return false;
            
            dom_ = new XmlDocument();
            try
            {
                dom_.LoadXml( szXML );
            }
            catch
            {
                return false;
            }

            FileInfo fileRPC = new FileInfo( RPC );
            if( !fileRPC.Exists )
                return false;

            bInit = true;
            return bInit;
        }

        /// <summary>
        /// After Sdef template is created fill values with rpc info.
        /// </summary>
        /// <param name="szReturn"></param>
        /// <returns></returns>
        public virtual bool Generate( ref string szReturn )
        {
            Hashtable hshTbl = new Hashtable();
            // A file with no keyed lines leaves the table empty and Generate returns false;
            // ProcReadInfo does not catch a failure to open the file.
            if (!this.ProcReadInfo(RPC, ref hshTbl))
            {
                if (bDisplay)
                {
                    Console.WriteLine("Error: extracting info from [" + RPC + "]");
                }
                return false;
            }

            // Write results are ignored, so a template without one of these nodes is left as it
            // is.
            this.ProcWriteValues("//SatId", "");
            this.ProcWriteValues("//BandId", Convert.ToString(hshTbl["bandId"]));
            this.ProcWriteValues("//errBias", "-999");
            this.ProcWriteValues("//errRand", "-999");

            //Offsets
            this.ProcWriteValues("//ImageNorm/yO", Convert.ToString(hshTbl["LINE_OFF"]));
            this.ProcWriteValues("//ImageNorm/xO", Convert.ToString(hshTbl["SAMP_OFF"]));
            this.ProcWriteValues("//GroundNorm/yO", Convert.ToString(hshTbl["LAT_OFF"]));
            this.ProcWriteValues("//GroundNorm/xO", Convert.ToString(hshTbl["LONG_OFF"]));
            this.ProcWriteValues("//GroundNorm/zO", Convert.ToString(hshTbl["HEIGHT_OFF"]));

            //Scales
            this.ProcWriteValues("//ImageNorm/yS", Convert.ToString(hshTbl["LINE_SCALE"]));
            this.ProcWriteValues("//ImageNorm/xS", Convert.ToString(hshTbl["SAMP_SCALE"]));
            this.ProcWriteValues("//GroundNorm/yS", Convert.ToString(hshTbl["LAT_SCALE"]));
            this.ProcWriteValues("//GroundNorm/xS", Convert.ToString(hshTbl["LONG_SCALE"]));
            this.ProcWriteValues("//GroundNorm/zS", Convert.ToString(hshTbl["HEIGHT_SCALE"]));

            //Coefficients
            string szOrders = "C,L,P,H,LP,LH,PH,L2,P2,H2,PLH,L3,LP2,LH2,L2P,P3,PH2,L2H,P2H,H3";
            object[] pes = 
            {
                hshTbl["lineNumCoef"],
                hshTbl["lineDenCoef"],
                hshTbl["sampNumCoef"],
                hshTbl["sampDenCoef"]
            };
            // Index iy holds the term name for the coefficient key suffix iy + 1.
            string[] zxorder = szOrders.Split( ',');

            string szTag = "";
            int ix = 0;
            do
            {
                string szType;
                if( ix == 0 )
                {
                    szTag = "LineNumCoef";
                    szType = "LINE_NUM_COEFF_";
                }
                else if( ix == 1 )
                {
                    szTag = "LineDenCoef";
                    szType = "LINE_DEN_COEFF_";
                }
                else if( ix == 2 )
                {
                    szTag = "SampleNumCoef";
                    szType = "SAMP_NUM_COEFF_";
                }
                else
                {
                    szTag = "SampleDenCoef";
                    szType = "SAMP_DEN_COEFF_";
                }
                // For ix 1 and iy 3 the key LINE_DEN_COEFF_4 is written to //LineDenCoef/H; a
                // missing key leaves that node's template value.
                for( int iy = 0 ; iy < 20 ; iy = checked(iy+1))
                {
                    if( hshTbl[( szType + checked(iy+1).ToString() )] != null )
                        this.ProcWriteValues( "//" + szTag + "/" + zxorder[ iy ],
                                hshTbl[( szType + checked(iy+1).ToString() )].ToString() );
                }
                ix = checked(ix+1);
            }while( ix <= 3 );


            // Save contents of the XML object into the resultant string.
            szReturn = dom_.OuterXml; 

            return true;
        }

        /// <summary>
        /// Create the SDef template xml from the XADef file.
        /// </summary>
        /// <param name="szReturn"></param>
        /// <returns></returns>
        private bool ProcCreateSDefTempate( ref string szReturn )
        {
            bool bReturn = false;
            try
            {
                szReturn = MmlUtility.CreateDefaultXml(this.XADef, null);
                // An empty template counts as failure, as does an exception.
                bReturn = szReturn.Length > 0;
            }
            catch 
            {
                if( bDisplay )
                    Console.WriteLine("Error: Creating SDef template.");
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Writes a value into the node selected by the xpath in the sdef template
        /// </summary>
        /// <param name="szxPath"></param>
        /// <param name="szValue"></param>
        /// <returns></returns>
        private bool ProcWriteValues( string szxPath , string szValue )
        {
            bool b = false;
            try
            {
                // Only the first matching node is written; a missing node returns false with no
                // message, while an invalid XPath throws and gives the warning.
                XmlNode xnl = dom_.SelectSingleNode( szxPath );
                if( xnl != null )
                {
                    xnl.InnerText = szValue;
                    b = true;
                }
            }
            catch
            {
                if( bDisplay )
                    Console.WriteLine("Warning: Unable to write value for {" + szxPath + "}");
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Reads the key-value pairs of the rpc file into the table.
        /// </summary>
        /// <param name="szFile"></param>
        /// <param name="hshTbl"></param>
        /// <returns></returns>
        private bool ProcReadInfo( string szFile , ref Hashtable hshTbl )
        {
            // A line with a colon starts a key; a value of exactly "(" starts an empty list. A
            // line without a colon is a list item: commas, ')' and ';' are removed and the item
            // plus a comma is appended to the last key, so "(", "a," and "b)" store "a,b,".
            StreamReader sr = new StreamReader( szFile );
            bool bCreated = false;
            string szLine;
            string szKey = string.Empty;
            do 
            {
                szLine = sr.ReadLine();
                if( szLine == null )
                    break;
                szLine = szLine.Trim();
                if( szLine.Length == 0 )
                    continue;

                // Text after a second colon is dropped: "t: 10:20" stores "10".
                string[] szArray = szLine.Split( new char[]{ ':' } );
                string szValue;
                if( szArray.Length == 1 )
                {
                    szValue = szArray[ 0 ].Replace( "," , "" );
                    szValue = szValue.Replace( ")" , "" );
                    szValue = szValue.Replace( ";" , "" );
                    try
                    {
                        hshTbl[ szKey ] = hshTbl[szKey] + szValue + ",";
                    }
                    catch
                    {
                    }
                }
                else
                {
                    szValue = szArray[ 1 ].Trim();
                    string szValue2 = szValue.Replace( "\"" , "" );
                    szValue2 = szValue2.Replace( ";" , "" );
                    string szKey2 = szArray[ 0 ].Trim();
                    szKey = szKey2;

                    if( szValue == "(" )
                        szValue2 = "";

                    try
                    {
                        // A repeated key makes Add throw; the first value is kept, but szKey now
                        // names that key, so following list lines append to the first entry.
                        hshTbl.Add( szKey2 , szValue2 );
                    }
                    catch
                    {
                        if( bDisplay )
                            Console.WriteLine("Error: Creating keyValue pair info.");
                    }
                }
            }while( true );

            if( hshTbl.Count > 0 )
                bCreated = true;

            return bCreated;
        }

        /// <summary>
        /// Save completed xml to disk
        /// </summary>
        /// <param name="szFilename"></param>
        /// <returns></returns>
        public bool Save( string szFilename  )
        {
            bool b = false;
            // Refuses to write unless Init succeeded; a failed write is swallowed and shows only
            // as false.
            if( !bInit )
                return b;

            try
            {
                dom_.Save( szFilename );
                b = true;
            }
            catch
            {
            }

            return b;
        }
    }
}
