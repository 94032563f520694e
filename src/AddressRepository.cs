/*
 * Address repository that stores its database factory and exposes a lazily obtained context.
 */
using Application.Model;
using Application.DAL.Contracts;
using Application.DAL.Implementations;

namespace Application.Repository
{
    public class AddressRepository : Repository<Address>, IAddressRepository
    {
        protected IDatabaseFactory DatabaseFactory { get; private set; }

        public AddressRepository(IDatabaseFactory databaseFactory) : base(databaseFactory)
        {
            this.DatabaseFactory = databaseFactory;
        }

        /// <summary>
        /// Reuses the inherited dataContext field; DatabaseFactory.Get() is called only when that
        /// field is null, and its result is stored there.
        /// </summary>
        protected AdventureWorksEntities DataContext
        {
            get { return dataContext ?? (dataContext = DatabaseFactory.Get()); }
        }
    }
}
