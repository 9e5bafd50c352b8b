// Stand-in for the ERP host's FeroxCore library: its LINQ to SQL context over the host tables
// (user signatures, inventory, invoices) that the web orders module reads. The tables are in
// stubs/Host/host.sql; the connection is the module's "FeroxConnectionString".
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace FeroxCore
{
    public class LINQDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public LINQDataContext() : base(OpenConnection(), mappingSource)
        {
        }

        internal static DbConnection OpenConnection()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FeroxConnectionString"];
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        public Table<UserSignature> UserSignatures { get { return GetTable<UserSignature>(); } }

        public Table<InventoryItem> InventoryItems { get { return GetTable<InventoryItem>(); } }

        public Table<Invoice> Invoices { get { return GetTable<Invoice>(); } }
    }

    [Table(Name = "dbo.UserSignatures")]
    public class UserSignature
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
        public int ID { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Column(DbType = "VarBinary(MAX) NOT NULL", CanBeNull = false)]
        public Binary Signature { get; set; }
    }

    [Table(Name = "dbo.Inventory")]
    public class InventoryItem
    {
        [Column(IsPrimaryKey = true, DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ItemCode { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ItemGroup { get; set; }
    }

    [Table(Name = "dbo.Invoices")]
    public class Invoice
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int ID { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Reference { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string CreatedBy { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime CreatedDate { get; set; }
    }
}
