/*
 * Declares the repository interfaces as empty markers with no members; each is implemented by a
 * class in PGD.Infra.Data.Repository that takes a PGDDbContext, and domain services receive them
 * through their constructors.
 */
namespace PGD.Domain.Interfaces.Repository
{
    public interface IAtividadeRepository { }
    public interface IGrupoAtividadeRepository { }
    public interface ILogRepository { }
    public interface IOrdemServicoRepository { }
    public interface IUsuarioRepository { }
    public interface ITipoAtividadeRepository { }
    public interface IOS_GrupoAtividadeRepository { }
    /// <summary>
    /// Taken by PactoService; it is a separate type from ITipoPactoRepository and
    /// ISituacaoPactoRepository, so each gets its own binding.
    /// </summary>
    public interface IPactoRepository { }
    public interface IProdutoRepository { }
    public interface IAnexoProdutoRepository { }
    public interface ICronogramaRepository { }
    public interface IHistoricoRepository { }
    public interface IAdministradorRepository { }
    public interface IArquivoDadoBrutoRepository { }
    public interface IJustificativaRepository { }
    public interface ISituacaoPactoRepository { }
    public interface ITipoPactoRepository { }
    public interface IIniciativaPlanoOperacionalRepository { }
    public interface IParametroSistemaRepository { }
    public interface IAvaliacaoProdutoRepository { }
    public interface IAvaliacaoDetalhadaProdutoRepository { }
    public interface IUnidade_TipoPactoRepository { }
    public interface ICriterioAvaliacaoRepository { }
    public interface IItemAvaliacaoRepository { }
    public interface INotaAvaliacaoRepository { }
    public interface INivelAvaliacaoRepository { }
    public interface IOS_CriterioAvaliacaoRepository { }
    public interface IOS_ItemAvaliacaoRepository { }
    public interface IUnidadeRepository { }
    public interface IFeriadoRepository { }
    public interface IPerfilRepository { }
    public interface IPermissaoRepository { }
    public interface IUsuarioPerfilUnidadeRepository { }
    /// <summary>
    /// Listed last here but taken by SituacaoProdutoService like any other; order of declaration
    /// has no effect on resolution.
    /// </summary>
    public interface ISituacaoProdutoRepository { }
}
