/*
 * Computes a four-corner ground footprint for a frame image from camera parameters stored in an
 * XML document, and writes it back into the document's Footprint node as a GML polygon.
 * GenerateFootprint inverts the stored affine and builds a rotation matrix from Omega, Phi and
 * Kappa. Each image corner then takes one path: from pixels to image-plane coordinates, then to a
 * ray from the Perspective point that meets the height dwAvgZ, then through the USR2LSR matrix and
 * GeoTransDef offset, then to longitude, latitude and height on the ellipsoid given by a and denF.
 * Corners are optionally reprojected between the input and output Prj definitions before
 * formatting.
 */
using System;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RasterInfoExtractor;
using ESRI.ImageServer.ArcUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	static class SocetSetFootprint
	{
        /// <summary>
        /// Used for degree-to-radian conversions and for the half- and full-turn longitude shifts
        /// below.
        /// </summary>
        const double M_PI = 3.14159265358979323846;
        //===================================================================

        public static bool GenerateFootprint(XmlDocument oD, int nCols, int nRows, double dwAvgZ, double dwHorizGap, double dwVertGap)
		{
			bool bRet = false;
			TP_Affine tAffine;
			double dwDelta;
			VERTEX3D tCamPos;

            double dwSemiMajor;
			double dwSemiMinor;
            double dwE2;
            double dwEP2;
            double dwNorthing;
   
            double dwFocal;
            double dwPhi;
			double dwKappa;
			double dwOmega;
			VERTEX3D tPTPos;
            int nSign;
            double dwPPx;
            double dwPPy;
			VERTEX3D GrndPt;
			double dwTempD;
			double[] dwGMat = new double[9];
			double[] dwUMat = new double[9];
			double Lat, Lon;
			double R, Temp;
			double dwLonSign;
            VERTEX2D[] image = new VERTEX2D[4];
            VERTEX3D[] ground = new VERTEX3D[4];
            string[] szBoundingCoords = new string[5];
			int i;

			tAffine.A0 = Conversions.ToDouble(oD.SelectSingleNode("//Affine/A0").InnerText);
            tAffine.A1 = Conversions.ToDouble(oD.SelectSingleNode("//Affine/A1").InnerText);
            tAffine.A2 = Conversions.ToDouble(oD.SelectSingleNode("//Affine/A2").InnerText);
            tAffine.B0 = Conversions.ToDouble(oD.SelectSingleNode("//Affine/B0").InnerText);
            tAffine.B1 = Conversions.ToDouble(oD.SelectSingleNode("//Affine/B1").InnerText);
            tAffine.B2 = Conversions.ToDouble(oD.SelectSingleNode("//Affine/B2").InnerText);
			// The stored affine maps image-plane coordinates to pixels, and this block replaces it
			// with its exact inverse; dwDelta is minus one over the determinant. For example,
			// A1=B2=2 with A2=B1=0 gives dwDelta=-0.25 and inverse A1=0.5. A singular 2x2 part
			// makes dwDelta infinite and every corner non-finite.
			dwDelta = 1 / (tAffine.A2 * tAffine.B1 - tAffine.A1 * tAffine.B2);
			TP_Affine tempAffine;
			tempAffine.A0 = (tAffine.A0 * tAffine.B2 - tAffine.B0 * tAffine.A2) * dwDelta;
			tempAffine.A1 = -1 * tAffine.B2 * dwDelta;
			tempAffine.A2 = tAffine.A2 * dwDelta;
			tempAffine.B0 = (tAffine.B0 * tAffine.A1 - tAffine.A0 * tAffine.B1) * dwDelta;
			tempAffine.B1 = tAffine.B1 * dwDelta;
			tempAffine.B2 = -1 * tAffine.A1 * dwDelta;
			tAffine = tempAffine;

            // These values must be in the same units as the inverted affine's output, because they
            // are combined directly with those coordinates below.
            dwFocal = Convert.ToDouble(oD.SelectSingleNode("//FocalLength").InnerText);
            dwPPx = Convert.ToDouble(oD.SelectSingleNode("//PrincipalPointOffset_X").InnerText);
            dwPPy = Convert.ToDouble(oD.SelectSingleNode("//PrincipalPointOffset_Y").InnerText);

			//
			//	Collection Geometry
			//
            dwOmega = (Conversions.ToDouble(oD.SelectSingleNode("//Omega").InnerText)* M_PI) / 180;
            dwPhi = (Conversions.ToDouble(oD.SelectSingleNode("//Phi").InnerText) * M_PI) / 180;
            dwKappa = (Conversions.ToDouble(oD.SelectSingleNode("//Kappa").InnerText) * M_PI) / 180;
            // Builds the 3x3 rotation as a row-major array with nSign=1; the loop reads it
            // transposed (elements 0,3,6 for X), which applies the inverse rotation.
            nSign = 1;
            dwUMat[0] = Math.Cos(dwKappa) * Math.Cos(dwPhi);
            dwUMat[1] = nSign * Math.Sin(dwKappa) * Math.Cos(dwOmega) + Math.Cos(dwKappa) * ((-nSign) * Math.Sin(dwPhi)) * ((-nSign) * Math.Sin(dwOmega));
			dwUMat[2] = nSign * Math.Sin(dwKappa) * nSign * Math.Sin(dwOmega) + Math.Cos(dwKappa) * ((-nSign)) * Math.Sin(dwPhi) * Math.Cos(dwOmega);
            dwUMat[3] = (-nSign) * Math.Sin(dwKappa) * Math.Cos(dwPhi);
            dwUMat[4] = Math.Cos(dwKappa) * Math.Cos(dwOmega) + ((-nSign) * Math.Sin(dwKappa)) * ((-nSign) * Math.Sin(dwPhi)) * ((-nSign) * Math.Sin(dwOmega));
            dwUMat[5] = Math.Cos(dwKappa) * nSign * Math.Sin(dwOmega) + ((-nSign) * Math.Sin(dwKappa)) * ((-nSign)) * Math.Sin(dwPhi) * Math.Cos(dwOmega);
			dwUMat[6] = nSign * Math.Sin(dwPhi);
 			dwUMat[7] = Math.Cos(dwPhi) * (-nSign) * Math.Sin(dwOmega);
			dwUMat[8] = Math.Cos(dwPhi) * Math.Cos(dwOmega);

			// Origin of the projection rays; its Z is the height the ray scale is measured from.
			tPTPos.X = Conversions.ToDouble(oD.SelectSingleNode("//Perspective/X").InnerText);
			tPTPos.Y = Conversions.ToDouble(oD.SelectSingleNode("//Perspective/Y").InnerText);
			tPTPos.Z = Conversions.ToDouble(oD.SelectSingleNode("//Perspective/Z").InnerText);

			// Flipped only after the rotation matrix is built, so the matrix keeps nSign=1 while
			// the image plane sits at minus the focal length.
			nSign = -1;

			tCamPos.X = Conversions.ToDouble(oD.SelectSingleNode("//GeoTransDef/X").InnerText);
			tCamPos.Y = Conversions.ToDouble(oD.SelectSingleNode("//GeoTransDef/Y").InnerText);
			tCamPos.Z = Conversions.ToDouble(oD.SelectSingleNode("//GeoTransDef/Z").InnerText);
			// Read row-major (M11..M33) and applied transposed in the loop, followed by the
			// GeoTransDef translation.
			dwGMat[0] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M11").InnerText);
			dwGMat[1] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M12").InnerText);
			dwGMat[2] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M13").InnerText);
			dwGMat[3] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M21").InnerText);
			dwGMat[4] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M22").InnerText);
			dwGMat[5] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M23").InnerText);
			dwGMat[6] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M31").InnerText);
			dwGMat[7] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M32").InnerText);
			dwGMat[8] = Conversions.ToDouble(oD.SelectSingleNode("//USR2LSR/M33").InnerText);

			dwSemiMajor = Conversions.ToDouble(oD.SelectSingleNode("//GeoTransDef/a").InnerText);
			dwTempD =  (Conversions.ToDouble(oD.SelectSingleNode("//GeoTransDef/denF").InnerText));
			dwNorthing = Conversions.ToDouble(oD.SelectSingleNode("//GeoTransDef/N").InnerText);
			// denF is the inverse flattening, so b = a*(denF-1)/denF; for example, a=300 and
			// denF=300 give b=299, e2=(90000-89401)/90000 and ep2=(90000-89401)/89401.
			dwSemiMinor = dwSemiMajor * (dwTempD - 1 ) / dwTempD;
			dwE2 = (dwSemiMajor * dwSemiMajor - dwSemiMinor * dwSemiMinor) / (dwSemiMajor * dwSemiMajor);
			dwEP2 = (dwSemiMajor * dwSemiMajor - dwSemiMinor * dwSemiMinor) / (dwSemiMinor * dwSemiMinor);
			dwNorthing = 0f;
			//
			//	Use the bounds of image to project bounds into ground
			//
			
            image[0].X = -0.5;
            image[0].Y = -0.5;
            image[1].X = nCols - 0.5;
            image[1].Y = -0.5;
            image[2].X = nCols - 0.5;
            image[2].Y = nRows - 0.5;
            image[3].X = -0.5;
            image[3].Y = nRows - 0.5;
			for (i = 0; i <= 3; i++)
			{
				GrndPt.X = tAffine.A1 * image[i].X + tAffine.A2 * image[i].Y + tAffine.A0;
				GrndPt.Y = tAffine.B1 * image[i].X + tAffine.B2 * image[i].Y + tAffine.B0;
				//
				//	Now "grow" or "shrink" the image if dwHorizGap or dwVertGap are not zero.
				//
				GrndPt.X = (GrndPt.X - dwPPx) * ((100 - dwHorizGap) / 100) + dwPPx;
				GrndPt.Y = (GrndPt.Y - dwPPy) * ((100 - dwVertGap) / 100) + dwPPy;
				GrndPt.Z = dwFocal * nSign;

				ground[i].X = GrndPt.X * dwUMat[0] + GrndPt.Y * dwUMat[3] + GrndPt.Z * dwUMat[6];
				ground[i].Y = GrndPt.X * dwUMat[1] + GrndPt.Y * dwUMat[4] + GrndPt.Z * dwUMat[7];
				ground[i].Z = GrndPt.X * dwUMat[2] + GrndPt.Y * dwUMat[5] + GrndPt.Z * dwUMat[8];

				// Scales the rotated ray so its Z reaches dwAvgZ measured from the Perspective
				// point; a ray with zero Z gives an infinite scale.
				dwDelta = (dwAvgZ - tPTPos.Z) / ground[i].Z;
				GrndPt.X = ground[i].X * dwDelta + tPTPos.X;
				GrndPt.Y = ground[i].Y * dwDelta + tPTPos.Y;
				GrndPt.Z = dwAvgZ;

                ground[i].X = GrndPt.X * dwGMat[0] + GrndPt.Y * dwGMat[3] + GrndPt.Z * dwGMat[6] + tCamPos.X;
                ground[i].Y = GrndPt.X * dwGMat[1] + GrndPt.Y * dwGMat[4] + GrndPt.Z * dwGMat[7] + tCamPos.Y;
                ground[i].Z = GrndPt.X * dwGMat[2] + GrndPt.Y * dwGMat[5] + GrndPt.Z * dwGMat[8] + tCamPos.Z;

                //	normalize longitude to -180 to 180
                Lat = ground[i].Z;
				// Treats the point as Cartesian coordinates about the ellipsoid centre; Temp is
				// the distance from the polar axis, dwTheta an auxiliary angle, Psi the latitude
				// and R the radius along the vertical at Psi.
				Temp = Math.Sqrt(ground[i].X * ground[i].X + ground[i].Y * ground[i].Y);
				double dwTheta = Math.Atan(Lat * dwSemiMajor / (Temp * dwSemiMinor));
				double sin_theta = Math.Sin(dwTheta);
				double cos_theta = Math.Cos(dwTheta);
				double Psi = Math.Atan((Lat + dwEP2 * dwSemiMinor * sin_theta * sin_theta * sin_theta) / (Temp - dwE2 * dwSemiMajor * cos_theta * cos_theta * cos_theta));
				R = dwSemiMajor / Math.Sqrt(1 - dwE2 * Math.Sin(Psi) * Math.Sin(Psi));
				// A zero Y counts as positive, so a point with X=0 and Y=0 gets longitude +M_PI/2.
				if (ground[i].Y != 0)
				{
					dwLonSign = ground[i].Y / Math.Abs(ground[i].Y);
				}
				else
				{
					dwLonSign = 1;
				}
				if (ground[i].X == 0)
				{
					Lon = dwLonSign * M_PI / 2;
				}
				else
				{
					// Atan covers only -90..90 degrees, so negative X shifts by a half turn toward
					// the sign of Y; for example, X=-1 and Y=-1 give M_PI/4-M_PI = -3*M_PI/4.
					Lon = Math.Atan(ground[i].Y / ground[i].X);
					if (ground[i].X < 0)
					{
						if (ground[i].Y < 0)
						{
							Lon -= M_PI;
						}
						else
						{
							Lon += M_PI;
						}
					}
				}
				// Height above the ellipsoid; Lat is reused here and lands in Z, while Psi in
				// degrees becomes Y.
				Lat = Temp / Math.Cos(Psi) - R;
			    //	convert lat lon from RAD to DEG
				ground[i].X = Lon * 180 / M_PI;
				ground[i].Y = Psi * 180 / M_PI;
				ground[i].Z = Lat - dwNorthing;

                // When an input Prj is present, the output Prj node must exist too, or InnerText
                // on null throws. Each corner is converted alone as a one-point array, with the
                // destination definition passed before the source.
                if (oD.SelectSingleNode("//InputSrs/Srs/Prj") != null)
                {
                    ArrayList arrayFootprintPoints = new ArrayList();
                    arrayFootprintPoints.Add(ground[i].X);
                    arrayFootprintPoints.Add(ground[i].Y);
                    int numberOfFootprintPoints = (int)Math.Round(arrayFootprintPoints.Count / 2.0);

                    bool isProjectionConverted;
                    string srcCoordSysDef = "<Srs><Prj>" + oD.SelectSingleNode("//InputSrs/Srs/Prj").InnerText + "</Prj></Srs>";
                    string destCoordSysDef = "<Srs><Prj>" + oD.SelectSingleNode("//OutputSrs/Srs/Prj").InnerText + "</Prj></Srs>";
                    isProjectionConverted = ESRI.ImageServer.ArcUtility.SrsUtility.ConvertSpatialReference(
                        arrayFootprintPoints, numberOfFootprintPoints, destCoordSysDef, srcCoordSysDef);
                    // If conversion fails, the corner keeps its longitude and latitude in degrees.
                    if (isProjectionConverted)
                    {
                        ground[i].X=Conversions.ToDouble(arrayFootprintPoints[0]);
                        ground[i].Y=Conversions.ToDouble(arrayFootprintPoints[1]);
                    }
                }
				// Invariant culture keeps the decimal point as '.' in the GML text whatever the
				// machine's locale.
				szBoundingCoords[i] = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}", ground[i].X, ground[i].Y);
			}
			// Repeats the first corner so the GML ring closes on itself.
			szBoundingCoords[4] = szBoundingCoords[0];


			// A document without a Footprint node makes the next assignment throw outside the try
			// block.
			XmlNode oNode = oD.SelectSingleNode("//Footprint");

			string strGML = "<gml:Polygon xmlns:gml=\"http://www.opengis.net/gml\" gid=\"Footprint\">"
				+ "<gml:exterior>"
				+ "<gml:LinearRing>"
				+ "<gml:pos></gml:pos>"
				+ "<gml:pos></gml:pos>"
				+ "<gml:pos></gml:pos>"
				+ "<gml:pos></gml:pos>"
				+ "<gml:pos></gml:pos>"
				+ "</gml:LinearRing>"
				+ "</gml:exterior>"
				+ "</gml:Polygon>";
			// Replaces any existing content of Footprint with an empty five-position template that
			// the try block fills.
			oNode.InnerXml = strGML;
			try
			{
				// XPath cannot resolve the gml prefix without this mapping to the same namespace
				// URI used in the template.
				XmlNamespaceManager nsMgr = new XmlNamespaceManager(oD.NameTable);
				nsMgr.AddNamespace("gml", "http://www.opengis.net/gml");
				XmlNode onePos;
				onePos = oD.SelectSingleNode("//gml:pos[1]",nsMgr);
				// Positions are written as corners 0,3,2,1,0, which walks the ring in the reverse
				// of the order the image corners were defined.
				onePos.InnerXml =szBoundingCoords[0];
				onePos = oD.SelectSingleNode("//gml:pos[2]",nsMgr);
				onePos.InnerXml =szBoundingCoords[3];
				onePos = oD.SelectSingleNode("//gml:pos[3]",nsMgr);
				onePos.InnerXml =szBoundingCoords[2];
				onePos = oD.SelectSingleNode("//gml:pos[4]",nsMgr);
				onePos.InnerXml =szBoundingCoords[1];
				onePos = oD.SelectSingleNode("//gml:pos[5]",nsMgr);
				onePos.InnerXml =szBoundingCoords[4];
			}
			catch (Exception)
			{
			}
			return bRet;
		}

        /// <summary>
        /// Maps (x, y) to (A0 + A1*x + A2*y, B0 + B1*x + B2*y); GenerateFootprint also stores the
        /// inverse in this form.
        /// </summary>
        public struct TP_Affine
        {
            public double A0;
            public double A1;
            public double A2;
            public double B0;
            public double B1;
            public double B2;
        }

        public struct VERTEX2D
        {
            public double X;
            public double Y;
        }

        /// <summary>
        /// Reused across the image plane, the rotated ray, local ground coordinates and
        /// longitude/latitude/height, so X, Y and Z have no single meaning.
        /// </summary>
        public struct VERTEX3D
        {
            public double X;
            public double Y;
            public double Z;
        }

    }
}
