/*
 * Wraps a string-keyed dictionary as a mutable JSON object that JavaScriptSerializer parses and
 * writes. On add, nested JsonObjects are unwrapped to their inner dictionaries and arrays are
 * copied into object[]. On read, dictionaries are wrapped again in JsonObject views that share the
 * same data. Dates are stored as double milliseconds since the Unix epoch. Each TryGet method
 * returns false when the name is missing or the value has the wrong type, and true with a null
 * result when the stored value is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.SOESupport {
  public sealed class JsonObject : IEnumerable {
    /// <summary>
    /// Nested objects are kept as Dictionary&lt;string, object&gt;, not as JsonObject, so ToJson
    /// can hand the dictionary straight to the serializer.
    /// </summary>
    private Dictionary<string, object> members;

    public JsonObject() {
      members = new Dictionary<string, object>();
    }

    /// <summary>
    /// MaxJsonLength is raised so large payloads are not refused by the serializer's default limit.
    /// The cast needs a JSON object at top level; a top-level array or scalar throws
    /// InvalidCastException.
    /// </summary>
    public JsonObject(string json) {
      var jsSerializer = new JavaScriptSerializer();
      jsSerializer.MaxJsonLength = int.MaxValue;
      members = (Dictionary<string, object>)jsSerializer.DeserializeObject(json);
    }

    /// <summary>
    /// Wraps the given dictionary without copying, so changes made through this instance appear
    /// wherever that dictionary is also held.
    /// </summary>
    private JsonObject(Dictionary<string, object> inner) {
      members = inner;
    }

    /// <summary>
    /// Builds a new array and recurses into nested object[] values. For example, [jo, [jo2, 5]]
    /// becomes [jo's dictionary, [jo2's dictionary, 5]]. The dictionaries are shared, not copied.
    /// </summary>
    private static object[] ReplaceJsonObjects(object[] oa) {
      int len = oa.Length;
      object[] newOa = new object[len];

      for (int i = 0; i < len; i++) {
        var jsonObj = oa[i] as JsonObject;

        if (jsonObj != null)
          newOa[i] = jsonObj.members;
        else {
          var oaChild = oa[i] as object[];
          if (oaChild != null)
            newOa[i] = ReplaceJsonObjects(oaChild);
          else
            newOa[i] = oa[i];
        }
      }

      return newOa;
    }

    /// <summary>
    /// Only object[] is recognized; any other collection type returns false with objectArray null.
    /// </summary>
    private static bool TryGetObjectArray(object member, out object[] objectArray) {
      objectArray = null;
      object[] oa = member as object[];

      if (oa != null) {
        objectArray = HydrateJsonObjects(oa);
        return true;
      }

      return false;
    }

    private static bool TryGetJsonObject(object member, out JsonObject jsonObj) {
      jsonObj = null;
      var innerObj = member as Dictionary<string, object>;

      if (innerObj != null) {
        jsonObj = new JsonObject(innerObj);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns true with null for a null member, and true with a wrapped object or a hydrated array
    /// for those types. It returns false for scalars, which tells callers to use the raw value
    /// instead.
    /// </summary>
    private static bool TryGetMemberImpl(object member, out object value) {
      value = null;

      if (member == null)
        return true;

      JsonObject jsonObj = null;
      if (TryGetJsonObject(member, out jsonObj)) {
        value = jsonObj;
        return true;
      }

      object[] objectArray = null;
      if (TryGetObjectArray(member, out objectArray)) {
        value = objectArray;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Chooses a path by runtime type: arrays go through AddArray, JsonObject through
    /// AddJsonObject, and DateTime through AddDate as epoch milliseconds. Anything else, including
    /// null, is stored as is. As with every Add method, a duplicate name makes Dictionary.Add throw
    /// ArgumentException.
    /// </summary>
    private void AddMemberImpl(string name, object value) {
      if (value is object[]) {
        this.AddArray(name, (object[])value);
        return;
      }

      JsonObject jo = value as JsonObject;
      if (jo != null) {
        AddJsonObject(name, jo);
        return;
      }

      if (value is DateTime) {
        AddDate(name, (DateTime)value);
        return;
      }

      members.Add(name, value);
    }

    /// <summary>
    /// Mirror of ReplaceJsonObjects: each nested dictionary is wrapped in a JsonObject that shares
    /// it, and nested arrays are rebuilt recursively.
    /// </summary>
    private static object[] HydrateJsonObjects(object[] oa) {
      int len = oa.Length;
      object[] newOa = new object[len];

      for (int i = 0; i < len; i++) {
        var innerObj = oa[i] as Dictionary<string, object>;
        if (innerObj != null)
          newOa[i] = new JsonObject(innerObj);
        else {
          var oaChild = oa[i] as object[];
          if (oaChild != null)
            newOa[i] = HydrateJsonObjects(oaChild);
          else
            newOa[i] = oa[i];
        }
      }

      return newOa;
    }

    /// <summary>
    /// An Int64 is taken directly. Anything else goes through Convert.ToInt32, so a decimal such as
    /// 3.7 is rounded to 4 and a numeric string such as "12" parses. Values outside the int range,
    /// or values that cannot be converted, throw and give false.
    /// </summary>
    private bool TryGetLong(object member, out Int64? value) {
      value = null;

      if (member is Int64) {
        value = (Int64)member;
        return true;
      }

      try {
        //getting the serializer to treat ints as longs can be a pain,
        //try int first and then convert...
        value = (Int64)Convert.ToInt32(member);
        return true;
      }
      catch { return false; }
    }

    private bool TryGetDouble(object member, out double? value) {
      value = null;

      if (member is double) {
        value = (double)member;
        return true;
      }

      //getting the serializer to treat doubles, like 2.0, as double can be a pain...
      try {
        value = Convert.ToDouble(member);
        return true;
      }
      catch { return false; }
    }

    /// <summary>
    /// Local input is converted to UTC first; otherwise the offset is measured without any time
    /// zone change. For example, 1970-01-02 00:00 UTC gives 86400000.
    /// </summary>
    private static double ToMillisecondsSinceEpochUTC(DateTime dateTime) {
      if (dateTime.Kind == DateTimeKind.Local)
        dateTime = dateTime.ToUniversalTime();
      var utcEpoch = new DateTime(1970, 1, 1, 0, 0, 0, dateTime.Kind);
      var waa = dateTime - utcEpoch;
      return waa.TotalMilliseconds;
    }

    /// <summary>
    /// Inverse of the conversion above: 86400000 gives 1970-01-02 00:00 UTC. AddMilliseconds throws
    /// for results outside the DateTime range.
    /// </summary>
    private static DateTime ToDateTimeUTC(double millisecondsSinceEpoch) {
      var utcEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
      return utcEpoch.AddMilliseconds(millisecondsSinceEpoch);
    }

    public int Count {
      get { return members.Count; }
    }

    public bool Exists(string name) {
      return members.ContainsKey(name);
    }

    /// <summary>
    /// Unlike the TryGet methods, a missing name throws here instead of returning false.
    /// </summary>
    public bool IsNull(string name) {
      object member;
      if (!members.TryGetValue(name, out member))
        throw new ArgumentOutOfRangeException(name, "Member not found");

      return (member == null);
    }

    public void AddObject(string name, object value) {
      AddMemberImpl(name, value);
    }

    /// <summary>
    /// The stored array is a fresh copy, so later edits to the caller's array do not affect it, but
    /// nested JsonObjects still share their dictionaries.
    /// </summary>
    public void AddArray(string name, object[] objectArray) {
      if (objectArray == null)
        members.Add(name, null);
      else
        members.Add(name, ReplaceJsonObjects(objectArray));
    }

    /// <summary>
    /// Stores jo's own dictionary, so later changes to jo also show up inside this object.
    /// </summary>
    public void AddJsonObject(string name, JsonObject jo) {
      if (jo == null)
        members.Add(name, null);
      else
        members.Add(name, jo.members);
    }

    /// <summary>
    /// The value is stored as a plain double, so TryGetAsDouble can read it back as well; reading
    /// it with TryGetAsDate returns it as UTC.
    /// </summary>
    public void AddDate(string name, DateTime dateTime) {
      members.Add(name, ToMillisecondsSinceEpochUTC(dateTime));
    }

    public void AddBoolean(string name, bool value) {
      members.Add(name, value);
    }

    public void AddLong(string name, Int64 value) {
      members.Add(name, value);
    }

    public void AddDouble(string name, double value) {
      members.Add(name, value);
    }

    public void AddString(string name, string value) {
      members.Add(name, value);
    }

    /// <summary>
    /// A missing or non-numeric member gives false, and a null member gives true with null. An
    /// out-of-range millisecond count makes ToDateTimeUTC throw, which is turned into false.
    /// </summary>
    public bool TryGetAsDate(string name, out DateTime? dateTime) {
      dateTime = null;

      double? millisecondsSinceEpoch = null;
      if (!TryGetAsDouble(name, out millisecondsSinceEpoch))
        return false;

      if (millisecondsSinceEpoch == null)
        return true;

      try {
        dateTime = ToDateTimeUTC(millisecondsSinceEpoch.Value);
      }
      catch {
        return false;
      }

      return true;
    }

    public bool TryGetArray(string name, out object[] objectArray) {
      objectArray = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      return TryGetObjectArray(member, out objectArray);
    }

    /// <summary>
    /// Nested objects and arrays come back wrapped or hydrated. Scalars come back raw, so numbers
    /// keep whatever type the serializer produced (int, long or decimal, or the type passed to an
    /// Add method).
    /// </summary>
    public bool TryGetObject(string name, out object value) {
      value = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      if (TryGetMemberImpl(member, out value))
        return true;

      //This is the default case (don't process), return the raw value...
      value = member;
      return true;
    }

    /// <summary>
    /// Returns false when the member exists but is not a nested object, for example an array or a
    /// number.
    /// </summary>
    public bool TryGetJsonObject(string name, out JsonObject jsonObject) {
      jsonObject = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      if (TryGetJsonObject(member, out jsonObject))
        return true;

      return false;
    }

    /// <summary>
    /// Only a stored bool is accepted; the string "true" gives false.
    /// </summary>
    public bool TryGetAsBoolean(string name, out bool? value) {
      value = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      if (member is bool) {
        value = (bool)member;
        return true;
      }

      return false;
    }

    public bool TryGetAsLong(string name, out Int64? value) {
      value = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      return TryGetLong(member, out value);
    }

    public bool TryGetAsDouble(string name, out double? value) {
      value = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      return TryGetDouble(member, out value);
    }

    /// <summary>
    /// No conversion is done; a numeric member gives false.
    /// </summary>
    public bool TryGetString(string name, out string value) {
      value = null;

      object member;
      if (!members.TryGetValue(name, out member))
        return false;

      if (member == null)
        return true;

      if (member is string) {
        value = (string)member;
        return true;
      }

      return false;
    }

    /// <summary>
    /// A missing name is ignored, since Dictionary.Remove just returns false.
    /// </summary>
    public void Delete(string name) {
      members.Remove(name);
    }

    /// <summary>
    /// Nested dictionaries serialize as JSON objects, and dates stored by AddDate come out as plain
    /// numbers.
    /// </summary>
    public string ToJson() {
      var jsSerializer = new JavaScriptSerializer();
      jsSerializer.MaxJsonLength = int.MaxValue;
      return jsSerializer.Serialize(members);
    }

    public IEnumerator GetEnumerator() {
      return new JsonMemberEnumerator(members);
    }

    private class JsonMemberEnumerator : IEnumerator {
      Dictionary<string, object> members;
      IEnumerator innerEnumerator;

      /// <summary>
      /// Enumerates the live dictionary, so adding or deleting members during the loop makes
      /// MoveNext throw, as a Dictionary enumerator does.
      /// </summary>
      public JsonMemberEnumerator(Dictionary<string, object> members) {
        this.members = members;
        this.innerEnumerator = members.GetEnumerator();
      }

      public object Current {
        get { 
          // Nested dictionaries and arrays are wrapped again through TryGetMemberImpl; null and
          // scalar values are returned as the original pair. The type check guards the unboxing
          // cast.
          var innerJ = innerEnumerator.Current;
          if (innerJ.GetType() == typeof(KeyValuePair<string, object>)) {
            var kvp = (KeyValuePair<string, object>)innerJ;
            if (kvp.Value != null) {
              object value;
              if (TryGetMemberImpl(kvp.Value, out value))
                return new KeyValuePair<string, object>(kvp.Key, value);
            }
          }

          return innerJ;
        }
      }

      public bool MoveNext() {
        return innerEnumerator.MoveNext();
      }

      public void Reset() {
        innerEnumerator.Reset();
      }
    }
  }
}
