/*
 * Contract for the full set of contact-message operations; creation takes a create DTO, while
 * update takes the result DTO.
 */
using ixlenix.Business.Dtos.ContactMessageDtos;

namespace ixlenix.Business.Services.ContactMessageServices;

public interface IContactMessageService
{
    Task<List<ResultContactMessageDto>> GetAllAsync();
    Task<ResultContactMessageDto> GetByIdAsync(int id);
    Task CreateAsync(CreateContactMessageDto create);
    Task UpdateAsync(ResultContactMessageDto result);
    Task DeleteAsync(int id);
}
