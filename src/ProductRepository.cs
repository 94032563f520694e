/*
 * Product repository that stores its database factory and exposes a lazily obtained context.
 */
using Application.Model;
using Application.DAL.Contracts;
using Application.DAL.Implementations;

namespace Application.Repository
{
    public class ProductRepository : Repository<Product>, IProductRepository
    {
        protected IDatabaseFactory DatabaseFactory { get; private set; }

        public ProductRepository(IDatabaseFactory databaseFactory) : base(databaseFactory)
        {
            this.DatabaseFactory = databaseFactory;
        }

        /// <summary>
        /// Returns the inherited dataContext, filling it from DatabaseFactory.Get() only while it
        /// is still null.
        /// </summary>
        protected AdventureWorksEntities DataContext
        {
            get { return dataContext ?? (dataContext = DatabaseFactory.Get()); }
        }
    }
}
