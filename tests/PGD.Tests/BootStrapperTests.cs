/*
 * Checks BootStrapper's Ninject registrations. RegisterServices must give one instance per request
 * scope and dispose the context along with the scope. RegisterServicesSingleton must share some
 * instances across scopes and threads. Resolving outside a scope, with no binding or with two
 * bindings must follow the kernel's rules.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ninject;
using Ninject.Web.Common;
using PGD.Application.Interfaces;
using PGD.Domain.Interfaces.Service;
using PGD.Infra.CrossCutting.IoC;
using PGD.Infra.Data.Context;
using Xunit;

namespace PGD.Tests
{
    public class BootStrapperTests
    {
        [Fact]
        public void RegisterServicesBuildsOneInstanceOfEachTypePerRequest()
        {
            var kernel = new StandardKernel();
            BootStrapper.RegisterServices(kernel);
            // Every interface declared in BootStrapper's assembly must resolve; one without a
            // binding makes Get throw and fails the test.
            var types = typeof(BootStrapper).Assembly.GetTypes().Where(t => t.IsInterface).Append(typeof(PGDDbContext));
            PGDDbContext context;
            using (new RequestScope())
            {
                foreach (var type in types)
                {
                    Assert.Same(kernel.Get(type), kernel.Get(type));
                }
                context = kernel.Get<PGDDbContext>();
            }
            // Disposing the scope disposes the context it cached, so using the context afterwards
            // must throw.
            Assert.Throws<InvalidOperationException>(() => context.ChangeTracker.Entries());
            using (new RequestScope())
            {
                // A new scope starts with an empty cache, so the context is built again.
                Assert.NotSame(context, kernel.Get<PGDDbContext>());
            }
        }

        [Fact]
        public void RegisterServicesSingletonKeepsSingleInstancesAcrossRequests()
        {
            var kernel = new StandardKernel();
            BootStrapper.RegisterServicesSingleton(kernel);
            object[] first;
            using (new RequestScope())
            {
                first = new object[] { kernel.Get<IAtividadeAppService>(), kernel.Get<PGDDbContext>(), kernel.Get<IUnidadeAppService>() };
            }
            using (new RequestScope())
            {
                Assert.Same(first[0], kernel.Get<IAtividadeAppService>());
                Assert.Same(first[1], kernel.Get<PGDDbContext>());
                // This service is not kept across scopes, unlike the two above.
                Assert.NotSame(first[2], kernel.Get<IUnidadeAppService>());
                Assert.NotNull(kernel.Get<IAnexoProdutoService>());
            }
            for (var run = 0; run < 100; run++)
            {
                var shared = new StandardKernel();
                BootStrapper.RegisterServicesSingleton(shared);
                // Four long-running tasks, each with its own thread-static scope, meet at the
                // barrier and ask for the singleton at once; the kernel's lock must still let only
                // one instance be built.
                var barrier = new Barrier(4);
                var tasks = Enumerable.Range(0, 4).Select(i => Task.Factory.StartNew(() =>
                {
                    using (new RequestScope())
                    {
                        barrier.SignalAndWait();
                        return shared.Get<IAtividadeAppService>();
                    }
                }, TaskCreationOptions.LongRunning)).ToArray();
                Assert.Single(tasks.Select(t => t.Result).Distinct());
            }
        }

        [Fact]
        public void OutsideARequestOrWithMissingOrDoubleBindings()
        {
            var kernel = new StandardKernel();
            BootStrapper.RegisterServicesSingleton(kernel);
            // Outside any scope this binding caches nothing, so each call builds a new instance.
            Assert.NotSame(kernel.Get<IUnidadeAppService>(), kernel.Get<IUnidadeAppService>());
            Assert.Throws<ActivationException>(() => kernel.Get<IOS_ItemAvaliacaoAppService>());
            BootStrapper.RegisterServices(kernel);
            // The second registration adds another binding for this interface, so the kernel
            // cannot pick one.
            Assert.Throws<ActivationException>(() => kernel.Get<IAtividadeAppService>());
        }
    }
}
