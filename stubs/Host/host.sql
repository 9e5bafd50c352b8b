-- Stand-in for the ERP host's own tables that the web orders module reads through the host:
-- user signatures, the inventory groups of items, and invoices. Sample rows for the start.
USE dbo;

CREATE TABLE IF NOT EXISTS UserSignatures (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserName NVARCHAR(50) NOT NULL,
  Signature LONGBLOB NOT NULL
);

CREATE TABLE IF NOT EXISTS Inventory (
  ItemCode NVARCHAR(50) NOT NULL PRIMARY KEY,
  ItemGroup NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS Invoices (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Reference NVARCHAR(50) NOT NULL,
  CreatedBy NVARCHAR(50) NOT NULL,
  CreatedDate DATETIME(6) NOT NULL
);

INSERT IGNORE INTO Inventory (ItemCode, ItemGroup) VALUES
  ('FA-1001', 'FIREARMS'),
  ('AM-2001', 'GTB AMMO'),
  ('AC-3001', 'ACCESSORIES'),
  ('AC-3002', 'ACCESSORIES');

INSERT INTO UserSignatures (UserName, Signature)
  SELECT 'ADMIN', '{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\f0 Sales Desk\\par TelviVan Outdoor}'
  WHERE NOT EXISTS (SELECT 1 FROM UserSignatures WHERE UserName = 'ADMIN');
