/*
 * Holds the column names of database tables, and the status codes stored in them, as compile-time
 * string constants grouped into one nested struct per table or code set. Callers reach a value by
 * its type path, such as DataTypes.ORDER_TABLE.ORDERID, so nothing is instantiated and no state is
 * kept. Because the values are const, C# copies them into every referencing assembly at compile
 * time, so an edit here takes effect elsewhere only after those assemblies are rebuilt. Several
 * structs reuse the same column text, and the status structs reuse the same code strings, so equal
 * values from different groups compare equal.
 */
namespace GALRALIX.Database
{
    /// <summary>
    /// This class maintains the data as per database
    /// </summary>
    public class DataTypes
    {
        #region ALERT TABLE
        /// <summary>
        /// Column names for the alert table. Each constant is the exact column text, so changing a
        /// value changes which column callers read or write, while renaming a member only breaks
        /// callers at compile time.
        /// </summary>
        public struct ALERTS_TABLE
        {
            public const string ALERTID = "alertid";
            public const string ALERTNAME = "alertname";
            public const string STOPID = "stopid";
            public const string SITE = "site";
            public const string ORDERNUM = "ordernumber";
            public const string STOPNUM = "stopnumber";
            public const string DRIVER = "driverid";
            public const string TRUCK = "truckid";
            /// <summary>
            /// Lowercase "timestamp" here, whereas the three position structs use "Timestamp"; take
            /// the value from the struct for the table in use rather than assuming one form.
            /// </summary>
            public const string TIMESTAMP = "timestamp";
            public const string ACK = "acknowledge";
            /// <summary>
            /// Capitalized, the same as the Latitude and Longitude values in all three position
            /// structs.
            /// </summary>
            public const string LATITUDE = "Latitude";
            public const string LONGITUDE = "Longitude";
            /// <summary>
            /// From here through SEALNUM the values match the like-named columns of STOPS_TABLE and
            /// SHARED_ALERTS_TABLE, so one string addresses the same column in each of those
            /// tables.
            /// </summary>
            public const string ARRTS = "arrived_timestamp";
            public const string COMTS = "completed_timestamp";
            public const string ARRCOMM = "arrived_comment";
            public const string COMCOMM = "completed_comment";
            public const string CASES = "cases";
            public const string PALLETS = "pallets";
            public const string PULPTEMP = "pulp_temp";
            public const string REEFERTEMP = "reefer_temp";
            public const string ETA = "eta_to_delivery";
            public const string LOADAACCEPTED = "load_accepted";
            public const string REJECTEDPROD = "rejected_prod";
            public const string ALLOWEDONDOCK = "allowedondock";
            public const string SEALNUM = "sealnum";
            /// <summary>
            /// Value is "stopType", which is not the plain "type" used by STOPS_TABLE.TYPE.
            /// </summary>
            public const string STOPTYPE = "stopType";
            /// <summary>
            /// Present here but absent from SHARED_ALERTS_TABLE, as are LATITUDE and LONGITUDE.
            /// </summary>
            public const string ALERTADDRESS = "alertAddress";
        }
        #endregion ALERT TABLE

        #region COMMODITY TYPE TABLE
        /// <summary>
        /// Column names for commodity types: the type text column and its id column.
        /// </summary>
        public struct COMMODITY_TYPES_TABLE
        {
            public const string COMMODITY_TYPE = "commoditytype";
            public const string COMMODITY_TYPE_ID = "commoditytypeid";
        }
        #endregion COMMODITY TYPE TABLE

