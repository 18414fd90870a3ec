/*
 * Contract for gallery operations, where results are ResultGalleryDto values that carry each
 * gallery's image list.
 */
using ixlenix.Business.Dtos.GalleryDtos;

namespace ixlenix.Business.Services.GalleryServices;

public interface IGalleryService
{
    Task<List<ResultGalleryDto>> GetAllAsync();
    Task<ResultGalleryDto> GetByIdAsync(int id);
    Task CreateAsync(CreateGalleryDto create);
    Task UpdateAsync(ResultGalleryDto update);
    Task DeleteAsync(int id);
}
