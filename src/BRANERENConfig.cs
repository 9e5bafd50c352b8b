/*
 * Maps one row of dbo.BRANERENConfig to an object that LINQ to SQL can track. The row holds web,
 * admin panel, order-fetch and FTP settings, plus integer and flag options. Each private field
 * backs one column-mapped property, and each setter raises PropertyChanging before it writes a new
 * value and PropertyChanged after. A DataContext subscribes to these events to learn which
 * entities changed and what their old values were. Code that writes the fields directly skips that
 * tracking, so an edit made that way may never reach SubmitChanges.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace TelviVan
{
	/// <summary>
	/// LINQ to SQL maps this class to the dbo.BRANERENConfig table. Every string column is declared
	/// NOT NULL with CanBeNull=false, so each string property has to be set to a non-null value
	/// before SubmitChanges, or the insert or update is rejected.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENConfig")]		
	public class BRANERENConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused on every setter call, so raising PropertyChanging
		/// allocates nothing. Its property name is String.Empty, so listeners are told that some
		/// change is coming but not which property it affects.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until an insert is submitted. AutoSync.OnInsert then copies the
		/// identity value that SQL Server generated back into this field.
		/// </summary>
		private int _ID;
		
		private string _WebURL;
		
		private string _Username;
		
		private string _Password;
		
		private string _APIKey;
		
		private string _AdminPanelUser;
		
		private string _AdminPanelPassword;
		
		private string _AdminPanelURL;
		
		private string _URLOrderGet;
		
		private string _URLOrderUpdate;
		
		private string _FTPURL;
		
		private string _FTPUser;
		
		private string _FTPPassword;
		
		private int _FTPPort;
		
		private bool _EnableAutoUpdate;
		
		private int _OrderUpdateInterval;
		
		private string _CourierItemCode;
		
		private bool _SendStatement;
		
		private bool _SendEmailAfterInvoice;
		
		private bool _AttachInvoice;
		
		private bool _SendEmailAfterDispatch;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
        public BRANERENConfig()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means LINQ to SQL leaves this column out of the INSERT. A value assigned
		/// to ID on a new entity is therefore never sent, and the identity read back after the
		/// insert replaces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the value the field already holds raises no events, so the entity is
				// not marked as modified. For the string properties, != compares contents, so an
				// equal string from another instance also counts as unchanged.
				if ((this._ID != value))
				{
					// PropertyChanging must fire while the field still holds the old value. The
					// change tracker copies the original state at this point, and writing the
					// field first would lose it.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit on this column. The NVarChar(100) and NVarChar(50)
		/// columns are different: this class does not check lengths, so a longer value only fails
		/// when SQL Server rejects it at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebURL", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string WebURL
		{
			get
			{
				return this._WebURL;
			}
			set
			{
				if ((this._WebURL != value))
				{
					this.SendPropertyChanging();
					this._WebURL = value;
					this.SendPropertyChanged("WebURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters by the column type; a 51-character key is accepted here and
		/// rejected by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APIKey", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string APIKey
		{
			get
			{
				return this._APIKey;
			}
			set
			{
				if ((this._APIKey != value))
				{
					this.SendPropertyChanging();
					this._APIKey = value;
					this.SendPropertyChanged("APIKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminPanelUser", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string AdminPanelUser
		{
			get
			{
				return this._AdminPanelUser;
			}
			set
			{
				if ((this._AdminPanelUser != value))
				{
					this.SendPropertyChanging();
					this._AdminPanelUser = value;
					this.SendPropertyChanged("AdminPanelUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminPanelPassword", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string AdminPanelPassword
		{
			get
			{
				return this._AdminPanelPassword;
			}
			set
			{
				if ((this._AdminPanelPassword != value))
				{
					this.SendPropertyChanging();
					this._AdminPanelPassword = value;
					this.SendPropertyChanged("AdminPanelPassword");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminPanelURL", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string AdminPanelURL
		{
			get
			{
				return this._AdminPanelURL;
			}
			set
			{
				if ((this._AdminPanelURL != value))
				{
					this.SendPropertyChanging();
					this._AdminPanelURL = value;
					this.SendPropertyChanged("AdminPanelURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URLOrderGet", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string URLOrderGet
		{
			get
			{
				return this._URLOrderGet;
			}
			set
			{
				if ((this._URLOrderGet != value))
				{
					this.SendPropertyChanging();
					this._URLOrderGet = value;
					this.SendPropertyChanged("URLOrderGet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URLOrderUpdate", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string URLOrderUpdate
		{
			get
			{
				return this._URLOrderUpdate;
			}
			set
			{
				if ((this._URLOrderUpdate != value))
				{
					this.SendPropertyChanging();
					this._URLOrderUpdate = value;
					this.SendPropertyChanged("URLOrderUpdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPURL", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string FTPURL
		{
			get
			{
				return this._FTPURL;
			}
			set
			{
				if ((this._FTPURL != value))
				{
					this.SendPropertyChanging();
					this._FTPURL = value;
					this.SendPropertyChanged("FTPURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUser", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FTPUser
		{
			get
			{
				return this._FTPUser;
			}
			set
			{
				if ((this._FTPUser != value))
				{
					this.SendPropertyChanging();
					this._FTPUser = value;
					this.SendPropertyChanged("FTPUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FTPPassword
		{
			get
			{
				return this._FTPPassword;
			}
			set
			{
				if ((this._FTPPassword != value))
				{
					this.SendPropertyChanging();
					this._FTPPassword = value;
					this.SendPropertyChanged("FTPPassword");
				}
			}
		}
		
		/// <summary>
		/// A new object holds 0 here until it is set. Because the column is Int NOT NULL with no
		/// nullable mapping, an unset port is saved as 0 rather than as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPort", DbType="Int NOT NULL")]
		public int FTPPort
		{
			get
			{
				return this._FTPPort;
			}
			set
			{
				if ((this._FTPPort != value))
				{
					this.SendPropertyChanging();
					this._FTPPort = value;
					this.SendPropertyChanged("FTPPort");
				}
			}
		}
		
		/// <summary>
		/// The Bit NOT NULL flags start as false on a new object, and that value is saved if they
		/// are never assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAutoUpdate", DbType="Bit NOT NULL")]
		public bool EnableAutoUpdate
		{
			get
			{
				return this._EnableAutoUpdate;
			}
			set
			{
				if ((this._EnableAutoUpdate != value))
				{
					this.SendPropertyChanging();
					this._EnableAutoUpdate = value;
					this.SendPropertyChanged("EnableAutoUpdate");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class checks the range of this value, so zero or negative numbers are
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderUpdateInterval", DbType="Int NOT NULL")]
		public int OrderUpdateInterval
		{
			get
			{
				return this._OrderUpdateInterval;
			}
			set
			{
				if ((this._OrderUpdateInterval != value))
				{
					this.SendPropertyChanging();
					this._OrderUpdateInterval = value;
					this.SendPropertyChanged("OrderUpdateInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourierItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CourierItemCode
		{
			get
			{
				return this._CourierItemCode;
			}
			set
			{
				if ((this._CourierItemCode != value))
				{
					this.SendPropertyChanging();
					this._CourierItemCode = value;
					this.SendPropertyChanged("CourierItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendStatement", DbType="Bit NOT NULL")]
		public bool SendStatement
		{
			get
			{
				return this._SendStatement;
			}
			set
			{
				if ((this._SendStatement != value))
				{
					this.SendPropertyChanging();
					this._SendStatement = value;
					this.SendPropertyChanged("SendStatement");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendEmailAfterInvoice", DbType="Bit NOT NULL")]
		public bool SendEmailAfterInvoice
		{
			get
			{
				return this._SendEmailAfterInvoice;
			}
			set
			{
				if ((this._SendEmailAfterInvoice != value))
				{
					this.SendPropertyChanging();
					this._SendEmailAfterInvoice = value;
					this.SendPropertyChanged("SendEmailAfterInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachInvoice", DbType="Bit NOT NULL")]
		public bool AttachInvoice
		{
			get
			{
				return this._AttachInvoice;
			}
			set
			{
				if ((this._AttachInvoice != value))
				{
					this.SendPropertyChanging();
					this._AttachInvoice = value;
					this.SendPropertyChanged("AttachInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendEmailAfterDispatch", DbType="Bit NOT NULL")]
		public bool SendEmailAfterDispatch
		{
			get
			{
				return this._SendEmailAfterDispatch;
			}
			set
			{
				if ((this._SendEmailAfterDispatch != value))
				{
					this.SendPropertyChanging();
					this._SendEmailAfterDispatch = value;
					this.SendPropertyChanged("SendEmailAfterDispatch");
				}
			}
		}
		
		/// <summary>
		/// The null check lets setters run on an object that has no subscribers, such as one
		/// created outside a DataContext. Being virtual, this method can be overridden by a
		/// subclass to add behaviour before each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this method builds new event args on every call carrying
		/// the property name. Bound controls and other listeners can therefore tell which column
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
