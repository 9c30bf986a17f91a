using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace CaseUI.SchemaGenerationWizard.Tests
{
    // Test data: an object answering the interface members a test gives it, the way a COM object
    // of the model or the workspace answers them (one object, cast to each interface it supports).
    // Properties are keyed by name ("FeatureType"), methods by name; out parameters of a method are
    // given as an object[] under "Name(out)".
    class ComObject : RealProxy, System.Runtime.Remoting.IRemotingTypeInfo
    {
        readonly Type[] _interfaces;
        readonly Dictionary<string, object> _members = new Dictionary<string, object>();

        ComObject(Type[] interfaces) : base(interfaces[0])
        {
            _interfaces = interfaces;
        }

        public static T Create<T>(object members, params Type[] more)
        {
            var proxy = new ComObject(new[] { typeof(T) }.Concat(more).ToArray());
            if (members != null)
                foreach (var p in members.GetType().GetProperties())
                    proxy._members[p.Name] = p.GetValue(members, null);
            return (T)proxy.GetTransparentProxy();
        }

        public static void Set(object comObject, string member, object value)
        {
            ((ComObject)RemotingServices.GetRealProxy(comObject))._members[member] = value;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            string name = call.MethodName.StartsWith("get_") && call.ArgCount == 0 ? call.MethodName.Substring(4) : call.MethodName;
            if (call.MethodName == "GetType")
                return new ReturnMessage(typeof(object), null, 0, call.LogicalCallContext, call);

            object value;
            _members.TryGetValue(name, out value);
            var del = value as Delegate;
            if (del != null)
                value = del.DynamicInvoke(call.Args);

            object outArgs;
            if (_members.TryGetValue(name + "(out)", out outArgs))
                return new ReturnMessage(value, (object[])outArgs, ((object[])outArgs).Length, call.LogicalCallContext, call);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }

        public string TypeName { get { return _interfaces[0].FullName; } set { } }

        public bool CanCastTo(Type fromType, object o)
        {
            return _interfaces.Any(t => fromType.IsAssignableFrom(t));
        }
    }
}
