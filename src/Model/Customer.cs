/*
 * Plain customer record in the Customers set, keyed by CustomerID through EF Core's naming
 * convention.
 */
namespace Application.Model
{
    /// <summary>A customer.</summary>
    public class Customer
    {
        public int CustomerID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
    }
}
