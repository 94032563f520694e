/*
 * xUnit tests that store two records through each repository and read them back through a new
 * factory. Reads therefore reach the database file rather than the context that wrote the records.
 * xUnit builds a new instance for each test, so the constructor empties the database before every
 * test.
 */
using System;
using System.Linq;
using Application.DAL.Contracts;
using Application.DAL.Implementations;
using Application.Model;
using Application.Repository;
using Xunit;

namespace Application.Tests
{
    /// <summary>Each repository as a caller joins it, on a database file emptied before each test.</summary>
    public class RepositoryTests
    {
        public RepositoryTests()
        {
            new AdventureWorksEntities().Database.EnsureDeleted();
        }

        /// <summary>
        /// Adds both records through two repositories on one factory and saves once through that
        /// factory's context. It returns a repository on a new factory whose context tracks
        /// nothing, so its reads query the file. make runs three times, so it must build a fresh
        /// repository on each call.
        /// </summary>
        private static IRepository<T> Stored<T>(Func<IDatabaseFactory, IRepository<T>> make, T first, T second) where T : class
        {
            DatabaseFactory factory = new DatabaseFactory();
            make(factory).Add(first);
            make(factory).Add(second);
            factory.Get().SaveChanges();
            return make(new DatabaseFactory());
        }

        [Fact]
        public void AddressRepositoryStoresAddresses()
        {
            // The second record keeps key 0, which EF Core treats as unset, so SQLite generates
            // its key and only the first needs an explicit one.
            Assert.Equal("Bothell", Stored(f => new AddressRepository(f), new Address { AddressID = 5, City = "Bothell" }, new Address()).GetById(5).City);
        }

        [Fact]
        public void CustomerRepositoryStoresCustomers()
        {
            Assert.Equal("Gee", Stored(f => new CustomerRepository(f), new Customer { CustomerID = 5, LastName = "Gee" }, new Customer()).GetById(5).LastName);
        }

        [Fact]
        public void CustomerAddressRepositoryFindsLinksByTheirTwoPartKey()
        {
            // A composite key is not generated, so both links carry distinct pairs; GetById(1, 3)
            // passes CustomerID and then AddressID, in the key's declared order.
            Assert.Equal("Shipping", Stored(f => new CustomerAddressRepository(f), new CustomerAddress { CustomerID = 1, AddressID = 2 }, new CustomerAddress { CustomerID = 1, AddressID = 3, AddressType = "Shipping" }).GetById(1, 3).AddressType);
        }

        [Fact]
        public void ProductRepositoryStoresProducts()
        {
            Assert.Equal("Cap", Stored(f => new ProductRepository(f), new Product { ProductID = 5, Name = "Cap" }, new Product()).GetById(5).Name);
        }

        [Fact]
        public void ProductCategoryRepositoryStoresCategories()
        {
            Assert.Equal("Bikes", Stored(f => new ProductCategoryRepository(f), new ProductCategory { ProductCategoryID = 5, Name = "Bikes" }, new ProductCategory()).GetById(5).Name);
        }

        [Fact]
        public void SalesOrderHeaderRepositoryStoresOrders()
        {
            Assert.Equal(7, Stored(f => new SalesOrderHeaderRepository(f), new SalesOrderHeader { SalesOrderID = 5, CustomerID = 7 }, new SalesOrderHeader()).GetById(5).CustomerID);
        }

        [Fact]
        public void SalesOrderDetailRepositoryStoresOrderLines()
        {
            Assert.Equal(3, Stored(f => new SalesOrderDetailRepository(f), new SalesOrderDetail { SalesOrderDetailID = 5, OrderQty = 3 }, new SalesOrderDetail()).GetById(5).OrderQty);
        }

        [Fact]
        public void UpdateAndDeleteReachTheFileOnSave()
        {
            Customer second = new Customer();
            Customer read = Stored(f => new CustomerRepository(f), new Customer { CustomerID = 5 }, second).GetById(5);
            read.LastName = "Adams";
            DatabaseFactory factory = new DatabaseFactory();
            // read and second belong to other contexts, so this context attaches them. Update
            // marks every column changed, and Remove can target second because the earlier save
            // wrote its generated key back into it.
            new CustomerRepository(factory).Update(read);
            new CustomerRepository(factory).Delete(second);
            factory.Get().SaveChanges();
            Assert.Equal(new[] { "Adams" }, new CustomerRepository(new DatabaseFactory()).GetAll().Select(c => c.LastName));
        }

        [Fact]
        public void GetManyFiltersAndAMissingKeyGivesNull()
        {
            IRepository<Product> products = Stored(f => new ProductRepository(f), new Product(), new Product { Name = "Bike" });
            Assert.Single(products.GetMany(p => p.Name == "Bike"));
            // Both products got generated keys, and Find returns null for a key with no row.
            Assert.Null(products.GetById(99));
        }
    }
}
