/*
 * Application-layer classes, each wrapping one domain service interface that it receives through
 * its constructor and keeps in a readonly field; none adds any other member. They sit at the top
 * of a constructor-injection chain: resolving AtividadeAppService asks the container for
 * IAtividadeService, AtividadeService in turn needs IAtividadeRepository, and AtividadeRepository
 * needs PGDDbContext. If any interface along that chain has no binding, the whole resolution
 * fails, which Program reports as an activation error. Two classes take no dependencies at all.
 */
using PGD.Application.Interfaces;
using PGD.Domain.Interfaces.Service;

namespace PGD.Application
{
    /// <summary>
    /// The constructor is the only public member; a container needs a binding for IAtividadeService
    /// before it can build this class.
    /// </summary>
    public class AtividadeAppService : IAtividadeAppService
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned, as readonly requires; the
        /// argument is stored as passed.
        /// </summary>
        private readonly IAtividadeService _atividadeService;

        /// <summary>
        /// Because the service arrives here instead of being created inside, the container decides
        /// whether a fresh or a shared instance comes in, which Program's identity numbers make
        /// visible.
        /// </summary>
        public AtividadeAppService(IAtividadeService atividadeService)
        {
            _atividadeService = atividadeService;
        }
    }

    /// <summary>
    /// Same shape as AtividadeAppService: one readonly dependency, set from the only constructor.
    /// </summary>
    public class GrupoAtividadeAppService : IGrupoAtividadeAppService
    {
        private readonly IGrupoAtividadeService _grupoAtividadeService;

        public GrupoAtividadeAppService(IGrupoAtividadeService grupoAtividadeService)
        {
            _grupoAtividadeService = grupoAtividadeService;
        }
    }

    public class OrdemServicoAppService : IOrdemServicoAppService
    {
        private readonly IOrdemServicoService _ordemServicoService;

        public OrdemServicoAppService(IOrdemServicoService ordemServicoService)
        {
            _ordemServicoService = ordemServicoService;
        }
    }

    public class TipoAtividadeAppService : ITipoAtividadeAppService
    {
        private readonly ITipoAtividadeService _tipoAtividadeService;

        public TipoAtividadeAppService(ITipoAtividadeService tipoAtividadeService)
        {
            _tipoAtividadeService = tipoAtividadeService;
        }
    }

    /// <summary>
    /// Takes IUsuarioService only; IPerfilService and IUsuarioPerfilUnidadeService reach other
    /// classes, so building this wrapper does not build them.
    /// </summary>
    public class UsuarioAppService : IUsuarioAppService
    {
        private readonly IUsuarioService _usuarioService;

        public UsuarioAppService(IUsuarioService usuarioService)
        {
            _usuarioService = usuarioService;
        }
    }

    public class PactoAppService : IPactoAppService
    {
        private readonly IPactoService _pactoService;

        public PactoAppService(IPactoService pactoService)
        {
            _pactoService = pactoService;
        }
    }

    /// <summary>
    /// Wraps IProdutoService only; ISituacaoProdutoService is wrapped separately below by
    /// SituacaoProdutoAppService.
    /// </summary>
    public class ProdutoAppService : IProdutoAppService
    {
        private readonly IProdutoService _produtoService;

        public ProdutoAppService(IProdutoService produtoService)
        {
            _produtoService = produtoService;
        }
    }

    public class HistoricoAppService : IHistoricoAppService
    {
        private readonly IHistoricoService _historicoService;

        public HistoricoAppService(IHistoricoService historicoService)
        {
            _historicoService = historicoService;
        }
    }

    public class AdministradorAppService : IAdministradorAppService
    {
        private readonly IAdministradorService _administradorService;

        public AdministradorAppService(IAdministradorService administradorService)
        {
            _administradorService = administradorService;
        }
    }

    /// <summary>
    /// Has no constructor parameters, so the compiler-supplied parameterless constructor is used
    /// and resolving it needs no further binding. It implements IRelatorioAppService, whose name is
    /// singular while the class name is plural.
    /// </summary>
    public class RelatoriosAppService : IRelatorioAppService
    {
    }

    public class CronogramaAppService : ICronogramaAppService
    {
        private readonly ICronogramaService _cronogramaService;

        public CronogramaAppService(ICronogramaService cronogramaService)
        {
            _cronogramaService = cronogramaService;
        }
    }

    public class ArquivoDadoBrutoAppService : IArquivoDadoBrutoAppService
    {
        private readonly IArquivoDadoBrutoService _arquivoDadoBrutoService;

        public ArquivoDadoBrutoAppService(IArquivoDadoBrutoService arquivoDadoBrutoService)
        {
            _arquivoDadoBrutoService = arquivoDadoBrutoService;
        }
    }

    public class JustificativaAppService : IJustificativaAppService
    {
        private readonly IJustificativaService _justificativaService;

        public JustificativaAppService(IJustificativaService justificativaService)
        {
            _justificativaService = justificativaService;
        }
    }

    public class SituacaoPactoAppService : ISituacaoPactoAppService
    {
        private readonly ISituacaoPactoService _situacaoPactoService;

        public SituacaoPactoAppService(ISituacaoPactoService situacaoPactoService)
        {
            _situacaoPactoService = situacaoPactoService;
        }
    }

    public class SituacaoProdutoAppService : ISituacaoProdutoAppService
    {
        private readonly ISituacaoProdutoService _situacaoProdutoService;

        public SituacaoProdutoAppService(ISituacaoProdutoService situacaoProdutoService)
        {
            _situacaoProdutoService = situacaoProdutoService;
        }
    }

    public class TipoPactoAppService : ITipoPactoAppService
    {
        private readonly ITipoPactoService _tipoPactoService;

        public TipoPactoAppService(ITipoPactoService tipoPactoService)
        {
            _tipoPactoService = tipoPactoService;
        }
    }

    public class IniciativaPlanoOperacionalAppService : IIniciativaPlanoOperacionalAppService
    {
        private readonly IIniciativaPlanoOperacionalService _iniciativaPlanoOperacionalService;

        public IniciativaPlanoOperacionalAppService(IIniciativaPlanoOperacionalService iniciativaPlanoOperacionalService)
        {
            _iniciativaPlanoOperacionalService = iniciativaPlanoOperacionalService;
        }
    }

    public class AvaliacaoProdutoAppService : IAvaliacaoProdutoAppService
    {
        private readonly IAvaliacaoProdutoService _avaliacaoProdutoService;

        public AvaliacaoProdutoAppService(IAvaliacaoProdutoService avaliacaoProdutoService)
        {
            _avaliacaoProdutoService = avaliacaoProdutoService;
        }
    }

    /// <summary>
    /// The underscore is part of the type name in both the class and its interface, so a lookup by
    /// name must include it.
    /// </summary>
    public class Unidade_TipoPactoAppService : IUnidade_TipoPactoAppService
    {
        private readonly IUnidade_TipoPactoService _unidade_TipoPactoService;

        public Unidade_TipoPactoAppService(IUnidade_TipoPactoService unidade_TipoPactoService)
        {
            _unidade_TipoPactoService = unidade_TipoPactoService;
        }
    }

    /// <summary>
    /// Like RelatoriosAppService it takes nothing, so the container can build it even with no
    /// domain bindings at all.
    /// </summary>
    public class NotificadorAppService : INotificadorAppService
    {
    }

    /// <summary>
    /// The evaluation wrappers here (CriterioAvaliacao, ItemAvaliacao, NotaAvaliacao,
    /// NivelAvaliacao) each hold a separate service, so constructing one does not construct the
    /// others.
    /// </summary>
    public class CriterioAvaliacaoAppService : ICriterioAvaliacaoAppService
    {
        private readonly ICriterioAvaliacaoService _criterioAvaliacaoService;

        public CriterioAvaliacaoAppService(ICriterioAvaliacaoService criterioAvaliacaoService)
        {
            _criterioAvaliacaoService = criterioAvaliacaoService;
        }
    }

    public class ItemAvaliacaoAppService : IItemAvaliacaoAppService
    {
        private readonly IItemAvaliacaoService _itemAvaliacaoService;

        public ItemAvaliacaoAppService(IItemAvaliacaoService itemAvaliacaoService)
        {
            _itemAvaliacaoService = itemAvaliacaoService;
        }
    }

    public class NotaAvaliacaoAppService : INotaAvaliacaoAppService
    {
        private readonly INotaAvaliacaoService _notaAvaliacaoService;

        public NotaAvaliacaoAppService(INotaAvaliacaoService notaAvaliacaoService)
        {
            _notaAvaliacaoService = notaAvaliacaoService;
        }
    }

    public class NivelAvaliacaoAppService : INivelAvaliacaoAppService
    {
        private readonly INivelAvaliacaoService _nivelAvaliacaoService;

        public NivelAvaliacaoAppService(INivelAvaliacaoService nivelAvaliacaoService)
        {
            _nivelAvaliacaoService = nivelAvaliacaoService;
        }
    }

    /// <summary>
    /// Depends on IOS_CriterioAvaliacaoService, a different interface from the one
    /// CriterioAvaliacaoAppService takes, so the two wrappers reach different domain service
    /// classes.
    /// </summary>
    public class OS_CriterioAvaliacaoAppService : IOS_CriterioAvaliacaoAppService
    {
        private readonly IOS_CriterioAvaliacaoService _os_CriterioAvaliacaoService;

        public OS_CriterioAvaliacaoAppService(IOS_CriterioAvaliacaoService os_CriterioAvaliacaoService)
        {
            _os_CriterioAvaliacaoService = os_CriterioAvaliacaoService;
        }
    }

    public class OS_ItemAvaliacaoAppService : IOS_ItemAvaliacaoAppService
    {
        private readonly IOS_ItemAvaliacaoService _os_ItemAvaliacaoService;

        public OS_ItemAvaliacaoAppService(IOS_ItemAvaliacaoService os_ItemAvaliacaoService)
        {
            _os_ItemAvaliacaoService = os_ItemAvaliacaoService;
        }
    }

    /// <summary>
    /// UnidadeAppService and Unidade_TipoPactoAppService are unrelated at this layer; each holds
    /// only its own service.
    /// </summary>
    public class UnidadeAppService : IUnidadeAppService
    {
        private readonly IUnidadeService _unidadeService;

        public UnidadeAppService(IUnidadeService unidadeService)
        {
            _unidadeService = unidadeService;
        }
    }

    public class FeriadoAppService : IFeriadoAppService
    {
        private readonly IFeriadoService _feriadoService;

        public FeriadoAppService(IFeriadoService feriadoService)
        {
            _feriadoService = feriadoService;
        }
    }

    /// <summary>
    /// Last wrapper; like the others its field is private, so no code outside the class can read or
    /// replace it.
    /// </summary>
    public class PerfilAppService : IPerfilAppService
    {
        private readonly IPerfilService _perfilService;

        public PerfilAppService(IPerfilService perfilService)
        {
            _perfilService = perfilService;
        }
    }
}
