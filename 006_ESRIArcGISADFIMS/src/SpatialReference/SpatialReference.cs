/*
 * A spatial reference made of a coordinate system and an optional datum transformation. Each part
 * is given either as a numeric ID or as a definition string. Compare decides equality from the
 * kind and value of each part. Clone copies both parts through their own Clone methods.
 */
using System;

using ESRI.ArcGIS.ADF.IMS.Administration;

namespace ESRI.ArcGIS.ADF.IMS.SpatialReference
{
	#region SpatialReference
	[Serializable]
	public class SpatialReference: ICloneable
	{
		#region Private Members

		/// <summary>
		/// Either part may be null. The parameterless constructor leaves both unset, and the
		/// single-argument constructors set only the coordinate system.
		/// </summary>
		private SpatialReferenceInfo coordinateSystem;
		private SpatialReferenceInfo datumTransformation;
		#endregion

		#region Constructors
		public SpatialReference()
		{}
		public SpatialReference(int coordSysID)
		{
			coordinateSystem = new IDSpatialReferenceInfo(coordSysID);
		}
		public SpatialReference(string coordSysDef)
		{
			coordinateSystem = new DefinitionSpatialReferenceInfo(coordSysDef);
		}
		/// <summary>
		/// The ID constructors always pair an ID-based coordinate system with an ID-based
		/// transformation, and the string constructors pair definition with definition.
		/// </summary>
		public SpatialReference(int coordSysID, int datumTransformID)
		{
			coordinateSystem = new IDSpatialReferenceInfo(coordSysID);
			datumTransformation = new IDSpatialReferenceInfo(datumTransformID);
		}
		public SpatialReference(string coordSysDef, string datumTransformDef)
		{
			coordinateSystem = new DefinitionSpatialReferenceInfo(coordSysDef);
			datumTransformation = new DefinitionSpatialReferenceInfo(datumTransformDef);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Delegates to the static Compare with this instance as the first argument.
		/// </summary>
		public bool Compare(SpatialReference otherSpatialReference)
		{
			return SpatialReference.Compare(this, otherSpatialReference);
		}
		#endregion

		#region Static Methods
        /// <summary>
        /// Two nulls compare equal, and exactly one null compares unequal. For each part, the first
        /// argument's kind selects the check. A definition must match a definition with an
        /// identical string, using ordinal comparison that is case-sensitive. An ID must match an
        /// ID with the same number. When the first argument's part is null, that part is not
        /// compared.
        /// </summary>
        public static bool Compare(SpatialReference aSpatialReferernce, SpatialReference otherSpatialReference)
		{
			if (otherSpatialReference == null)
			{
				return (aSpatialReferernce == null);
			}
			if (aSpatialReferernce == null)
			{
				return (otherSpatialReference == null);
			}
            if (aSpatialReferernce.coordinateSystem is DefinitionSpatialReferenceInfo)
			{
                if (!(otherSpatialReference.CoordinateSystem is DefinitionSpatialReferenceInfo))
				{
					return false;
				}
                DefinitionSpatialReferenceInfo mySysDef = aSpatialReferernce.coordinateSystem as DefinitionSpatialReferenceInfo;
				DefinitionSpatialReferenceInfo otherSysDef = otherSpatialReference.CoordinateSystem as DefinitionSpatialReferenceInfo;
				if (mySysDef.Definition != otherSysDef.Definition)
				{
					return false;
				}
			}
            else if (aSpatialReferernce.coordinateSystem is IDSpatialReferenceInfo)
			{
                if (!(otherSpatialReference.CoordinateSystem is IDSpatialReferenceInfo))
				{
					return false;
				}
                IDSpatialReferenceInfo mySysID = aSpatialReferernce.coordinateSystem as IDSpatialReferenceInfo;
				IDSpatialReferenceInfo otherSysID = otherSpatialReference.CoordinateSystem as IDSpatialReferenceInfo;
				if (mySysID.ID != otherSysID.ID)
				{
					return false;
				}
			}
            if (aSpatialReferernce.datumTransformation is DefinitionSpatialReferenceInfo)
			{
                if (!(otherSpatialReference.DatumTransformation is DefinitionSpatialReferenceInfo))
				{
					return false;
				}
                DefinitionSpatialReferenceInfo myTransformDef = aSpatialReferernce.datumTransformation as DefinitionSpatialReferenceInfo;
				DefinitionSpatialReferenceInfo otherTransformDef = otherSpatialReference.DatumTransformation as DefinitionSpatialReferenceInfo;
				if (myTransformDef.Definition != otherTransformDef.Definition)
				{
					return false;
				}
			}
            else if (aSpatialReferernce.datumTransformation is IDSpatialReferenceInfo)
			{
                if (!(otherSpatialReference.DatumTransformation is IDSpatialReferenceInfo))
				{
					return false;
				}
                IDSpatialReferenceInfo myTransformID = aSpatialReferernce.datumTransformation as IDSpatialReferenceInfo;
				IDSpatialReferenceInfo otherTransformID = otherSpatialReference.DatumTransformation as IDSpatialReferenceInfo;
				if (myTransformID.ID != otherTransformID.ID)
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Public Properties

		public SpatialReferenceInfo CoordinateSystem
		{
			get { return this.coordinateSystem; }
			set { coordinateSystem = value; }
		}
		public SpatialReferenceInfo DatumTransformation
		{
			get { return this.datumTransformation; }
			set { this.datumTransformation = value; }
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// After MemberwiseClone, each non-null part is replaced with the result of its own Clone.
		/// </summary>
		public object Clone()
		{
			SpatialReference retSpatialReference = this.MemberwiseClone() as SpatialReference;
			if (coordinateSystem != null)
			{
				retSpatialReference.coordinateSystem = this.coordinateSystem.Clone() as SpatialReferenceInfo;

			}
			if (datumTransformation != null)
			{
				retSpatialReference.datumTransformation = this.datumTransformation.Clone() as SpatialReferenceInfo;
			}
			
			return retSpatialReference;
		}

		#endregion
	}
	#endregion
}
