/*
 * CustomerAddress repository that keeps its database factory and exposes a context that is fetched
 * when first needed.
 */
using Application.Model;
using Application.DAL.Contracts;
using Application.DAL.Implementations;

namespace Application.Repository
{
    public class CustomerAddressRepository : Repository<CustomerAddress>, ICustomerAddressRepository
    {
        protected IDatabaseFactory DatabaseFactory { get; private set; }

        public CustomerAddressRepository(IDatabaseFactory databaseFactory) : base(databaseFactory)
        {
            this.DatabaseFactory = databaseFactory;
        }

        /// <summary>
        /// The first read with a null inherited dataContext asks the factory for a context; later
        /// reads return that cached instance.
        /// </summary>
        protected AdventureWorksEntities DataContext
        {
            get { return dataContext ?? (dataContext = DatabaseFactory.Get()); }
        }
    }
}
