/*
 * Declares the application service interfaces as empty markers: they carry no members, so they
 * serve as the types a container maps to a class and a constructor asks for. Each is implemented
 * by one class in PGD.Application.
 */
namespace PGD.Application.Interfaces
{
    public interface IAtividadeAppService { }
    public interface IGrupoAtividadeAppService { }
    public interface IOrdemServicoAppService { }
    public interface ITipoAtividadeAppService { }
    public interface IUsuarioAppService { }
    public interface IPactoAppService { }
    public interface IProdutoAppService { }
    public interface IHistoricoAppService { }
    public interface IAdministradorAppService { }
    /// <summary>
    /// Singular here while its implementing class, RelatoriosAppService, is plural, so look up each
    /// by its exact name.
    /// </summary>
    public interface IRelatorioAppService { }
    public interface ICronogramaAppService { }
    public interface IArquivoDadoBrutoAppService { }
    public interface IJustificativaAppService { }
    public interface ISituacaoPactoAppService { }
    public interface ISituacaoProdutoAppService { }
    public interface ITipoPactoAppService { }
    public interface IIniciativaPlanoOperacionalAppService { }
    public interface IAvaliacaoProdutoAppService { }
    public interface IUnidade_TipoPactoAppService { }
    /// <summary>
    /// Its implementation takes no dependencies.
    /// </summary>
    public interface INotificadorAppService { }
    public interface ICriterioAvaliacaoAppService { }
    public interface IItemAvaliacaoAppService { }
    public interface INotaAvaliacaoAppService { }
    public interface INivelAvaliacaoAppService { }
    public interface IOS_CriterioAvaliacaoAppService { }
    public interface IOS_ItemAvaliacaoAppService { }
    public interface IUnidadeAppService { }
    public interface IFeriadoAppService { }
    public interface IPerfilAppService { }
}
