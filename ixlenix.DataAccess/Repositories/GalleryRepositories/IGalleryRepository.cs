/*
 * Gallery repository contract that extends the generic operations with two reads which also load a
 * gallery's Images. The single-item read may return null.
 */
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.GalleryRepositories;

public interface IGalleryRepository : IGenericRepository<Gallery>
{
    Task<List<Gallery>> GetAllWithImagesAsync();
    Task<Gallery?> GetByIdWithImagesAsync(int id);
}
