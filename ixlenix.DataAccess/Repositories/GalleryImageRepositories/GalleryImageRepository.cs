/*
 * Gives GalleryImage entities the generic repository's create, read, update and delete operations
 * over the shared context, with no queries of its own.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.GalleryImageRepositories;

public class GalleryImageRepository : GenericRepository<GalleryImage>, IGalleryImageRepository
{
    public GalleryImageRepository(AppDbContext appDbContext) : base(appDbContext)
    {
    }
}
