-- Stand-in for the program's SQL Server database: the tables and columns that AccessBD's SQL,
-- DataTypes.cs and the forms name, in SQLite. The stand-in runs this file when it creates a
-- new database file. Declared types matter: the stand-in types its DataSet columns by them
-- (INTEGER -> Int32, REAL -> Double, DATETIME -> DateTime, TEXT -> String).
-- Columns are in DataTypes.cs declaration order, which is also the order of the list arguments
-- (see DSWebService.cs). Rows: only the reference choices the forms offer.

CREATE TABLE [User] (userid INTEGER PRIMARY KEY AUTOINCREMENT, username TEXT UNIQUE, password TEXT,
  firstname TEXT, lastname TEXT, address TEXT, city TEXT, state TEXT, country TEXT, zipcode TEXT,
  dob DATETIME, cellnumber TEXT, homenumber TEXT, worknumber TEXT, primaryemail TEXT, secondemail TEXT,
  createtimestamp DATETIME, IsActive INTEGER DEFAULT 1, IsCrew INTEGER DEFAULT 0);

CREATE TABLE [Driver] (driverid INTEGER PRIMARY KEY, sin TEXT, milerate REAL, hourlyrate REAL,
  driverlicense TEXT, class TEXT, glcode TEXT);

CREATE TABLE [Crew] (crewid INTEGER PRIMARY KEY, driver1_id INTEGER, driver1_name TEXT,
  driver2_id INTEGER, driver2_name TEXT, driver3_id INTEGER, driver3_name TEXT);

CREATE TABLE [company] (companyid INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, name_line2 TEXT,
  cmpcomment TEXT, type TEXT, reefer_temp_default TEXT, primarycontact TEXT, secondcontact TEXT,
  address TEXT, city TEXT, state TEXT, country TEXT, zip TEXT, primaryphone TEXT, secondaryphone TEXT,
  primaryfax TEXT, secondaryfax TEXT, primaryemail TEXT, secondaryemail TEXT, website TEXT, hours TEXT,
  timezone TEXT, IsActive INTEGER DEFAULT 1);

CREATE TABLE [truck] (truckid INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, VIN TEXT, type TEXT,
  make TEXT, model TEXT, year TEXT, plate TEXT, state TEXT, country TEXT, status TEXT DEFAULT '000',
  IsActive INTEGER DEFAULT 1, IsShared INTEGER DEFAULT 0, assigned_to_driver TEXT, ownerCompId INTEGER);

CREATE TABLE [trailer] (trailerid INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, VIN TEXT, type TEXT,
  make TEXT, model TEXT, year TEXT, plate TEXT, state TEXT, country TEXT, status TEXT DEFAULT '000',
  IsActive INTEGER DEFAULT 1, assigned_to_truck TEXT);

CREATE TABLE [trip] (tripid INTEGER PRIMARY KEY AUTOINCREMENT, tripname TEXT, tripcomment TEXT,
  tripno TEXT, createtimestamp DATETIME, updatetimestamp DATETIME, IsActive INTEGER DEFAULT 1, carrier TEXT);

CREATE TABLE [order] (orderid INTEGER PRIMARY KEY AUTOINCREMENT, orderno TEXT, shipper TEXT,
  consignee TEXT, billto TEXT, putime DATETIME, deltime DATETIME, ordercomment TEXT, customerpo TEXT,
  tripname TEXT, referencepo TEXT, shipperpo TEXT, billoflading TEXT, customsbroker TEXT,
  customsagent TEXT, customslocation TEXT, customsphone TEXT, customsfax TEXT,
  orderstatus TEXT DEFAULT '000', enr_timestamp DATETIME, ost_timestamp DATETIME,
  compl_timestamp DATETIME, cancl_timestamp DATETIME, susp_timestamp DATETIME, cancel_reason TEXT,
  suspend_reason TEXT, odrerStartLongLat TEXT, orderStartAddress TEXT, orderEndLongLat TEXT,
  orderEndAddress TEXT, distance REAL, create_timestamp DATETIME, IsActive INTEGER DEFAULT 1,
  reefertemp TEXT, assignedName TEXT, signedby TEXT, deliveryAddress TEXT, distance_from_device REAL,
  job_duration TEXT, tripid INTEGER);

CREATE TABLE [stop] (stopid INTEGER PRIMARY KEY AUTOINCREMENT, stopno TEXT, orderid INTEGER, type TEXT,
  status TEXT, site TEXT, stopshipper TEXT, stopconsiegnee TEXT, reqdate DATETIME, stopcomment TEXT,
  reqpudate DATETIME, reqdeldate DATETIME, arrived_timestamp DATETIME, completed_timestamp DATETIME,
  departed_timestamp DATETIME, arrived_comment TEXT, completed_comment TEXT, departed_comment TEXT,
  cases TEXT, pallets TEXT, pulp_temp TEXT, reefer_temp TEXT, eta_to_delivery TEXT,
  load_accepted INTEGER, rejected_prod INTEGER, allowedondock INTEGER, sealnum TEXT, skid_color TEXT,
  consignee_po TEXT, shipping_type TEXT, skid_number TEXT, temparature TEXT, pallets_req TEXT,
  stopLongLat TEXT);

