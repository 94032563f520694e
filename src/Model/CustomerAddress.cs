namespace Application.Model
{
    /// <summary>A link of a customer to one of its addresses.</summary>
    public class CustomerAddress
    {
        public int CustomerID { get; set; }
        public int AddressID { get; set; }
        public string AddressType { get; set; }
    }
}
