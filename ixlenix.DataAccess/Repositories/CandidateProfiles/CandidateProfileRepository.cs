/*
 * Binds the generic repository to CandidateProfile entities and exposes it as
 * ICandidateProfileRepository, adding no members.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.CandidateProfiles
{
    public class CandidateProfileRepository: GenericRepository<CandidateProfile>, ICandidateProfileRepository
    {
        /// <summary>
        /// The context goes unchanged to the base repository.
        /// </summary>
        public CandidateProfileRepository(AppDbContext appDbContext): base(appDbContext)
        {
        }
    }
}
