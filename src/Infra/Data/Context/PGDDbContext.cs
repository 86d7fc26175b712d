/*
 * Entity Framework context with no members of its own; every repository takes one.
 */
using System.Data.Entity;

namespace PGD.Infra.Data.Context
{
    public class PGDDbContext : DbContext
    {
    }
}
