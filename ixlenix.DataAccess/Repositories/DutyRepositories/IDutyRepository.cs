/*
 * Gives Duty the generic repository operations and nothing more.
 */
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.DutyRepositories
{
    public interface IDutyRepository : IGenericRepository<Duty>
    {
    }
}