        #region COMPANY TABLE
        /// <summary>
        /// Column names for the company table. COMPANYNAME maps to the generic "name", the same
        /// text used for the name columns of TRUCK_TABLE and TRAILER_TABLE, so a search for the
        /// string alone finds all three.
        /// </summary>
        public struct COMPANY_TABLE
        {
            public const string COMPANYID = "companyid";
            public const string COMPANYNAME = "name";
            public const string COMPANYNAMELINE2 = "name_line2";
            public const string CMPCOMMENT = "cmpcomment";
            public const string TYPE = "type";
            public const string REEFER_TEMP_DEFFAULT = "reefer_temp_default";
            public const string PRIMARYCONTACT = "primarycontact";
            public const string SECONDCONTACT = "secondcontact";
            public const string ADDRESS = "address";
            public const string CITY = "city";
            public const string STATE = "state";
            public const string COUNTRY = "country";
            public const string ZIP = "zip";
            public const string PRIMPHONE = "primaryphone";
            public const string SECONDPHONE = "secondaryphone";
            public const string PRIMFAX = "primaryfax";
            public const string SECONDFAX = "secondaryfax";
            public const string PRIMEMAIL = "primaryemail";
            public const string SECONDEMAIL = "secondaryemail";
            public const string WEBSITE = "website";
            public const string HOURS = "hours";
            public const string TIMEZONE = "timezone";
            /// <summary>
            /// "IsActive" keeps this capitalized form in each of the six structs that have it:
            /// company, order, trailer, trip, truck and user.
            /// </summary>
            public const string ISACTIVE = "IsActive";
        }
        #endregion COMPANY TABLE

        #region CREW TABLE
        /// <summary>
        /// Column names for a crew row with three driver slots, each an id column paired with a
        /// name column; no constant exists for a fourth slot.
        /// </summary>
        public struct CREW_TABLE
        {
            public const string CREWID = "crewid";
            public const string DRIVER1_ID = "driver1_id";
            public const string DRIVER1_NAME = "driver1_name";
            public const string DRIVER2_ID = "driver2_id";
            public const string DRIVER2_NAME = "driver2_name";
            public const string DRIVER3_ID = "driver3_id";
            public const string DRIVER3_NAME = "driver3_name";
        }
        #endregion CREW TABLE

        #region DRIVER POSITION TABLE
        /// <summary>
        /// Column names for driver position samples: a driver id, a timestamp and a coordinate
        /// pair. ORDER_POSITION_TABLE and TRUCK_POSITION_TABLE have the same layout with a
        /// different key column.
        /// </summary>
        public struct DRIVER_POSITION_TABLE
        {
            public const string DRIVERID = "driverid";
            public const string TIMESTAMP = "Timestamp";
            public const string LATITUDE = "Latitude";
            public const string LONGITUDE = "Longitude";
        }
        #endregion DRIVER POSITION TABLE

        #region DRIVER TABLE
        /// <summary>
        /// Column names for driver details. DRIVERID has the same "driverid" text as the driver
        /// columns in the alert, position and assignment structs.
        /// </summary>
        public struct DRIVER_TABLE
        {
            public const string DRIVERID = "driverid";
            public const string SIN = "sin";
            public const string MILRATE = "milerate";
            public const string HOURLYRATE = "hourlyrate";
            public const string DRIVERLIC = "driverlicense";
            public const string CLASS = "class";
            public const string GLCODE = "glcode";
        }
        #endregion DRIVER TABLE

        #region ORDER ASSIGNED TABLE
        /// <summary>
        /// Column names linking an order to a crew and to a driver. The members are named ASSCREWID
        /// and ASSDRVID, but their values are the plain "crewid" and "driverid" used elsewhere.
        /// </summary>
        public struct ORDERASSIGNED_TABLE
        {
            public const string ORDERID = "orderid";
            public const string ASSCREWID = "crewid";
            public const string ASSDRVID = "driverid";
        }
        #endregion ORDER ASSIGNED TABLE

        #region ORDER RATE TABLE
        /// <summary>
        /// Column names for an order's rate, load measures, charges and taxes, keyed by "orderid"
        /// like the other order-linked structs; only names are kept here and nothing is computed.
        /// </summary>
        public struct ORDERRATE_TABLE
        {
            public const string ORDERID = "orderid";
            public const string RATEMETHOD = "ratemethod";
            public const string RATE = "rate";
            /// <summary>
            /// The text "distance" also appears as ORDER_TABLE.DISTANCE, so each of the two tables
            /// has its own column with this name.
            /// </summary>
            public const string DISTANCE = "distance";
            public const string WEIGHT = "weight";
            public const string WEIGHTTYPE = "weighttype";
            public const string LENGTH = "length";
            public const string WIDTH = "width";
            public const string HEIGHT = "height";
            public const string TEMP = "temperature";
            public const string TEMPTYPE = "temperaturetype";
            public const string FREIGHTCHRGE = "freightcharge";
            public const string EXTRACHRGE = "extracharge";
            public const string FUELCHRGE = "fuelcharge";
            public const string REVENUE = "revenue";
            public const string GST = "gst";
            public const string PST = "pst";
            public const string TOTAL = "total";
        }
        #endregion ORDER RATE TABLE

