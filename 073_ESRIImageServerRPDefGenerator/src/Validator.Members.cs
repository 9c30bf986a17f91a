using System;
using System.Collections;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Init, SetVariables and Validate of Validator (IValidator), written from the interface's
	/// contract. The document work runs here; generating the raster item, its histogram and its
	/// footprint is the image server's native engine, which is not on this machine: Validate reports
	/// that and returns 1.
	/// </summary>
	public partial class Validator
	{
		/// <summary>
		/// Keeps the image service definition that later validations read.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool Init(IISDefDocument isDefDoc)
		{
			string source = GetType().ToString() + ".Init";
			myStatus.Clear(source);
			if (isDefDoc == null)
			{
				myStatus.Append((long)StatusID.InvalidISDefFilePath, "No image service definition was given.", source, "");
				return false;
			}
			myISDefDocument = isDefDoc;
			return true;
		}

		/// <summary>
		/// Keeps the variables that Validate resolves in the RPDef.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool SetVariables(Hashtable attributeValues)
		{
			string source = GetType().ToString() + ".SetVariables";
			myStatus.Clear(source);
			if (attributeValues == null)
			{
				myStatus.Append((long)StatusID.VariablesNotProvided, "No variables were given.", source, "");
				return false;
			}
			myRPDefVariablesTable = attributeValues;
			return true;
		}

		/// <summary>
		/// -1 for no RPDef, 0 on success, 1 on error (details in Status).
		/// </summary>
		public virtual int Validate(string rpDefXml)
		{
			string source = GetType().ToString() + ".Validate";
			myStatus.Clear(source);
			if (rpDefXml == null || rpDefXml.Length == 0)
			{
				myStatus.Append((long)StatusID.NoRPDefXml, "No RPDef was given.", source, "");
				return -1;
			}

			RPDefDocument rpDefDoc = new RPDefDocument();
			if (!rpDefDoc.Open(rpDefXml))
			{
				myStatus.Append(rpDefDoc.GetStatus());
				myStatus.Append((long)StatusID.CorruptRPDef, "The RPDef could not be loaded.", source, "");
				return 1;
			}
			if (myRPDefVariablesTable != null)
				rpDefDoc.ResolveVariables(myRPDefVariablesTable);
			myRPDefDoc = rpDefDoc;

			myStatus.Append((long)StatusID.CantCreateRIGenerator, "The image server engine that generates raster items is not available.", source, "");
			return 1;
		}
	}
}
