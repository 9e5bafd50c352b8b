/*
 * LINQ to SQL entity classes that map five tables: a client table and four tables whose rows each
 * belong to one order header (order lines, shipping details, payment info and billing addresses).
 * Every mapped property keeps its value in the private field named by its ColumnAttribute Storage,
 * and its setter raises PropertyChanging before and PropertyChanged after a write, but only when
 * the new value differs from the stored one. A DataContext tracking these objects uses those
 * events to detect edits. Each child class holds an EntityRef to a BRANERENOrderHeader matched on
 * order_id, and its setter keeps that reference, the header's matching collection and the order_id
 * field in step. The client holds an EntitySet of headers, matched from its EcomID to the header's
 * ECOMClientID, whose attach and detach handlers set each header's back reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TelviVan
{
	/// <summary>
	/// Entity for one row of dbo.BRANERENClients. The primary key is ID, but the link to order
	/// headers uses EcomID, so the two keys serve different purposes and must not be swapped.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENClients")]
	public class BRANERENClient : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, created once per class rather than on
		/// every write. PropertyChanging therefore never says which property is about to change;
		/// only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Holds the key used by the BRANERENOrderHeaders association. Headers whose ECOMClientID
		/// equals this value are the ones loaded into that set.
		/// </summary>
		private int _EcomID;
		
		private string _client_firstname;
		
		private string _client_lastname;
		
		private string _client_email;
		
		private string _client_contactnumber;
		
		private string _Address;
		
		private string _Suburb;
		
		private string _CityName;
		
		private string _PostalCode;
		
		private bool _MelvinixCreated;
		
		private System.DateTime _MelvinixCreateDate;
		
		private string _MelvinixCustomerNumber;
		
		private System.DateTime _LastTransactionDate;
		
		private int _LastOrderID;
		
		/// <summary>
		/// Created in the constructor and never replaced. The property setter copies items into
		/// this same instance through Assign, so the attach and detach handlers stay wired for the
		/// whole life of the object.
		/// </summary>
		private EntitySet<BRANERENOrderHeader> _BRANERENOrderHeaders;
		
		public BRANERENClient()
		{
			// The attach and detach handlers keep each header's BRANERENClient reference matching
			// its membership in this set, whether headers are added here or are loaded.
			this._BRANERENOrderHeaders = new EntitySet<BRANERENOrderHeader>(new Action<BRANERENOrderHeader>(this.attach_BRANERENOrderHeaders), new Action<BRANERENOrderHeader>(this.detach_BRANERENOrderHeaders));
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this identity value when
		/// the row is inserted, and LINQ to SQL copies it back into _ID after the insert. Before
		/// that the field holds the int default of 0.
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
				// Writing the same value again raises no events, so the change tracker does not
				// treat the row as modified. Strings compare by content, so assigning an equal but
				// separate string is also a no-op.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Changing this value changes which header rows the association matches. This setter does
		/// not touch headers already in BRANERENOrderHeaders, and no guard ties the two together as
		/// order_id is tied in the child classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EcomID", DbType="Int NOT NULL")]
		public int EcomID
		{
			get
			{
				return this._EcomID;
			}
			set
			{
				if ((this._EcomID != value))
				{
					this.SendPropertyChanging();
					this._EcomID = value;
					this.SendPropertyChanged("EcomID");
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(100) column. Unlike the NOT NULL string columns further down, null is
		/// a legal stored value here and in the other client string columns without
		/// CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_client_firstname", DbType="NVarChar(100)")]
		public string client_firstname
		{
			get
			{
				return this._client_firstname;
			}
			set
			{
				if ((this._client_firstname != value))
				{
					this.SendPropertyChanging();
					this._client_firstname = value;
					this.SendPropertyChanged("client_firstname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_client_lastname", DbType="NVarChar(100)")]
		public string client_lastname
		{
			get
			{
				return this._client_lastname;
			}
			set
			{
				if ((this._client_lastname != value))
				{
					this.SendPropertyChanging();
					this._client_lastname = value;
					this.SendPropertyChanged("client_lastname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_client_email", DbType="NVarChar(MAX)")]
		public string client_email
		{
			get
			{
				return this._client_email;
			}
			set
			{
				if ((this._client_email != value))
				{
					this.SendPropertyChanging();
					this._client_email = value;
					this.SendPropertyChanged("client_email");
				}
			}
		}
		
		/// <summary>
		/// NChar(50) is fixed length in SQL Server, so a stored value comes back padded with
		/// trailing spaces to 50 characters. For example "abc" is read back as "abc" followed by 47
		/// spaces, and assigning the unpadded "abc" afterwards counts as a change because the
		/// strings differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_client_contactnumber", DbType="NChar(50)")]
		public string client_contactnumber
		{
			get
			{
				return this._client_contactnumber;
			}
			set
			{
				if ((this._client_contactnumber != value))
				{
					this.SendPropertyChanging();
					this._client_contactnumber = value;
					this.SendPropertyChanged("client_contactnumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Suburb", DbType="NVarChar(50)")]
		public string Suburb
		{
			get
			{
				return this._Suburb;
			}
			set
			{
				if ((this._Suburb != value))
				{
					this.SendPropertyChanging();
					this._Suburb = value;
					this.SendPropertyChanged("Suburb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityName", DbType="NVarChar(50)")]
		public string CityName
		{
			get
			{
				return this._CityName;
			}
			set
			{
				if ((this._CityName != value))
				{
					this.SendPropertyChanging();
					this._CityName = value;
					this.SendPropertyChanged("CityName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		/// <summary>
		/// Maps a NOT NULL bit column, so the value is always true or false and a new object starts
		/// as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MelvinixCreated", DbType="Bit NOT NULL")]
		public bool MelvinixCreated
		{
			get
			{
				return this._MelvinixCreated;
			}
			set
			{
				if ((this._MelvinixCreated != value))
				{
					this.SendPropertyChanging();
					this._MelvinixCreated = value;
					this.SendPropertyChanged("MelvinixCreated");
				}
			}
		}
		
		/// <summary>
		/// DateTime is a value type, so an unset value is DateTime.MinValue, which lies below the
		/// range of SQL Server's DateTime type. A value inside that range has to be set here and in
		/// LastTransactionDate before the row is inserted. Equality here compares ticks only, so
		/// two values that differ only in Kind count as equal and raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MelvinixCreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime MelvinixCreateDate
		{
			get
			{
				return this._MelvinixCreateDate;
			}
			set
			{
				if ((this._MelvinixCreateDate != value))
				{
					this.SendPropertyChanging();
					this._MelvinixCreateDate = value;
					this.SendPropertyChanged("MelvinixCreateDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with the NOT NULL column means the row cannot be written while
		/// this string is still null. A new object starts with null, so the caller must assign it
		/// before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MelvinixCustomerNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MelvinixCustomerNumber
		{
			get
			{
				return this._MelvinixCustomerNumber;
			}
			set
			{
				if ((this._MelvinixCustomerNumber != value))
				{
					this.SendPropertyChanging();
					this._MelvinixCustomerNumber = value;
					this.SendPropertyChanged("MelvinixCustomerNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastTransactionDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastTransactionDate
		{
			get
			{
				return this._LastTransactionDate;
			}
			set
			{
				if ((this._LastTransactionDate != value))
				{
					this.SendPropertyChanging();
					this._LastTransactionDate = value;
					this.SendPropertyChanged("LastTransactionDate");
				}
			}
		}
		
		/// <summary>
		/// Plain stored integer with no association attached, so setting it does not load or check
		/// any order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastOrderID", DbType="Int NOT NULL")]
		public int LastOrderID
		{
			get
			{
				return this._LastOrderID;
			}
			set
			{
				if ((this._LastOrderID != value))
				{
					this.SendPropertyChanging();
					this._LastOrderID = value;
					this.SendPropertyChanged("LastOrderID");
				}
			}
		}
		
		/// <summary>
		/// ThisKey names EcomID on this class and OtherKey names ECOMClientID on the header, so
		/// matching is done by value between those two columns, not through ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENClient_BRANERENOrderHeader", Storage="_BRANERENOrderHeaders", ThisKey="EcomID", OtherKey="ECOMClientID")]
		public EntitySet<BRANERENOrderHeader> BRANERENOrderHeaders
		{
			get
			{
				return this._BRANERENOrderHeaders;
			}
			set
			{
				// Assign replaces the set's contents with the given items but keeps this EntitySet
				// instance. Items removed go through detach_BRANERENOrderHeaders and items added
				// go through attach_BRANERENOrderHeaders.
				this._BRANERENOrderHeaders.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before a field is written, so a listener sees the old value still in place. The
		/// null check skips raising the event when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event args on each call because the property name varies, unlike the
		/// shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Attachment handlers
		/// <summary>
		/// Runs when a header is added to BRANERENOrderHeaders, either by caller code or while the
		/// set is loaded. Setting the header's BRANERENClient to this object keeps the header's
		/// reference in line with its membership in this set.
		/// </summary>
		private void attach_BRANERENOrderHeaders(BRANERENOrderHeader entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENClient = this;
		}
		
		/// <summary>
		/// Counterpart of the attach handler. It clears the header's BRANERENClient when the header
		/// leaves this set, so a removed header no longer points back to this client.
		/// </summary>
		private void detach_BRANERENOrderHeaders(BRANERENOrderHeader entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENClient = null;
		}
		#endregion
	}

	/// <summary>
	/// Entity for one row of dbo.BRANERENOrderLines. Each line belongs to at most one order header,
	/// found by matching order_id to the header's order_id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENOrderLines")]
	public class BRANERENOrderLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _order_id;
		
		private string _company_product_key;
		
		private string _product_name;
		
		private double _qty;
		
		private double _price_per_unit;
		
		private double _total_price;
		
		private EntityRef<BRANERENOrderHeader> _BRANERENOrderHeader;
		
		public BRANERENOrderLine()
		{
			// Starts the reference with no value loaded or assigned. That is the state in which
			// the order_id setter may still change the key freely.
			this._BRANERENOrderHeader = default(EntityRef<BRANERENOrderHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the header's order_id, not to the header's ID. The BRANERENOrderHeader
		/// setter writes _order_id directly, bypassing this setter, its guard and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_order_id", DbType="Int NOT NULL")]
		public int order_id
		{
			get
			{
				return this._order_id;
			}
			set
			{
				if ((this._order_id != value))
				{
					// Once a header has been loaded or assigned, order_id may only change through
					// the BRANERENOrderHeader property. This keeps the key and the reference from
					// pointing at different orders.
					if (this._BRANERENOrderHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._order_id = value;
					this.SendPropertyChanged("order_id");
				}
			}
		}
		
		/// <summary>
		/// Product key and name are NOT NULL strings that start as null, so both must be assigned
		/// before the line is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_company_product_key", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string company_product_key
		{
			get
			{
				return this._company_product_key;
			}
			set
			{
				if ((this._company_product_key != value))
				{
					this.SendPropertyChanging();
					this._company_product_key = value;
					this.SendPropertyChanged("company_product_key");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_product_name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string product_name
		{
			get
			{
				return this._product_name;
			}
			set
			{
				if ((this._product_name != value))
				{
					this.SendPropertyChanging();
					this._product_name = value;
					this.SendPropertyChanged("product_name");
				}
			}
		}
		
		/// <summary>
		/// Float in SQL Server maps to double here. If NaN is assigned, the != test is always true,
		/// so every write of NaN raises both events and marks the row changed again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Float NOT NULL")]
		public double qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this.SendPropertyChanging();
					this._qty = value;
					this.SendPropertyChanged("qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_per_unit", DbType="Float NOT NULL")]
		public double price_per_unit
		{
			get
			{
				return this._price_per_unit;
			}
			set
			{
				if ((this._price_per_unit != value))
				{
					this.SendPropertyChanging();
					this._price_per_unit = value;
					this.SendPropertyChanged("price_per_unit");
				}
			}
		}
		
		/// <summary>
		/// Stored on its own and not computed from qty and price_per_unit in this class. For
		/// example, qty 3 and price_per_unit 2.5 leave total_price unchanged unless the caller also
		/// sets it to 7.5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total_price", DbType="Float NOT NULL")]
		public double total_price
		{
			get
			{
				return this._total_price;
			}
			set
			{
				if ((this._total_price != value))
				{
					this.SendPropertyChanging();
					this._total_price = value;
					this.SendPropertyChanged("total_price");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=true marks this side as the one holding the key: order_id on this line
		/// refers to order_id on the header.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENOrderLine", Storage="_BRANERENOrderHeader", ThisKey="order_id", OtherKey="order_id", IsForeignKey=true)]
		public BRANERENOrderHeader BRANERENOrderHeader
		{
			get
			{
				return this._BRANERENOrderHeader.Entity;
			}
			set
			{
				// Captured before anything changes, so the old header can still be reached after
				// the reference is overwritten.
				BRANERENOrderHeader previousValue = this._BRANERENOrderHeader.Entity;
				// The second test lets the very first assignment go through even when the value
				// matches, including assigning null to a reference never loaded. Writing Entity
				// then marks the reference as assigned, so later attempts to change order_id
				// directly throw.
				if (((previousValue != value) 
							|| (this._BRANERENOrderHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any code that reads this
						// line's BRANERENOrderHeader while the removal runs sees null and not the
						// header it is leaving.
						this._BRANERENOrderHeader.Entity = null;
						previousValue.BRANERENOrderLines.Remove(this);
					}
					this._BRANERENOrderHeader.Entity = value;
					if ((value != null))
					{
						// Adds this line to the new header's BRANERENOrderLines after the
						// reference is set, so the header's collection and this reference agree
						// once the setter returns.
						value.BRANERENOrderLines.Add(this);
						// Copies the key from the header object. For example, assigning a header
						// whose order_id is 42 sets this line's order_id to 42 with no separate
						// order_id notification.
						this._order_id = value.order_id;
					}
					else
					{
						// Detaching resets the key to 0 rather than keeping the old header's
						// number.
						this._order_id = default(int);
					}
					// Only this name is reported, even though order_id may also have changed in
					// the same step.
					this.SendPropertyChanged("BRANERENOrderHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for one row of dbo.BRANERENShippingDetail, tied to an order header through order_id
	/// in the same way as BRANERENOrderLine.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENShippingDetail")]
	public class BRANERENShippingDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _order_id;
		
		private string _per_firstname;
		
		private string _per_lastname;
		
		private string _per_tradingname;
		
		private string _per_telnr_home;
		
		private string _per_telnr_work;
		
		private string _per_telnr_alt;
		
		private string _per_email;
		
		private EntityRef<BRANERENOrderHeader> _BRANERENOrderHeader;
		
		public BRANERENShippingDetail()
		{
			this._BRANERENOrderHeader = default(EntityRef<BRANERENOrderHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_order_id", DbType="Int NOT NULL")]
		public int order_id
		{
			get
			{
				return this._order_id;
			}
			set
			{
				if ((this._order_id != value))
				{
					// Once a header is loaded or assigned, the key can only change through the
					// BRANERENOrderHeader property.
					if (this._BRANERENOrderHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._order_id = value;
					this.SendPropertyChanged("order_id");
				}
			}
		}
		
		/// <summary>
		/// Every string column in this class is NOT NULL with CanBeNull=false, and each field
		/// starts as null. An empty string satisfies the column where a value is unknown; null does
		/// not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_firstname", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_firstname
		{
			get
			{
				return this._per_firstname;
			}
			set
			{
				if ((this._per_firstname != value))
				{
					this.SendPropertyChanging();
					this._per_firstname = value;
					this.SendPropertyChanged("per_firstname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_lastname", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_lastname
		{
			get
			{
				return this._per_lastname;
			}
			set
			{
				if ((this._per_lastname != value))
				{
					this.SendPropertyChanging();
					this._per_lastname = value;
					this.SendPropertyChanged("per_lastname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_tradingname", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_tradingname
		{
			get
			{
				return this._per_tradingname;
			}
			set
			{
				if ((this._per_tradingname != value))
				{
					this.SendPropertyChanging();
					this._per_tradingname = value;
					this.SendPropertyChanged("per_tradingname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_telnr_home", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_telnr_home
		{
			get
			{
				return this._per_telnr_home;
			}
			set
			{
				if ((this._per_telnr_home != value))
				{
					this.SendPropertyChanging();
					this._per_telnr_home = value;
					this.SendPropertyChanged("per_telnr_home");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_telnr_work", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_telnr_work
		{
			get
			{
				return this._per_telnr_work;
			}
			set
			{
				if ((this._per_telnr_work != value))
				{
					this.SendPropertyChanging();
					this._per_telnr_work = value;
					this.SendPropertyChanged("per_telnr_work");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_telnr_alt", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_telnr_alt
		{
			get
			{
				return this._per_telnr_alt;
			}
			set
			{
				if ((this._per_telnr_alt != value))
				{
					this.SendPropertyChanging();
					this._per_telnr_alt = value;
					this.SendPropertyChanged("per_telnr_alt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_email", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string per_email
		{
			get
			{
				return this._per_email;
			}
			set
			{
				if ((this._per_email != value))
				{
					this.SendPropertyChanging();
					this._per_email = value;
					this.SendPropertyChanged("per_email");
				}
			}
		}
		
		/// <summary>
		/// The header keeps these rows in its BRANERENShippingDetails collection, which this setter
		/// updates when the header changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENShippingDetail", Storage="_BRANERENOrderHeader", ThisKey="order_id", OtherKey="order_id", IsForeignKey=true)]
		public BRANERENOrderHeader BRANERENOrderHeader
		{
			get
			{
				return this._BRANERENOrderHeader.Entity;
			}
			set
			{
				BRANERENOrderHeader previousValue = this._BRANERENOrderHeader.Entity;
				// This setter follows the same order of steps as
				// BRANERENOrderLine.BRANERENOrderHeader: clear the reference, update the header's
				// collection, then copy or reset order_id.
				if (((previousValue != value) 
							|| (this._BRANERENOrderHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BRANERENOrderHeader.Entity = null;
						previousValue.BRANERENShippingDetails.Remove(this);
					}
					this._BRANERENOrderHeader.Entity = value;
					if ((value != null))
					{
						value.BRANERENShippingDetails.Add(this);
						// The key follows the header object's order_id at the time of assignment.
						// If the header's order_id changes later, this copy is not updated here.
						this._order_id = value.order_id;
					}
					else
					{
						// A detached shipping row has order_id 0 until it is given another header.
						this._order_id = default(int);
					}
					this.SendPropertyChanged("BRANERENOrderHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for one row of dbo.BRANERENPaymentInfo. It links to an order header through order_id
	/// and uses the same guarded key and header setter as the other child classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENPaymentInfo")]
	public class BRANERENPaymentInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _order_id;
		
		private string _payment_name;
		
		private string _payment_type;
		
		private int _payment_status;
		
		private string _payment_extra_1;
		
		private string _payment_extra_2;
		
		private string _payment_extra_3;
		
		private string _payment_additional_info;
		
		private EntityRef<BRANERENOrderHeader> _BRANERENOrderHeader;
		
		public BRANERENPaymentInfo()
		{
			this._BRANERENOrderHeader = default(EntityRef<BRANERENOrderHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_order_id", DbType="Int NOT NULL")]
		public int order_id
		{
			get
			{
				return this._order_id;
			}
			set
			{
				if ((this._order_id != value))
				{
					// Once a header is loaded or assigned, the key can only change through the
					// BRANERENOrderHeader property.
					if (this._BRANERENOrderHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._order_id = value;
					this.SendPropertyChanged("order_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string payment_name
		{
			get
			{
				return this._payment_name;
			}
			set
			{
				if ((this._payment_name != value))
				{
					this.SendPropertyChanging();
					this._payment_name = value;
					this.SendPropertyChanged("payment_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_type", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string payment_type
		{
			get
			{
				return this._payment_type;
			}
			set
			{
				if ((this._payment_type != value))
				{
					this.SendPropertyChanging();
					this._payment_type = value;
					this.SendPropertyChanged("payment_type");
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain int with no range check in this class, so any int value is accepted
		/// and written as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_status", DbType="Int NOT NULL")]
		public int payment_status
		{
			get
			{
				return this._payment_status;
			}
			set
			{
				if ((this._payment_status != value))
				{
					this.SendPropertyChanging();
					this._payment_status = value;
					this.SendPropertyChanged("payment_status");
				}
			}
		}
		
		/// <summary>
		/// The three extra fields and the additional info field are all NOT NULL strings that start
		/// as null, so each must be given a value, even an empty one, before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_extra_1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string payment_extra_1
		{
			get
			{
				return this._payment_extra_1;
			}
			set
			{
				if ((this._payment_extra_1 != value))
				{
					this.SendPropertyChanging();
					this._payment_extra_1 = value;
					this.SendPropertyChanged("payment_extra_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_extra_2", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string payment_extra_2
		{
			get
			{
				return this._payment_extra_2;
			}
			set
			{
				if ((this._payment_extra_2 != value))
				{
					this.SendPropertyChanging();
					this._payment_extra_2 = value;
					this.SendPropertyChanged("payment_extra_2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_extra_3", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string payment_extra_3
		{
			get
			{
				return this._payment_extra_3;
			}
			set
			{
				if ((this._payment_extra_3 != value))
				{
					this.SendPropertyChanging();
					this._payment_extra_3 = value;
					this.SendPropertyChanged("payment_extra_3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_additional_info", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string payment_additional_info
		{
			get
			{
				return this._payment_additional_info;
			}
			set
			{
				if ((this._payment_additional_info != value))
				{
					this.SendPropertyChanging();
					this._payment_additional_info = value;
					this.SendPropertyChanged("payment_additional_info");
				}
			}
		}
		
		/// <summary>
		/// The header keeps payment rows in its BRANERENPaymentInfos collection, and this setter
		/// updates that collection whenever the header changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENPaymentInfo", Storage="_BRANERENOrderHeader", ThisKey="order_id", OtherKey="order_id", IsForeignKey=true)]
		public BRANERENOrderHeader BRANERENOrderHeader
		{
			get
			{
				return this._BRANERENOrderHeader.Entity;
			}
			set
			{
				BRANERENOrderHeader previousValue = this._BRANERENOrderHeader.Entity;
				// If the same header is assigned again after the reference already has a value,
				// nothing happens: no events and no collection changes.
				if (((previousValue != value) 
							|| (this._BRANERENOrderHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BRANERENOrderHeader.Entity = null;
						previousValue.BRANERENPaymentInfos.Remove(this);
					}
					this._BRANERENOrderHeader.Entity = value;
					if ((value != null))
					{
						// Adding to the new header's BRANERENPaymentInfos happens before the key
						// copy, so by the time order_id is set the row is already in the header's
						// collection.
						value.BRANERENPaymentInfos.Add(this);
						this._order_id = value.order_id;
					}
					else
					{
						this._order_id = default(int);
					}
					this.SendPropertyChanged("BRANERENOrderHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for one row of dbo.BRANERENBillingAddress, linked to an order header through order_id
	/// like the other child entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENBillingAddress")]
	public class BRANERENBillingAddress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _order_id;
		
		private string _add_line1;
		
		private string _add_line2;
		
		private string _add_line3;
		
		private string _add_line4;
		
		private string _add_postal_code;
		
		private EntityRef<BRANERENOrderHeader> _BRANERENOrderHeader;
		
		public BRANERENBillingAddress()
		{
			this._BRANERENOrderHeader = default(EntityRef<BRANERENOrderHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_order_id", DbType="Int NOT NULL")]
		public int order_id
		{
			get
			{
				return this._order_id;
			}
			set
			{
				if ((this._order_id != value))
				{
					// Once a header is loaded or assigned, the key can only change through the
					// BRANERENOrderHeader property.
					if (this._BRANERENOrderHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._order_id = value;
					this.SendPropertyChanged("order_id");
				}
			}
		}
		
		/// <summary>
		/// The four address lines are separate NOT NULL strings; no code here joins or checks them,
		/// so unused lines still need a non-null value such as an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add_line1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string add_line1
		{
			get
			{
				return this._add_line1;
			}
			set
			{
				if ((this._add_line1 != value))
				{
					this.SendPropertyChanging();
					this._add_line1 = value;
					this.SendPropertyChanged("add_line1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add_line2", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string add_line2
		{
			get
			{
				return this._add_line2;
			}
			set
			{
				if ((this._add_line2 != value))
				{
					this.SendPropertyChanging();
					this._add_line2 = value;
					this.SendPropertyChanged("add_line2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add_line3", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string add_line3
		{
			get
			{
				return this._add_line3;
			}
			set
			{
				if ((this._add_line3 != value))
				{
					this.SendPropertyChanging();
					this._add_line3 = value;
					this.SendPropertyChanged("add_line3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add_line4", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string add_line4
		{
			get
			{
				return this._add_line4;
			}
			set
			{
				if ((this._add_line4 != value))
				{
					this.SendPropertyChanging();
					this._add_line4 = value;
					this.SendPropertyChanged("add_line4");
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters by the column type, unlike the address lines, which use
		/// NVarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add_postal_code", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string add_postal_code
		{
			get
			{
				return this._add_postal_code;
			}
			set
			{
				if ((this._add_postal_code != value))
				{
					this.SendPropertyChanging();
					this._add_postal_code = value;
					this.SendPropertyChanged("add_postal_code");
				}
			}
		}
		
		/// <summary>
		/// The header collects these rows in BRANERENBillingAddresses, and this setter keeps that
		/// collection in step with the reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENBillingAddress", Storage="_BRANERENOrderHeader", ThisKey="order_id", OtherKey="order_id", IsForeignKey=true)]
		public BRANERENOrderHeader BRANERENOrderHeader
		{
			get
			{
				return this._BRANERENOrderHeader.Entity;
			}
			set
			{
				BRANERENOrderHeader previousValue = this._BRANERENOrderHeader.Entity;
				// Assigning null to an address that has a header removes it from that header's
				// collection and resets order_id to 0. Assigning null to one that never had a
				// header still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._BRANERENOrderHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BRANERENOrderHeader.Entity = null;
						previousValue.BRANERENBillingAddresses.Remove(this);
					}
					this._BRANERENOrderHeader.Entity = value;
					if ((value != null))
					{
						value.BRANERENBillingAddresses.Add(this);
						// After this line the key matches the header object's order_id, so the
						// foreign key and the reference point at the same order.
						this._order_id = value.order_id;
					}
					else
					{
						this._order_id = default(int);
					}
					this.SendPropertyChanged("BRANERENOrderHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Listeners receive the property name exactly as passed in by each setter, matching the
		/// public property names.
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
#pragma warning restore 1591
