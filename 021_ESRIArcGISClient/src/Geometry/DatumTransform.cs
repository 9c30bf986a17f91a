using System.Runtime.Serialization;
using System;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Base class for objects identified by a well-known ID or a well-known text.
    /// </summary>
    [DataContract]
    public abstract class WellKnownObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WellKnownObject"/> class.
        /// </summary>
        internal WellKnownObject() : this(0) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WellKnownObject"/> class.
        /// </summary>
        /// <param name="WKID">The system identification for this object.</param>
        internal WellKnownObject(int WKID)
        {
          // Zero is the "no WKID" value; ToJson then falls back to WKT when one is present.
          this.WKID = WKID;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WellKnownObject"/> class.
        /// </summary>
        /// <param name="wkt">The well known text.</param>
        internal WellKnownObject(String wkt)
        {
          // A WKT object starts with WKID 0, so ToJson writes the text form.
          this.WKT = wkt;
          this.WKID = 0;
        }


        /// <summary>
        /// Gets or sets the system identification ID.
        /// </summary>
        /// <value>
        /// The WKID.
        /// </value>
        [DataMember(Name = "wkid", IsRequired = false, EmitDefaultValue = false)]
        public int WKID { get; set; }

        /// <summary>
        /// Gets or sets the well known text.
        /// </summary>
        /// <value>
        /// The WKT.
        /// </value>
        [DataMember(Name = "wkt", IsRequired = false, EmitDefaultValue = false)]
        public string WKT { get; set; }

        /// <summary>
        /// Writes {"wkid":N} unless WKID is below 1 and WKT is non-empty; then writes
        /// {"wkt":"..."}.
        /// </summary>
        internal virtual string ToJson()
        {
          // Only double quotes are escaped in WKT; e.g. WKID 0 with WKT GEOGCS["x"] gives
          // {"wkt":"GEOGCS[\"x\"]"}. With no WKT, WKID 0 still yields {"wkid":0}.
          return WKID < 1 && !String.IsNullOrEmpty(WKT) ? String.Format("{{\"wkt\":\"{0}\"}}", WKT.Replace("\"", "\\\"")) : String.Format("{{\"wkid\":{0}}}", WKID);
        }
    }

    /// <summary>
    /// DatumTransform specifies the datum transformation to be applied when projecting between spatial  references that have different datums.
    /// </summary>
    public sealed class DatumTransform : WellKnownObject
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="DatumTransform"/> class.
      /// </summary>
      public DatumTransform() : base(0) { }
      /// <summary>
      /// Initializes a new instance of the <see cref="DatumTransform"/> class using the specified geometry system id.
      /// </summary>
      /// <param name="wkid">Geometry system identification.</param>
      public DatumTransform(int wkid) : base(wkid) { }

      /// <summary>
      /// Initializes a new instance of the <see cref="DatumTransform"/> class using the specified WKT.
      /// </summary>
      /// <param name="wkt">Well known text.</param>
      public DatumTransform(String wkt) : base(wkt) { }
    }
}
