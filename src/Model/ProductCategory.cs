namespace Application.Model
{
    /// <summary>A category of products.</summary>
    public class ProductCategory
    {
        public int ProductCategoryID { get; set; }
        public string Name { get; set; }
    }
}