        #region ORDER POSITION TABLE
        /// <summary>
        /// Same layout as DRIVER_POSITION_TABLE, keyed by "orderid" instead of "driverid".
        /// </summary>
        public struct ORDER_POSITION_TABLE
        {
            public const string ORDERID = "orderid";
            public const string TIMESTAMP = "Timestamp";
            public const string LATITUDE = "Latitude";
            public const string LONGITUDE = "Longitude";
        }
        #endregion ORDER POSITION TABLE

        #region ORDER STATUS
        /// <summary>
        /// Status codes are three-character strings, not numbers, so match them with string
        /// equality: "002" and "2" differ, and parsing to an integer drops the leading zeros. The
        /// set skips many numbers in between, so code must not step through it by counting.
        /// </summary>
        public struct ORDER_STATUS
        {
            /// <summary>
            /// TRUCK_STATUS and TRAILER_STATUS reuse "000" and "002", so a code from one set
            /// compares equal to the like-named code in another.
            /// </summary>
            public const string ANASSIGNED = "000";
            public const string ASSIGNED = "002";
            public const string ENROUTE = "003";
            public const string ONSITE = "004";
            public const string COMPLETE = "005";
            public const string CANCEL = "007";
            public const string SUSPEND = "008";
            public const string PROBLEM = "009";
            public const string INPROGRESS = "010";
            public const string ACKNOWLEGED = "011";
            public const string UNACKNOWLEGED = "012";
            public const string INCOMPLETE = "987";
            /// <summary>
            /// Declaration order differs from numeric order for these last three (999, 899, 799),
            /// so sorting by value lists them in reverse.
            /// </summary>
            public const string ONSTOP = "999";
            public const string ONSTOPARRIVED = "899";
            public const string ONSTOPDEPARTED = "799";
        }
        #endregion ORDER STATUS

        #region ORDER TABLE
        /// <summary>
        /// Column names for the order table, the largest struct here. It has five event timestamp
        /// columns (enroute, on-site, complete, cancel, suspend), but reason columns only for
        /// cancel and suspend.
        /// </summary>
        public struct ORDER_TABLE
        {
            public const string ORDERID = "orderid";
            public const string ORDERNO = "orderno";
            public const string SHIPPER = "shipper";
            public const string CONSIGNEE = "consignee";
            public const string BILLTO = "billto";
            public const string PUTIME = "putime";
            public const string DELTIME = "deltime";
            public const string ORDERCOMMENT = "ordercomment";
            public const string CUSTOMERPO = "customerpo";
            public const string TRIPNAME = "tripname";
            public const string REFERENCEPO = "referencepo";
            /// <summary>
            /// Member SHIPPERPRO maps to the value "shipperpo"; search by the value, not the member
            /// name, when tracing this column in queries.
            /// </summary>
            public const string SHIPPERPRO = "shipperpo";
            public const string BILLOFLADING = "billoflading";
            public const string CUSTOMSBROKER = "customsbroker";
            public const string CUSTOMSAGENT = "customsagent";
            public const string CUSTOMSLOCATION = "customslocation";
            public const string CUSTOMSPHONE = "customsphone";
            public const string CUSTOMSFAX = "customsfax";
            public const string ORDERSTATUS = "orderstatus";
            public const string ENR_TIMESTAMP = "enr_timestamp";
            public const string OST_TIMESTAMP = "ost_timestamp";
            public const string COMPL_TIMESTAMP = "compl_timestamp";
            public const string CANCL_TIMESTAMP = "cancl_timestamp";
            public const string SUSP_TIMESTAMP = "susp_timestamp";
            public const string CANCL_REASON = "cancel_reason";
            public const string SUSP_REASON = "suspend_reason";
            public const string STARTLONGLAT = "odrerStartLongLat";
            public const string STARTADDRESS = "orderStartAddress";
            public const string ENDLONGLAT = "orderEndLongLat";
            public const string ENDADDRESS = "orderEndAddress";
            public const string DISTANCE = "distance";
            public const string CREATE_TIMESTAMP = "create_timestamp";
            public const string ISACTIVE = "IsActive";
            public const string REEFER_TEMP = "reefertemp";
            public const string ASSIGN_USER_NAME = "assignedName";
            public const string SIGNEDBY = "signedby";
            public const string DELIVERYADDRESS = "deliveryAddress";
            public const string DISTANCEFROMDEVICE = "distance_from_device";
            public const string JOBDURATION = "job_duration";
        }
        #endregion ORDER TABLE

