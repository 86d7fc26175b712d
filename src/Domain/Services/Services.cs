/*
 * Domain services that each hold one repository interface taken through the constructor and kept
 * in a readonly field. They are the middle link of the injection chain: an application service
 * asks for the service interface, the service asks in turn for its repository, and that
 * repository's class needs a PGDDbContext. Each repository interface is named after its service,
 * and RHService is the one class with no dependency.
 */
using PGD.Domain.Interfaces.Repository;
using PGD.Domain.Interfaces.Service;

namespace PGD.Domain.Services
{
    /// <summary>
    /// Needs IAtividadeRepository; if the container has no binding for it, building this class, and
    /// any AtividadeAppService above it, fails.
    /// </summary>
    public class AtividadeService : IAtividadeService
    {
        /// <summary>
        /// Readonly, so the repository chosen at construction is kept for the service's whole
        /// lifetime; it is shared with other objects only if the container hands out one instance.
        /// </summary>
        private readonly IAtividadeRepository _atividadeRepository;

        /// <summary>
        /// The only constructor, so Ninject has a single choice and injects IAtividadeRepository
        /// into it.
        /// </summary>
        public AtividadeService(IAtividadeRepository atividadeRepository)
        {
            _atividadeRepository = atividadeRepository;
        }
    }

    public class GrupoAtividadeService : IGrupoAtividadeService
    {
        private readonly IGrupoAtividadeRepository _grupoAtividadeRepository;

        public GrupoAtividadeService(IGrupoAtividadeRepository grupoAtividadeRepository)
        {
            _grupoAtividadeRepository = grupoAtividadeRepository;
        }
    }

    /// <summary>
    /// Resolving ILogService to this class requires an ILogRepository; no application service
    /// constructor asks for ILogService.
    /// </summary>
    public class LogService : ILogService
    {
        private readonly ILogRepository _logRepository;

        public LogService(ILogRepository logRepository)
        {
            _logRepository = logRepository;
        }
    }

    /// <summary>
    /// Takes IOrdemServicoRepository; no other service here takes that interface.
    /// </summary>
    public class OrdemServicoService : IOrdemServicoService
    {
        private readonly IOrdemServicoRepository _ordemServicoRepository;

        public OrdemServicoService(IOrdemServicoRepository ordemServicoRepository)
        {
            _ordemServicoRepository = ordemServicoRepository;
        }
    }

    public class TipoAtividadeService : ITipoAtividadeService
    {
        private readonly ITipoAtividadeRepository _tipoAtividadeRepository;

        public TipoAtividadeService(ITipoAtividadeRepository tipoAtividadeRepository)
        {
            _tipoAtividadeRepository = tipoAtividadeRepository;
        }
    }

    /// <summary>
    /// UsuarioService, PerfilService, PermissaoService and UsuarioPerfilUnidadeService each take
    /// their own repository; nothing here links them.
    /// </summary>
    public class UsuarioService : IUsuarioService
    {
        private readonly IUsuarioRepository _usuarioRepository;

        public UsuarioService(IUsuarioRepository usuarioRepository)
        {
            _usuarioRepository = usuarioRepository;
        }
    }

    /// <summary>
    /// Separate from GrupoAtividadeService: a different interface and a different repository, with
    /// no shared state.
    /// </summary>
    public class OS_GrupoAtividadeService : IOS_GrupoAtividadeService
    {
        private readonly IOS_GrupoAtividadeRepository _os_GrupoAtividadeRepository;

        public OS_GrupoAtividadeService(IOS_GrupoAtividadeRepository os_GrupoAtividadeRepository)
        {
            _os_GrupoAtividadeRepository = os_GrupoAtividadeRepository;
        }
    }

    /// <summary>
    /// Distinct from TipoPactoService, SituacaoPactoService and Unidade_TipoPactoService; each
    /// takes its own repository.
    /// </summary>
    public class PactoService : IPactoService
    {
        private readonly IPactoRepository _pactoRepository;

        public PactoService(IPactoRepository pactoRepository)
        {
            _pactoRepository = pactoRepository;
        }
    }

    /// <summary>
    /// Has no fields and no declared constructor, so it uses the implicit parameterless one;
    /// resolving it touches no repository or PGDDbContext.
    /// </summary>
    public class RHService : IRHService
    {
    }

    public class ProdutoService : IProdutoService
    {
        private readonly IProdutoRepository _produtoRepository;

        public ProdutoService(IProdutoRepository produtoRepository)
        {
            _produtoRepository = produtoRepository;
        }
    }

    public class AnexoProdutoService : IAnexoProdutoService
    {
        private readonly IAnexoProdutoRepository _anexoProdutoRepository;

        public AnexoProdutoService(IAnexoProdutoRepository anexoProdutoRepository)
        {
            _anexoProdutoRepository = anexoProdutoRepository;
        }
    }

