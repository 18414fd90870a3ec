/*
 * Contract for gallery image operations; reads and updates use the result DTO, and creation uses
 * its own create DTO shape.
 */
using ixlenix.Business.Dtos.GalleryImageDtos;

namespace ixlenix.Business.Services.GalleryImageServices
{
    public interface IGalleryImageService
    {
        Task<List<ResultGalleryImageDto>> GetAllAsync();
        Task<ResultGalleryImageDto> GetByIdAsync(int id);
        Task CreateAsync(CreateGalleryImageDto create);
        Task UpdateAsync(ResultGalleryImageDto update);
        Task DeleteAsync(int id);
    }
}
