/*
 * Repository classes, one for each repository interface, each taking a PGDDbContext through its
 * only constructor and keeping it in a readonly field. They are the bottom of the injection chain:
 * a domain service asks for one of these interfaces, and building the class asks the container for
 * a PGDDbContext. Whether repositories built together share a single context depends on how the
 * container scopes PGDDbContext. None of these classes disposes the context, so its lifetime stays
 * with whoever created it.
 */
using PGD.Domain.Interfaces.Repository;
using PGD.Infra.Data.Context;

namespace PGD.Infra.Data.Repository
{
    /// <summary>
    /// Takes the concrete PGDDbContext instead of an interface, so Ninject can build it through
    /// implicit self-binding even when no rule names it.
    /// </summary>
    public class AtividadeRepository : IAtividadeRepository
    {
        /// <summary>
        /// Readonly: the context chosen at construction stays for this repository's lifetime and is
        /// not replaced per call.
        /// </summary>
        private readonly PGDDbContext _context;

        /// <summary>
        /// Ninject uses this constructor because it is the only one; it needs exactly one
        /// PGDDbContext.
        /// </summary>
        public AtividadeRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class GrupoAtividadeRepository : IGrupoAtividadeRepository
    {
        private readonly PGDDbContext _context;

        public GrupoAtividadeRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Takes the same context type as every other repository, so when the container shares one
    /// context, LogRepository and the other repositories hold the same object.
    /// </summary>
    public class LogRepository : ILogRepository
    {
        private readonly PGDDbContext _context;

        public LogRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class OrdemServicoRepository : IOrdemServicoRepository
    {
        private readonly PGDDbContext _context;

        public OrdemServicoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// The context field is private, so no code outside the class can read or replace it.
    /// </summary>
    public class UsuarioRepository : IUsuarioRepository
    {
        private readonly PGDDbContext _context;

        public UsuarioRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Separate from AtividadeRepository; each has its own interface and its own service.
    /// </summary>
    public class TipoAtividadeRepository : ITipoAtividadeRepository
    {
        private readonly PGDDbContext _context;

        public TipoAtividadeRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class OS_GrupoAtividadeRepository : IOS_GrupoAtividadeRepository
    {
        private readonly PGDDbContext _context;

        public OS_GrupoAtividadeRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// PactoRepository and TipoPactoRepository each keep their own field; they share a context only
    /// if the same object is injected into both.
    /// </summary>
    public class PactoRepository : IPactoRepository
    {
        private readonly PGDDbContext _context;

        public PactoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// ProdutoRepository and AnexoProdutoRepository hold separate fields but point to one context
    /// if the container reuses it.
    /// </summary>
    public class ProdutoRepository : IProdutoRepository
    {
        private readonly PGDDbContext _context;

        public ProdutoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class AnexoProdutoRepository : IAnexoProdutoRepository
    {
        private readonly PGDDbContext _context;

        public AnexoProdutoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class CronogramaRepository : ICronogramaRepository
    {
        private readonly PGDDbContext _context;

        public CronogramaRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class HistoricoRepository : IHistoricoRepository
    {
        private readonly PGDDbContext _context;

        public HistoricoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class AdministradorRepository : IAdministradorRepository
    {
        private readonly PGDDbContext _context;

        public AdministradorRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Same pattern; constructing it does nothing beyond storing the context.
    /// </summary>
    public class ArquivoDadoBrutoRepository : IArquivoDadoBrutoRepository
    {
        private readonly PGDDbContext _context;

        public ArquivoDadoBrutoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class JustificativaRepository : IJustificativaRepository
    {
        private readonly PGDDbContext _context;

        public JustificativaRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class SituacaoPactoRepository : ISituacaoPactoRepository
    {
        private readonly PGDDbContext _context;

        public SituacaoPactoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class TipoPactoRepository : ITipoPactoRepository
    {
        private readonly PGDDbContext _context;

        public TipoPactoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class IniciativaPlanoOperacionalRepository : IIniciativaPlanoOperacionalRepository
    {
        private readonly PGDDbContext _context;

        public IniciativaPlanoOperacionalRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Built the same way and reached through ParametroSistemaService.
    /// </summary>
    public class ParametroSistemaRepository : IParametroSistemaRepository
    {
        private readonly PGDDbContext _context;

        public ParametroSistemaRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class AvaliacaoProdutoRepository : IAvaliacaoProdutoRepository
    {
        private readonly PGDDbContext _context;

        public AvaliacaoProdutoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Built like the others; its interface is a separate type from IAvaliacaoProdutoRepository, so
    /// the two classes are resolved separately.
    /// </summary>
    public class AvaliacaoDetalhadaProdutoRepository : IAvaliacaoDetalhadaProdutoRepository
    {
        private readonly PGDDbContext _context;

        public AvaliacaoDetalhadaProdutoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// The underscore is part of the name, matching IUnidade_TipoPactoRepository.
    /// </summary>
    public class Unidade_TipoPactoRepository : IUnidade_TipoPactoRepository
    {
        private readonly PGDDbContext _context;

        public Unidade_TipoPactoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Among the services here, only CriterioAvaliacaoService takes its interface.
    /// </summary>
    public class CriterioAvaliacaoRepository : ICriterioAvaliacaoRepository
    {
        private readonly PGDDbContext _context;

        public CriterioAvaliacaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class ItemAvaliacaoRepository : IItemAvaliacaoRepository
    {
        private readonly PGDDbContext _context;

        public ItemAvaliacaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class NotaAvaliacaoRepository : INotaAvaliacaoRepository
    {
        private readonly PGDDbContext _context;

        public NotaAvaliacaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// End of the chain from NivelAvaliacaoAppService: that wrapper, then NivelAvaliacaoService,
    /// then this class, then PGDDbContext.
    /// </summary>
    public class NivelAvaliacaoRepository : INivelAvaliacaoRepository
    {
        private readonly PGDDbContext _context;

        public NivelAvaliacaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// The OS_ prefixed repositories are separate classes from CriterioAvaliacaoRepository and
    /// ItemAvaliacaoRepository; each implements one interface.
    /// </summary>
    public class OS_CriterioAvaliacaoRepository : IOS_CriterioAvaliacaoRepository
    {
        private readonly PGDDbContext _context;

        public OS_CriterioAvaliacaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class OS_ItemAvaliacaoRepository : IOS_ItemAvaliacaoRepository
    {
        private readonly PGDDbContext _context;

        public OS_ItemAvaliacaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class UnidadeRepository : IUnidadeRepository
    {
        private readonly PGDDbContext _context;

        public UnidadeRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Like the rest, it has no members beyond its constructor and field.
    /// </summary>
    public class FeriadoRepository : IFeriadoRepository
    {
        private readonly PGDDbContext _context;

        public FeriadoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class PerfilRepository : IPerfilRepository
    {
        private readonly PGDDbContext _context;

        public PerfilRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// PermissaoRepository and UsuarioPerfilUnidadeRepository, below, are taken by services that no
    /// application service constructor asks for.
    /// </summary>
    public class PermissaoRepository : IPermissaoRepository
    {
        private readonly PGDDbContext _context;

        public PermissaoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    public class UsuarioPerfilUnidadeRepository : IUsuarioPerfilUnidadeRepository
    {
        private readonly PGDDbContext _context;

        public UsuarioPerfilUnidadeRepository(PGDDbContext context)
        {
            _context = context;
        }
    }

    /// <summary>
    /// Listed last, after the classes for the other interfaces; class order has no effect on
    /// resolution.
    /// </summary>
    public class SituacaoProdutoRepository : ISituacaoProdutoRepository
    {
        private readonly PGDDbContext _context;

        public SituacaoProdutoRepository(PGDDbContext context)
        {
            _context = context;
        }
    }
}
