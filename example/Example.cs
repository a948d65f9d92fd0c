/*
 * Builds the customer database context and prints each customer's company name, then each order's
 * ID.
 */
#:project ../src/OpenAccessContext/CustomersLibrary.csproj
#:property AppConfig=App.config
#:property PublishAot=false

var context = new CustomersLibrary.CustomersDbContext();
foreach (var customer in context.Customers) System.Console.WriteLine(customer.CompanyName);
foreach (var order in context.Orders) System.Console.WriteLine(order.OrderID);
