// Stand-in for Ninject (not served by the package registry here): bindings, scopes and constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel
    {
        BindingSyntax<T> Bind<T>();
        T Get<T>();
        object Get(Type service);
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message)
        {
        }
    }

    internal class Binding
    {
        internal Type Implementation;
        internal Func<IDictionary<Binding, object>> Cache = () => null;
    }

    public class BindingSyntax<T>
    {
        internal readonly Binding Binding;

        internal BindingSyntax(Binding binding)
        {
            Binding = binding;
        }

        public BindingSyntax<T> To<TImplementation>() where TImplementation : T
        {
            Binding.Implementation = typeof(TImplementation);
            return this;
        }

        public BindingSyntax<T> ToSelf()
        {
            return To<T>();
        }

        public void InSingletonScope()
        {
            var instances = new Dictionary<Binding, object>();
            Binding.Cache = () => instances;
        }
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, List<Binding>> _bindings = new Dictionary<Type, List<Binding>>();

        public BindingSyntax<T> Bind<T>()
        {
            var binding = new Binding { Implementation = typeof(T) };
            if (!_bindings.TryGetValue(typeof(T), out var list))
            {
                _bindings[typeof(T)] = list = new List<Binding>();
            }
            list.Add(binding);
            return new BindingSyntax<T>(binding);
        }

        public T Get<T>()
        {
            return (T)Get(typeof(T));
        }

        public object Get(Type service)
        {
            lock (_bindings)
            {
                // A type with no binding throws here, unlike Ninject, whose StandardKernel binds
                // an unbound concrete class to itself.
                if (!_bindings.TryGetValue(service, out var list))
                {
                    throw new ActivationException("No binding for " + service.FullName);
                }
                if (list.Count > 1)
                {
                    throw new ActivationException(list.Count + " bindings for " + service.FullName + ", cannot pick one");
                }
                var binding = list[0];
                var cache = binding.Cache();
                if (cache != null && cache.TryGetValue(binding, out var instance))
                {
                    return instance;
                }
                if (binding.Implementation.IsAbstract)
                {
                    throw new ActivationException(service.FullName + " is bound to " + binding.Implementation.FullName + ", an interface or abstract class");
                }
                // Takes the constructor with the most parameters even if some of them cannot be
                // resolved, unlike Ninject, which scores constructors by how many parameters it
                // can resolve.
                var constructor = binding.Implementation.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
                instance = constructor.Invoke(constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
                if (cache != null)
                {
                    cache[binding] = instance;
                }
                return instance;
            }
        }
    }
}
