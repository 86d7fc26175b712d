/*
 * Declares an empty interface; it has no members for callers.
 */
namespace PGD.Infra.Data.Interfaces
{
    public interface IUnitOfWork { }
}
