/*
 * Gives any entity class create, read, update and delete over one AppDbContext, and each write
 * method saves at once with its own SaveChangesAsync call.
 */
using ixlenix.DataAccess.Context;
using Microsoft.EntityFrameworkCore;

namespace ixlenix.DataAccess.Repositories.GenericRepositories

{
    public class GenericRepository<TEntity> : IGenericRepository<TEntity> where TEntity : class
    {
        private readonly AppDbContext _appDbContext;

        public GenericRepository(AppDbContext appDbContext)
        {
            _appDbContext = appDbContext;
        }

        public async Task CreateAsync(TEntity entity)
        {
            await _appDbContext.AddAsync(entity);
            await _appDbContext.SaveChangesAsync();
        }

        public async Task DeleteAsync(TEntity entity)
        {
            _appDbContext.Remove(entity);
            await _appDbContext.SaveChangesAsync();
        }

        public async Task<List<TEntity>> GetAllAsync()
        {
            // Untracked, so the context does not watch entities from this list; UpdateAsync
            // attaches them again as modified when they are saved.
            return await _appDbContext.Set<TEntity>().AsNoTracking().ToListAsync();
        }

        /// <summary>
        /// FindAsync looks up by primary key, checking entities the context already tracks before
        /// it queries the database, and yields null when nothing matches.
        /// </summary>
        public async Task<TEntity> GetByIdAsync(int id)
        {
            return await _appDbContext.Set<TEntity>().FindAsync(id);
        }

        public async Task UpdateAsync(TEntity entity)
        {
            _appDbContext.Update(entity);
            await _appDbContext.SaveChangesAsync();
        }
    }
}
