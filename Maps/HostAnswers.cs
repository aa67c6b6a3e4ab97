using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Maps
{
    /// <summary>
    /// A host service of interface T that answers the members a job reads from the values it was given
    /// (property getters by their member name, e.g. "get_MaxAtomicNumber"); any other member throws
    /// NotSupportedException naming it. For the mineral application's large databases and reports, of
    /// which a command's job reads a few members.
    /// </summary>
    internal sealed class HostAnswers<T> : RealProxy where T : class
    {
        private readonly IDictionary<string, object> _answers;

        private HostAnswers(IDictionary<string, object> answers)
            : base(typeof(T))
        {
            _answers = answers;
        }

        public static T Create(IDictionary<string, object> answers)
        {
            return (T)new HostAnswers<T>(answers).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            if (!_answers.TryGetValue(call.MethodName, out var value))
                return new ReturnMessage(new NotSupportedException($"The host's {typeof(T).Name} does not answer {call.MethodName}."), call);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }
}
