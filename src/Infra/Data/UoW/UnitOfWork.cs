/*
 * Implements IUnitOfWork by holding the PGDDbContext passed to its constructor, with no other
 * members.
 */
using PGD.Infra.Data.Context;
using PGD.Infra.Data.Interfaces;

namespace PGD.Infra.Data.UoW
{
    public class UnitOfWork : IUnitOfWork
    {
        private readonly PGDDbContext _context;

        public UnitOfWork(PGDDbContext context)
        {
            _context = context;
        }
    }
}