    /// <summary>
    /// Implements ISituacaoProdutoService, which SituacaoProdutoAppService takes, and needs
    /// ISituacaoProdutoRepository.
    /// </summary>
    public class SituacaoProdutoService : ISituacaoProdutoService
    {
        private readonly ISituacaoProdutoRepository _situacaoProdutoRepository;

        public SituacaoProdutoService(ISituacaoProdutoRepository situacaoProdutoRepository)
        {
            _situacaoProdutoRepository = situacaoProdutoRepository;
        }
    }

    /// <summary>
    /// Taken by HistoricoAppService; the chain runs from that wrapper to this class, then to
    /// IHistoricoRepository, HistoricoRepository and finally PGDDbContext.
    /// </summary>
    public class HistoricoService : IHistoricoService
    {
        private readonly IHistoricoRepository _historicoRepository;

        public HistoricoService(IHistoricoRepository historicoRepository)
        {
            _historicoRepository = historicoRepository;
        }
    }

    public class CronogramaService : ICronogramaService
    {
        private readonly ICronogramaRepository _cronogramaRepository;

        public CronogramaService(ICronogramaRepository cronogramaRepository)
        {
            _cronogramaRepository = cronogramaRepository;
        }
    }

    public class AdministradorService : IAdministradorService
    {
        private readonly IAdministradorRepository _administradorRepository;

        public AdministradorService(IAdministradorRepository administradorRepository)
        {
            _administradorRepository = administradorRepository;
        }
    }

    /// <summary>
    /// Taken by ArquivoDadoBrutoAppService, so building that wrapper also requires an
    /// IArquivoDadoBrutoRepository binding.
    /// </summary>
    public class ArquivoDadoBrutoService : IArquivoDadoBrutoService
    {
        private readonly IArquivoDadoBrutoRepository _arquivoDadoBrutoRepository;

        public ArquivoDadoBrutoService(IArquivoDadoBrutoRepository arquivoDadoBrutoRepository)
        {
            _arquivoDadoBrutoRepository = arquivoDadoBrutoRepository;
        }
    }

    public class JustificativaService : IJustificativaService
    {
        private readonly IJustificativaRepository _justificativaRepository;

        public JustificativaService(IJustificativaRepository justificativaRepository)
        {
            _justificativaRepository = justificativaRepository;
        }
    }

    public class SituacaoPactoService : ISituacaoPactoService
    {
        private readonly ISituacaoPactoRepository _situacaoPactoRepository;

        public SituacaoPactoService(ISituacaoPactoRepository situacaoPactoRepository)
        {
            _situacaoPactoRepository = situacaoPactoRepository;
        }
    }

    /// <summary>
    /// Takes ITipoPactoRepository, a different interface from IUnidade_TipoPactoRepository.
    /// </summary>
    public class TipoPactoService : ITipoPactoService
    {
        private readonly ITipoPactoRepository _tipoPactoRepository;

        public TipoPactoService(ITipoPactoRepository tipoPactoRepository)
        {
            _tipoPactoRepository = tipoPactoRepository;
        }
    }

    public class IniciativaPlanoOperacionalService : IIniciativaPlanoOperacionalService
    {
        private readonly IIniciativaPlanoOperacionalRepository _iniciativaPlanoOperacionalRepository;

        public IniciativaPlanoOperacionalService(IIniciativaPlanoOperacionalRepository iniciativaPlanoOperacionalRepository)
        {
            _iniciativaPlanoOperacionalRepository = iniciativaPlanoOperacionalRepository;
        }
    }

    /// <summary>
    /// Needs IParametroSistemaRepository, implemented by ParametroSistemaRepository.
    /// </summary>
    public class ParametroSistemaService : IParametroSistemaService
    {
        private readonly IParametroSistemaRepository _parametroSistemaRepository;

        public ParametroSistemaService(IParametroSistemaRepository parametroSistemaRepository)
        {
            _parametroSistemaRepository = parametroSistemaRepository;
        }
    }

    /// <summary>
    /// Takes IAvaliacaoProdutoRepository, a different interface from
    /// IAvaliacaoDetalhadaProdutoRepository.
    /// </summary>
    public class AvaliacaoProdutoService : IAvaliacaoProdutoService
    {
        private readonly IAvaliacaoProdutoRepository _avaliacaoProdutoRepository;

        public AvaliacaoProdutoService(IAvaliacaoProdutoRepository avaliacaoProdutoRepository)
        {
            _avaliacaoProdutoRepository = avaliacaoProdutoRepository;
        }
    }

    /// <summary>
    /// The underscore is part of both the class name and the repository interface name.
    /// </summary>
    public class Unidade_TipoPactoService : IUnidade_TipoPactoService
    {
        private readonly IUnidade_TipoPactoRepository _unidade_TipoPactoRepository;

        public Unidade_TipoPactoService(IUnidade_TipoPactoRepository unidade_TipoPactoRepository)
        {
            _unidade_TipoPactoRepository = unidade_TipoPactoRepository;
        }
    }

