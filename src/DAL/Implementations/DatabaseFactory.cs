using Application.DAL.Contracts;
using Application.Model;

namespace Application.DAL.Implementations
{
    /// <summary>Hands out one context, made on the first Get, to every repository built on it.</summary>
    public class DatabaseFactory : IDatabaseFactory
    {
        private AdventureWorksEntities dataContext;

        public AdventureWorksEntities Get()
        {
            return dataContext ?? (dataContext = new AdventureWorksEntities());
        }
    }
}
