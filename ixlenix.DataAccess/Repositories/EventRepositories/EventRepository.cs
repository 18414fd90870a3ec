/*
 * Gives Event entities the generic repository's create, read, update and delete operations and
 * adds nothing of its own.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.EventRepositories;

public class EventRepository : GenericRepository<Event>, IEventRepository
{
    public EventRepository(AppDbContext appDbContext) : base(appDbContext)
    {
    }
}
