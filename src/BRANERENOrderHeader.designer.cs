#pragma warning disable 1591

namespace TelviVan
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BRANERENOrderHeader")]
	public partial class BRANERENOrderHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _order_id;
		
		private string _order_number;
		
		private int _ECOMClientID;
		
		private System.DateTime _OrderDate;
		
		private int _OrderStatus;
		
		private string _Source;
		
		private System.DateTime _ApprovedDate;
		
		private string _ApprovedBy;
		
		private bool _Invoiced;
		
		private string _InvoiceNumber;
		
		private bool _Dispatched;
		
		private string _DispatchedBy;
		
		private string _DeliverTo;
		
		private System.DateTime _DeliveryDate;
		
		private string _DelSpecs;
		
		private string _CourierUsed;
		
		private string _TrackingNumber;
		
		private bool _IsPaid;
		
		private System.DateTime _PaidDate;
		
		private string _payment_name;
		
		private string _payment_type;
		
		private int _payment_status;
		
		private string _payment_extra_1;
		
		private string _payment_extra_2;
		
		private string _payment_extra_3;
		
		private string _payment_additional_info;
		
		private string _shipping_address_text;
		
		private string _billing_address_text;
		
		private double _ItemsCount;
		
		private double _OrderAmountExVat;
		
		private double _ShippingTotal;
		
		private double _total_price;
		
		private string _SpecialInstructions;
		
		private string _ShippingOption;
		
		private string _ShippingType;
		
		private string _CourierOption;
		
		private string _OrderType;
		
		private bool _ReturnRequested;
		
		private int _ReturnStatus;
		
		private bool _ReturnPaymentReversal;
		
		private bool _DocumentsRequired;
		
		private bool _DocumentsReceived;
		
		private double _courier_amount;
		
		private string _courier_quote_uid;
		
		private bool _Cancelled;

		private EntitySet<BRANERENBillingDetail> _BRANERENBillingDetails;
		
		private EntitySet<BRANERENOrderLine> _BRANERENOrderLines;
		
		private EntitySet<BRANERENShippingDetail> _BRANERENShippingDetails;
		
		private EntitySet<BRANERENPaymentInfo> _BRANERENPaymentInfos;
		
		private EntitySet<BRANERENBillingAddress> _BRANERENBillingAddresses;
		
		private EntitySet<BRANERENShippingAddress> _BRANERENShippingAddresses;
		
		private EntityRef<BRANERENClient> _BRANERENClient;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void Onorder_idChanging(int value);
    partial void Onorder_idChanged();
    partial void Onorder_numberChanging(string value);
    partial void Onorder_numberChanged();
    partial void OnECOMClientIDChanging(int value);
    partial void OnECOMClientIDChanged();
    partial void OnOrderDateChanging(System.DateTime value);
    partial void OnOrderDateChanged();
    partial void OnOrderStatusChanging(int value);
    partial void OnOrderStatusChanged();
    partial void OnSourceChanging(string value);
    partial void OnSourceChanged();
    partial void OnApprovedDateChanging(System.DateTime value);
    partial void OnApprovedDateChanged();
    partial void OnApprovedByChanging(string value);
    partial void OnApprovedByChanged();
    partial void OnInvoicedChanging(bool value);
    partial void OnInvoicedChanged();
    partial void OnInvoiceNumberChanging(string value);
    partial void OnInvoiceNumberChanged();
    partial void OnDispatchedChanging(bool value);
    partial void OnDispatchedChanged();
    partial void OnDispatchedByChanging(string value);
    partial void OnDispatchedByChanged();
    partial void OnDeliverToChanging(string value);
    partial void OnDeliverToChanged();
    partial void OnDeliveryDateChanging(System.DateTime value);
    partial void OnDeliveryDateChanged();
    partial void OnDelSpecsChanging(string value);
    partial void OnDelSpecsChanged();
    partial void OnCourierUsedChanging(string value);
    partial void OnCourierUsedChanged();
    partial void OnTrackingNumberChanging(string value);
    partial void OnTrackingNumberChanged();
    partial void OnIsPaidChanging(bool value);
    partial void OnIsPaidChanged();
    partial void OnPaidDateChanging(System.DateTime value);
    partial void OnPaidDateChanged();
    partial void Onpayment_nameChanging(string value);
    partial void Onpayment_nameChanged();
    partial void Onpayment_typeChanging(string value);
    partial void Onpayment_typeChanged();
    partial void Onpayment_statusChanging(int value);
    partial void Onpayment_statusChanged();
    partial void Onpayment_extra_1Changing(string value);
    partial void Onpayment_extra_1Changed();
    partial void Onpayment_extra_2Changing(string value);
    partial void Onpayment_extra_2Changed();
    partial void Onpayment_extra_3Changing(string value);
    partial void Onpayment_extra_3Changed();
    partial void Onpayment_additional_infoChanging(string value);
    partial void Onpayment_additional_infoChanged();
    partial void Onshipping_address_textChanging(string value);
    partial void Onshipping_address_textChanged();
    partial void Onbilling_address_textChanging(string value);
    partial void Onbilling_address_textChanged();
    partial void OnItemsCountChanging(double value);
    partial void OnItemsCountChanged();
    partial void OnOrderAmountExVatChanging(double value);
    partial void OnOrderAmountExVatChanged();
    partial void OnShippingTotalChanging(double value);
    partial void OnShippingTotalChanged();
    partial void Ontotal_priceChanging(double value);
    partial void Ontotal_priceChanged();
    partial void OnSpecialInstructionsChanging(string value);
    partial void OnSpecialInstructionsChanged();
    partial void OnShippingOptionChanging(string value);
    partial void OnShippingOptionChanged();
    partial void OnShippingTypeChanging(string value);
    partial void OnShippingTypeChanged();
    partial void OnCourierOptionChanging(string value);
    partial void OnCourierOptionChanged();
    partial void OnOrderTypeChanging(string value);
    partial void OnOrderTypeChanged();
    partial void OnReturnRequestedChanging(bool value);
    partial void OnReturnRequestedChanged();
    partial void OnReturnStatusChanging(int value);
    partial void OnReturnStatusChanged();
    partial void OnReturnPaymentReversalChanging(bool value);
    partial void OnReturnPaymentReversalChanged();
    partial void OnDocumentsRequiredChanging(bool value);
    partial void OnDocumentsRequiredChanged();
    partial void OnDocumentsReceivedChanging(bool value);
    partial void OnDocumentsReceivedChanged();
    partial void Oncourier_amountChanging(double value);
    partial void Oncourier_amountChanged();
    partial void Oncourier_quote_uidChanging(string value);
    partial void Oncourier_quote_uidChanged();
    partial void OnCancelledChanging(bool value);
    partial void OnCancelledChanged();
    #endregion
		
		public BRANERENOrderHeader()
		{
			this._BRANERENBillingDetails = new EntitySet<BRANERENBillingDetail>(new Action<BRANERENBillingDetail>(this.attach_BRANERENBillingDetails), new Action<BRANERENBillingDetail>(this.detach_BRANERENBillingDetails));
			this._BRANERENOrderLines = new EntitySet<BRANERENOrderLine>(new Action<BRANERENOrderLine>(this.attach_BRANERENOrderLines), new Action<BRANERENOrderLine>(this.detach_BRANERENOrderLines));
			this._BRANERENShippingDetails = new EntitySet<BRANERENShippingDetail>(new Action<BRANERENShippingDetail>(this.attach_BRANERENShippingDetails), new Action<BRANERENShippingDetail>(this.detach_BRANERENShippingDetails));
			this._BRANERENPaymentInfos = new EntitySet<BRANERENPaymentInfo>(new Action<BRANERENPaymentInfo>(this.attach_BRANERENPaymentInfos), new Action<BRANERENPaymentInfo>(this.detach_BRANERENPaymentInfos));
			this._BRANERENBillingAddresses = new EntitySet<BRANERENBillingAddress>(new Action<BRANERENBillingAddress>(this.attach_BRANERENBillingAddresses), new Action<BRANERENBillingAddress>(this.detach_BRANERENBillingAddresses));
			this._BRANERENShippingAddresses = new EntitySet<BRANERENShippingAddress>(new Action<BRANERENShippingAddress>(this.attach_BRANERENShippingAddresses), new Action<BRANERENShippingAddress>(this.detach_BRANERENShippingAddresses));
			this._BRANERENClient = default(EntityRef<BRANERENClient>);
			OnCreated();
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
					this.Onorder_idChanging(value);
					this.SendPropertyChanging();
					this._order_id = value;
					this.SendPropertyChanged("order_id");
					this.Onorder_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_order_number", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string order_number
		{
			get
			{
				return this._order_number;
			}
			set
			{
				if ((this._order_number != value))
				{
					this.Onorder_numberChanging(value);
					this.SendPropertyChanging();
					this._order_number = value;
					this.SendPropertyChanged("order_number");
					this.Onorder_numberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECOMClientID", DbType="Int NOT NULL")]
		public int ECOMClientID
		{
			get
			{
				return this._ECOMClientID;
			}
			set
			{
				if ((this._ECOMClientID != value))
				{
					if (this._BRANERENClient.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnECOMClientIDChanging(value);
					this.SendPropertyChanging();
					this._ECOMClientID = value;
					this.SendPropertyChanged("ECOMClientID");
					this.OnECOMClientIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDate", DbType="DateTime NOT NULL")]
		public System.DateTime OrderDate
		{
			get
			{
				return this._OrderDate;
			}
			set
			{
				if ((this._OrderDate != value))
				{
					this.OnOrderDateChanging(value);
					this.SendPropertyChanging();
					this._OrderDate = value;
					this.SendPropertyChanged("OrderDate");
					this.OnOrderDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderStatus", DbType="Int NOT NULL")]
		public int OrderStatus
		{
			get
			{
				return this._OrderStatus;
			}
			set
			{
				if ((this._OrderStatus != value))
				{
					this.OnOrderStatusChanging(value);
					this.SendPropertyChanging();
					this._OrderStatus = value;
					this.SendPropertyChanged("OrderStatus");
					this.OnOrderStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.OnSourceChanging(value);
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
					this.OnSourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedDate", DbType="DateTime NOT NULL")]
		public System.DateTime ApprovedDate
		{
			get
			{
				return this._ApprovedDate;
			}
			set
			{
				if ((this._ApprovedDate != value))
				{
					this.OnApprovedDateChanging(value);
					this.SendPropertyChanging();
					this._ApprovedDate = value;
					this.SendPropertyChanged("ApprovedDate");
					this.OnApprovedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedBy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ApprovedBy
		{
			get
			{
				return this._ApprovedBy;
			}
			set
			{
				if ((this._ApprovedBy != value))
				{
					this.OnApprovedByChanging(value);
					this.SendPropertyChanging();
					this._ApprovedBy = value;
					this.SendPropertyChanged("ApprovedBy");
					this.OnApprovedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoiced", DbType="Bit NOT NULL")]
		public bool Invoiced
		{
			get
			{
				return this._Invoiced;
			}
			set
			{
				if ((this._Invoiced != value))
				{
					this.OnInvoicedChanging(value);
					this.SendPropertyChanging();
					this._Invoiced = value;
					this.SendPropertyChanged("Invoiced");
					this.OnInvoicedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.OnInvoiceNumberChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
					this.OnInvoiceNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dispatched", DbType="Bit NOT NULL")]
		public bool Dispatched
		{
			get
			{
				return this._Dispatched;
			}
			set
			{
				if ((this._Dispatched != value))
				{
					this.OnDispatchedChanging(value);
					this.SendPropertyChanging();
					this._Dispatched = value;
					this.SendPropertyChanged("Dispatched");
					this.OnDispatchedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispatchedBy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DispatchedBy
		{
			get
			{
				return this._DispatchedBy;
			}
			set
			{
				if ((this._DispatchedBy != value))
				{
					this.OnDispatchedByChanging(value);
					this.SendPropertyChanging();
					this._DispatchedBy = value;
					this.SendPropertyChanged("DispatchedBy");
					this.OnDispatchedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliverTo", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string DeliverTo
		{
			get
			{
				return this._DeliverTo;
			}
			set
			{
				if ((this._DeliverTo != value))
				{
					this.OnDeliverToChanging(value);
					this.SendPropertyChanging();
					this._DeliverTo = value;
					this.SendPropertyChanged("DeliverTo");
					this.OnDeliverToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="DateTime NOT NULL")]
		public System.DateTime DeliveryDate
		{
			get
			{
				return this._DeliveryDate;
			}
			set
			{
				if ((this._DeliveryDate != value))
				{
					this.OnDeliveryDateChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDate = value;
					this.SendPropertyChanged("DeliveryDate");
					this.OnDeliveryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelSpecs", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string DelSpecs
		{
			get
			{
				return this._DelSpecs;
			}
			set
			{
				if ((this._DelSpecs != value))
				{
					this.OnDelSpecsChanging(value);
					this.SendPropertyChanging();
					this._DelSpecs = value;
					this.SendPropertyChanged("DelSpecs");
					this.OnDelSpecsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourierUsed", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CourierUsed
		{
			get
			{
				return this._CourierUsed;
			}
			set
			{
				if ((this._CourierUsed != value))
				{
					this.OnCourierUsedChanging(value);
					this.SendPropertyChanging();
					this._CourierUsed = value;
					this.SendPropertyChanged("CourierUsed");
					this.OnCourierUsedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackingNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TrackingNumber
		{
			get
			{
				return this._TrackingNumber;
			}
			set
			{
				if ((this._TrackingNumber != value))
				{
					this.OnTrackingNumberChanging(value);
					this.SendPropertyChanging();
					this._TrackingNumber = value;
					this.SendPropertyChanged("TrackingNumber");
					this.OnTrackingNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPaid", DbType="Bit NOT NULL")]
		public bool IsPaid
		{
			get
			{
				return this._IsPaid;
			}
			set
			{
				if ((this._IsPaid != value))
				{
					this.OnIsPaidChanging(value);
					this.SendPropertyChanging();
					this._IsPaid = value;
					this.SendPropertyChanged("IsPaid");
					this.OnIsPaidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidDate", DbType="DateTime NOT NULL")]
		public System.DateTime PaidDate
		{
			get
			{
				return this._PaidDate;
			}
			set
			{
				if ((this._PaidDate != value))
				{
					this.OnPaidDateChanging(value);
					this.SendPropertyChanging();
					this._PaidDate = value;
					this.SendPropertyChanged("PaidDate");
					this.OnPaidDateChanged();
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
					this.Onpayment_nameChanging(value);
					this.SendPropertyChanging();
					this._payment_name = value;
					this.SendPropertyChanged("payment_name");
					this.Onpayment_nameChanged();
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
					this.Onpayment_typeChanging(value);
					this.SendPropertyChanging();
					this._payment_type = value;
					this.SendPropertyChanged("payment_type");
					this.Onpayment_typeChanged();
				}
			}
		}
		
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
					this.Onpayment_statusChanging(value);
					this.SendPropertyChanging();
					this._payment_status = value;
					this.SendPropertyChanged("payment_status");
					this.Onpayment_statusChanged();
				}
			}
		}
		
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
					this.Onpayment_extra_1Changing(value);
					this.SendPropertyChanging();
					this._payment_extra_1 = value;
					this.SendPropertyChanged("payment_extra_1");
					this.Onpayment_extra_1Changed();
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
					this.Onpayment_extra_2Changing(value);
					this.SendPropertyChanging();
					this._payment_extra_2 = value;
					this.SendPropertyChanged("payment_extra_2");
					this.Onpayment_extra_2Changed();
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
					this.Onpayment_extra_3Changing(value);
					this.SendPropertyChanging();
					this._payment_extra_3 = value;
					this.SendPropertyChanged("payment_extra_3");
					this.Onpayment_extra_3Changed();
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
					this.Onpayment_additional_infoChanging(value);
					this.SendPropertyChanging();
					this._payment_additional_info = value;
					this.SendPropertyChanged("payment_additional_info");
					this.Onpayment_additional_infoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shipping_address_text", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string shipping_address_text
		{
			get
			{
				return this._shipping_address_text;
			}
			set
			{
				if ((this._shipping_address_text != value))
				{
					this.Onshipping_address_textChanging(value);
					this.SendPropertyChanging();
					this._shipping_address_text = value;
					this.SendPropertyChanged("shipping_address_text");
					this.Onshipping_address_textChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billing_address_text", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string billing_address_text
		{
			get
			{
				return this._billing_address_text;
			}
			set
			{
				if ((this._billing_address_text != value))
				{
					this.Onbilling_address_textChanging(value);
					this.SendPropertyChanging();
					this._billing_address_text = value;
					this.SendPropertyChanged("billing_address_text");
					this.Onbilling_address_textChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsCount", DbType="Float NOT NULL")]
		public double ItemsCount
		{
			get
			{
				return this._ItemsCount;
			}
			set
			{
				if ((this._ItemsCount != value))
				{
					this.OnItemsCountChanging(value);
					this.SendPropertyChanging();
					this._ItemsCount = value;
					this.SendPropertyChanged("ItemsCount");
					this.OnItemsCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderAmountExVat", DbType="Float NOT NULL")]
		public double OrderAmountExVat
		{
			get
			{
				return this._OrderAmountExVat;
			}
			set
			{
				if ((this._OrderAmountExVat != value))
				{
					this.OnOrderAmountExVatChanging(value);
					this.SendPropertyChanging();
					this._OrderAmountExVat = value;
					this.SendPropertyChanged("OrderAmountExVat");
					this.OnOrderAmountExVatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingTotal", DbType="Float NOT NULL")]
		public double ShippingTotal
		{
			get
			{
				return this._ShippingTotal;
			}
			set
			{
				if ((this._ShippingTotal != value))
				{
					this.OnShippingTotalChanging(value);
					this.SendPropertyChanging();
					this._ShippingTotal = value;
					this.SendPropertyChanged("ShippingTotal");
					this.OnShippingTotalChanged();
				}
			}
		}
		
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
					this.Ontotal_priceChanging(value);
					this.SendPropertyChanging();
					this._total_price = value;
					this.SendPropertyChanged("total_price");
					this.Ontotal_priceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialInstructions", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SpecialInstructions
		{
			get
			{
				return this._SpecialInstructions;
			}
			set
			{
				if ((this._SpecialInstructions != value))
				{
					this.OnSpecialInstructionsChanging(value);
					this.SendPropertyChanging();
					this._SpecialInstructions = value;
					this.SendPropertyChanged("SpecialInstructions");
					this.OnSpecialInstructionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingOption", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ShippingOption
		{
			get
			{
				return this._ShippingOption;
			}
			set
			{
				if ((this._ShippingOption != value))
				{
					this.OnShippingOptionChanging(value);
					this.SendPropertyChanging();
					this._ShippingOption = value;
					this.SendPropertyChanged("ShippingOption");
					this.OnShippingOptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ShippingType
		{
			get
			{
				return this._ShippingType;
			}
			set
			{
				if ((this._ShippingType != value))
				{
					this.OnShippingTypeChanging(value);
					this.SendPropertyChanging();
					this._ShippingType = value;
					this.SendPropertyChanged("ShippingType");
					this.OnShippingTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourierOption", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CourierOption
		{
			get
			{
				return this._CourierOption;
			}
			set
			{
				if ((this._CourierOption != value))
				{
					this.OnCourierOptionChanging(value);
					this.SendPropertyChanging();
					this._CourierOption = value;
					this.SendPropertyChanged("CourierOption");
					this.OnCourierOptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderType
		{
			get
			{
				return this._OrderType;
			}
			set
			{
				if ((this._OrderType != value))
				{
					this.OnOrderTypeChanging(value);
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
					this.OnOrderTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnRequested", DbType="Bit NOT NULL")]
		public bool ReturnRequested
		{
			get
			{
				return this._ReturnRequested;
			}
			set
			{
				if ((this._ReturnRequested != value))
				{
					this.OnReturnRequestedChanging(value);
					this.SendPropertyChanging();
					this._ReturnRequested = value;
					this.SendPropertyChanged("ReturnRequested");
					this.OnReturnRequestedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnStatus", DbType="Int NOT NULL")]
		public int ReturnStatus
		{
			get
			{
				return this._ReturnStatus;
			}
			set
			{
				if ((this._ReturnStatus != value))
				{
					this.OnReturnStatusChanging(value);
					this.SendPropertyChanging();
					this._ReturnStatus = value;
					this.SendPropertyChanged("ReturnStatus");
					this.OnReturnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnPaymentReversal", DbType="Bit NOT NULL")]
		public bool ReturnPaymentReversal
		{
			get
			{
				return this._ReturnPaymentReversal;
			}
			set
			{
				if ((this._ReturnPaymentReversal != value))
				{
					this.OnReturnPaymentReversalChanging(value);
					this.SendPropertyChanging();
					this._ReturnPaymentReversal = value;
					this.SendPropertyChanged("ReturnPaymentReversal");
					this.OnReturnPaymentReversalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentsRequired", DbType="Bit NOT NULL")]
		public bool DocumentsRequired
		{
			get
			{
				return this._DocumentsRequired;
			}
			set
			{
				if ((this._DocumentsRequired != value))
				{
					this.OnDocumentsRequiredChanging(value);
					this.SendPropertyChanging();
					this._DocumentsRequired = value;
					this.SendPropertyChanged("DocumentsRequired");
					this.OnDocumentsRequiredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentsReceived", DbType="Bit NOT NULL")]
		public bool DocumentsReceived
		{
			get
			{
				return this._DocumentsReceived;
			}
			set
			{
				if ((this._DocumentsReceived != value))
				{
					this.OnDocumentsReceivedChanging(value);
					this.SendPropertyChanging();
					this._DocumentsReceived = value;
					this.SendPropertyChanged("DocumentsReceived");
					this.OnDocumentsReceivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courier_amount", DbType="Float NOT NULL")]
		public double courier_amount
		{
			get
			{
				return this._courier_amount;
			}
			set
			{
				if ((this._courier_amount != value))
				{
					this.Oncourier_amountChanging(value);
					this.SendPropertyChanging();
					this._courier_amount = value;
					this.SendPropertyChanged("courier_amount");
					this.Oncourier_amountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courier_quote_uid", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string courier_quote_uid
		{
			get
			{
				return this._courier_quote_uid;
			}
			set
			{
				if ((this._courier_quote_uid != value))
				{
					this.Oncourier_quote_uidChanging(value);
					this.SendPropertyChanging();
					this._courier_quote_uid = value;
					this.SendPropertyChanged("courier_quote_uid");
					this.Oncourier_quote_uidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancelled", DbType="BIT NOT NULL")]
		public bool Cancelled
		{
			get
			{
				return this._Cancelled;
			}
			set
			{
				if ((this._Cancelled != value))
				{
					this.OnCancelledChanging(value);
					this.SendPropertyChanging();
					this._Cancelled = value;
					this.SendPropertyChanged("Cancelled");
					this.OnCancelledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENBillingDetail", Storage="_BRANERENBillingDetails", ThisKey="order_id", OtherKey="order_id")]
		public EntitySet<BRANERENBillingDetail> BRANERENBillingDetails
		{
			get
			{
				return this._BRANERENBillingDetails;
			}
			set
			{
				this._BRANERENBillingDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENOrderLine", Storage="_BRANERENOrderLines", ThisKey="order_id", OtherKey="order_id")]
		public EntitySet<BRANERENOrderLine> BRANERENOrderLines
		{
			get
			{
				return this._BRANERENOrderLines;
			}
			set
			{
				this._BRANERENOrderLines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENShippingDetail", Storage="_BRANERENShippingDetails", ThisKey="order_id", OtherKey="order_id")]
		public EntitySet<BRANERENShippingDetail> BRANERENShippingDetails
		{
			get
			{
				return this._BRANERENShippingDetails;
			}
			set
			{
				this._BRANERENShippingDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENPaymentInfo", Storage="_BRANERENPaymentInfos", ThisKey="order_id", OtherKey="order_id")]
		public EntitySet<BRANERENPaymentInfo> BRANERENPaymentInfos
		{
			get
			{
				return this._BRANERENPaymentInfos;
			}
			set
			{
				this._BRANERENPaymentInfos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENBillingAddress", Storage="_BRANERENBillingAddresses", ThisKey="order_id", OtherKey="order_id")]
		public EntitySet<BRANERENBillingAddress> BRANERENBillingAddresses
		{
			get
			{
				return this._BRANERENBillingAddresses;
			}
			set
			{
				this._BRANERENBillingAddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENOrderHeader_BRANERENShippingAddress", Storage="_BRANERENShippingAddresses", ThisKey="order_id", OtherKey="order_id")]
		public EntitySet<BRANERENShippingAddress> BRANERENShippingAddresses
		{
			get
			{
				return this._BRANERENShippingAddresses;
			}
			set
			{
				this._BRANERENShippingAddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BRANERENClient_BRANERENOrderHeader", Storage="_BRANERENClient", ThisKey="ECOMClientID", OtherKey="EcomID", IsForeignKey=true)]
		public BRANERENClient BRANERENClient
		{
			get
			{
				return this._BRANERENClient.Entity;
			}
			set
			{
				BRANERENClient previousValue = this._BRANERENClient.Entity;
				if (((previousValue != value) 
							|| (this._BRANERENClient.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BRANERENClient.Entity = null;
						previousValue.BRANERENOrderHeaders.Remove(this);
					}
					this._BRANERENClient.Entity = value;
					if ((value != null))
					{
						value.BRANERENOrderHeaders.Add(this);
						this._ECOMClientID = value.EcomID;
					}
					else
					{
						this._ECOMClientID = default(int);
					}
					this.SendPropertyChanged("BRANERENClient");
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
		
		private void attach_BRANERENBillingDetails(BRANERENBillingDetail entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = this;
		}
		
		private void detach_BRANERENBillingDetails(BRANERENBillingDetail entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = null;
		}
		
		private void attach_BRANERENOrderLines(BRANERENOrderLine entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = this;
		}
		
		private void detach_BRANERENOrderLines(BRANERENOrderLine entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = null;
		}
		
		private void attach_BRANERENShippingDetails(BRANERENShippingDetail entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = this;
		}
		
		private void detach_BRANERENShippingDetails(BRANERENShippingDetail entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = null;
		}
		
		private void attach_BRANERENPaymentInfos(BRANERENPaymentInfo entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = this;
		}
		
		private void detach_BRANERENPaymentInfos(BRANERENPaymentInfo entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = null;
		}
		
		private void attach_BRANERENBillingAddresses(BRANERENBillingAddress entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = this;
		}
		
		private void detach_BRANERENBillingAddresses(BRANERENBillingAddress entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = null;
		}
		
		private void attach_BRANERENShippingAddresses(BRANERENShippingAddress entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = this;
		}
		
		private void detach_BRANERENShippingAddresses(BRANERENShippingAddress entity)
		{
			this.SendPropertyChanging();
			entity.BRANERENOrderHeader = null;
		}
	}
}
#pragma warning restore 1591
