/*
 * Event repository contract; it only inherits the five generic operations.
 */
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.EventRepositories;

public interface IEventRepository : IGenericRepository<Event>
{
}
