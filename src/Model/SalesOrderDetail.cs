/*
 * One order line keyed by SalesOrderDetailID; SalesOrderID and ProductID are plain ints, with no
 * relationship set up in the model.
 */
namespace Application.Model
{
    /// <summary>A line of a sales order.</summary>
    public class SalesOrderDetail
    {
        public int SalesOrderDetailID { get; set; }
        public int SalesOrderID { get; set; }
        public int ProductID { get; set; }
        public short OrderQty { get; set; }
        public decimal UnitPrice { get; set; }
    }
}
