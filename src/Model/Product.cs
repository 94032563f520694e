/*
 * Plain product record keyed by ProductID; ProductCategoryID is nullable, so a product can be
 * stored without one.
 */
namespace Application.Model
{
    /// <summary>A product.</summary>
    public class Product
    {
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string ProductNumber { get; set; }
        public decimal ListPrice { get; set; }
        public int? ProductCategoryID { get; set; }
    }
}