CREATE TABLE [orderassigned] (orderid INTEGER PRIMARY KEY, crewid INTEGER, driverid INTEGER);
CREATE TABLE [truckassigned] (truckid INTEGER PRIMARY KEY, crewid INTEGER, driverid INTEGER);
CREATE TABLE [trailerassigned] (trailerid INTEGER PRIMARY KEY, truckid INTEGER);

CREATE TABLE [orderrate] (orderid INTEGER PRIMARY KEY, ratemethod TEXT, rate REAL, distance REAL,
  weight REAL, weighttype TEXT, length REAL, width REAL, height REAL, temperature REAL,
  temperaturetype TEXT, freightcharge REAL, extracharge REAL, fuelcharge REAL, revenue REAL, gst REAL,
  pst REAL, total REAL);

CREATE TABLE [rate] (rateid INTEGER PRIMARY KEY AUTOINCREMENT, order_id INTEGER, pay_description TEXT,
  pay_qty REAL, pay_rate REAL);

-- Positions come from the drivers' devices in real life.
CREATE TABLE [driverPosition] (driverid INTEGER, Timestamp DATETIME, Latitude REAL, Longitude REAL);
CREATE TABLE [truckPosition] (truckid INTEGER, Timestamp DATETIME, Latitude REAL, Longitude REAL, speed REAL);
CREATE TABLE [orderPosition] (orderid INTEGER, Timestamp DATETIME, Latitude REAL, Longitude REAL);
CREATE TABLE [sharedVehiclePosition] (truckid INTEGER, origCompId INTEGER, Timestamp DATETIME,
  Latitude REAL, Longitude REAL);

-- Alerts come from the drivers' devices too; driverid and truckid hold the names shown.
CREATE TABLE [alerts] (alertid INTEGER PRIMARY KEY AUTOINCREMENT, alertname TEXT, stopid INTEGER,
  site TEXT, ordernumber TEXT, stopnumber TEXT, driverid TEXT, truckid TEXT, timestamp DATETIME,
  acknowledge INTEGER DEFAULT 0, Latitude REAL, Longitude REAL, arrived_timestamp DATETIME,
  completed_timestamp DATETIME, arrived_comment TEXT, completed_comment TEXT, cases TEXT, pallets TEXT,
  pulp_temp TEXT, reefer_temp TEXT, eta_to_delivery TEXT, load_accepted INTEGER, rejected_prod INTEGER,
  allowedondock INTEGER, sealnum TEXT, stopType TEXT, alertAddress TEXT);

CREATE TABLE [sharedAlerts] (alertid INTEGER PRIMARY KEY AUTOINCREMENT, alertname TEXT,
  origCompanyId INTEGER, stopid INTEGER, site TEXT, ordernumber TEXT, stopnumber TEXT, driverid TEXT,
  truckid TEXT, timestamp DATETIME, acknowledge INTEGER DEFAULT 0, Latitude REAL, Longitude REAL,
  arrived_timestamp DATETIME, completed_timestamp DATETIME, arrived_comment TEXT,
  completed_comment TEXT, cases TEXT, pallets TEXT, pulp_temp TEXT, reefer_temp TEXT,
  eta_to_delivery TEXT, load_accepted INTEGER, rejected_prod INTEGER, allowedondock INTEGER,
  sealnum TEXT, stopType TEXT);

CREATE TABLE [sharedVehicles] (sharedVehicleKey INTEGER PRIMARY KEY, sharedVehicleId INTEGER,
  sharedCompanyId INTEGER, origComanyId INTEGER, vehicleName TEXT, companyName TEXT,
  contactName TEXT, contactPhone TEXT, contactEmail TEXT);

-- One row per registered client company (RegistrationSetupForm); LicenceKey is its random key.
CREATE TABLE [ClientComanyInfo] (CompanyId INTEGER PRIMARY KEY AUTOINCREMENT, LicenceKey INTEGER,
  CompanyName TEXT, ContactName TEXT, Address TEXT, Phone TEXT, email TEXT, HostName TEXT,
  DNSAddress TEXT, MAC TEXT, RegistrationDate DATETIME, ExpirationDate DATETIME, shared_compIDs TEXT);

CREATE TABLE [StopType] (Id INTEGER PRIMARY KEY, Name TEXT);
INSERT INTO [StopType] (Name) VALUES ('Pick Up'), ('Drop Off');

CREATE TABLE [colors] (color TEXT);
INSERT INTO [colors] (color) VALUES ('Blue'), ('Brown'), ('Green'), ('Red'), ('White'), ('Yellow');

CREATE TABLE [commodity_type] (commoditytypeid INTEGER PRIMARY KEY, commoditytype TEXT);
INSERT INTO [commodity_type] (commoditytype) VALUES ('Dry'), ('Refrigerated'), ('Frozen'), ('Hazardous');
