/*
 * EF Core context over the SQLite file AdventureWorks.db, given as a relative path, with one set
 * per model type. Its constructor creates the schema, and the model setup declares the two keys
 * that naming convention cannot find.
 */
using Microsoft.EntityFrameworkCore;

namespace Application.Model
{
    /// <summary>The sales database, the SQLite file AdventureWorks.db, made from the model on first use.</summary>
    public class AdventureWorksEntities : DbContext
    {
        public AdventureWorksEntities()
        {
            // This runs on every construction, so any new context creates the tables if the file
            // lacks them, even one made only to delete the file.
            Database.EnsureCreated();
        }

        public DbSet<Address> Addresses { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<CustomerAddress> CustomerAddresses { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductCategory> ProductCategories { get; set; }
        public DbSet<SalesOrderHeader> SalesOrderHeaders { get; set; }
        public DbSet<SalesOrderDetail> SalesOrderDetails { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=AdventureWorks.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // CustomerAddress has no single ID property, so its key is the pair, found with
            // GetById(customerId, addressId).
            modelBuilder.Entity<CustomerAddress>().HasKey(e => new { e.CustomerID, e.AddressID });
            // SalesOrderID does not follow the SalesOrderHeader naming convention, so the key is
            // set here.
            modelBuilder.Entity<SalesOrderHeader>().HasKey(e => e.SalesOrderID);
        }
    }
}
