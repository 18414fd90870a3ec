/*
 * Moves contact messages between DTOs and the repository using Mapster. Creation maps the incoming
 * DTO to an entity and stamps the creation time before saving. Updates map the result DTO straight
 * to an entity and set no timestamp. Deletion looks the message up by id and hands that instance
 * to the repository.
 */
using ixlenix.Business.Dtos.ContactMessageDtos;
using ixlenix.DataAccess.Repositories.ContactMessages;
using ixlenix.Entities.Entities;
using Mapster;

namespace ixlenix.Business.Services.ContactMessageServices;

public class ContactMessageService : IContactMessageService
{
    private readonly IContactMessageRepository _contactMessageRepository;

    public ContactMessageService(IContactMessageRepository contactMessageRepository)
    {
        _contactMessageRepository = contactMessageRepository;
    }

    public async Task CreateAsync(CreateContactMessageDto create)
    {
        // Mapster copies same-named properties into a new entity, so anything the create DTO lacks
        // is left as the new entity has it.
        var data = create.Adapt<ContactMessage>();
        data.CreatedAt = DateTime.Now;

        await _contactMessageRepository.CreateAsync(data);
    }

    public async Task DeleteAsync(int id)
    {
        var deleteValue = await _contactMessageRepository.GetByIdAsync(id);
        await _contactMessageRepository.DeleteAsync(deleteValue);

    }

    public async Task<List<ResultContactMessageDto>> GetAllAsync()
    {
        return (await _contactMessageRepository.GetAllAsync()).Adapt<List<ResultContactMessageDto>>();
    }

    public async Task<ResultContactMessageDto> GetByIdAsync(int id)
    {
        return (await _contactMessageRepository.GetByIdAsync(id)).Adapt<ResultContactMessageDto>();
    }

    public async Task UpdateAsync(ResultContactMessageDto update)
    {
        var data = update.Adapt<ContactMessage>();
        await _contactMessageRepository.UpdateAsync(data);
        
    }
}
