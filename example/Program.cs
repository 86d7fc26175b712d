/*
 * Resolves types named on the command line from a Ninject kernel in two scoped passes and prints
 * each result with an identity number, so a repeated number shows that the same object was handed
 * out again. A leading "singleton" argument selects the singleton registration and is not treated
 * as a type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ninject;
using Ninject.Web.Common;
using PGD.Infra.CrossCutting.IoC;

namespace PGD.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var kernel = new StandardKernel();
            var singleton = args.FirstOrDefault() == "singleton";
            if (singleton)
            {
                BootStrapper.RegisterServicesSingleton(kernel);
            }
            else
            {
                BootStrapper.RegisterServices(kernel);
            }
            var types = typeof(BootStrapper).Assembly.GetTypes();
            var numbers = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
            for (var request = 1; request <= 2; request++)
            {
                using (new RequestScope())
                {
                    foreach (var name in args.Skip(singleton ? 1 : 0))
                    {
                        // Only unknown names and failed activations are printed as errors; any
                        // other exception ends the program.
                        try
                        {
                            var type = types.FirstOrDefault(t => t.Name == name) ?? throw new ArgumentException("no PGD type named " + name);
                            var instance = kernel.Get(type);
                            // TryAdd keeps the number of an object already seen; a new object gets
                            // Count + 1, so the first is #1, the next new one #2.
                            numbers.TryAdd(instance, numbers.Count + 1);
                            Console.WriteLine($"request {request}: {name} -> {instance.GetType().Name} #{numbers[instance]}");
                        }
                        catch (Exception e) when (e is ActivationException || e is ArgumentException)
                        {
                            Console.WriteLine($"request {request}: {name} -> error: {e.Message}");
                        }
                    }
                }
            }
        }
    }
}
