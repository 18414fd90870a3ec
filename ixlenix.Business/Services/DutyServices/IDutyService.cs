/*
 * Contract for listing, fetching, creating, updating and deleting duties through create and result
 * DTOs.
 */
using ixlenix.Business.Dtos.DutyDtos;

namespace ixlenix.Business.Services.DutyServices;

public interface IDutyService
{
    Task<List<ResultDutyDto>> GetAllAsync();
    Task<ResultDutyDto> GetByIdAsync(int id);
    Task CreateAsync(CreateDutyDto create);
    Task UpdateAsync(ResultDutyDto update);
    Task DeleteAsync(int id);
}
