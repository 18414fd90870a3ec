/*
 * Maps candidate profile entities to and from result DTOs with Mapster, and leaves storage to the
 * injected repository. Reads convert repository results into DTOs. Updates rebuild an entity from
 * the DTO and stamp the update time. Deletes load the entity by id first and pass that instance to
 * the repository.
 */
using ixlenix.Business.Dtos.CandidateProfileDtos;
using ixlenix.DataAccess.Repositories.CandidateProfiles;
using ixlenix.Entities.Entities;
using Mapster;

namespace ixlenix.Business.Services.CandidateProfileServices;

public class CandidateProfileService : ICandidateProfileService
{
    private readonly ICandidateProfileRepository _repository;

    public CandidateProfileService(ICandidateProfileRepository repository)
    {
        _repository = repository;
    }

    public async Task<List<ResultCandidateProfileDto>> GetAllAsync()
    {
        return (await _repository.GetAllAsync()).Adapt<List<ResultCandidateProfileDto>>();
    }

    public async Task<ResultCandidateProfileDto> GetByIdAsync(int id)
    {
        return (await _repository.GetByIdAsync(id)).Adapt<ResultCandidateProfileDto>();
    }

    public async Task UpdateAsync(ResultCandidateProfileDto resultCandidateProfileDto)
    {
        // A new entity is built from the DTO rather than loaded from storage, so the repository
        // receives only what the DTO carries.
        var data = resultCandidateProfileDto.Adapt<CandidateProfile>();
        // The timestamp is set after mapping, so it replaces any value the DTO held.
        data.UpdatedAt = DateTime.Now;
        await _repository.UpdateAsync(data);
    }

    public async Task DeleteAsync(int id)
    {
        var deleteValue = await _repository.GetByIdAsync(id);
        await _repository.DeleteAsync(deleteValue);
    }
}
