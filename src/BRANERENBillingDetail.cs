/*
 * Maps one row of dbo.BRANERENBillingDetail for LINQ to SQL, with a column-backed property per
 * field and an entity reference to its BRANERENOrderHeader. Every setter does nothing when the
 * value is unchanged; otherwise it raises PropertyChanging, writes the field, then raises
 * PropertyChanged, so a change tracker listening to these events sees each edit. ID is produced by
 * the database and read back after insert. The order_id key and the header reference are kept
 * consistent: assigning a header copies its order_id and moves this row between the headers'
 * BRANERENBillingDetails collections.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TelviVan
{
	/// <summary>
	/// The billing contact of an order, one row per billing person the shop sends. It has the same
	/// columns as BRANERENShippingDetail; every text column is non-null, so blanks are empty strings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENBillingDetail")]
	public class BRANERENBillingDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every changing notification, so SendPropertyChanging
		/// allocates nothing, but its empty name tells listeners nothing about which property is
		/// about to change.
		/// </summary>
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
		
		/// <summary>
		/// Starts unloaded and unassigned, so HasLoadedOrAssignedValue is false and order_id may be
		/// set directly until a header is loaded or assigned.
		/// </summary>
		private EntityRef<BRANERENOrderHeader> _BRANERENOrderHeader;
		
		public BRANERENBillingDetail()
		{
			this._BRANERENOrderHeader = default(EntityRef<BRANERENOrderHeader>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value the database generates back into _ID after
		/// the row is inserted, so it stays 0 on a new object until then.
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
				// Assigning the current value raises no events, so it does not count as an edit.
				if ((this._ID != value))
				{
					// Raised before the write, so a listener can still read the old value while
					// handling it.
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
		/// The mapping marks the column non-null, but the setter itself accepts null without
		/// complaint.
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
				// String != compares text, so assigning an equal string held in a different
				// instance raises no events.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENBillingDetail", Storage="_BRANERENOrderHeader", ThisKey="order_id", OtherKey="order_id", IsForeignKey=true)]
		public BRANERENOrderHeader BRANERENOrderHeader
		{
			get
			{
				return this._BRANERENOrderHeader.Entity;
			}
			set
			{
				// The condition also runs the body when the value matches but nothing is loaded or
				// assigned yet; for example, assigning null to a fresh object still sets order_id
				// to 0 and marks the reference as assigned.
				BRANERENOrderHeader previousValue = this._BRANERENOrderHeader.Entity;
				// Clear the old reference, keep both headers' BRANERENBillingDetails in step, then copy
				// or reset order_id.
				if (((previousValue != value) 
							|| (this._BRANERENOrderHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if the removal calls
						// this setter again with null, that call finds null already stored with a
						// value assigned, and does nothing.
						this._BRANERENOrderHeader.Entity = null;
						previousValue.BRANERENBillingDetails.Remove(this);
					}
					this._BRANERENOrderHeader.Entity = value;
					if ((value != null))
					{
						value.BRANERENBillingDetails.Add(this);
						// order_id is written through its backing field because its public setter
						// throws once a header has been assigned.
						this._order_id = value.order_id;
					}
					else
					{
						// A null header resets the key to 0; no order_id change event is raised,
						// only the BRANERENOrderHeader one below.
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
		/// Unlike the changing event, each call builds new arguments that carry the property's
		/// name.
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
