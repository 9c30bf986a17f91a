/*
 * Checks how the display turns a stored check parameter into tree text: a LengthUnits value stored
 * as "9" for a polyline length check comes out as a child node reading meters. StoredCheckConfig
 * holds parameters in a dictionary by key and takes its check name from the "Reviewer Check Name"
 * parameter. The members the display does not need throw NotSupportedException or return fixed
 * values.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Reviewer.Engine.Config;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ESRI.Reviewer.Engine.Tests
{
    public class StoredUnitTests
    {
        /// <summary>A stored check configuration as the display reads it: its parameters by key.</summary>
        private sealed class StoredCheckConfig : IRevCheckConfig
        {
            public Dictionary<string, object> Parameters = new Dictionary<string, object>();
            /// <summary>
            /// A missing key gives null rather than throwing.
            /// </summary>
            public object GetParameter(string sKey) { object v; return Parameters.TryGetValue(sKey, out v) ? v : null; }
            public void SetParameter(string sKey, object varParameter) { Parameters[sKey] = varParameter; }
            public void RemoveParameter(string sKey) { Parameters.Remove(sKey); }
            public void RemoveAllParameters() { Parameters.Clear(); }
            /// <summary>
            /// Read through GetParameter, so it is null until that key is set, and also null if the
            /// stored value is not a string.
            /// </summary>
            public string CheckName { get { return GetParameter("Reviewer Check Name") as string; } }
            public string CheckTitle { get; set; }
            public IRevResourceCollection ResourceCollection { get { return null; } }
            public void Serialize(IXMLSerializeData data) { throw new NotSupportedException(); }
            public void Deserialize(IXMLSerializeData data) { throw new NotSupportedException(); }
            public void RefreshName() { }
            public IClone Clone() { throw new NotSupportedException(); }
            public void Assign(IClone src) { throw new NotSupportedException(); }
            /// <summary>
            /// Equality is identity; Clone and Assign are not supported.
            /// </summary>
            public bool IsEqual(IClone other) { return ReferenceEquals(this, other); }
            public bool IsIdentical(IClone other) { return ReferenceEquals(this, other); }
            public void GetClassID(out Guid pClassID) { pClassID = Guid.Empty; }
            public void IsDirty() { }
            public void Load(IStream pstm) { throw new NotSupportedException(); }
            public void Save(IStream pstm, int fClearDirty) { throw new NotSupportedException(); }
            public void GetSizeMax(out _ULARGE_INTEGER pcbSize) { throw new NotSupportedException(); }
            public string ToString_RevCheckConfig() { return CheckName; }
        }

        [Fact]
        public void AStoredUnitNumberNineIsShownAsMeters()
        {
            var config = new StoredCheckConfig();
            config.SetParameter("Reviewer Check Name", "Polyline Length Check");
            var parent = new UltraTreeNode("", "check");

            // The node for the parameter is added under parent, which is read back as its first
            // child.
            new RevCheckDisplayInfo().ParamInfoForDisplay(config, new List<RevCheckParamInfo> { new RevCheckParamInfo("LengthUnits", "9") }, parent);

            // The label, padding spaces and colon are matched exactly, so any change to the
            // spacing breaks this assert.
            Assert.Equal("Length Units     : meters", parent.Nodes[0].Text);
        }
    }
}
