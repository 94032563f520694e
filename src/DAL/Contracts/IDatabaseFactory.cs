using Application.Model;

namespace Application.DAL.Contracts
{
    /// <summary>Hands out the context that the repositories work in.</summary>
    public interface IDatabaseFactory
    {
        AdventureWorksEntities Get();
    }
}
