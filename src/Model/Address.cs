/*
 * Plain address record, keyed by AddressID through EF Core's naming convention.
 */
namespace Application.Model
{
    /// <summary>An address of a customer.</summary>
    public class Address
    {
        public int AddressID { get; set; }
        public string AddressLine1 { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
    }
}
