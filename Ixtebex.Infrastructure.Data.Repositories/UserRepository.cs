namespace Ixtebex.Infrastructure.Data.Repositories
{
    using System.Linq;

    using Ixtebex.Domain.Interfaces.Repositories;
    using Ixtebex.Domain.Models.Data;

    using LiteDB;

    /// <summary>
    /// UserRepository.
    /// </summary>
    public class UserRepository : LiteDbRepository<User>, IUserRepository
    {
        public UserRepository(): base()
        {
            // Devices are stored as references to device documents, so they must be saved through
            // the device repository.
            BsonMapper.Global.Entity<User>().DbRef(x => x.Devices);
        }

        public override void Add(User entity)
        {
            // Every stored user with another Id is deleted before the new one is saved, keeping at
            // most one user; a user with the same Id is replaced by the upsert in one write.
            var allUsers = this.GetAll().Where(x => x.Id != entity.Id);
            this.RemoveRange(allUsers);

            base.Add(entity);
        }

        public User GetCurrentlyLoggedInUser()
        {
            // SingleOrDefault returns null when no user is stored.
            return this.DbSet.Query<User>().Include(x => x.Devices).SingleOrDefault();
        }
    }
}
