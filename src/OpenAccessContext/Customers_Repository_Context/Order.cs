/*
 * Data class holding an integer order ID and a string CustomerID.
 */
namespace CustomersLibrary
{
    public class Order
    {
        public int OrderID { get; set; }

        public string CustomerID { get; set; }
    }
}
