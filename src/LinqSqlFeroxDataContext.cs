using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TelviVan
{
	/// <summary>
	/// LINQ to SQL context of the web orders tables (dbo.BRANEREN*). The parameterless constructor
	/// takes the connection string named "FeroxConnectionString" from the config file and creates
	/// its connection through the provider that the entry's providerName names in DbProviderFactories
	/// (System.Data.SqlClient for SQL Server), so the database is chosen in config alone.
	/// </summary>
	public partial class LinqSqlFeroxDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public const string ConnectionStringName = "FeroxConnectionString";
		
		public LinqSqlFeroxDataContext() : 
				base(CreateConnection(), mappingSource)
		{
		}
		
		public LinqSqlFeroxDataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The connection is created closed: LINQ to SQL opens it for each query or submit and closes
		/// it again, so contexts that are never disposed hold no open connection.
		/// </summary>
		private static DbConnection CreateConnection()
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionStringName];
			if (settings == null)
			{
				throw new ConfigurationErrorsException("The connection string \"" + ConnectionStringName + "\" is missing from the config file.");
			}
			string providerName = String.IsNullOrEmpty(settings.ProviderName) ? "System.Data.SqlClient" : settings.ProviderName;
			DbConnection connection = DbProviderFactories.GetFactory(providerName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
		
		public System.Data.Linq.Table<BRANERENConfig> BRANERENConfigs
		{
			get
			{
				return this.GetTable<BRANERENConfig>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENClient> BRANERENClients
		{
			get
			{
				return this.GetTable<BRANERENClient>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENOrderHeader> BRANERENOrderHeaders
		{
			get
			{
				return this.GetTable<BRANERENOrderHeader>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENOrderLine> BRANERENOrderLines
		{
			get
			{
				return this.GetTable<BRANERENOrderLine>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENPaymentInfo> BRANERENPaymentInfos
		{
			get
			{
				return this.GetTable<BRANERENPaymentInfo>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENBillingDetail> BRANERENBillingDetails
		{
			get
			{
				return this.GetTable<BRANERENBillingDetail>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENShippingDetail> BRANERENShippingDetails
		{
			get
			{
				return this.GetTable<BRANERENShippingDetail>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENBillingAddress> BRANERENBillingAddresses
		{
			get
			{
				return this.GetTable<BRANERENBillingAddress>();
			}
		}
		
		public System.Data.Linq.Table<BRANERENShippingAddress> BRANERENShippingAddresses
		{
			get
			{
				return this.GetTable<BRANERENShippingAddress>();
			}
		}
	}
}
