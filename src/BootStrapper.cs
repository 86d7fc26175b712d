/*
 * Registers Ninject bindings that map application-service, domain-service and repository
 * interfaces to concrete classes, plus the unit of work and PGDDbContext, so a kernel can build
 * the whole object graph on demand through constructor injection. RegisterServices gives every
 * binding request scope, so all objects resolved during one HTTP request share instances,
 * including one context. RegisterServicesSingleton binds a smaller set of the same interfaces,
 * with some in singleton scope and some in request scope. Both methods bind the same interfaces,
 * so a kernel should be configured by only one of them.
 */
using Ninject;
using Ninject.Web.Common;
using PGD.Application;
using PGD.Application.Interfaces;
using PGD.Domain.Interfaces.Repository;
using PGD.Domain.Interfaces.Service;
using PGD.Domain.Services;
using PGD.Infra.Data.Context;
using PGD.Infra.Data.Interfaces;
using PGD.Infra.Data.Repository;
using PGD.Infra.Data.UoW;

namespace PGD.Infra.CrossCutting.IoC
{
    /// <summary>
    /// Holds no state of its own. Every effect lands in the IKernel passed to each static method,
    /// and the kernel keeps the bindings.
    /// </summary>
    public class BootStrapper
    {
        /// <summary>
        /// Every binding here uses InRequestScope from Ninject.Web.Common. Within one HTTP request,
        /// repeated resolves of an interface return the same instance, and a new request gets new
        /// ones. Call this once per kernel, before anything is resolved. A second Bind for the same
        /// interface adds a binding instead of replacing the first one, and Ninject then throws
        /// when asked for a single instance of that interface.
        /// </summary>
        public static void RegisterServices(IKernel kernel)
        {
            #region Application

            //IoC do Ninject - Quando alguem me pedir uma implementação da clase appservice me dá está classe concretas.

            kernel.Bind<IAtividadeAppService>().To<AtividadeAppService>().InRequestScope();
            // When a controller or other component asks for an app-service interface, Ninject
            // builds the concrete class and fills its constructor parameters from the bindings in
            // this method. An app service's dependencies must therefore be bound here as well,
            // unless they are concrete classes that Ninject can create by itself.
            kernel.Bind<IGrupoAtividadeAppService>().To<GrupoAtividadeAppService>().InRequestScope();
            kernel.Bind<IOrdemServicoAppService>().To<OrdemServicoAppService>().InRequestScope();
            kernel.Bind<ITipoAtividadeAppService>().To<TipoAtividadeAppService>().InRequestScope();
            kernel.Bind<IUsuarioAppService>().To<UsuarioAppService>().InRequestScope();
            kernel.Bind<IPactoAppService>().To<PactoAppService>().InRequestScope();
            kernel.Bind<IProdutoAppService>().To<ProdutoAppService>().InRequestScope();
            kernel.Bind<IHistoricoAppService>().To<HistoricoAppService>().InRequestScope();
            kernel.Bind<IAdministradorAppService>().To<AdministradorAppService>().InRequestScope();
            // The interface and class names differ in form. IRelatorioAppService is served by
            // RelatoriosAppService, so searching for the implementation by the interface name
            // alone will miss it.
            kernel.Bind<IRelatorioAppService>().To<RelatoriosAppService>().InRequestScope();
            kernel.Bind<ICronogramaAppService>().To<CronogramaAppService>().InRequestScope();
            kernel.Bind<IArquivoDadoBrutoAppService>().To<ArquivoDadoBrutoAppService>().InRequestScope();
            kernel.Bind<IJustificativaAppService>().To<JustificativaAppService>().InRequestScope();
            kernel.Bind<ISituacaoPactoAppService>().To<SituacaoPactoAppService>().InRequestScope();
            kernel.Bind<ISituacaoProdutoAppService>().To<SituacaoProdutoAppService>().InRequestScope();
            kernel.Bind<ITipoPactoAppService>().To<TipoPactoAppService>().InRequestScope();
            kernel.Bind<IIniciativaPlanoOperacionalAppService>().To<IniciativaPlanoOperacionalAppService>().InRequestScope();
            kernel.Bind<IAvaliacaoProdutoAppService>().To<AvaliacaoProdutoAppService>().InRequestScope();
            kernel.Bind<IUnidade_TipoPactoAppService>().To<Unidade_TipoPactoAppService>().InRequestScope();
            kernel.Bind<INotificadorAppService>().To<NotificadorAppService>().InRequestScope();
            kernel.Bind<ICriterioAvaliacaoAppService>().To<CriterioAvaliacaoAppService>().InRequestScope();
            kernel.Bind<IItemAvaliacaoAppService>().To<ItemAvaliacaoAppService>().InRequestScope();
            kernel.Bind<INotaAvaliacaoAppService>().To<NotaAvaliacaoAppService>().InRequestScope();
            kernel.Bind<INivelAvaliacaoAppService>().To<NivelAvaliacaoAppService>().InRequestScope();
            kernel.Bind<IOS_CriterioAvaliacaoAppService>().To<OS_CriterioAvaliacaoAppService>().InRequestScope();
            kernel.Bind<IOS_ItemAvaliacaoAppService>().To<OS_ItemAvaliacaoAppService>().InRequestScope();
            kernel.Bind<IUnidadeAppService>().To<UnidadeAppService>().InRequestScope();
            kernel.Bind<IFeriadoAppService>().To<FeriadoAppService>().InRequestScope();
            kernel.Bind<IPerfilAppService>().To<PerfilAppService>().InRequestScope();

            #endregion

            #region Domain Service


            // Domain services share the request scope. Two app services resolved in the same
            // request that both take, say, IPactoService receive one shared instance. State held
            // in that service is visible to both for the rest of the request.
            kernel.Bind<IAtividadeService>().To<AtividadeService>().InRequestScope();
            kernel.Bind<IGrupoAtividadeService>().To<GrupoAtividadeService>().InRequestScope();
            // ILogService and IRHService have no app-service binding in the application region
            // above. They are reachable only as constructor dependencies of other resolved
            // classes, or by resolving them directly.
            kernel.Bind<ILogService>().To<LogService>().InRequestScope();
            kernel.Bind<IOrdemServicoService>().To<OrdemServicoService>().InRequestScope();
            kernel.Bind<ITipoAtividadeService>().To<TipoAtividadeService>().InRequestScope();
            kernel.Bind<IUsuarioService>().To<UsuarioService>().InRequestScope();
            kernel.Bind<IOS_GrupoAtividadeService>().To<OS_GrupoAtividadeService>().InRequestScope();
            kernel.Bind<IPactoService>().To<PactoService>().InRequestScope();
            kernel.Bind<IRHService>().To<RHService>().InRequestScope();
            kernel.Bind<IProdutoService>().To<ProdutoService>().InRequestScope();
            kernel.Bind<IAnexoProdutoService>().To<AnexoProdutoService>().InRequestScope();
            kernel.Bind<ISituacaoProdutoService>().To<SituacaoProdutoService>().InRequestScope();
            kernel.Bind<IHistoricoService>().To<HistoricoService>().InRequestScope();
            kernel.Bind<ICronogramaService>().To<CronogramaService>().InRequestScope();
            kernel.Bind<IAdministradorService>().To<AdministradorService>().InRequestScope();
            kernel.Bind<IArquivoDadoBrutoService>().To<ArquivoDadoBrutoService>().InRequestScope();
            kernel.Bind<IJustificativaService>().To<JustificativaService>().InRequestScope();
            kernel.Bind<ISituacaoPactoService>().To<SituacaoPactoService>().InRequestScope();
            kernel.Bind<ITipoPactoService>().To<TipoPactoService>().InRequestScope();
            kernel.Bind<IIniciativaPlanoOperacionalService>().To<IniciativaPlanoOperacionalService>().InRequestScope();
            kernel.Bind<IParametroSistemaService>().To<ParametroSistemaService>().InRequestScope();
            kernel.Bind<IAvaliacaoProdutoService>().To<AvaliacaoProdutoService>().InRequestScope();
            kernel.Bind<IUnidade_TipoPactoService>().To<Unidade_TipoPactoService>().InRequestScope();
            kernel.Bind<ICriterioAvaliacaoService>().To<CriterioAvaliacaoService>().InRequestScope();
            kernel.Bind<IItemAvaliacaoService>().To<ItemAvaliacaoService>().InRequestScope();
            kernel.Bind<INotaAvaliacaoService>().To<NotaAvaliacaoService>().InRequestScope();
            kernel.Bind<INivelAvaliacaoService>().To<NivelAvaliacaoService>().InRequestScope();
            kernel.Bind<IOS_CriterioAvaliacaoService>().To<OS_CriterioAvaliacaoService>().InRequestScope();
            kernel.Bind<IOS_ItemAvaliacaoService>().To<OS_ItemAvaliacaoService>().InRequestScope();
            kernel.Bind<IUnidadeService>().To<UnidadeService>().InRequestScope();
            kernel.Bind<IFeriadoService>().To<FeriadoService>().InRequestScope();
            kernel.Bind<IPerfilService>().To<PerfilService>().InRequestScope();
            kernel.Bind<IPermissaoService>().To<PermissaoService>().InRequestScope();
            kernel.Bind<IUsuarioPerfilUnidadeService>().To<UsuarioPerfilUnidadeService>().InRequestScope();

            #endregion

            #region Infra.Data

            // Repositories are also request scoped, so every service in one request that depends
            // on a given repository interface gets the same repository object.
            kernel.Bind<IAtividadeRepository>().To<AtividadeRepository>().InRequestScope();
            kernel.Bind<IGrupoAtividadeRepository>().To<GrupoAtividadeRepository>().InRequestScope();
            kernel.Bind<ILogRepository>().To<LogRepository>().InRequestScope();
            kernel.Bind<IOrdemServicoRepository>().To<OrdemServicoRepository>().InRequestScope();
            kernel.Bind<IUsuarioRepository>().To<UsuarioRepository>().InRequestScope();
            kernel.Bind<ITipoAtividadeRepository>().To<TipoAtividadeRepository>().InRequestScope();
            kernel.Bind<IOS_GrupoAtividadeRepository>().To<OS_GrupoAtividadeRepository>().InRequestScope();
            kernel.Bind<IPactoRepository>().To<PactoRepository>().InRequestScope();
            kernel.Bind<IProdutoRepository>().To<ProdutoRepository>().InRequestScope();
            kernel.Bind<IAnexoProdutoRepository>().To<AnexoProdutoRepository>().InRequestScope();
            kernel.Bind<ICronogramaRepository>().To<CronogramaRepository>().InRequestScope();
            kernel.Bind<IHistoricoRepository>().To<HistoricoRepository>().InRequestScope();
            kernel.Bind<IAdministradorRepository>().To<AdministradorRepository>().InRequestScope();
            kernel.Bind<IArquivoDadoBrutoRepository>().To<ArquivoDadoBrutoRepository>().InRequestScope();
            kernel.Bind<IJustificativaRepository>().To<JustificativaRepository>().InRequestScope();
            kernel.Bind<ISituacaoPactoRepository>().To<SituacaoPactoRepository>().InRequestScope();
            kernel.Bind<ITipoPactoRepository>().To<TipoPactoRepository>().InRequestScope();
            kernel.Bind<IIniciativaPlanoOperacionalRepository>().To<IniciativaPlanoOperacionalRepository>().InRequestScope();
            kernel.Bind<IParametroSistemaRepository>().To<ParametroSistemaRepository>().InRequestScope();
            kernel.Bind<IAvaliacaoProdutoRepository>().To<AvaliacaoProdutoRepository>().InRequestScope();
            // IAvaliacaoDetalhadaProdutoRepository is bound here, but this method binds no domain
            // service or app service with a matching name.
            kernel.Bind<IAvaliacaoDetalhadaProdutoRepository>().To<AvaliacaoDetalhadaProdutoRepository>().InRequestScope();
            kernel.Bind<IUnidade_TipoPactoRepository>().To<Unidade_TipoPactoRepository>().InRequestScope();
            kernel.Bind<ICriterioAvaliacaoRepository>().To<CriterioAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IItemAvaliacaoRepository>().To<ItemAvaliacaoRepository>().InRequestScope();
            kernel.Bind<INotaAvaliacaoRepository>().To<NotaAvaliacaoRepository>().InRequestScope();
            kernel.Bind<INivelAvaliacaoRepository>().To<NivelAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IOS_CriterioAvaliacaoRepository>().To<OS_CriterioAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IOS_ItemAvaliacaoRepository>().To<OS_ItemAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IUnidadeRepository>().To<UnidadeRepository>().InRequestScope();
            kernel.Bind<IFeriadoRepository>().To<FeriadoRepository>().InRequestScope();
            kernel.Bind<IPerfilRepository>().To<PerfilRepository>().InRequestScope();
            kernel.Bind<IPermissaoRepository>().To<PermissaoRepository>().InRequestScope();
            kernel.Bind<IUsuarioPerfilUnidadeRepository>().To<UsuarioPerfilUnidadeRepository>().InRequestScope();
            kernel.Bind<ISituacaoProdutoRepository>().To<SituacaoProdutoRepository>().InRequestScope();


            #endregion

            #region Unit Of Work e Application

            // IUnitOfWork and PGDDbContext share request scope. Any class resolved during one
            // request that asks for PGDDbContext gets the same instance as the unit of work.
            // Changes made through repositories that take the context are then tracked by the
            // context the unit of work holds.
            kernel.Bind<IUnitOfWork>().To<UnitOfWork>().InRequestScope();
            // PGDDbContext is requested by its concrete type, so ToSelf binds it to itself. The
            // explicit binding is still needed to give it request scope. Ninject's implicit
            // self-binding of a concrete class would create a new context on every resolve.
            kernel.Bind<PGDDbContext>().ToSelf().InRequestScope();

            #endregion

        }

