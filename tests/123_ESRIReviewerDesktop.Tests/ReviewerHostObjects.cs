// The host's objects a check property page is handed (the check, its config, the property sheet's object set), made by
// the tests of both reviewer twins (linked into the 081 tests).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using IMessage = System.Runtime.Remoting.Messaging.IMessage;

namespace ReviewerDesktopTests
{
    /// <summary>
    /// An object of the host (the check, its config, the application) answering the members the page calls, as a
    /// COM object answers them: one object, cast to each interface it supports. A property set keeps the value.
    /// </summary>
    internal class HostObject : RealProxy, IRemotingTypeInfo
    {
        private readonly Type[] m_oTypes;
        private readonly Dictionary<string, Func<object[], object>> m_oMembers = new Dictionary<string, Func<object[], object>>();

        public HostObject(params Type[] oTypes) : base(oTypes[0])
        {
            m_oTypes = oTypes;
        }

        public HostObject Answering(string strMember, Func<object[], object> oAnswer)
        {
            m_oMembers[strMember] = oAnswer;
            return this;
        }

        public HostObject Holding(string strProperty, object oValue)
        {
            return Answering(strProperty, args => oValue);
        }

        public T As<T>()
        {
            return (T)GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            string strName = call.MethodName;
            if (strName.StartsWith("set_"))
            {
                Holding(strName.Substring(4), call.Args[0]);
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
            if (strName.StartsWith("get_"))
                strName = strName.Substring(4);
            Func<object[], object> oAnswer;
            if (!m_oMembers.TryGetValue(strName, out oAnswer))
                return new ReturnMessage(new NotSupportedException("not expected: " + call.MethodName), call);
            object oValue = oAnswer(call.Args);
            if (((MethodInfo)call.MethodBase).ReturnType == typeof(void))
                oValue = null;
            return new ReturnMessage(oValue, null, 0, call.LogicalCallContext, call);
        }

        public string TypeName { get { return m_oTypes[0].FullName; } set { } }

        public bool CanCastTo(Type fromType, object o)
        {
            return m_oTypes.Any(t => fromType.IsAssignableFrom(t));
        }
    }

    /// <summary>
    /// The resources a check declares, with the key each is configured under.
    /// </summary>
    internal class ResourceTypes : IResourceTypeEnum
    {
        private readonly List<KeyValuePair<reviewerResourceType, string>> m_oTypes = new List<KeyValuePair<reviewerResourceType, string>>();
        private int m_iNext;
        public void Append(reviewerResourceType eResourceType, string bstrDescription) { m_oTypes.Add(new KeyValuePair<reviewerResourceType, string>(eResourceType, bstrDescription)); }
        public void Reset() { m_iNext = 0; }

        public int Next(out string pbstrDescription)
        {
            if (m_iNext == m_oTypes.Count)
            {
                pbstrDescription = null;
                return 0;
            }
            pbstrDescription = m_oTypes[m_iNext].Value;
            return (int)m_oTypes[m_iNext++].Key;
        }
    }

    /// <summary>
    /// The object set a property sheet hands its pages.
    /// </summary>
    internal class HostSet : ISet
    {
        private readonly List<object> m_oItems = new List<object>();
        private int m_iNext;
        public void Add(object unk) { m_oItems.Add(unk); }
        public void Remove(object unk) { m_oItems.Remove(unk); }
        public void RemoveAll() { m_oItems.Clear(); }
        public bool Find(object unk) { return m_oItems.Contains(unk); }
        public int Count { get { return m_oItems.Count; } }
        public object Next() { return m_iNext < m_oItems.Count ? m_oItems[m_iNext++] : null; }
        public void Reset() { m_iNext = 0; }
    }
}
