/*
 * Generic repository contract specialised to ContactMessage, with no extra methods.
 */
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.ContactMessages
{
    public interface IContactMessageRepository : IGenericRepository<ContactMessage>
    {
    }
}
