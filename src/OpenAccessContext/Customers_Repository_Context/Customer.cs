/*
 * Data class holding a customer's string identifier and company name.
 */
namespace CustomersLibrary
{
    public class Customer
    {
        public string CustomerID { get; set; }

        public string CompanyName { get; set; }
    }
}
