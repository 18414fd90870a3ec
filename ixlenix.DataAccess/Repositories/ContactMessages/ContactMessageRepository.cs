/*
 * Binds the generic repository to ContactMessage entities and exposes it as
 * IContactMessageRepository, adding no members.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.GenericRepositories;
using ixlenix.Entities.Entities;

namespace ixlenix.DataAccess.Repositories.ContactMessages
{
    public class ContactMessageRepository : GenericRepository<ContactMessage>, IContactMessageRepository
    {
        /// <summary>
        /// The context goes unchanged to the base repository.
        /// </summary>
        public ContactMessageRepository(AppDbContext appDbContext) :base(appDbContext)
        {
        }
    }
}
