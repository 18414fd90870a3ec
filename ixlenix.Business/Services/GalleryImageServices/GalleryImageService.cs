/*
 * Translates between gallery image DTOs and GalleryImage entities with Mapster and hands storage
 * to IGalleryImageRepository. Reads map the repository's entities to result DTOs, and writes build
 * a new entity from the incoming DTO. Delete takes two steps: load by id, then pass the loaded
 * entity to the repository.
 */
using ixlenix.Business.Dtos.GalleryImageDtos;
using ixlenix.DataAccess.Repositories.GalleryImageRepositories;
using ixlenix.Entities.Entities;
using Mapster;

namespace ixlenix.Business.Services.GalleryImageServices
{
    public class GalleryImageService : IGalleryImageService
    {
        private readonly IGalleryImageRepository _galleryImageRepository;

        public GalleryImageService(IGalleryImageRepository galleryImageRepository)
        {
            _galleryImageRepository = galleryImageRepository;
        }

        /// <summary>
        /// Not async: the repository's task is returned as is, so no extra state machine wraps it.
        /// </summary>
        public Task CreateAsync(CreateGalleryImageDto create)
        {
            var data = create.Adapt<GalleryImage>();

            return _galleryImageRepository.CreateAsync(data);
        }

        public async Task DeleteAsync(int id)
        {
            var exist = await _galleryImageRepository.GetByIdAsync(id);
            await _galleryImageRepository.DeleteAsync(exist);
        }

        public async Task<List<ResultGalleryImageDto>> GetAllAsync()
        {
            return (await _galleryImageRepository.GetAllAsync()).Adapt<List<ResultGalleryImageDto>>();
        }

        public async Task<ResultGalleryImageDto> GetByIdAsync(int id)
        {
            return (await _galleryImageRepository.GetByIdAsync(id)).Adapt<ResultGalleryImageDto>();
        }

        /// <summary>
        /// Adapt creates a new entity carrying the DTO's Id, so the repository receives an object
        /// this service did not load.
        /// </summary>
        public async Task UpdateAsync(ResultGalleryImageDto update)
        {
            var data = update.Adapt<GalleryImage>();
            await _galleryImageRepository.UpdateAsync(data);
        }
    }
}
