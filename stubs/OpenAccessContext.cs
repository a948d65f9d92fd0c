// Stand-in for Telerik OpenAccess, reading the model's tables from SQLite.
namespace Telerik.OpenAccess
{
    using System.Configuration;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using Dapper;
    using Microsoft.Data.Sqlite;

    public class BackendConfiguration
    {
        public string Backend { get; set; }
    }

    public class MetadataSource
    {
        public XElement Model { get; set; }
    }

    public class XmlMetadataSource : MetadataSource
    {
        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            return new XmlMetadataSource { Model = XElement.Load(Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName)) };
        }
    }

    public class OpenAccessContext
    {
        private string connectionString;

        private MetadataSource metadataSource;

        /// <summary>
        /// This stub ignores backendConfiguration and always uses SQLite, while OpenAccess picks
        /// its backend from it.
        /// </summary>
        public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            this.connectionString = ConfigurationManager.ConnectionStrings[connection]?.ConnectionString ?? connection;
            this.metadataSource = metadataSource;
        }

        public IQueryable<T> GetAll<T>()
        {
            string table = this.metadataSource.Model.Element(typeof(T).Name).Attribute("Table").Value;
            // Loads every row immediately, unlike OpenAccess, whose query is deferred.
            return new SqliteConnection(this.connectionString).Query<T>("SELECT * FROM " + table).AsQueryable();
        }
    }
}

namespace Telerik.OpenAccess.Metadata { }
namespace Telerik.OpenAccess.Data.Common { }
namespace Telerik.OpenAccess.Metadata.Fluent { }
namespace Telerik.OpenAccess.Query.Fluent { }