        #region SHARED ALERTS TABLE
        /// <summary>
        /// Column names for the shared alert table. They match ALERTS_TABLE except for the added
        /// ORIGCOMPID column and the missing coordinate and address columns. Some members are named
        /// differently from their ALERTS_TABLE counterparts (COPLTS, COMPCOMM, REEFTEMP, LACC,
        /// REJPROD, SELNUM) while their values match, so pair columns by value, not by member name.
        /// </summary>
        public struct SHARED_ALERTS_TABLE
        {
            public const string ALERTID = "alertid";
            public const string ALERTNAME = "alertname";
            public const string ORIGCOMPID = "origCompanyId";
            public const string STOPID = "stopid";
            public const string SITE = "site";
            public const string ORDERNUM = "ordernumber";
            public const string STOPNUM = "stopnumber";
            public const string DRIVER = "driverid";
            public const string TRUCK = "truckid";
            public const string TIMESTAMP = "timestamp";
            public const string ACK = "acknowledge";
            public const string ARRTS = "arrived_timestamp";
            public const string COPLTS = "completed_timestamp";
            public const string ARRCOMM = "arrived_comment";
            public const string COMPCOMM = "completed_comment";
            public const string CASES = "cases";
            public const string PALLETS = "pallets";
            public const string PULPTEMP = "pulp_temp";
            public const string REEFTEMP = "reefer_temp";
            public const string ETA = "eta_to_delivery";
            public const string LACC = "load_accepted";
            public const string REJPROD = "rejected_prod";
            public const string ALLOWEDONDOCK = "allowedondock";
            public const string SELNUM = "sealnum";
            public const string STOPTYPE = "stopType";
        }
        #endregion SHARED ALERTS TABLE

        #region SHARED TRUCK TABLE
        /// <summary>
        /// Column names for shared vehicles: a key, a vehicle id, two company id columns, a vehicle
        /// name and contact fields.
        /// </summary>
        public struct SHARED_TRUCK_TABLE
        {
            public const string SHAREDVEHKEY = "sharedVehicleKey";
            public const string SHAREDVEHID = "sharedVehicleId";
            public const string SHAREDCOMPANYID = "sharedCompanyId";
            /// <summary>
            /// The value is "origComanyId", which is not the text of SHARED_ALERTS_TABLE.ORIGCOMPID
            /// ("origCompanyId"), so one constant cannot address both tables' origin-company
            /// columns.
            /// </summary>
            public const string ORIGCOMPANYID = "origComanyId";
            public const string VEHICLENAME = "vehicleName";
            public const string COMPNAME = "companyName";
            public const string CONTACTNAME = "contactName";
            public const string CONTACTPHONE = "contactPhone";
            public const string CONTACTEMAIL = "contactEmail";
        }
        #endregion SHARED TRUCK TABLE

