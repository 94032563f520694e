using Application.Model;

namespace Application.DAL.Contracts
{
    /// <summary>Contract of the Address store.</summary>
    public interface IAddressRepository : IRepository<Address> { }

    /// <summary>Contract of the Customer store.</summary>
    public interface ICustomerRepository : IRepository<Customer> { }

    /// <summary>Contract of the CustomerAddress store.</summary>
    public interface ICustomerAddressRepository : IRepository<CustomerAddress> { }

    /// <summary>Contract of the Product store.</summary>
    public interface IProductRepository : IRepository<Product> { }

    /// <summary>Contract of the ProductCategory store.</summary>
    public interface IProductCategoryRepository : IRepository<ProductCategory> { }

    /// <summary>Contract of the SalesOrderHeader store.</summary>
    public interface ISalesOrderHeaderRepository : IRepository<SalesOrderHeader> { }

    /// <summary>Contract of the SalesOrderDetail store.</summary>
    public interface ISalesOrderDetailRepository : IRepository<SalesOrderDetail> { }
}
