/*
 * Exposes the Customers domain model as a Telerik OpenAccess context over SQL Server. Static
 * fields hold a default connection name, backend and mapping metadata that most constructors fall
 * back on. Callers choose an overload to replace any of these, then query Orders or Customers as
 * IQueryable results that stay deferred until enumerated.
 */
namespace CustomersLibrary
{
    using System.Linq;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Query.Fluent;
    								
    ///<summary>
    /// An OpenAccessContext class for the CustomersDomainModel domain model.
    ///</summary>
    public class CustomersDbContext : OpenAccessContext
    {	
								
        private static string connectionStringName = @"NorthwindConnection";
								
        /// <summary>
        /// Static initializers run in textual order, so this configuration is built once and shared
        /// by every context not given its own.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();
								
        /// <summary>
        /// The mapping is read once from an embedded assembly resource and reused by every context
        /// created without explicit metadata.
        /// </summary>
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("CustomersDomainModel.rlinq");

        public CustomersDbContext() : 
                base(connectionStringName, backend, metadataSource)
        {
        }
								
        public CustomersDbContext(string connection) : 
                base(connection, backend, metadataSource)
        {
        }
								
        public CustomersDbContext(BackendConfiguration backendConfiguration) : 
                base(connectionStringName, backendConfiguration, metadataSource)
        {
        }
								
        /// <summary>
        /// This parameter shadows the static field, so the caller's metadata goes to the base,
        /// paired with the shared static backend.
        /// </summary>
        public CustomersDbContext(string connection, MetadataSource metadataSource) : 
                base(connection, backend, metadataSource)
        {
        }
								
        public CustomersDbContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
                base(connection, backendConfiguration, metadataSource)
        {
        }
								
        public IQueryable<Order> Orders
        {
            get
            {
                return this.GetAll<Order>();
            }
        }
       
        public IQueryable<Customer> Customers
        {
            get
            {
                // Take(5) is applied before anything the caller adds, so a later filter or count
                // works only on these five rows.
                return this.GetAll<Customer>().Take(5);
            }
        }
		
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration config = new BackendConfiguration();
            config.Backend = "mssql";
            return config;
        }
    }
    
}