        #region STOPS TABLE
        /// <summary>
        /// Column names for the stops of an order. ORDER_ID has the same "orderid" text as the
        /// order table key. Unlike the alert structs, this struct also has a departed timestamp and
        /// a departed comment alongside the arrived and completed ones.
        /// </summary>
        public struct STOPS_TABLE
        {
            public const string STOPID = "stopid";
            public const string STOPNO = "stopno";
            public const string ORDER_ID = "orderid";
            public const string TYPE = "type";
            public const string STATUS = "status";
            public const string SITE = "site";
            public const string STOP_SHIPPER = "stopshipper";
            public const string STOP_CONSIEGNEE = "stopconsiegnee";
            public const string REQDATE = "reqdate";
            public const string STOPCOMMENT = "stopcomment";
            public const string REQPUDATE = "reqpudate";
            public const string REQDELDATE = "reqdeldate";
            public const string ARRTS = "arrived_timestamp";
            public const string COMPTS = "completed_timestamp";
            public const string DEPTS = "departed_timestamp";
            public const string ARRCOM = "arrived_comment";
            public const string COMPLCOM = "completed_comment";
            public const string DEPARTCOM = "departed_comment";
            public const string CASES = "cases";
            public const string PALLETS = "pallets";
            public const string PULPTEMP = "pulp_temp";
            public const string REEFTEMP = "reefer_temp";
            public const string ETA = "eta_to_delivery";
            public const string LOADACCPT = "load_accepted";
            public const string REJPROD = "rejected_prod";
            public const string ALOWEDONDOCK = "allowedondock";
            public const string SEALNUM = "sealnum";
            public const string SKID_COLOR = "skid_color";
            public const string CONSIGNEE_PO = "consignee_po";
            public const string SHIPPING_TYPE = "shipping_type";
            public const string SKID_NUMBER = "skid_number";
            /// <summary>
            /// Value is "temparature", which is not ORDERRATE_TABLE.TEMP ("temperature"), so the
            /// two constants cannot be swapped.
            /// </summary>
            public const string TEMPARATURE = "temparature";
            /// <summary>
            /// A separate column from PALLETS, which sits earlier in this struct.
            /// </summary>
            public const string PALLETS_REQ = "pallets_req"; 
           
        }
        #endregion STOPS TABLE

        #region STOP TYPES TABLE
        /// <summary>
        /// Pascal-case "Id" and "Name", unlike the lowercase id and name columns of the other
        /// structs.
        /// </summary>
        public struct STOP_TYPES_TABLE
        {
            public const string ID = "Id";
            public const string NAME = "Name";
        }
        #endregion STOP TYPES TABLE

        #region TRAILER STATUS
        /// <summary>
        /// Only the two codes it shares with ORDER_STATUS and TRUCK_STATUS are defined for
        /// trailers.
        /// </summary>
        public struct TRAILER_STATUS
        {
            public const string ANASSIGNED = "000";
            public const string ASSIGNED = "002";
        }
        #endregion TRAILER STATUS

        #region TRAILER TABLE
        /// <summary>
        /// Column names for trailers. Apart from the id, the assignment column and the truck's
        /// IsShared, the texts here (name, VIN, type, make, model, year, plate, state, country,
        /// status, IsActive) also appear in TRUCK_TABLE.
        /// </summary>
        public struct TRAILER_TABLE
        {
            public const string TRAILERID = "trailerid";
            public const string TRAILERNAME = "name";
            public const string TRAILERVIN = "VIN";
            public const string TRAILERTYPE = "type";
            public const string TRAILERMAKE = "make";
            public const string TRAILERMODEL = "model";
            public const string TRAILERYEAR = "year";
            public const string TRAILERPLATE = "plate";
            public const string TRAILERSTATE = "state";
            public const string TRAILERCOUNTRY = "country";
            public const string TRAILERSTATUS = "status";
            public const string TRAILERISACTIVE = "IsActive";
            public const string ASSIGNEDTOTRUCK = "assigned_to_truck";
        }
        #endregion TRAILER TABLE

