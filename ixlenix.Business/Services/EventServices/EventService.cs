/*
 * Maps event DTOs to entities and back with Mapster over the event repository. Create stamps
 * CreatedAt and update stamps UpdatedAt with local time before saving. Deletion loads the event by
 * id and hands that instance to the repository.
 */
using ixlenix.Business.Dtos.EventDtos;
using ixlenix.DataAccess.Repositories.EventRepositories;
using ixlenix.Entities.Entities;
using Mapster;

namespace ixlenix.Business.Services.EventServices;

public class EventService : IEventService
{
    private readonly IEventRepository _eventRepository;

    public EventService(IEventRepository eventRepository)
    {
        _eventRepository = eventRepository;
    }

    /// <summary>
    /// Returns the repository task without awaiting it, so mapping and timestamping happen
    /// synchronously when the method is called.
    /// </summary>
    public Task CreateAsync(CreateEventDto create)
    {
        var data = create.Adapt<Event>();
        data.CreatedAt = DateTime.Now;

        return _eventRepository.CreateAsync(data);
    }

    public async Task DeleteAsync(int id)
    {
        var exist = await _eventRepository.GetByIdAsync(id);
        await _eventRepository.DeleteAsync(exist);
    }

    public async Task<List<ResultEventDto>> GetAllAsync()
    {
        return (await _eventRepository.GetAllAsync()).Adapt<List<ResultEventDto>>();
    }

    public async Task<ResultEventDto> GetByIdAsync(int id)
    {
        return (await _eventRepository.GetByIdAsync(id)).Adapt<ResultEventDto>();
    }

    public async Task UpdateAsync(ResultEventDto update)
    {
        var data = update.Adapt<Event>();
        // Set after mapping, so this value wins over anything the DTO carried.
        data.UpdatedAt = DateTime.Now;
        await _eventRepository.UpdateAsync(data);
    }
}
