/*
 * Gallery logic over IGalleryRepository using Mapster. Creation stamps CreatedAt with local
 * DateTime.Now, and both reads use the repository queries that also load each gallery's Images.
 * Update and delete follow the other services: map the DTO to a new entity, or load by id before
 * deleting.
 */
using ixlenix.Business.Dtos.GalleryDtos;
using ixlenix.DataAccess.Repositories.GalleryRepositories;
using ixlenix.Entities.Entities;
using Mapster;

namespace ixlenix.Business.Services.GalleryServices;

public class GalleryService : IGalleryService
{
    private readonly IGalleryRepository _galleryRepository;

    public GalleryService(IGalleryRepository galleryRepository)
    {
        _galleryRepository = galleryRepository;
    }

    public Task CreateAsync(CreateGalleryDto create)
    {
        var data = create.Adapt<Gallery>();
        // This runs after mapping, so any value the DTO carried is overwritten.
        data.CreatedAt = DateTime.Now;

        return _galleryRepository.CreateAsync(data);
    }

    public async Task DeleteAsync(int id)
    {
        var exist = await _galleryRepository.GetByIdAsync(id);
        await _galleryRepository.DeleteAsync(exist);
    }

    public async Task<List<ResultGalleryDto>> GetAllAsync()
    {
        return (await _galleryRepository.GetAllWithImagesAsync()).Adapt<List<ResultGalleryDto>>();
    }

    public async Task<ResultGalleryDto> GetByIdAsync(int id)
    {
        return (await _galleryRepository.GetByIdWithImagesAsync(id)).Adapt<ResultGalleryDto>();
    }

    public async Task UpdateAsync(ResultGalleryDto update)
    {
        var data = update.Adapt<Gallery>();
        await _galleryRepository.UpdateAsync(data);
    }
}
