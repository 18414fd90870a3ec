/*
 * Binds the generic repository to Duty entities and exposes it as IDutyRepository, adding no
 * members.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.DutyRepositories
{
    public class DutyRepository: GenericRepository<Duty>, IDutyRepository
    {
        /// <summary>
        /// The context goes unchanged to the base repository.
        /// </summary>
        public DutyRepository(AppDbContext appDbContext):base(appDbContext)
        {
        }
    }
}
