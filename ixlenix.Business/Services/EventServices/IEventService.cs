/*
 * Contract for event operations: list, get by id, create from a create DTO, update, delete.
 */
using ixlenix.Business.Dtos.EventDtos;

namespace ixlenix.Business.Services.EventServices;

public interface IEventService
{
    Task<List<ResultEventDto>> GetAllAsync();
    Task<ResultEventDto> GetByIdAsync(int id);
    Task CreateAsync(CreateEventDto create);
    Task UpdateAsync(ResultEventDto update);
    Task DeleteAsync(int id);
}
