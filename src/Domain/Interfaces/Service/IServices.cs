/*
 * Declares the domain service interfaces as empty markers; each is implemented in
 * PGD.Domain.Services, and most are taken by one application service's constructor.
 */
namespace PGD.Domain.Interfaces.Service
{
    public interface IAtividadeService { }
    public interface IGrupoAtividadeService { }
    /// <summary>
    /// ILogService is not a constructor parameter of any application service; LogService implements
    /// it and needs ILogRepository.
    /// </summary>
    public interface ILogService { }
    public interface IOrdemServicoService { }
    public interface ITipoAtividadeService { }
    public interface IUsuarioService { }
    public interface IOS_GrupoAtividadeService { }
    public interface IPactoService { }
    /// <summary>
    /// Its implementation, RHService, needs no repository, so resolving it requires no data
    /// binding.
    /// </summary>
    public interface IRHService { }
    public interface IProdutoService { }
    public interface IAnexoProdutoService { }
    /// <summary>
    /// Taken by SituacaoProdutoAppService; its implementation needs ISituacaoProdutoRepository.
    /// </summary>
    public interface ISituacaoProdutoService { }
    public interface IHistoricoService { }
    public interface ICronogramaService { }
    public interface IAdministradorService { }
    public interface IArquivoDadoBrutoService { }
    public interface IJustificativaService { }
    public interface ISituacaoPactoService { }
    public interface ITipoPactoService { }
    public interface IIniciativaPlanoOperacionalService { }
    public interface IParametroSistemaService { }
    public interface IAvaliacaoProdutoService { }
    public interface IUnidade_TipoPactoService { }
    public interface ICriterioAvaliacaoService { }
    public interface IItemAvaliacaoService { }
    public interface INotaAvaliacaoService { }
    public interface INivelAvaliacaoService { }
    public interface IOS_CriterioAvaliacaoService { }
    public interface IOS_ItemAvaliacaoService { }
    public interface IUnidadeService { }
    public interface IFeriadoService { }
    public interface IPerfilService { }
    public interface IPermissaoService { }
    public interface IUsuarioPerfilUnidadeService { }
}
