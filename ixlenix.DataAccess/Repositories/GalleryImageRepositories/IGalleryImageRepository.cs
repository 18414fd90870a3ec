/*
 * Specialises the generic repository for GalleryImage without additions.
 */
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.GalleryImageRepositories;

public interface IGalleryImageRepository : IGenericRepository<GalleryImage>
{
}