        /// <summary>
        /// InSingletonScope means one instance per kernel, created on first resolve and reused by
        /// every later resolve on any request or thread. Not all bindings here use it. Later
        /// entries in each region switch to InRequestScope, and several interfaces bound by
        /// RegisterServices get no binding at all in this method.
        /// </summary>
        public static void RegisterServicesSingleton(IKernel kernel)
        {
            #region Application

            //IoC do Ninject - Quando alguem me pedir uma implementação da clase appservice me dá está classe concretas.

            kernel.Bind<IAtividadeAppService>().To<AtividadeAppService>().InSingletonScope();
            // Singleton app services run their constructors only once. The dependencies injected
            // at that moment are the ones they keep for the life of the kernel.
            kernel.Bind<IGrupoAtividadeAppService>().To<GrupoAtividadeAppService>().InSingletonScope();
            kernel.Bind<IOrdemServicoAppService>().To<OrdemServicoAppService>().InSingletonScope();
            kernel.Bind<ITipoAtividadeAppService>().To<TipoAtividadeAppService>().InSingletonScope();
            kernel.Bind<IUsuarioAppService>().To<UsuarioAppService>().InSingletonScope();
            kernel.Bind<IPactoAppService>().To<PactoAppService>().InSingletonScope();
            kernel.Bind<IProdutoAppService>().To<ProdutoAppService>().InSingletonScope();
            kernel.Bind<IHistoricoAppService>().To<HistoricoAppService>().InSingletonScope();
            kernel.Bind<IAdministradorAppService>().To<AdministradorAppService>().InSingletonScope();
            kernel.Bind<IRelatorioAppService>().To<RelatoriosAppService>().InSingletonScope();
            kernel.Bind<ICronogramaAppService>().To<CronogramaAppService>().InSingletonScope();
            kernel.Bind<IArquivoDadoBrutoAppService>().To<ArquivoDadoBrutoAppService>().InSingletonScope();
            kernel.Bind<IJustificativaAppService>().To<JustificativaAppService>().InSingletonScope();
            kernel.Bind<ISituacaoPactoAppService>().To<SituacaoPactoAppService>().InSingletonScope();
            kernel.Bind<ITipoPactoAppService>().To<TipoPactoAppService>().InSingletonScope();
            kernel.Bind<IIniciativaPlanoOperacionalAppService>().To<IniciativaPlanoOperacionalAppService>().InSingletonScope();
            kernel.Bind<IAvaliacaoProdutoAppService>().To<AvaliacaoProdutoAppService>().InSingletonScope();
            // From IUnidade_TipoPactoAppService to the end of this region, the bindings use
            // InRequestScope, not singleton scope. These app services are therefore created per
            // request while the ones above are shared.
            kernel.Bind<IUnidade_TipoPactoAppService>().To<Unidade_TipoPactoAppService>().InRequestScope();
            kernel.Bind<INotificadorAppService>().To<NotificadorAppService>().InRequestScope();
            kernel.Bind<ICriterioAvaliacaoAppService>().To<CriterioAvaliacaoAppService>().InRequestScope();
            kernel.Bind<IItemAvaliacaoAppService>().To<ItemAvaliacaoAppService>().InRequestScope();
            kernel.Bind<INotaAvaliacaoAppService>().To<NotaAvaliacaoAppService>().InRequestScope();
            kernel.Bind<INivelAvaliacaoAppService>().To<NivelAvaliacaoAppService>().InRequestScope();
            kernel.Bind<IUnidadeAppService>().To<UnidadeAppService>().InRequestScope();
            kernel.Bind<IFeriadoAppService>().To<FeriadoAppService>().InRequestScope();
            // Unlike RegisterServices, this region binds no ISituacaoProdutoAppService,
            // IOS_CriterioAvaliacaoAppService or IOS_ItemAvaliacaoAppService. A kernel configured
            // only by this method cannot resolve those interfaces unless other code binds them.
            kernel.Bind<IPerfilAppService>().To<PerfilAppService>().InRequestScope();

            #endregion

            #region Domain Service


            // Domain services from here through IAvaliacaoProdutoService are singletons, each
            // shared by every resolve on the kernel.
            kernel.Bind<IAtividadeService>().To<AtividadeService>().InSingletonScope();
            kernel.Bind<IGrupoAtividadeService>().To<GrupoAtividadeService>().InSingletonScope();
            kernel.Bind<ILogService>().To<LogService>().InSingletonScope();
            kernel.Bind<IOrdemServicoService>().To<OrdemServicoService>().InSingletonScope();
            kernel.Bind<ITipoAtividadeService>().To<TipoAtividadeService>().InSingletonScope();
            kernel.Bind<IUsuarioService>().To<UsuarioService>().InSingletonScope();
            kernel.Bind<IOS_GrupoAtividadeService>().To<OS_GrupoAtividadeService>().InSingletonScope();
            kernel.Bind<IPactoService>().To<PactoService>().InSingletonScope();
            kernel.Bind<IRHService>().To<RHService>().InSingletonScope();
            kernel.Bind<IProdutoService>().To<ProdutoService>().InSingletonScope();
            kernel.Bind<IAnexoProdutoService>().To<AnexoProdutoService>().InSingletonScope();
            kernel.Bind<ISituacaoProdutoService>().To<SituacaoProdutoService>().InSingletonScope();
            kernel.Bind<IHistoricoService>().To<HistoricoService>().InSingletonScope();
            kernel.Bind<ICronogramaService>().To<CronogramaService>().InSingletonScope();
            kernel.Bind<IAdministradorService>().To<AdministradorService>().InSingletonScope();
            kernel.Bind<IArquivoDadoBrutoService>().To<ArquivoDadoBrutoService>().InSingletonScope();
            kernel.Bind<IJustificativaService>().To<JustificativaService>().InSingletonScope();
            kernel.Bind<ISituacaoPactoService>().To<SituacaoPactoService>().InSingletonScope();
            kernel.Bind<ITipoPactoService>().To<TipoPactoService>().InSingletonScope();
            kernel.Bind<IIniciativaPlanoOperacionalService>().To<IniciativaPlanoOperacionalService>().InSingletonScope();
            kernel.Bind<IParametroSistemaService>().To<ParametroSistemaService>().InSingletonScope();
            kernel.Bind<IAvaliacaoProdutoService>().To<AvaliacaoProdutoService>().InSingletonScope();
            // From IUnidade_TipoPactoService to the end of the region, scope switches back to
            // InRequestScope.
            kernel.Bind<IUnidade_TipoPactoService>().To<Unidade_TipoPactoService>().InRequestScope();
            kernel.Bind<ICriterioAvaliacaoService>().To<CriterioAvaliacaoService>().InRequestScope();
            kernel.Bind<IItemAvaliacaoService>().To<ItemAvaliacaoService>().InRequestScope();
            kernel.Bind<INotaAvaliacaoService>().To<NotaAvaliacaoService>().InRequestScope();
            kernel.Bind<INivelAvaliacaoService>().To<NivelAvaliacaoService>().InRequestScope();
            kernel.Bind<IOS_CriterioAvaliacaoService>().To<OS_CriterioAvaliacaoService>().InRequestScope();
            kernel.Bind<IUnidadeService>().To<UnidadeService>().InRequestScope();
            kernel.Bind<IFeriadoService>().To<FeriadoService>().InRequestScope();
            // This region binds no IOS_ItemAvaliacaoService, IPermissaoService or
            // IUsuarioPerfilUnidadeService, all of which RegisterServices binds.
            kernel.Bind<IPerfilService>().To<PerfilService>().InRequestScope();

            #endregion

            #region Infra.Data

            // Repositories through IUnidade_TipoPactoRepository are singletons. One instance of
            // each serves every request for the life of the kernel.
            kernel.Bind<IAtividadeRepository>().To<AtividadeRepository>().InSingletonScope();
            kernel.Bind<IGrupoAtividadeRepository>().To<GrupoAtividadeRepository>().InSingletonScope();
            kernel.Bind<ILogRepository>().To<LogRepository>().InSingletonScope();
            kernel.Bind<IOrdemServicoRepository>().To<OrdemServicoRepository>().InSingletonScope();
            kernel.Bind<IUsuarioRepository>().To<UsuarioRepository>().InSingletonScope();
            kernel.Bind<ITipoAtividadeRepository>().To<TipoAtividadeRepository>().InSingletonScope();
            kernel.Bind<IOS_GrupoAtividadeRepository>().To<OS_GrupoAtividadeRepository>().InSingletonScope();
            kernel.Bind<IPactoRepository>().To<PactoRepository>().InSingletonScope();
            kernel.Bind<IProdutoRepository>().To<ProdutoRepository>().InSingletonScope();
            kernel.Bind<IAnexoProdutoRepository>().To<AnexoProdutoRepository>().InSingletonScope();
            kernel.Bind<ICronogramaRepository>().To<CronogramaRepository>().InSingletonScope();
            kernel.Bind<IHistoricoRepository>().To<HistoricoRepository>().InSingletonScope();
            kernel.Bind<IAdministradorRepository>().To<AdministradorRepository>().InSingletonScope();
            kernel.Bind<IArquivoDadoBrutoRepository>().To<ArquivoDadoBrutoRepository>().InSingletonScope();
            kernel.Bind<IJustificativaRepository>().To<JustificativaRepository>().InSingletonScope();
            kernel.Bind<ISituacaoPactoRepository>().To<SituacaoPactoRepository>().InSingletonScope();
            kernel.Bind<ITipoPactoRepository>().To<TipoPactoRepository>().InSingletonScope();
            kernel.Bind<IIniciativaPlanoOperacionalRepository>().To<IniciativaPlanoOperacionalRepository>().InSingletonScope();
            kernel.Bind<IParametroSistemaRepository>().To<ParametroSistemaRepository>().InSingletonScope();
            kernel.Bind<IAvaliacaoProdutoRepository>().To<AvaliacaoProdutoRepository>().InSingletonScope();
            kernel.Bind<IAvaliacaoDetalhadaProdutoRepository>().To<AvaliacaoDetalhadaProdutoRepository>().InSingletonScope();
            kernel.Bind<IUnidade_TipoPactoRepository>().To<Unidade_TipoPactoRepository>().InSingletonScope();
            // From ICriterioAvaliacaoRepository onward, repositories use InRequestScope, matching
            // the request-scoped services above that depend on the same names.
            kernel.Bind<ICriterioAvaliacaoRepository>().To<CriterioAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IItemAvaliacaoRepository>().To<ItemAvaliacaoRepository>().InRequestScope();
            kernel.Bind<INotaAvaliacaoRepository>().To<NotaAvaliacaoRepository>().InRequestScope();
            kernel.Bind<INivelAvaliacaoRepository>().To<NivelAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IOS_CriterioAvaliacaoRepository>().To<OS_CriterioAvaliacaoRepository>().InRequestScope();
            kernel.Bind<IUnidadeRepository>().To<UnidadeRepository>().InRequestScope();
            kernel.Bind<IFeriadoRepository>().To<FeriadoRepository>().InRequestScope();
            kernel.Bind<IPerfilRepository>().To<PerfilRepository>().InRequestScope();
            // This region binds no IOS_ItemAvaliacaoRepository, IPermissaoRepository or
            // IUsuarioPerfilUnidadeRepository, which RegisterServices binds.
            kernel.Bind<ISituacaoProdutoRepository>().To<SituacaoProdutoRepository>().InRequestScope();


            #endregion

            #region Unit Of Work e Application

            // The unit of work is a singleton here, so every consumer on the kernel receives the
            // same IUnitOfWork object.
            kernel.Bind<IUnitOfWork>().To<UnitOfWork>().InSingletonScope();
            // A single PGDDbContext lives as long as the kernel. Every class that takes it shares
            // one change tracker across all requests and threads, unlike the per-request context
            // in RegisterServices.
            kernel.Bind<PGDDbContext>().ToSelf().InSingletonScope();

            #endregion
        }
    }
}
