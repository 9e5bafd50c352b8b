-- Schema of the web orders module's tables (dbo.BRANEREN*) for MariaDB, which stands in for SQL Server.
-- Columns and types follow the LINQ to SQL mappings in src/ (DbType Int, Bit, Float, DateTime, NVarChar, NChar).
-- Idempotent: tables are created only when missing, the sample settings row only when the table is empty.
CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4;
USE dbo;

CREATE TABLE IF NOT EXISTS BRANERENConfig (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  WebURL LONGTEXT NOT NULL,
  Username NVARCHAR(100) NOT NULL,
  Password NVARCHAR(100) NOT NULL,
  APIKey NVARCHAR(50) NOT NULL,
  AdminPanelUser NVARCHAR(100) NOT NULL,
  AdminPanelPassword NVARCHAR(100) NOT NULL,
  AdminPanelURL LONGTEXT NOT NULL,
  URLOrderGet LONGTEXT NOT NULL,
  URLOrderUpdate LONGTEXT NOT NULL,
  FTPURL LONGTEXT NOT NULL,
  FTPUser NVARCHAR(50) NOT NULL,
  FTPPassword NVARCHAR(50) NOT NULL,
  FTPPort INT NOT NULL,
  EnableAutoUpdate BOOLEAN NOT NULL,
  OrderUpdateInterval INT NOT NULL,
  CourierItemCode NVARCHAR(50) NOT NULL,
  SendStatement BOOLEAN NOT NULL,
  SendEmailAfterInvoice BOOLEAN NOT NULL,
  AttachInvoice BOOLEAN NOT NULL,
  SendEmailAfterDispatch BOOLEAN NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENClients (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EcomID INT NOT NULL,
  client_firstname NVARCHAR(100) NULL,
  client_lastname NVARCHAR(100) NULL,
  client_email LONGTEXT NULL,
  client_contactnumber NCHAR(50) NULL,
  Address LONGTEXT NULL,
  Suburb NVARCHAR(50) NULL,
  CityName NVARCHAR(50) NULL,
  PostalCode NVARCHAR(50) NULL,
  MelvinixCreated BOOLEAN NOT NULL,
  MelvinixCreateDate DATETIME(6) NOT NULL,
  MelvinixCustomerNumber NVARCHAR(50) NOT NULL,
  LastTransactionDate DATETIME(6) NOT NULL,
  LastOrderID INT NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENOrderHeader (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  order_number NVARCHAR(50) NOT NULL,
  ECOMClientID INT NOT NULL,
  OrderDate DATETIME(6) NOT NULL,
  OrderStatus INT NOT NULL,
  Source NVARCHAR(50) NOT NULL,
  ApprovedDate DATETIME(6) NOT NULL,
  ApprovedBy NVARCHAR(50) NOT NULL,
  Invoiced BOOLEAN NOT NULL,
  InvoiceNumber NVARCHAR(50) NOT NULL,
  Dispatched BOOLEAN NOT NULL,
  DispatchedBy NVARCHAR(50) NOT NULL,
  DeliverTo LONGTEXT NOT NULL,
  DeliveryDate DATETIME(6) NOT NULL,
  DelSpecs LONGTEXT NOT NULL,
  CourierUsed LONGTEXT NOT NULL,
  TrackingNumber NVARCHAR(50) NOT NULL,
  IsPaid BOOLEAN NOT NULL,
  PaidDate DATETIME(6) NOT NULL,
  payment_name NVARCHAR(50) NOT NULL,
  payment_type NVARCHAR(50) NOT NULL,
  payment_status INT NOT NULL,
  payment_extra_1 LONGTEXT NOT NULL,
  payment_extra_2 LONGTEXT NOT NULL,
  payment_extra_3 LONGTEXT NOT NULL,
  payment_additional_info LONGTEXT NOT NULL,
  shipping_address_text LONGTEXT NOT NULL,
  billing_address_text LONGTEXT NOT NULL,
  ItemsCount DOUBLE NOT NULL,
  OrderAmountExVat DOUBLE NOT NULL,
  ShippingTotal DOUBLE NOT NULL,
  total_price DOUBLE NOT NULL,
  SpecialInstructions LONGTEXT NOT NULL,
  ShippingOption NVARCHAR(50) NOT NULL,
  ShippingType NVARCHAR(50) NOT NULL,
  CourierOption NVARCHAR(50) NOT NULL,
  OrderType NVARCHAR(50) NOT NULL,
  ReturnRequested BOOLEAN NOT NULL,
  ReturnStatus INT NOT NULL,
  ReturnPaymentReversal BOOLEAN NOT NULL,
  DocumentsRequired BOOLEAN NOT NULL,
  DocumentsReceived BOOLEAN NOT NULL,
  courier_amount DOUBLE NOT NULL,
  courier_quote_uid NVARCHAR(50) NOT NULL,
  Cancelled BOOLEAN NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENOrderLines (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  company_product_key LONGTEXT NOT NULL,
  product_name LONGTEXT NOT NULL,
  qty DOUBLE NOT NULL,
  price_per_unit DOUBLE NOT NULL,
  total_price DOUBLE NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENPaymentInfo (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  payment_name NVARCHAR(50) NOT NULL,
  payment_type NVARCHAR(50) NOT NULL,
  payment_status INT NOT NULL,
  payment_extra_1 LONGTEXT NOT NULL,
  payment_extra_2 LONGTEXT NOT NULL,
  payment_extra_3 LONGTEXT NOT NULL,
  payment_additional_info LONGTEXT NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENBillingDetail (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  per_firstname LONGTEXT NOT NULL,
  per_lastname LONGTEXT NOT NULL,
  per_tradingname LONGTEXT NOT NULL,
  per_telnr_home LONGTEXT NOT NULL,
  per_telnr_work LONGTEXT NOT NULL,
  per_telnr_alt LONGTEXT NOT NULL,
  per_email LONGTEXT NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENShippingDetail (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  per_firstname LONGTEXT NOT NULL,
  per_lastname LONGTEXT NOT NULL,
  per_tradingname LONGTEXT NOT NULL,
  per_telnr_home LONGTEXT NOT NULL,
  per_telnr_work LONGTEXT NOT NULL,
  per_telnr_alt LONGTEXT NOT NULL,
  per_email LONGTEXT NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENBillingAddress (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  add_line1 LONGTEXT NOT NULL,
  add_line2 LONGTEXT NOT NULL,
  add_line3 LONGTEXT NOT NULL,
  add_line4 LONGTEXT NOT NULL,
  add_postal_code NVARCHAR(50) NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BRANERENShippingAddress (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  order_id INT NOT NULL,
  add_line1 LONGTEXT NOT NULL,
  add_line2 LONGTEXT NOT NULL,
  add_line3 LONGTEXT NOT NULL,
  add_line4 LONGTEXT NOT NULL,
  add_postal_code NVARCHAR(50) NOT NULL,
  KEY ix_order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Sample settings for the stand-ins: the web shop on 127.0.0.1:8765.
INSERT INTO BRANERENConfig (WebURL, Username, Password, APIKey, AdminPanelUser, AdminPanelPassword, AdminPanelURL,
  URLOrderGet, URLOrderUpdate, FTPURL, FTPUser, FTPPassword, FTPPort, EnableAutoUpdate, OrderUpdateInterval,
  CourierItemCode, SendStatement, SendEmailAfterInvoice, AttachInvoice, SendEmailAfterDispatch)
SELECT 'http://127.0.0.1:8765/', 'shop', 'secret', 'SAMPLEKEY', 'admin', 'admin', 'http://127.0.0.1:8765/admin',
  'http://127.0.0.1:8765/api/orders?apikey=SAMPLEKEY', 'http://127.0.0.1:8765/api/orders/update',
  'ftp://127.0.0.1/', 'ftpuser', 'ftppass', 21, TRUE, 15,
  'COURIER', FALSE, TRUE, TRUE, TRUE
FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM BRANERENConfig);
