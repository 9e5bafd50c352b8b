/*
 * Maps one row of a shipping address table through LINQ to SQL, holding an identity key, an order
 * key, four address lines and a postal code, and links the row to a BRANERENOrderHeader entity.
 * Every column setter follows one order. It returns early on an equal value. Otherwise it calls
 * the partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged
 * with the property name, and then calls the Changed hook. The header property keeps the header's
 * address collection, the stored entity and order_id in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Generic;
namespace TelviVan
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENShippingAddress")]
	public partial class BRANERENShippingAddress : INotifyPropertyChanging
, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _order_id;
		
		private string _add_line1;
		
		private string _add_line2;
		
		private string _add_line3;
		
		private string _add_line4;
		
		private string _add_postal_code;
		
		/// <summary>
		/// Holds the linked header; once it has a loaded or assigned value, the order_id setter
		/// refuses direct writes.
		/// </summary>
		private EntityRef<BRANERENOrderHeader> _BRANERENOrderHeader;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial methods have no body here, so calls to any that no other part of the class
    /// implements are removed at compile time.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void Onorder_idChanging(int value);
    partial void Onorder_idChanged();
    partial void Onadd_line1Changing(string value);
    partial void Onadd_line1Changed();
    partial void Onadd_line2Changing(string value);
    partial void Onadd_line2Changed();
    partial void Onadd_line3Changing(string value);
    partial void Onadd_line3Changed();
    partial void Onadd_line4Changing(string value);
    partial void Onadd_line4Changed();
    partial void Onadd_postal_codeChanging(string value);
    partial void Onadd_postal_codeChanged();
    #endregion
		
		public BRANERENShippingAddress()
		{
			// A default EntityRef has nothing loaded or assigned, so order_id can be set directly
			// until a header is attached.
			this._BRANERENOrderHeader = default(EntityRef<BRANERENOrderHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity value, and AutoSync.OnInsert copies it back into the
		/// object after an insert.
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
				// When the new value equals the current one, no hook or event runs.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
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
					// Once a header is loaded or assigned, order_id must change through the
					// BRANERENOrderHeader property, or the key and the linked entity would disagree.
					if (this._BRANERENOrderHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onorder_idChanging(value);
					this.SendPropertyChanging();
					this._order_id = value;
					this.SendPropertyChanged("order_id");
					this.Onorder_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add_line1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string add_line1
		{
			get
			{
				return this._add_line1;
			}
			set
			{
				// The != operator on strings compares contents, so assigning an equal string
				// raises no events.
				if ((this._add_line1 != value))
				{
					this.Onadd_line1Changing(value);
					this.SendPropertyChanging();
					this._add_line1 = value;
					this.SendPropertyChanged("add_line1");
					this.Onadd_line1Changed();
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
					this.Onadd_line2Changing(value);
					this.SendPropertyChanging();
					this._add_line2 = value;
					this.SendPropertyChanged("add_line2");
					this.Onadd_line2Changed();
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
					this.Onadd_line3Changing(value);
					this.SendPropertyChanging();
					this._add_line3 = value;
					this.SendPropertyChanged("add_line3");
					this.Onadd_line3Changed();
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
					this.Onadd_line4Changing(value);
					this.SendPropertyChanging();
					this._add_line4 = value;
					this.SendPropertyChanged("add_line4");
					this.Onadd_line4Changed();
				}
			}
		}
		
		/// <summary>
		/// The column type caps the postal code at 50 characters.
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
					this.Onadd_postal_codeChanging(value);
					this.SendPropertyChanging();
					this._add_postal_code = value;
					this.SendPropertyChanged("add_postal_code");
					this.Onadd_postal_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENShippingAddress", Storage="_BRANERENOrderHeader", ThisKey="order_id", OtherKey="order_id", IsForeignKey=true)]
		public BRANERENOrderHeader BRANERENOrderHeader
		{
			get
			{
				return this._BRANERENOrderHeader.Entity;
			}
			set
			{
				BRANERENOrderHeader previousValue = this._BRANERENOrderHeader.Entity;
				// The second condition lets the first assignment through even when it matches the
				// current Entity, such as null on a fresh object, so it is always recorded.
				if (((previousValue != value) 
							|| (this._BRANERENOrderHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The entity is cleared before the old header's collection drops this address,
					// so a callback from that removal into this setter finds nothing left to
					// detach.
					if ((previousValue != null))
					{
						this._BRANERENOrderHeader.Entity = null;
						previousValue.BRANERENShippingAddresses.Remove(this);
					}
					this._BRANERENOrderHeader.Entity = value;
					if ((value != null))
					{
						value.BRANERENShippingAddresses.Add(this);
						// The key is written to the field, bypassing the order_id setter that
						// would throw now that a header is assigned. For example, a header with
						// order_id 42 sets _order_id to 42.
						this._order_id = value.order_id;
					}
					else
					{
						// Clearing the header resets the key to 0.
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
				// This runs before the field is written, so a listener can still read the old
				// state.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new args object is built for each call to carry the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
