/*
 * Reads galleries with their Images collection loaded in the same query, either all of them or the
 * one matching an Id, as untracked results on top of the generic operations.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace ixlenix.DataAccess.Repositories.GalleryRepositories;

public class GalleryRepository : GenericRepository<Gallery>, IGalleryRepository
{
    private readonly AppDbContext _appDbContext;

    public GalleryRepository(AppDbContext appDbContext) : base(appDbContext)
    {
        _appDbContext = appDbContext;
    }

    public async Task<List<Gallery>> GetAllWithImagesAsync()
    {
        return await _appDbContext.Galleries
            .Include(x => x.Images)
            .AsNoTracking()
            .ToListAsync();
    }

    /// <summary>
    /// Yields null when no gallery has this Id; since the result is not tracked, changes to it are
    /// saved only through UpdateAsync.
    /// </summary>
    public async Task<Gallery?> GetByIdWithImagesAsync(int id)
    {
        return await _appDbContext.Galleries
            .Include(x => x.Images)
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.Id == id);
    }
}
