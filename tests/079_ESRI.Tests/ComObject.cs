namespace ESRI.PLTS.Framework.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// Test data: an object answering the interface members a test gives it, the way a feature
    /// class, cursor, feature or geometry of the engine answers them (one object, cast to each
    /// interface it names). Properties are keyed by name ("OID"), methods by name ("get_Value");
    /// a Func&lt;object[], object&gt; is called with the call's arguments.
    /// </summary>
    class ComObject : RealProxy, System.Runtime.Remoting.IRemotingTypeInfo
    {
        readonly Type[] _interfaces;
        readonly Dictionary<string, object> _members;

        ComObject(Type[] interfaces, Dictionary<string, object> members) : base(interfaces[0])
        {
            _interfaces = interfaces;
            _members = members;
        }

        public static T Create<T>(Dictionary<string, object> members, params Type[] more)
        {
            return (T)new ComObject(new[] { typeof(T) }.Concat(more).ToArray(), members).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            string name = call.MethodName.StartsWith("get_") && call.ArgCount == 0 ? call.MethodName.Substring(4) : call.MethodName;
            object value;
            _members.TryGetValue(name, out value);
            Func<object[], object> func = value as Func<object[], object>;
            if (func != null)
                value = func(call.Args);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }

        public string TypeName { get { return _interfaces[0].FullName; } set { } }

        public bool CanCastTo(Type fromType, object o)
        {
            return _interfaces.Any(t => fromType.IsAssignableFrom(t));
        }
    }
}
