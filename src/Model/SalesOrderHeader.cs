/*
 * Plain sales order record whose key, SalesOrderID, is declared in the context's model setup.
 */
using System;

namespace Application.Model
{
    /// <summary>A sales order.</summary>
    public class SalesOrderHeader
    {
        public int SalesOrderID { get; set; }
        public int CustomerID { get; set; }
        public DateTime OrderDate { get; set; }
    }
}