    /// <summary>
    /// CriterioAvaliacaoService and OS_CriterioAvaliacaoService take different repository
    /// interfaces, and each repository class implements only one interface, so the two services
    /// hold different repository objects.
    /// </summary>
    public class CriterioAvaliacaoService : ICriterioAvaliacaoService
    {
        private readonly ICriterioAvaliacaoRepository _criterioAvaliacaoRepository;

        public CriterioAvaliacaoService(ICriterioAvaliacaoRepository criterioAvaliacaoRepository)
        {
            _criterioAvaliacaoRepository = criterioAvaliacaoRepository;
        }
    }

    /// <summary>
    /// ItemAvaliacaoService, NotaAvaliacaoService and NivelAvaliacaoService follow the same
    /// pattern, each with its own repository and no link to the others.
    /// </summary>
    public class ItemAvaliacaoService : IItemAvaliacaoService
    {
        private readonly IItemAvaliacaoRepository _itemAvaliacaoRepository;

        public ItemAvaliacaoService(IItemAvaliacaoRepository itemAvaliacaoRepository)
        {
            _itemAvaliacaoRepository = itemAvaliacaoRepository;
        }
    }

    public class NotaAvaliacaoService : INotaAvaliacaoService
    {
        private readonly INotaAvaliacaoRepository _notaAvaliacaoRepository;

        public NotaAvaliacaoService(INotaAvaliacaoRepository notaAvaliacaoRepository)
        {
            _notaAvaliacaoRepository = notaAvaliacaoRepository;
        }
    }

    public class NivelAvaliacaoService : INivelAvaliacaoService
    {
        private readonly INivelAvaliacaoRepository _nivelAvaliacaoRepository;

        public NivelAvaliacaoService(INivelAvaliacaoRepository nivelAvaliacaoRepository)
        {
            _nivelAvaliacaoRepository = nivelAvaliacaoRepository;
        }
    }

    /// <summary>
    /// A separate interface, class and repository from CriterioAvaliacaoService despite the shared
    /// part of the name.
    /// </summary>
    public class OS_CriterioAvaliacaoService : IOS_CriterioAvaliacaoService
    {
        private readonly IOS_CriterioAvaliacaoRepository _os_CriterioAvaliacaoRepository;

        public OS_CriterioAvaliacaoService(IOS_CriterioAvaliacaoRepository os_CriterioAvaliacaoRepository)
        {
            _os_CriterioAvaliacaoRepository = os_CriterioAvaliacaoRepository;
        }
    }

    /// <summary>
    /// Separate from ItemAvaliacaoService in the same way OS_CriterioAvaliacaoService is separate
    /// from CriterioAvaliacaoService.
    /// </summary>
    public class OS_ItemAvaliacaoService : IOS_ItemAvaliacaoService
    {
        private readonly IOS_ItemAvaliacaoRepository _os_ItemAvaliacaoRepository;

        public OS_ItemAvaliacaoService(IOS_ItemAvaliacaoRepository os_ItemAvaliacaoRepository)
        {
            _os_ItemAvaliacaoRepository = os_ItemAvaliacaoRepository;
        }
    }

    public class UnidadeService : IUnidadeService
    {
        private readonly IUnidadeRepository _unidadeRepository;

        public UnidadeService(IUnidadeRepository unidadeRepository)
        {
            _unidadeRepository = unidadeRepository;
        }
    }

    public class FeriadoService : IFeriadoService
    {
        private readonly IFeriadoRepository _feriadoRepository;

        public FeriadoService(IFeriadoRepository feriadoRepository)
        {
            _feriadoRepository = feriadoRepository;
        }
    }

    public class PerfilService : IPerfilService
    {
        private readonly IPerfilRepository _perfilRepository;

        /// <summary>
        /// Only constructor; Ninject injects IPerfilRepository here, and the scope of that binding
        /// decides whether PerfilRepository objects are shared.
        /// </summary>
        public PerfilService(IPerfilRepository perfilRepository)
        {
            _perfilRepository = perfilRepository;
        }
    }

    /// <summary>
    /// Reaches PermissaoRepository through IPermissaoRepository like the others; no application
    /// service constructor asks for IPermissaoService.
    /// </summary>
    public class PermissaoService : IPermissaoService
    {
        private readonly IPermissaoRepository _permissaoRepository;

        public PermissaoService(IPermissaoRepository permissaoRepository)
        {
            _permissaoRepository = permissaoRepository;
        }
    }

    /// <summary>
    /// Last service; like most here it takes a single repository whose class also needs
    /// PGDDbContext, so building it builds a new context unless the container reuses one.
    /// </summary>
    public class UsuarioPerfilUnidadeService : IUsuarioPerfilUnidadeService
    {
        private readonly IUsuarioPerfilUnidadeRepository _usuarioPerfilUnidadeRepository;

        public UsuarioPerfilUnidadeService(IUsuarioPerfilUnidadeRepository usuarioPerfilUnidadeRepository)
        {
            _usuarioPerfilUnidadeRepository = usuarioPerfilUnidadeRepository;
        }
    }
}
