// Stand-in for the mobile GIS SDK: GlobalId (ESRI.ArcGIS.Mobile).
using System;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// A feature's identifier that stays the same across replicas (a GUID).
    /// </summary>
    public struct GlobalId : IEquatable<GlobalId>
    {
        private readonly Guid _value;

        public GlobalId(Guid value)
        {
            _value = value;
        }

        public GlobalId(string value)
        {
            _value = new Guid(value);
        }

        public static GlobalId NewGlobalId()
        {
            return new GlobalId(Guid.NewGuid());
        }

        public Guid ToGuid()
        {
            return _value;
        }

        public bool Equals(GlobalId other)
        {
            return _value == other._value;
        }

        public override bool Equals(object obj)
        {
            return obj is GlobalId && Equals((GlobalId)obj);
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public override string ToString()
        {
            return _value.ToString("B");
        }

        public string ToString(string format)
        {
            return _value.ToString(format);
        }
    }
}
