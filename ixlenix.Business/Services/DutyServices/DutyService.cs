/*
 * Converts between duty DTOs and entities with Mapster and delegates storage to the duty
 * repository. Unlike the event and contact message services, neither create nor update sets a
 * timestamp. Deletion fetches the entity by id and passes it to the repository.
 */
using ixlenix.Business.Dtos.DutyDtos;
using ixlenix.DataAccess.Repositories.DutyRepositories;
using ixlenix.Entities.Entities;
using Mapster;

namespace ixlenix.Business.Services.DutyServices;

public class DutyService : IDutyService
{
    private readonly IDutyRepository _dutyRepository;

    public DutyService(IDutyRepository dutyRepository)
    {
        _dutyRepository = dutyRepository;
    }

    /// <summary>
    /// Not async: the repository task is returned as is, so the caller is the one that awaits it.
    /// </summary>
    public Task CreateAsync(CreateDutyDto create)
    {
        var data = create.Adapt<Duty>();

        return _dutyRepository.CreateAsync(data);
    }

    public async Task DeleteAsync(int id)
    {
        var exist = await _dutyRepository.GetByIdAsync(id);
        await _dutyRepository.DeleteAsync(exist);
    }

    public async Task<List<ResultDutyDto>> GetAllAsync()
    {
        return (await _dutyRepository.GetAllAsync()).Adapt<List<ResultDutyDto>>();
    }

    public async Task<ResultDutyDto> GetByIdAsync(int id)
    {
        return (await _dutyRepository.GetByIdAsync(id)).Adapt<ResultDutyDto>();
    }

    public async Task UpdateAsync(ResultDutyDto update)
    {
        var data = update.Adapt<Duty>();
        await _dutyRepository.UpdateAsync(data);
    }
}
