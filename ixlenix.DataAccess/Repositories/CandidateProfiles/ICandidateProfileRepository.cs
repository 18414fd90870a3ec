/*
 * Marker interface binding the generic CRUD repository contract to CandidateProfile, with no
 * members of its own.
 */
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.CandidateProfiles
{
    public interface ICandidateProfileRepository : IGenericRepository<CandidateProfile>
    {
    }
}
