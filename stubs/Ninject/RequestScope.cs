// Stand-in for Ninject.Web.Common (not served by the package registry here): the request scope and the web host's request.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject.Web.Common
{
    public static class RequestScopeExtensions
    {
        public static void InRequestScope<T>(this BindingSyntax<T> syntax)
        {
            syntax.Binding.Cache = () => RequestScope.Current?.Instances;
        }
    }

    public sealed class RequestScope : IDisposable
    {
        [ThreadStatic]
        internal static RequestScope Current;

        internal readonly Dictionary<Binding, object> Instances = new Dictionary<Binding, object>();

        public RequestScope()
        {
            Current = this;
        }

        public void Dispose()
        {
            Current = null;
            foreach (var instance in Instances.Values.OfType<IDisposable>())
            {
                instance.Dispose();
            }
        }
    }
}