        #region TRIP TABLE
        /// <summary>
        /// Column names for trips. TRIPNAME has the same "tripname" text as ORDER_TABLE.TRIPNAME.
        /// </summary>
        public struct TRIP_TABLE
        {
            public const string TRIPID = "tripid";
            public const string TRIPNAME = "tripname";
            public const string TRIPCOMMENT = "tripcomment";
            public const string TRIPNO = "tripno";
            /// <summary>
            /// Despite the member names CREATEDATE and UPDATEDT, both values are timestamp columns.
            /// </summary>
            public const string CREATEDATE = "createtimestamp";
            public const string UPDATEDT = "updatetimestamp";
            public const string TRIPISACTIVE = "IsActive";
            public const string CARRIER = "carrier";
        }
        #endregion TRIP TABLE

        #region TRUCK ASSIGNED TABLE
        /// <summary>
        /// The same two assignment columns as ORDERASSIGNED_TABLE, keyed by "truckid".
        /// </summary>
        public struct TRUCKASSIGNED_TABLE
        {
            public const string TRUCKID = "truckid";
            public const string ASSCREWID = "crewid";
            public const string ASSDRVID = "driverid";
        }
        #endregion TRUCK ASSIGNED TABLE

        #region TRUCK POSITION TABLE
        public struct TRUCK_POSITION_TABLE
        {
            public const string TRUCKID = "truckid";
            public const string TIMESTAMP = "Timestamp";
            public const string LATITUDE = "Latitude";
            public const string LONGITUDE = "Longitude";
            /// <summary>
            /// The only position struct with a speed column.
            /// </summary>
            public const string SPEED = "speed";
        }
        #endregion TRUCK POSITION TABLE

        #region TRUCK STATUS
        /// <summary>
        /// Same two code strings as TRAILER_STATUS and the first two of ORDER_STATUS.
        /// </summary>
        public struct TRUCK_STATUS
        {
            public const string ANASSIGNED = "000";
            public const string ASSIGNED = "002";
        }
        #endregion TRUCK STATUS

        #region TRUCK TABLE
        public struct TRUCK_TABLE
        {
            public const string TRUCKID = "truckid";
            public const string TRUCKNAME = "name";
            public const string TRUCKVIN = "VIN";
            public const string TRUCKTYPE = "type";
            public const string TRUCKMAKE = "make";
            public const string TRUCKMODEL = "model";
            public const string TRUCKYEAR = "year";
            public const string TRUCKPLATE = "plate";
            public const string TRUCKSTATE = "state";
            public const string TRUCKCOUNTRY = "country";
            public const string TRUCKSTATUS = "status";
            public const string TRUCKISACTIVE = "IsActive";
            public const string ISSHARED = "IsShared";
            /// <summary>
            /// The member is named ASSIGNEDTORIVER while its value is "assigned_to_driver"; search
            /// by the value when tracing the column.
            /// </summary>
            public const string ASSIGNEDTORIVER = "assigned_to_driver";
        }
        #endregion TRUCK TABLE

        #region USER TABLE
        /// <summary>
        /// Column names for users. ZIP maps to "zipcode" here but to "zip" in COMPANY_TABLE, and
        /// SECONDEMAIL maps to "secondemail" where COMPANY_TABLE uses "secondaryemail", so a shared
        /// member name does not imply shared text.
        /// </summary>
        public struct USER_TABLE
        {
            public const string USERID = "userid";
            public const string USERNAME = "username";
            public const string PASSWORD = "password";
            public const string FIRSTNAME = "firstname";
            public const string LASTNAME = "lastname";
            public const string ADDRESS = "address";
            public const string CITY = "city";
            public const string STATE = "state";
            public const string COUNTRY = "country";
            public const string ZIP = "zipcode";
            public const string DOB = "dob";
            public const string CELLPHONE = "cellnumber";
            public const string HOMENUMBER = "homenumber";
            public const string WORKNUMBER = "worknumber";
            public const string PRIMEMAIL = "primaryemail";
            public const string SECONDEMAIL = "secondemail";
            public const string CREATETIMESTAMP = "createtimestamp";
            public const string ISACTIVE = "IsActive";
            /// <summary>
            /// Like IsActive, this column name keeps the capitalized form.
            /// </summary>
            public const string ISCREW = "IsCrew";
        }
        #endregion USER TABLE
    }
}
