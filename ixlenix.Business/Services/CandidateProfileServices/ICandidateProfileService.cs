/*
 * Contract for reading, updating and deleting candidate profiles; it has no create operation, and
 * updates take the result DTO.
 */
using ixlenix.Business.Dtos.CandidateProfileDtos;

namespace ixlenix.Business.Services.CandidateProfileServices;

public interface ICandidateProfileService
{
    Task<List<ResultCandidateProfileDto>> GetAllAsync();
    Task<ResultCandidateProfileDto> GetByIdAsync(int id);
    Task UpdateAsync(ResultCandidateProfileDto resultCandidateProfileDto);
    Task DeleteAsync(int id);
}
