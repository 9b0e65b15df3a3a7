/*
 * Wraps a remote data service (the shared mClient proxy) behind static methods for a dispatch
 * application covering orders, stops, trips, drivers, crews, trucks, trailers, companies, alerts,
 * rates, GPS positions and vehicle sharing. Most read methods build a SQL string, often with named
 * @ parameters, and hand it with the argument values to a matching mClient call; the service fills
 * the parameters and returns a DataSet, string or number. Write methods pass field lists as arrays
 * and report success as a bool. Every call goes through the one static proxy created when the
 * class is first used, and failures are logged through the shared log field. On failure, depending
 * on the method, the result is null, false, 0, an empty DataSet or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;

namespace GALRALIX.Database
{
    public class AccessBD
    {
        /// <summary>
        /// Logger named after this class; every catch block writes to it, so service failures show
        /// up in the log, not as exceptions to callers.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Single service proxy shared by all methods. It is created by
        /// Plugin.ClientConnect.GetDSMCFService() during type initialization, so a failure there
        /// surfaces on the first use of any AccessBD member, not inside these try blocks.
        /// </summary>
        public static GALRALIX.Plugin.DSMCFService.WebService1 mClient = Plugin.ClientConnect.GetDSMCFService();

        public static string CurrentLoggedInUser { get; set; }  // Username of User for Routing Database. Logged-In user MUST be in this database.

        public static DataSet GetUserID(string sLogonID, string password)
        {
            DataSet RoutingAccountIDs = new DataSet();

            // @id is a named parameter, so the logon name is passed as a value to GetUser and is
            // not spliced into the SQL text.
            String sqlStatement = "select * from [User] where username = @id";

            try
            {
                RoutingAccountIDs = mClient.GetUser(sqlStatement, sLogonID);
            }
            catch (Exception ex)
            {
                log.Error("Get userID ", ex);
            }
            return RoutingAccountIDs;
        }


        public static string GetHostNameInLicenceDB(string hostName)
        {
            string companyid = "";
            string sqlStatement = "select * from [CompaniesLic] where hostname = @hostName";

            return companyid;
        }


        public static bool InsertCompanyLicData(int key, List<string> compDataList)
        {
            try
            {
                log.Info("Company licence data added");
            }
            catch (Exception ex)
            {
                log.Error("Insert Company Licence data ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Picks a fixed column list for one of five known table names and selects every row of
        /// that table. The name goes into the SQL text inside brackets, so it must be a real table
        /// name. The parameters argument does not appear in the query. Returns null if the service
        /// throws.
        /// </summary>
        public static DataSet SelectPropertyData(string tableName, string parameters)
        {
            DataSet ds;
            string paraView = "";
            // A name outside these five cases leaves paraView empty, so the query becomes "select
            // from [name]" with no column list.
            switch (tableName)
            {
                case "trip":
                    paraView = "tripname, tripcomment, tripid, IsActive, carrier"; break;
                case "company":
                    paraView = "name, name_line2, cmpcomment, type, reefer_temp_default, primarycontact,secondcontact,address,city,state,country,zip,primaryphone,secondaryphone,primaryfax,secondaryfax,primaryemail,secondaryemail,website,hours,timezone,companyid,IsActive"; break;
                case "truck":
                    paraView = "name,VIN,type,make,model,year,plate,state,country,status,truckid,IsActive,IsShared, assigned_to_driver"; break;
                case "trailer":
                    paraView = "name,VIN,type,make,model,year,plate,state,country,trailerid,IsActive,status, assigned_to_truck"; break;
                case "alerts":
                    paraView = "alertname,site,ordernumber,stopnumber,driverid,truckid,acknowledge,alertid,stopid"; break;

            }

            // Example: tableName "truck" gives "select name,VIN,type,... assigned_to_driver from
            // [truck]".
            string sqlSelectQuery = string.Format("select {0} from [{1}]", paraView, tableName);

            try
            {
                ds = mClient.SelectData(sqlSelectQuery,tableName,null);
            }
            catch (Exception ex)
            {
                log.Error("Cannot select Property Data", ex);
                return null;
            }
            return ds;
        }


        /// <summary>
        /// Reads all orders and all stops from the two named tables in one service call. The table
        /// names go into the SQL text and are also passed so the service can name the result
        /// tables. Returns null on failure.
        /// </summary>
        public static DataSet SelectOrdersData(string ordersTableName, string stopsTableName)
        {
            DataSet ds;


            string sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, create_timestamp, assignedName, compl_timestamp, orderEndLongLat, signedby, deliveryAddress, distance_from_device, job_duration  from [{0}]", ordersTableName);
            string sqlStopsQuery = string.Format("select * from [{0}]", stopsTableName);
            try
            {
                ds = mClient.GetOrders(sqlOrdersQuery,sqlStopsQuery,ordersTableName,stopsTableName);
            }
            catch (Exception ex)
            {
                log.Error("Select Orders Data Error", ex);
                return null;
            }


            return ds;
        }

        public static DataSet SelectOrdersDatabyTripName(string ordersTableName, string stopsTableName, string tripname)
        {
            DataSet ds = new DataSet();


            string sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment from [{0}] where tripname=@Tripname", ordersTableName);
            string sqlStopsQuery = string.Format("select * from [{0}]", stopsTableName);

            try
            {
                ds = mClient.GetOrdersByTripName(sqlOrdersQuery, sqlStopsQuery, ordersTableName, stopsTableName, tripname);

            }
            catch (Exception ex)
            {
                log.Error("Select Orders Data Error", ex);
            }


            return ds;
        }


        public static DataSet SelectDriverAssignedOrders(string driverId, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();

            // The orders/orderassigned join links an assignment to its order. convert(..., 120)
            // yields 'yyyy-mm-dd hh:mi:ss', and varchar(10) cuts it to 'yyyy-mm-dd', so the
            // completion time is compared by calendar day. An order with a NULL compl_timestamp
            // matches on any day.
            string ordersQuery = "select O.orderid, O.orderno, O.customerpo, O.tripname, O.shipper, O.consignee, O.billto, O.putime, O.deltime, O.ordercomment, O.orderstatus, O.enr_timestamp, O.compl_timestamp, O.distance, O.IsActive, O.create_timestamp, O.assignedName, O.compl_timestamp, O.orderEndLongLat, O.signedby, O.deliveryAddress  from dbo.[order] as O, dbo.[orderassigned] as A where A.orderid = O.orderid AND (A.driverid = @Driverid) AND (convert(varchar(10),O.compl_timestamp, 120) = @Compl_timestamp OR O.compl_timestamp IS NULL) ";
            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.DispatchGetAssignedDriverOrders(ordersQuery,sqlStopsQuery,driverId);
            }
            catch (Exception ex)
            {
                log.Error("Select Driver Assigned Orders ", ex);
            }

            return ds;
        }

        public static DataSet SelectCrewAssignedOrders(string crewId, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();

            string ordersQuery = "select O.orderid, O.orderno, O.customerpo, O.tripname, O.shipper, O.consignee, O.billto, O.putime, O.deltime, O.ordercomment, O.orderstatus, O.enr_timestamp, O.compl_timestamp, O.distance, O.IsActive, O.create_timestamp, O.assignedName, O.compl_timestamp, O.orderEndLongLat, O.signedby, O.deliveryAddress  from dbo.[order] as O, dbo.[orderassigned] as A where A.orderid = O.orderid AND (A.crewid = @Crewid) AND (convert(varchar(10),O.compl_timestamp, 120) = @Compl_timestamp OR O.compl_timestamp IS NULL) ";
            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.DispatchGetAssignedCrewOrders(ordersQuery, sqlStopsQuery, crewId);
            }
            catch (Exception ex)
            {
                log.Error("Select Crew Assigned Orders ", ex);
            }

            return ds;
        }

        public static DataSet SelectDriverOrdersForReport(string driverId, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();


            string ordersQuery = "select O.orderid, O.orderno, O.shipper, O.consignee, O.customerpo, O.tripname, O.billto, O.putime, O.deltime, O.orderstatus, O.enr_timestamp, O.compl_timestamp, O.distance, O.create_timestamp, O.compl_timestamp, O.signedby, O.deliveryAddress, O.ordercomment, O.IsActive, O.orderEndLongLat, O.distance_from_device ,O.job_duration  from dbo.[order] as O, dbo.[orderassigned] as A where A.orderid = O.orderid AND (A.driverid = @Driverid) AND O.orderstatus = '005' AND (O.compl_timestamp between @startDate AND @endDate)";
            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.GetAssignedDriverOrders(ordersQuery, sqlStopsQuery, driverId, startDate, endDate);

            }
            catch (Exception ex)
            {
                log.Error("Select Driver Assigned Orders ", ex);
            }

            return ds;
        }


        /// <summary>
        /// Reads a driver's recorded positions between the two dates, oldest first, for a report.
        /// The integer driverId and the dates go to the service for the @ parameters. On failure
        /// the empty DataSet is returned.
        /// </summary>
        public static DataSet SelectDriverLongLatForReport(int driverId, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();


            // Sorting on Timestamp ASC keeps the points in travel order, so consumers can join
            // them into a track without re-sorting.
            string sqlLongLatQuery = "select Timestamp, Latitude, Longitude from dbo.[driverPosition] where (driverid = @Driverid) AND (Timestamp between @startDate AND @endDate) order by Timestamp ASC";

            try
            {
                ds = mClient.GetDriverLongLat(sqlLongLatQuery, driverId, startDate, endDate);
            }
            catch (Exception ex)
            {
                log.Error("Select Driver Longitude and Latitude ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Crew report query: like SelectDriverOrdersForReport, but filtered by A.crewid, with
        /// fewer order columns, and sent through GetAssignedCrewOrders. Failures are logged under
        /// the driver message text and give an empty DataSet.
        /// </summary>
        public static DataSet SelectCrewOrdersForReport(string crewId, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();


            string ordersQuery = "select O.orderid, O.orderno, O.shipper, O.consignee, O.billto, O.putime, O.deltime, O.orderstatus, O.enr_timestamp, O.compl_timestamp, O.distance  from dbo.[order] as O, dbo.[orderassigned] as A where A.orderid = O.orderid AND (A.crewid = @Crewid) AND O.orderstatus = '005' AND (O.compl_timestamp between @startDate AND @endDate)";
            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.GetAssignedCrewOrders(ordersQuery, sqlStopsQuery, crewId, startDate, endDate);

            }
            catch (Exception ex)
            {
                log.Error("Select Driver Assigned Orders ", ex);
            }

            return ds;
        }
        /// <summary>
        /// Loads one order joined with its stops, ordered by stop number. The out flag tells the
        /// caller whether stop rows came back. If the joined query finds nothing, the order is read
        /// again on its own and hasStops becomes false. Returns null if either service call throws.
        /// </summary>
        public static DataSet SelectOrdersDataByOrdrID(string sOrderid, out bool hasStops)
        {
            DataSet ds;
            hasStops = true;

            // The inner join drops an order that has no stops, which is why an empty result here
            // is followed by a second query.
            String sqlStatement = "select * from dbo.[stop] as S, dbo.[order] as O where O.orderid = S.orderid AND O.orderid = @Orderid order by S.stopno";
            try
            {
                ds = mClient.GetOrderByOrderID(sqlStatement, sOrderid);
            }
            catch (Exception ex)
            {
                log.Error("Select Orders Data By OrdrID ", ex);
                return null;
            }

            // Example: an order with no stop rows gives 0 rows from the join. The method then runs
            // "select * from [order] where orderid = @Orderid", returns that result and sets
            // hasStops to false. If the order itself does not exist, both queries are empty and
            // hasStops is still false.
            if (ds.Tables[0].Rows.Count == 0)
            {
                sqlStatement = "select * from [order] where orderid = @Orderid";
                try
                {
                    ds = mClient.GetOrderByOrderID(sqlStatement, sOrderid);
                }
                catch (Exception ex)
                {
                    log.Error("Select Orders Data By OrdrID without stops ", ex);
                    return null;
                }
                hasStops = false;
            }


            return ds;
        }

        /// <summary>
        /// Returns every driver joined with its user record, including login and pay columns. The
        /// query is fixed; tableName is only handed to SelectData, and parameters is not used.
        /// Returns null on failure.
        /// </summary>
        public static DataSet SelectDriverData(string tableName, string parameters)
        {
            DataSet ds;
            // Driver rows share their key with the user row (U.userid = D.driverid), so a driver's
            // id and its user id are the same number.
            string strQuery = "SELECT username, password, firstname, lastname, address, city, state, country, zipcode, dob, cellnumber, homenumber, worknumber, primaryemail, secondemail,IsActive, sin, milerate, hourlyrate, driverlicense, class, glcode, userid FROM dbo.[User] AS U INNER JOIN dbo.[Driver] AS D ON U.userid = D.driverid";

            try
            {
                ds = mClient.SelectData(strQuery, tableName, null);
            }
            catch (Exception ex)
            {
                log.Error("Select Driver Data ", ex);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Returns every crew joined with its user record, including the three driver name and id
        /// slots per crew. The crew key is the user id (U.userid = D.crewid). Returns null on
        /// failure.
        /// </summary>
        public static DataSet SelectCrewData(string tableName, string parameters)
        {
            DataSet ds;
            string strQuery = "SELECT username, password,firstname,lastname, IsActive, IsCrew, userid, driver1_name, driver2_name, driver3_name, driver1_id, driver2_id, driver3_id FROM dbo.[User] AS U INNER JOIN dbo.[Crew] AS D ON U.userid = D.crewid";

            try
            {
                ds = mClient.SelectData(strQuery, tableName,null);
            }
            catch (Exception ex)
            {
                log.Error("Select Crew Data ", ex);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Smaller driver list: name, city, address, user id and active flag, from the same
        /// User/Driver join as SelectDriverData. Returns null on failure.
        /// </summary>
        public static DataSet SelectSpecificDriverData(string tableName, string parameters)
        {
            DataSet ds;
            string strQuery = "SELECT username,firstname,lastname,city,address, userid, IsActive FROM dbo.[User] AS U INNER JOIN dbo.[Driver] AS D ON U.userid = D.driverid";

            try
            {
                ds = mClient.SelectData(strQuery, tableName,null);
            }
            catch (Exception ex)
            {
                log.Error("Select Specific Driver Data ", ex);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Adds a truck through the service. truckDataList is sent as an array in list order, so
        /// the caller must keep the field order the service expects. Returns false and logs if the
        /// call throws.
        /// </summary>
        public static bool InsertTruck(int isActive, string status, int ownerCompId, List<string> truckDataList)
        {
            try
            {
                // The literal 0 fills the service's second argument for every new truck; the
                // caller cannot set it here.
                mClient.InsertTruck(isActive, 0, ownerCompId, status, truckDataList.ToArray());
                log.Info("Truck is sucessfully added");
            }
            catch (Exception ex)
            {
                log.Error("Insert Truck ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Updates the truck whose key is given, sending the field list as an array. Returns false
        /// on failure.
        /// </summary>
        public static bool UpdateTruck(int key, int isActive, int ownerCompId, List<string> truckDataList)
        {
            try
            {
                mClient.UpdateTruck(key, isActive, ownerCompId, truckDataList.ToArray());

            }
            catch (Exception ex)
            {
                log.Error("Update Truck ", ex);
                return false;
            }

            return true;

        }


        /// <summary>
        /// Adds a trailer from an ordered list of field values plus the active flag. Returns false
        /// on failure.
        /// </summary>
        public static bool InsertTrailer(int isActive, List<string> trailerDataList)
        {
            try
            {
                mClient.InsertTrailer(isActive,trailerDataList.ToArray());

            }
            catch (Exception ex)
            {
                log.Error("Insert Trailer ", ex);
                return false;
            }


            return true;

        }
        /// <summary>
        /// Updates the trailer with the given key. Returns false on failure.
        /// </summary>
        public static bool UpdateTrailer(int key, int isActive, List<string> trailerDataList)
        {
            try
            {
                mClient.UpdateTrailer(key, isActive, trailerDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Trailer Error ", ex);
                return false;
            }


            return true;

        }

        /// <summary>
        /// Unlike the other write methods, this has no try block, so a service exception reaches
        /// the caller. The user id returned by mClient.InsertUser is discarded here.
        /// </summary>
        public static void InsertUser(int isActive, int isCrew, DateTime timestamp, List<string> userDataList)
        {
            mClient.InsertUser(isActive, isCrew, timestamp, userDataList.ToArray());
        }

        /// <summary>
        /// Inserts a user, then a driver row keyed by the new user's id; the order matters because
        /// the driver insert needs that id. Returns false if either call throws. A user inserted
        /// before a failing InsertDriver call is not removed by this method.
        /// </summary>
        public static bool InsertDriver(int isActive, int isCrew, DateTime timestamp, List<string> userDataList, List<string> driverDataList)
        {
            int userid = 0;
            try
            {
                // The id returned for the new user becomes the driver's key, which is how the
                // User/Driver join in SelectDriverData links the two rows.
                userid = mClient.InsertUser(isActive,isCrew,timestamp,userDataList.ToArray());
                mClient.InsertDriver(userid,driverDataList.ToArray());

            }
            catch (Exception ex)
            {
                log.Error("Insert Driver Error ", ex);
                return false;
            }

            return true;

        }
        /// <summary>
        /// Updates the user row and the driver row with the same key, since driver ids equal user
        /// ids. The user update runs first; if the driver update then throws, the user change stays
        /// and the method returns false.
        /// </summary>
        public static bool UpdateDriver(int key, int isActive, int isCrew, DateTime timestamp, List<string> userDataList, List<string> driverDataList)
        {
            try
            {
                mClient.UpdateUser(key,isActive,isCrew,timestamp,userDataList.ToArray());
                mClient.UpdateDriver(key, driverDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Driver Error ", ex);
                return false;
            }

            return true;

        }


        /// <summary>
        /// Same two-step insert as InsertDriver, but the second row goes to the crew table through
        /// InsertCrew. The parameters are in a different order from InsertDriver: data lists first,
        /// then timestamp and flags.
        /// </summary>
        public static bool InsertCrew(List<string> userDataList, List<string> crewDataList, DateTime createTimestamp, int isActive, int isCrew)
        {
            int userid = 0;
            try
            {
                userid = mClient.InsertUser(isActive, isCrew, createTimestamp, userDataList.ToArray());
                mClient.InsertCrew(userid,crewDataList.ToArray());

            }
            catch (Exception ex)
            {
                log.Error("Insert Crew Error ", ex);
                return false;
            }

            return true;

        }
        /// <summary>
        /// Updates the user row, then the crew row, under one key. Failures are logged with the
        /// driver message text and return false.
        /// </summary>
        public static bool UpdateCrew(int key, List<string> userDataList, List<string> crewDataList, DateTime createTimestamp, int isActive, int isCrew)
        {
            try
            {
                mClient.UpdateUser(key,isActive,isCrew,createTimestamp,userDataList.ToArray());
                mClient.UpdateCrew(key,crewDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Driver Error ", ex);
                return false;
            }

            return true;

        }


        /// <summary>
        /// Adds a company from its field list and active flag. Returns false on failure.
        /// </summary>
        public static bool InsertCompany(int isActive, List<string> companyDataList)
        {
            try
            {
                mClient.InsertCompany(isActive,companyDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Insert Company Error ", ex);

                return false;
            }

            return true;

        }
        /// <summary>
        /// Updates the company with the given key. Returns false on failure.
        /// </summary>
        public static bool UpdateCompany(int key, int isActive, List<string> companyDataList)
        {
            try
            {
                mClient.UpdateCompany(key,isActive,companyDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Company Error ", ex);
                return false;
            }

            return true;

        }


        /// <summary>
        /// Inserts an order and returns the id the service gives it. On failure it returns 0, so
        /// callers should treat 0 as "not inserted" before using it as a key for stops or rates.
        /// </summary>
        public static int InsertOrder(string ordnum, int isActive, DateTime createDT, List<string> orderDataList)
        {
            int ordid = 0;

            try
            {
                ordid = mClient.InsertOrder(ordnum, isActive,createDT, orderDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Insert Order Error ", ex);
                return 0;
            }

            return ordid;


        }

        /// <summary>
        /// Inserts an order already linked to a trip id. Unlike InsertOrder, no new id is returned,
        /// only success or failure.
        /// </summary>
        public static bool InsertOrderInTrip(string ordnum, int tripid, DateTime createDT, List<string> orderDataList)
        {
            try
            {
                mClient.InsertOrderInTrip(ordnum, tripid, createDT, orderDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Insert Order Error ", ex);
                return false;
            }

            return true;
        }
        public static DataSet SelectOrderRate(string orderid)
        {
            DataSet ds;
            String sqlStatement = "SELECT ratemethod, rate, distance, weight, weighttype, length, width, height, temperature, temperaturetype, freightcharge, extracharge, fuelcharge, revenue, gst, pst, total FROM dbo.[orderrate] WHERE orderid = @Orderid";

            try
            {
                ds = mClient.SelectOrderRate(sqlStatement, orderid);

            }
            catch (Exception ex)
            {
                log.Error("Select Specific Driver Data ", ex);
                return null;
            }

            return ds;

        }
        /// <summary>
        /// Inserts an order rate from two parallel arrays, one of text fields and one of numbers.
        /// The service defines what each position means, so list order must match it. Returns false
        /// on failure.
        /// </summary>
        public static bool InsertOrderRate(List<string> orderRateStringList, List<double> orderRateDoubleList)
        {
            try
            {
                mClient.InsertOrderRate(orderRateStringList.ToArray(), orderRateDoubleList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Insert Order Rate Error ", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Updates the rate row of the given order with the same two-array layout as
        /// InsertOrderRate. Returns false on failure.
        /// </summary>
        public static bool UpdateOrderRate(int orderid, List<string> orderRateStringList, List<double> orderRateDoubleList)
        {
            try
            {
                mClient.UpdateOrderRate(orderid, orderRateStringList.ToArray(), orderRateDoubleList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Order Rate ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Despite the parameter name ordnum, the integer passed here is the key sent to
        /// UpdateOrder along with the field array. Returns false on failure.
        /// </summary>
        public static bool UpdateOrder(int ordnum, List<string> orderDataList)
        {
            try
            {
                mClient.UpdateOrder(ordnum, orderDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Order ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one stop to the order with the given integer key from an ordered field list.
        /// Returns false on failure.
        /// </summary>
        public static bool InsertStops(int ordnum, List<string> stopsDataList)
        {
            try
            {
                mClient.InsertStop(ordnum, stopsDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Insert Stops Error ", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Creates a stop row that has only its stop number and type filled in, attached to the
        /// order key. Returns false on failure.
        /// </summary>
        public static bool InsertAnEmptyStop(int ordnum, String stopno, String stoptype)
        {
            try
            {
                mClient.InsertEmptyStop(ordnum, stopno, stoptype);
            }
            catch (Exception ex)
            {
                log.Error("Insert Empty Stops Error ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates the stop with the given stopid. Returns false on failure.
        /// </summary>
        public static bool UpdateStops(int stopid, List<string> stopsDataList)
        {
            try
            {
                mClient.UpdateStop(stopid, stopsDataList.ToArray());
            }
            catch (Exception ex)
            {
                log.Error("Update Stops Error ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the stop with the given stopid through the service. Returns false on failure.
        /// </summary>
        public static bool DeleteStops(int stopid)
        {
            try
            {
                mClient.DeleteStop(stopid);
            }
            catch (Exception ex)
            {
                log.Error("Delete Stops Error ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the largest numeric suffix found among order numbers, as the string the service
        /// produces. There is no try block, so service errors reach the caller.
        /// </summary>
        public static string GetMaxOrderNum()
        {
            // For each orderno, REVERSE plus PatIndex finds how far the last letter is from the
            // end, and RIGHT keeps the characters after it. Example: "ORD1024" reversed is
            // "4201DRO", the first letter there is at position 5, so RIGHT(orderno, 4) gives
            // "1024", which becomes 1024. Numbers with no letter give NULL, which MAX ignores.
            string strQuery = "SELECT MAX(CONVERT(INT, CASE WHEN PatIndex('%[a-z]%', REVERSE(orderno)) > 0 THEN RIGHT(orderno, PatIndex('%[a-z]%', REVERSE(orderno)) - 1) ELSE NULL END)) AS maxmemom FROM [order]";

            return mClient.GetMaximumOrderNum(strQuery);
        }


        /// <summary>
        /// Records that an order is assigned to a driver. Returns false on failure.
        /// </summary>
        public static bool AssignOrderToDriver(int orderid, int driverid)
        {
            try
            {
                mClient.AssignOrderToDriver(orderid, driverid);

            }
            catch (Exception ex)
            {
                log.Error("Assign Order To Driver Error ", ex);
                return false;

            }

            return true;
        }

        /// <summary>
        /// Crew counterpart of AssignOrderToDriver. Returns false on failure.
        /// </summary>
        public static bool AssignOrderToCrew(int orderid, int crewid)
        {
            try
            {
                mClient.AssignOrderToCrew(orderid, crewid);

            }
            catch (Exception ex)
            {
                log.Error("Assign Order To Crew Error ", ex);
                return false;

            }

            return true;
        }


        /// <summary>
        /// Calls the service's general UnAssignOrder with only the order id, so no driver id is
        /// needed to remove the assignment. Returns false on failure.
        /// </summary>
        public static bool UnAssignOrderToDriver(int orderid)
        {
            try
            {
                mClient.UnAssignOrder(orderid);

            }
            catch (Exception ex)
            {
                log.Error("UnAssign Order To Driver Error ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Detaches an order from its trip. Returns false on failure.
        /// </summary>
        public static bool UnAssignOrderFromTrip(int orderid)
        {
            try
            {
                mClient.UnAssignOrderFromTrip(orderid);
            }
            catch (Exception ex)
            {
                log.Error("UnAssign Order From the Trip ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order status transitions (en route, onsite, cancel, suspend, complete) all follow this
        /// pattern: the timestamp and the status string chosen by the caller go to the service
        /// unchanged, and false is returned if the call throws.
        /// </summary>
        public static bool EnrouteAnOrder(int orderid, DateTime enrTimestamp, string orderStatus)
        {
            try
            {
                mClient.EnRouteOrder(orderid, enrTimestamp, orderStatus);
            }
            catch (Exception ex)
            {
                log.Error("Enroute an Order Error ", ex);
                return false;
            }
            return true;
        }

        public static bool OnsiteAnOrder(int orderid, DateTime onsTimestamp, string orderStatus)
        {
            try
            {
                mClient.OnsiteOrder(orderid, onsTimestamp, orderStatus);
            }
            catch (Exception ex)
            {
                log.Error("Onsite an Order Error ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cancel and suspend also pass a free-text reason along with the timestamp and status.
        /// </summary>
        public static bool CancelAnOrder(int orderid, DateTime canTimestamp, string cancelReson, string orderStatus)
        {
            try
            {
                mClient.CancelOrder(orderid, canTimestamp, cancelReson, orderStatus);
            }
            catch (Exception ex)
            {
                log.Error("Cancel an Order Error ", ex);
                return false;
            }
            return true;
        }
        public static bool SuspendAnOrder(int orderid, DateTime suspendTimestamp, string suspendReson, string orderStatus)
        {
            try
            {
                mClient.SuspendOrder(orderid, suspendTimestamp, suspendReson, orderStatus);
            }
            catch (Exception ex)
            {
                log.Error("Suspend an Order Error ", ex);
                return false;
            }
            return true;
        }
        public static bool CompleteAnOrder(int orderid, DateTime compTimestamp, string orderStatus)
        {
            try
            {
                mClient.CompleteOrder(orderid, compTimestamp, orderStatus);
            }
            catch (Exception ex)
            {
                log.Error("Complete an Order Error ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes a truck's driver assignment by truck id alone. Returns false on failure.
        /// </summary>
        public static bool UnAssignTruckToDriver(int truckrid)
        {
            try
            {
                mClient.UnAssignTruck(truckrid);

            }
            catch (Exception ex)
            {
                log.Error("UnAssign Order To Truck Error ", ex);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Removes a trailer's truck assignment by trailer id alone. Returns false on failure.
        /// </summary>
        public static bool UnAssignTrailerFromTruck(int trailerid)
        {
            try
            {
                mClient.UnAssignTrailer(trailerid); 

            }
            catch (Exception ex)
            {
                log.Error("UnAssign trailer from truck ", ex);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Links a truck to a driver. Returns false on failure.
        /// </summary>
        public static bool AssignTruckToDriver(int truckID, int driverid)
        {
            try
            {
                mClient.AssignTruckToDriver(truckID,driverid);

            }
            catch (Exception ex)
            {
                log.Error("Assign Truck To Driver Error ", ex);
                return false;

            }

            return true;
        }
        /// <summary>
        /// Links a truck to a crew. Returns false on failure.
        /// </summary>
        public static bool AssignTruckToCrew(int truckID, int crewid)
        {
            try
            {
                mClient.AssignTruckToCrew(truckID, crewid);

            }
            catch (Exception ex)
            {
                log.Error("Assign Truck To Crew Error ", ex);
                return false;

            }

            return true;
        }

        /// <summary>
        /// Links a trailer to a truck; the argument order is trailer first, then truck. Returns
        /// false on failure.
        /// </summary>
        public static bool AssignTrailerToTruck(int trailerid, int truckid)
        {
            try
            {
                mClient.AssignTrailerToTruck(trailerid, truckid);
            }
            catch (Exception ex)
            {
                log.Error("Assign Trailer To Truck Error ", ex);
                return false;

            }

            return true;
        }


        /// <summary>
        /// Sets the status string of one order. Returns false on failure.
        /// </summary>
        public static bool UpdateOrdrStatus(int orderid, string orderStatus)
        {
            try
            {
                mClient.UpdateOrderStatus(orderid, orderStatus);
            }
            catch (Exception ex)
            {
                log.Error("Update Ordr Status Error ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets a truck's status along with the user id it is assigned to, both as strings. Returns
        /// false on failure.
        /// </summary>
        public static bool UpdateTruckStatus(int truckID, string truckStatus, string assignedUserId)
        {
            try
            {
                mClient.UpdateTruckStatus(truckID, truckStatus, assignedUserId);
            }
            catch (Exception ex)
            {
                log.Error("Update Truck Status Error ", ex);
                return false;

            }

            return true;
        }


        /// <summary>
        /// Sets a trailer's status along with the truck id it hangs on. Failures are logged with
        /// the truck message text and return false.
        /// </summary>
        public static bool UpdateTrailerStatus(int trailerID, string trailerStatus, string truckId)
        {
            try
            {
                mClient.UpdateTrailerStatus(trailerID, trailerStatus, truckId);
            }
            catch (Exception ex)
            {
                log.Error("Update Truck Status Error ", ex);
                return false;

            }

            return true;
        }




        /// <summary>
        /// Asks the service for the user id that belongs to a driver id. Returns an empty string if
        /// the call throws.
        /// </summary>
        public static string GetUesrIDFromDriverid(string driverID)
        {
            string userID = "";

            try
            {
                userID = mClient.GetUesrIDFromDriverid(driverID);

            }
            catch (Exception ex)
            {
                log.Error("Select User ID from Driverid Error ", ex);
            }

            return userID;
        }

        /// <summary>
        /// Crew version of GetUesrIDFromDriverid; returns an empty string on failure.
        /// </summary>
        public static string GetUesrIDFromCrewid(string crewid)
        {
            string userID = "";
            try
            {
                userID = mClient.GetUesrIDFromCrewid(crewid);
            }
            catch (Exception ex)
            {
                log.Error("Select User ID from Crewid Error ", ex);
            }

            return userID;
        }


        /// <summary>
        /// Gets, as one string, the user id(s) tied to trucks assigned to this driver. Returns an
        /// empty string on failure.
        /// </summary>
        public static string GetUserIDFromTruckAssignedDriver(string driverID)
        {
            string userID = "";

            try
            {
                userID = mClient.GetUserIDFromTruckAssignedDriver(driverID);

            }
            catch (Exception ex)
            {
                log.Error("Select Truck Assigned UserIDs Error ", ex);
            }

            return userID;

        }

        /// <summary>
        /// Crew version of GetUserIDFromTruckAssignedDriver; returns an empty string on failure.
        /// </summary>
        public static string GetUserIDFromTruckAssignedCrew(string crewid)
        {
            string userID = "";

            try
            {
                userID = mClient.GetUserIDFromTruckAssignedCrew(crewid);
            }
            catch (Exception ex)
            {
                log.Error("Select Truck Assigned UserIDs Error ", ex);
            }

            return userID;

        }

        /// <summary>
        /// Reads the driver assigned to an order from orderassigned. Returns an empty string on
        /// failure; the service decides what comes back when there is no assignment.
        /// </summary>
        public static string GetAssignedDriverid(string orderid)
        {
            string strDriverid = "";

            string strQuery = "SELECT driverid FROM dbo.[orderassigned] WHERE orderid=@Orderid";

            try
            {
                strDriverid = mClient.GetAssignedDriverid(strQuery, orderid);

            }
            catch (Exception ex)
            {
                log.Error("Get Assign Drivers To Order Error ", ex);
            }

            return strDriverid;
        }
        /// <summary>
        /// Reads the crew assigned to an order; returns an empty string on failure.
        /// </summary>
        public static string GetAssignedCrewid(string orderid)
        {
            string strCrewid = "";
            string strQuery = "SELECT crewid FROM dbo.[orderassigned] WHERE orderid=@Orderid";

            try
            {
                strCrewid = mClient.GetAssignedCrewid(strQuery, orderid);

            }
            catch (Exception ex)
            {
                log.Error("Get Assign Crew To Order Error ", ex);
            }

            return strCrewid;
        }
        /// <summary>
        /// Reads the driver assigned to a truck from truckassigned; returns an empty string on
        /// failure.
        /// </summary>
        public static string GetTruckAssignedDriverid(string truckid)
        {
            string strDriverid = "";

            string strQuery = "SELECT driverid  FROM dbo.[truckassigned] WHERE truckid=@Truckid";

            try
            {
                strDriverid = mClient.GetTruckAssignedDriverid(strQuery, truckid);

            }
            catch (Exception ex)
            {
                log.Error("Get Assign Driverid To Truck Error ", ex);
            }

            return strDriverid;
        }

        /// <summary>
        /// Reads the truck a trailer is attached to from trailerassigned; returns an empty string
        /// on failure.
        /// </summary>
        public static string GetTrailerAssignedTruckid(string trailerid)
        {
            string strTruckid = "";

            string strQuery = "SELECT truckid  FROM dbo.[trailerassigned] WHERE trailerid=@Trailerid";

            try
            {
                strTruckid = mClient.GetTrailerAssignedTruckid(strQuery, trailerid);

            }
            catch (Exception ex)
            {
                log.Error("Get Trailer Assigned To Truck Error ", ex);
            }

            return strTruckid;
        }

        /// <summary>
        /// Reads the crew column of truckassigned. The query is sent through the same service
        /// method used for the driver lookup, so only the SQL text selects crewid. Returns an empty
        /// string on failure.
        /// </summary>
        public static string GetTruckAssignedCrewid(string truckid)
        {
            string strCrewid = "";

            string strQuery = "SELECT crewid  FROM dbo.[truckassigned] WHERE truckid=@Truckid";

            try
            {
                strCrewid = mClient.GetTruckAssignedDriverid(strQuery, truckid);
            }
            catch (Exception ex)
            {
                log.Error("Get Assign Crewid To Truck Error ", ex);
            }

            return strCrewid;
        }


        /// <summary>
        /// Gets a truck's name from its id; returns an empty string on failure.
        /// </summary>
        public static string GetTruckNameFromId(string truckid)
        {
            string truckName = "";
            try
            {
                truckName = mClient.GetTruckNameFromId(truckid);

            }
            catch (Exception ex)
            {
                log.Error("Get Truck Name from Id Error ", ex);
            }

            return truckName;
        }

        /// <summary>
        /// Start and end addresses come straight from the service with no try block, so exceptions
        /// reach the caller.
        /// </summary>
        public static string GetOrderStartAddress(string orderid)
        {
            return mClient.GetOrderStartAddress(orderid);

        }

        public static string GetOrderEndAddress(string orderid)
        {
            return mClient.GetOrderEndAddress(orderid);
        }

        public static void AssignDriverLocation(string driverid, double lattitude, double longitude)
        {
        }

        public static void UnAssignDriverLocation(string driverid)
        {
        }

        public static void UpdateDriverLocation(string driverid, double lattitude, double longitude)
        {
        }

        /// <summary>
        /// The GPS lookups below share one pattern: the service returns a location string for the
        /// given id, and on failure the error is logged and null comes back.
        /// </summary>
        public static string GetDriverLocation(string driverid)
        {
            string location = null;
            try
            {
                location = mClient.GetDriverGPSLocation(driverid);

            }
            catch (Exception ex)
            {
                log.Error("Get Driver Location ", ex);
                return null;
            }

            return location;
        }

        public static string GetCrewLocation(string crewid)
        {
            string location = null;
            try
            {
                location = mClient.GetCrewGPSLocation(crewid);
            }
            catch (Exception ex)
            {
                log.Error("Get Crew Location ", ex);
                return null;
            }

            return location;
        }

        public static string GetTruckLocation(string truckid)
        {
            string location = null;
            try
            {
                location = mClient.GetTruckGPSLocation(truckid);


            }
            catch (Exception ex)
            {
                log.Error("Get Truck Location ", ex);
                return null;
            }

            return location;
        }

        /// <summary>
        /// Returns the truck position string together with speed and timestamp, in the format the
        /// service chooses.
        /// </summary>
        public static string GetTruckLocationWithSpeedAndTimestamp(string truckid)
        {
            string location = null;
            try
            {
                location = mClient.GetTruckGPSLocationSpeedAndTimestamp(truckid);
            }
            catch (Exception ex)
            {
                log.Error("Get Truck Location ", ex);
                return null;
            }

            return location;
        }

        public static string GetTrailerLocation(string trailerid)
        {
            string location = null;
            try
            {
                location = mClient.GetTrailerGPSLocation(trailerid);

            }
            catch (Exception ex)
            {
                log.Error("Get Trailer Location ", ex);
                return null;
            }

            return location;
        }

        /// <summary>
        /// Location of an order; null on failure.
        /// </summary>
        public static string GetOrderLocation(string orderid)
        {
            string location = null;
            try
            {
                location = mClient.GetOrderGPSLocation(orderid);
            }
            catch (Exception ex)
            {
                log.Error("Get Order Location Error ", ex);
                return null;
            }

            return location;
        }


        /// <summary>
        /// Get the address of the company by company CompanyId. Could be used for dispatch address.
        /// </summary>
        /// <param name="companyid"></param>
        /// <returns></returns>
        public static string GetCompanyAddress(string companyid)
        {
            // Starts empty, but the catch returns null, so callers see null on a failed call and
            // an empty or filled string on success.
            string address = "";
            try
            {
                address = mClient.GetCompanyAddress(companyid);

                string infoMsg1 = string.Format("Get Company Address for compid {0}", companyid);
                log.Info(infoMsg1);
            }
            catch (Exception ex)
            {
                // The failure is logged twice, once at Info level with the company id and once at
                // Error level with the exception.
                string infoMsg1 = string.Format("Get Company Address Error for compid {0}", companyid);
                log.Info(infoMsg1);

                log.Error("Get Company Address Error ", ex);
                return null;
            }

            return address;
        }


        /// <summary>
        /// Looks a company address up by name instead of id; null on failure.
        /// </summary>
        public static string GetCompanyAddressByName(string comanyName)
        {
            string address = "";
            try
            {
                address = mClient.GetCompanyAddressByName(comanyName);
            }
            catch (Exception ex)
            {

                log.Error("Get Company Address by Name Error ", ex);
                return null;
            }

            return address;
        }


        /// <summary>
        /// Stores a route distance for the order id (passed as a string). Returns false on failure;
        /// the log text says Insert although this is an update.
        /// </summary>
        public static bool UpdatetRouteDistance(string orderid, double distance)
        {
            try
            {
                mClient.UpdateRouteDistance(orderid, distance);
            }
            catch (Exception ex)
            {
                log.Error("Insert Route Distance Error ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Renames the trip an order belongs to by writing its trip name. Returns false on failure.
        /// </summary>
        public static bool UpdatetOderTripName(string orderid, string tripname)
        {
            try
            {
                mClient.UpdatetOderTripName(orderid, tripname);
            }
            catch (Exception ex)
            {
                log.Error("Update Order's Trip Name ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets a driver's first and last name by username in the service's string format; null on
        /// failure.
        /// </summary>
        public static string GetDriverFirstAndLastName(string userName)
        {
            string driverName = "";

            try
            {
                driverName = mClient.GetDriverFirstLastName(userName);
            }
            catch (Exception ex)
            {
                log.Error("Get Driver First and Last Name Error ", ex);
                return null;
            }

            return driverName;
        }



        /// <summary>
        /// Returns the driver's per-mile rate, or 0 when the call throws, so 0 can mean either a
        /// zero rate or a failed lookup.
        /// </summary>
        public static double GetDriverMilRate(string driverid)
        {
            double milerate = 0.0;

            try
            {
                milerate = mClient.GetDriverMileRate(driverid);
            }
            catch (Exception ex)
            {
                log.Error("Get Driver Mile Rate Error ", ex);
                return 0;
            }

            return milerate;
        }



        /// <summary>
        /// Sets a stop's status and on-stop timestamp. Returns false on failure.
        /// </summary>
        public static bool OnStopUpdate(int stopid, DateTime onStopTimestamp, string Status)
        {
            try
            {
                mClient.OnStopUpdate(stopid, onStopTimestamp, Status);
            }
            catch (Exception ex)
            {
                log.Error("Stop Status update Error ", ex);
                return false;
            }
            return true;
        }



        /// <summary>
        /// Lists stop type names. Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet GetStopsType()
        {
            DataSet ds = new DataSet();
            String selectQuery = "select [Name] FROM [dbo].[StopType]";

            try
            {
                ds = mClient.GetStopTypes(selectQuery);
            }
            catch (Exception ex)
            {
                log.Error("Get Stops type Error ", ex);
            }
            return ds;
        }


        /// <summary>
        /// Lists every trip name. Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet GetAllTrips()
        {
            DataSet ds = new DataSet();
            String selectQuery = "select [tripname] FROM [dbo].[trip]";

            try
            {
                ds = mClient.GetAllTrips(selectQuery);
            }
            catch (Exception ex)
            {
                log.Error("Get all Trips ", ex);
            }
            return ds;
        }

        /// <summary>
        /// Creates a trip from its number, name, carrier, flag, comment and creation time. Returns
        /// false on failure.
        /// </summary>
        public static bool InsertTrip(string tripno,string tripname, string carrier, int isActive, string comment, DateTime createDT)
        {
            try
            {
                mClient.InsertTrip(tripno, tripname, carrier, isActive, comment, createDT) ;
            }
            catch (Exception ex)
            {
                log.Error("Insert Trip Error ", ex);
                return false;
            }

            return true;
        }



        /// <summary>
        /// Updates the trip with the given key: comment, carrier, flag and update time, not the
        /// name. Returns false on failure.
        /// </summary>
        public static bool UpdateTrip(int key, string comment, string carrier, int isActive, DateTime updateDT)
        {
            try
            {
                mClient.UpdateTrip(key, comment, carrier, isActive, updateDT);
            }
            catch (Exception ex)
            {
                log.Error("Update Trip Error ", ex);
                return false;
            }
 
            return true;
        }

        /// <summary>
        /// Links one order to a trip by ids. Returns false on failure.
        /// </summary>
        public static bool AssignOrdersToTrip(int orderid, int tripid)
        {
            try
            {
                mClient.AssignOrdersToTrip(orderid, tripid);
            }
            catch (Exception ex)
            {
                log.Error("Assign Order To trip Error ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns only the orderid column of orders whose tripname matches. Returns an empty
        /// DataSet on failure.
        /// </summary>
        public static DataSet GetAssignedOrdersByTripName(String tripname)
        {
            DataSet ds = new DataSet();
            string strQuery = "select [orderid] from [order] where tripname = @Tripname";
            try
            {
                ds = mClient.GetAssignedOrdersByTripName(strQuery, tripname);
            }
            catch (Exception ex)
            {
                log.Error("Get Assigned Orders by Trip Name ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Reads the arrival fields of one stop for an alert view. Returns an empty DataSet on
        /// failure.
        /// </summary>
        public static DataSet GetArrivalAlert(String stopId)
        {
            DataSet ds = new DataSet();
            string strQuery = "select arrived_timestamp, arrived_comment, type  from [stop] where stopid = @Stopid";
            try
            {
                ds = mClient.GetArrivalAlert(strQuery, stopId);
            }
            catch (Exception ex)
            {
                log.Error("Get Get Arrival Alert ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Reads the completion fields of one stop (counts, temperatures, seal and acceptance
        /// data). Failures are logged under the arrival message text and give an empty DataSet.
        /// </summary>
        public static DataSet GetCompleteAlert(String stopId)
        {
            DataSet ds = new DataSet();
            string strQuery = "select completed_timestamp, completed_comment, cases, pallets, pulp_temp, reefer_temp, eta_to_delivery, load_accepted, rejected_prod, allowedondock, sealnum, type from [stop] where stopid = @Stopid";
            try
            {
                ds = mClient.GetCompleteAlert(strQuery, stopId);
            }
            catch (Exception ex)
            {
                log.Error("Get Get Arrival Alert ", ex);
            }

            return ds;
        }


        /// <summary>
        /// Gets a company's two email addresses, by name, as one string; null on failure.
        /// </summary>
        public static string GetPrimaryAndSecondaryEmail(string companyName)
        {
            string emails = "";
            try
            {
                emails = mClient.GetPrimaryAndSecondaryEmail(companyName);
            }
            catch (Exception ex)
            {
                log.Error("Get Primary And Secondary Email  ", ex);
                return null;
            }

            return emails;
        }

        /// <summary>
        /// Sets the acknowledge value of an alert; SelectAlerts later splits alerts on this value.
        /// Returns false on failure.
        /// </summary>
        public static bool UpdateAlertACKFlag(int alertid, int ackFlag)
        {
            try
            {
                mClient.UpdateAlertACK(alertid, ackFlag);
            }
            catch (Exception ex)
            {
                log.Error("Update ACK ", ex);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Same as UpdateAlertACKFlag, for the sharedAlerts records read by SelectSharedAlerts.
        /// </summary>
        public static bool UpdateSharedAlertACKFlag(int alertid, int ackFlag)
        {
            try
            {
                mClient.UpdateSharedAlertACK(alertid, ackFlag);
            }
            catch (Exception ex)
            {
                log.Error("Update Shared ACK ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets an order's IsActive value, which decides whether SelectAllActiveOrders or
        /// SelectAllInactiveOrders lists it. Returns false on failure.
        /// </summary>
        public static bool UpdateOrderIsActiveFlag(int orderid, int isActive)
        {
            try
            {
                mClient.UpdateOrderIsActiveColumn(orderid, isActive);
            }
            catch (Exception ex)
            {
                log.Error("Update Order IsActive Flag ", ex);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Stores the assigned driver's name on the order row. Returns false on failure.
        /// </summary>
        public static bool UpdateOrderAssignedDriver(int orderid, String driverName)
        {
            try
            {
                mClient.UpdateOrderWithAssignedDriver(orderid,driverName);
            }
            catch (Exception ex)
            {
                log.Error("Update Order Assigned Driver ", ex);
                return false;
            }

            return true;
        }



        /// <summary>
        /// Stores the assigned crew id on the order row. Returns false on failure.
        /// </summary>
        public static bool UpdateOrderAssigbedCrew(int orderid, String crewid)
        {
            try
            {
                mClient.UpdateOrderWithAssignedCrew(orderid, crewid);
            }
            catch (Exception ex)
            {
                log.Error("Update Order Assigned Crew ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the 500 newest active orders (highest orderid first) as table 0, and as table 1
        /// only the stops that belong to those orders. Returns null if the service call fails. If
        /// only the stop filtering fails, the result holds just the orders table.
        /// </summary>
        public static DataSet SelectAllActiveOrders()
        {
            DataSet ds;
            // The result is built from copies of the service tables, so filtering the stop view
            // does not change what the caller receives as orders.
            DataSet newDS = new DataSet();
            string strOrderQuery = "select TOP 500 orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, create_timestamp, assignedName, compl_timestamp, orderEndLongLat, signedby, deliveryAddress " +
                                   "from dbo.[order] where IsActive = 1 ORDER BY dbo.[order].[orderid] DESC";

            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.GetAllActiveOrders(strOrderQuery, sqlStopsQuery);
                // The orders table is copied before the row-count check, so an early return leaves
                // newDS unused.
                newDS.Tables.Add(ds.Tables[0].DefaultView.ToTable());

                //too many rows in Active Orders, Alert
                if (ds.Tables[0].Rows.Count > 500)
                {

                    log.Error("Number of all active order is greater than 500, database needs to be cleaned  ");
                    return null;
                }
            }
            catch (Exception ex)
            {
                log.Error("Select All Active Orders ", ex);
                return null;
            }



            try
            {
                // The loop builds a DataView filter that keeps stops of the returned orders.
                // Example: orders 12 and 15 give "orderid  = 12 OR orderid  = 15"; the OR goes
                // after every id except the last. Column 0 of the orders table is orderid.
                DataView view = ds.Tables[1].DefaultView;
                String strExpression = "";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strExpression = strExpression + "orderid  = " + ds.Tables[0].Rows[i][0].ToString();
                    if (i != ds.Tables[0].Rows.Count - 1)
                    {
                        strExpression = strExpression + " OR ";
                    }
                }

                // With no orders the expression would be empty, which lets every row through, so
                // "false" is used to keep zero stops.
                view.RowFilter = strExpression.Length > 0 ? strExpression : "false";
                // view.Table.DefaultView is the same view whose RowFilter was just set, so ToTable
                // copies only the matching stop rows.
                newDS.Tables.Add(view.Table.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                log.Error("Filter stops dataset Error ", ex);
            }

            return newDS;
        }


        public static DataSet SelectByOrderNumber(string orderNumber)
        {
            DataSet ds = new DataSet();

            string strOrderQuery = "select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, create_timestamp, assignedName, compl_timestamp, orderEndLongLat, signedby, deliveryAddress" +
                                   " from dbo.[order] where orderno = @Orderno";

            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.GetOrderByOrderNumber(orderNumber, strOrderQuery, sqlStopsQuery);
            }
            catch (Exception ex)
            {
                log.Error("Select All Active Orders ", ex);
            }

            return ds;
        }


        /// <summary>
        /// Inactive counterpart of SelectAllActiveOrders: the 500 newest orders with IsActive = 0,
        /// then their stops filtered the same way. Returns null on service failure and just the
        /// orders table if the filtering fails.
        /// </summary>
        public static DataSet SelectAllInactiveOrders()
        {
            DataSet ds;
            DataSet newDS = new DataSet();

            string strOrderQuery = "select TOP 500 orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, create_timestamp, assignedName, compl_timestamp, orderEndLongLat, signedby, deliveryAddress " +
                                   "from dbo.[order] where IsActive = 0 ORDER BY dbo.[order].[orderid] DESC";

            string sqlStopsQuery = "select * from [stop]";

            try
            {
                ds = mClient.GetAllInactiveOrders(strOrderQuery, sqlStopsQuery);
                newDS.Tables.Add(ds.Tables[0].DefaultView.ToTable());

            }
            catch (Exception ex)
            {
                log.Error("Select All Inactive Orders ", ex);
                return null;
            }


            try
            {
                // Same OR-chain stop filter as in SelectAllActiveOrders, without a cap on how many
                // ids go into it.
                DataView view = ds.Tables[1].DefaultView;

                String strExpression = "";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strExpression = strExpression + "orderid  = " + ds.Tables[0].Rows[i][0].ToString();
                    if (i != ds.Tables[0].Rows.Count - 1)
                    {
                        strExpression = strExpression + " OR ";
                    }
                }

                view.RowFilter = strExpression.Length > 0 ? strExpression : "false";
                newDS.Tables.Add(view.Table.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                log.Error("Filter stops dataset Error ", ex);
            }

            return newDS;
        }



        /// <summary>
        /// Selects orders whose status equals any of one to eight given values, plus their stops.
        /// The status strings go into the SQL as quoted literals after quote doubling. Returns null
        /// if the service call fails; table 1 is left out if stop filtering fails.
        /// </summary>
        public static DataSet FilterOrdersWithOrderStatus(List<string> statusList)
        {
            DataSet ds;
            // Quote doubling keeps each value inside its quotes. Example: O'X becomes O''X, which
            // SQL reads back as O'X.
            statusList = statusList.Select(EscapeSqlLiteral).ToList();

            string sqlOrdersQuery = "";


            // One case per list length joins that many equality tests with OR. A count of 0 or
            // above 8 matches no case, so the query stays "" and is sent as is.
            switch (statusList.Count)
            {
                case 1:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}'", statusList[0]);
                    break;
                case 2:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}' or orderstatus = '{1}'", statusList[0], statusList[1]);
                    break;
                case 3:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}'", statusList[0], statusList[1], statusList[2]);
                    break;
                case 4:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}'or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}'", statusList[0], statusList[1], statusList[2], statusList[3]);
                    break;
                case 5:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}'", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4]);
                    break;
                case 6:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}' or orderstatus = '{5}'", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4], statusList[5]);
                    break;
                case 7:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}' or orderstatus = '{5}' or orderstatus = '{6}'", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4], statusList[5], statusList[6]);
                    break;
                case 8:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}' or orderstatus = '{5}' or orderstatus = '{6}' or orderstatus = '{7}'", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4], statusList[5], statusList[6], statusList[7]);
                    break;

            }


            // The stops query reads the whole stop table; the code below narrows it to the
            // selected orders.
            string sqlStopsQuery = "select * from [stop]";
            DataSet newDS;

            try
            {
                ds = mClient.FilterOrdersPerStatus(sqlOrdersQuery, sqlStopsQuery);
            }
            catch (Exception ex)
            {
                log.Error("Select Orders per Orders status  ", ex);
                return null;
            }

            // Table 0 of the result is a copy of the orders; table 1 is added only if the filter
            // step succeeds.
            newDS = new DataSet();
            newDS.Tables.Add(ds.Tables[0].DefaultView.ToTable());

            try
            {
                DataView view = ds.Tables[1].DefaultView;

                String strExpression = "";

                // The filter uses at most MAXIMUM_FILTER orders. Example: 600 orders give a filter
                // over the first 499, so stops of the other 101 are left out while all 600 orders
                // stay in table 0. 20 orders give a filter over all 20.
                int limit = 0;

                if (ds.Tables[0].Rows.Count >= MAXIMUM_FILTER)
                    limit = MAXIMUM_FILTER;
                else
                    limit = ds.Tables[0].Rows.Count;

                for (int i = 0; i < limit; i++)
                {
                    strExpression = strExpression + "orderid  = " + ds.Tables[0].Rows[i][0].ToString();
                    if (i != limit - 1)
                    {
                        strExpression = strExpression + " OR ";
                    }
                }


                // An empty expression (no orders) is replaced by "false" so the stop table comes
                // back empty, not unfiltered.
                view.RowFilter = strExpression.Length > 0 ? strExpression : "false";

                newDS.Tables.Add(view.Table.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                log.Error("Filter stops dataset Error in Filter per status ", ex);
            }

            return newDS;
        }

        /// <summary>
        /// Cap on the number of order ids joined into one stop RowFilter expression in the two
        /// status filter methods.
        /// </summary>
        private const int MAXIMUM_FILTER = 499;

        /// <summary>
        /// Doubles single quotes so a value can be placed between quotes in SQL text. null passes
        /// through as null, which string.Format writes as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static DataSet FilterOrdersWithOrderStatusAndOrderDate(List<string> statusList, DateTime startDate, DateTime endDate)
        {
            DataSet ds;
            statusList = statusList.Select(EscapeSqlLiteral).ToList();


            string sqlOrdersQuery = "";


            switch (statusList.Count)
            {
                case 1:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}') AND (create_timestamp between @startDate AND @endDate)", statusList[0]);
                    break;
                case 2:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}' or orderstatus = '{1}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1]);
                    break;
                case 3:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1], statusList[2]);
                    break;
                case 4:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}'or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1], statusList[2], statusList[3]);
                    break;
                case 5:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4]);
                    break;
                case 6:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}' or orderstatus = '{5}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4], statusList[5]);
                    break;
                case 7:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}' or orderstatus = '{5}' or orderstatus = '{6}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4], statusList[5], statusList[6]);
                    break;
                case 8:
                    sqlOrdersQuery = string.Format("select orderid, orderno, customerpo, tripname,  shipper, consignee, billto, putime, deltime, orderstatus, ordercomment, IsActive, assignedName, compl_timestamp, create_timestamp, orderEndLongLat, signedby, deliveryAddress from dbo.[order] where (orderstatus = '{0}' or orderstatus = '{1}' or orderstatus = '{2}' or orderstatus = '{3}' or orderstatus = '{4}' or orderstatus = '{5}' or orderstatus = '{6}' or orderstatus = '{7}') AND (create_timestamp between @startDate AND @endDate)", statusList[0], statusList[1], statusList[2], statusList[3], statusList[4], statusList[5], statusList[6], statusList[7]);
                    break;

            }


            string sqlStopsQuery = "select * from [stop]";
            DataSet newDS;

            try
            {
                // Only this call gets the two dates, because only the orders query holds the date
                // parameters.
                ds = mClient.FilterOrdersPerStatusAndOrderDate(sqlOrdersQuery, sqlStopsQuery, startDate, endDate);
            }
            catch (Exception ex)
            {
                log.Error("Select Orders per Orders status and Order Date  ", ex);
                return null;
            }

            newDS = new DataSet();
            newDS.Tables.Add(ds.Tables[0].DefaultView.ToTable());

            try
            {
                DataView view = ds.Tables[1].DefaultView;

                String strExpression = "";

                int limit = 0;

                // Same cap as in FilterOrdersWithOrderStatus: at most the first 499 orders shape
                // the stop filter.
                if (ds.Tables[0].Rows.Count >= MAXIMUM_FILTER)
                    limit = MAXIMUM_FILTER;
                else
                    limit = ds.Tables[0].Rows.Count;

                for (int i = 0; i < limit; i++)
                {
                    strExpression = strExpression + "orderid  = " + ds.Tables[0].Rows[i][0].ToString();
                    if (i != limit - 1)
                    {
                        strExpression = strExpression + " OR ";
                    }
                }


                view.RowFilter = strExpression.Length > 0 ? strExpression : "false";

                newDS.Tables.Add(view.Table.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                log.Error("Filter stops dataset Error in Filter by date", ex);
            }

            return newDS;
        }

        /// <summary>
        /// Reads the colors list; null on failure.
        /// </summary>
        public static DataSet SelectColors()
        {
            DataSet ds;

            string sqlQuery = "select [color] from dbo.[colors]";
            try
            {
                ds = mClient.GetColors(sqlQuery);

            }
            catch (Exception ex)
            {
                log.Error("Cannot select Colors Data", ex);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Reads the whole commodity_type table through the service's GetShippingTypes. Returns
        /// null on failure.
        /// </summary>
        public static DataSet SelectComodityType()
        {
            DataSet ds;

            string sqlQuery = "select * from dbo.[commodity_type]";
            try
            {
                ds = mClient.GetShippingTypes(sqlQuery);

            }
            catch (Exception ex)
            {
                log.Error("Cannot select comodity type", ex);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Chooses alerts by their acknowledge column. 0 selects acknowledge = 0; any other value,
        /// such as 1 or 5, selects acknowledge = 1. Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet SelectAlerts(int acknowledge)
        {
            DataSet ds = new DataSet();
            string sqlQuery = "";

            if (acknowledge == 0)
                sqlQuery = "select * from dbo.[alerts] where acknowledge = 0";
            else
                sqlQuery = "select * from dbo.[alerts] where acknowledge = 1 ";

            try
            {
                ds = mClient.GetAlerts(sqlQuery);
            }
            catch (Exception ex)
            {
                log.Error("Select All Active Alerts ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Same 0 / non-zero split as SelectAlerts, for the sharedAlerts table.
        /// </summary>
        public static DataSet SelectSharedAlerts(int acknowledge)
        {
            DataSet ds = new DataSet();
            string sqlQuery = "";

            if (acknowledge == 0)
                sqlQuery = "select * from dbo.[sharedAlerts] where acknowledge = 0 ";
            else
                sqlQuery = "select * from dbo.[sharedAlerts] where acknowledge = 1 ";

            try
            {
                ds = mClient.GetSharedAlerts(sqlQuery);

            }
            catch (Exception ex)
            {
                log.Error("Select Shared Alerts ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Sends a whole DataSet of per-order special rate lines to the service to insert. Returns
        /// false on failure.
        /// </summary>
        public static bool InsertOrderSpecialRates(DataSet orderRateDS)
        {
            try
            {
                mClient.InsertSpecialOrderRates(orderRateDS);
            }
            catch (Exception ex)
            {
                log.Error("Insert Order special rate ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces an order's special rate lines: save the current lines, delete them, insert the
        /// new set, and put the saved lines back if the insert fails. The result is false on any
        /// failure, restore or not.
        /// </summary>
        public static bool UpdateOrderSpecialRates(DataSet orderRateDS,int orderid)
        {
            // The service has no transaction: the order's rates are read first, to be put back if the insert fails.
            DataSet oldRateDS = orderRateDS.Clone();
            // Becomes true only after the delete succeeds, so a failure while reading or deleting
            // never triggers the restore.
            bool deleted = false;
            try
            {
                // Each saved line is added as (orderid, description, qty, rate), so table 0 of
                // orderRateDS must have those four columns in that order. If
                // SelectOrderSpecialRates failed and returned a DataSet with no tables, Tables[0]
                // throws here, before anything is deleted.
                foreach (DataRow row in SelectOrderSpecialRates(orderid).Tables[0].Rows)
                    oldRateDS.Tables[0].Rows.Add(orderid, row["pay_description"], row["pay_qty"], row["pay_rate"]);
                // The delete comes after the old lines are copied; the other order would lose them
                // if the insert then failed.
                mClient.DeleteSpecialOrderRates(orderid);
                deleted = true;
                mClient.InsertSpecialOrderRates(orderRateDS);
            }
            catch (Exception ex)
            {
                log.Error("Update Order special rate ", ex);
                // The restore deletes first, so lines written by a partly successful insert do not
                // stay next to the restored ones. A restore failure is only logged.
                if (deleted)
                {
                    try
                    {
                        mClient.DeleteSpecialOrderRates(orderid);
                        mClient.InsertSpecialOrderRates(oldRateDS);
                    }
                    catch (Exception restoreEx)
                    {
                        log.Error("Restore Order special rate ", restoreEx);
                    }
                }
                return false;
            }

            return true;
        }


        public static DataSet SelectOrderSpecialRates(int orderid)
        {
            DataSet ds = new DataSet();
            String sqlStatement = "select pay_description, pay_qty, pay_rate from dbo.[rate] " +
                "where order_id = @Order_id";

            try
            {
                ds = mClient.GetSpecialOrderRates(sqlStatement, orderid);


            }
            catch (Exception ex)
            {
                log.Error("Select All special rates ", ex);
            }

            return ds;
        }


        /// <summary>
        /// Asks the service whether a sharedVehicles row links this vehicle and company, as an int
        /// the service computes. Returns 0 on failure, so a failed lookup looks the same as the 0
        /// result.
        /// </summary>
        public static int GetVehiclePerCompanySharedFlag(int vehicleId, int companyId)
        {
            int shared = 0;
            String sqlStatement = "SELECT * FROM dbo.[sharedVehicles] WHERE sharedVehicleId=@sharedVehicleId and sharedCompanyId=@sharedCompanyId";

            try
            {
                shared = mClient.GetVehiclePerCompanySharedFlag(sqlStatement, vehicleId, companyId);

            }
            catch (Exception ex)
            {
                log.Error("Get Vehicle Shared Flag ", ex);
            }

            return shared;
        }

        /// <summary>
        /// Reads an order's recorded positions oldest first. Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet SelectOrdersLongitudeLatitude(int orderid)
        {
            DataSet ds = new DataSet();


            string sqlLongLatQuery = "select Latitude, Longitude, Timestamp FROM dbo.[orderPosition] where orderid = @Orderid order by Timestamp ASC";

            try
            {
                ds = mClient.GetOrderLongitudeLatitude(sqlLongLatQuery, orderid);
            }
            catch (Exception ex)
            {
                log.Error("Select Orders Longitude and Latitude ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Stores a measured distance and a duration text on the order. Returns false on failure.
        /// </summary>
        public static bool UpdateOrderDistanceAndTimeDiff(int orderid, float distance, String timediff)
        {
            try
            {
                mClient.UpdateOrderDistanceAndDuration(orderid,distance,timediff);
            }
            catch (Exception ex)
            {
                log.Error("Update Order Distance And Time Diff ", ex);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Writes only the completion address of an order. Returns false on failure.
        /// </summary>
        public static bool UpdateJustCompleteAddress(int orderid, String orderAddress)
        {
            try
            {
                mClient.UpdateJustAddressOfCompletedOrder(orderid, orderAddress);
            }
            catch (Exception ex)
            {
                log.Error("Update Completed Address ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stores an address text on an alert. Returns false on failure.
        /// </summary>
        public static bool UpdateAlertOnStopAddress(int alertid, String alertAddress)
        {
            try
            {
                mClient.UpdateAlertAddress(alertid, alertAddress);
            }
            catch (Exception ex)
            {
                log.Error("Update Alert Address ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stores a stop's position as one long/lat string. Returns false on failure.
        /// </summary>
        public static bool UpdateOnStopLongLat(int stopid, String stopLongLat)
        {
            try
            {
                mClient.UpdateStopLongLat(stopid,stopLongLat);
            }
            catch (Exception ex)
            {
                log.Error("Update on Stop LongLat ", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same positions as SelectOrdersLongitudeLatitude with Timestamp first, through the
        /// service's route-display call. Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet SelectCompleteOrderLongLat(int orderid)
        {
            DataSet ds = new DataSet();


            string sqlLongLatQuery = "select Timestamp, Latitude, Longitude from dbo.[orderPosition] where (orderid = @Orderid) order by Timestamp ASC";

            try
            {
                ds = mClient.GetOrderLongLatToShowRoute(sqlLongLatQuery, orderid);
            }
            catch (Exception ex)
            {
                log.Error("Select Complete Order Longitude and Latitude ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Same query as SelectDriverLongLatForReport, sent through the route-display service call.
        /// Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet SelectDriverLongLat(int driverId, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();


            string sqlLongLatQuery = "select Timestamp, Latitude, Longitude from dbo.[driverPosition] where (driverid = @Driverid) AND (Timestamp between @startDate AND @endDate) order by Timestamp ASC";

            try
            {
                ds = mClient.GetDriverLongLatToShowRoute(sqlLongLatQuery, driverId, startDate, endDate);

            }
            catch (Exception ex)
            {
                log.Error("Select Driver Longitude and Latitude to show route on the map", ex);
            }

            return ds;
        }

        /// <summary>
        /// Truck track between two dates, oldest first, including speed per point. Returns an empty
        /// DataSet on failure.
        /// </summary>
        public static DataSet SelectTruckLongLat(int truckid, DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();


            string sqlLongLatQuery = "select Timestamp, Latitude, Longitude, speed from dbo.[truckPosition] where (truckid = @Truckid) AND (Timestamp between @startDate AND @endDate) order by Timestamp ASC";

            try
            {
                ds = mClient.GetTruckLongLatToShowRoute(sqlLongLatQuery, truckid, startDate, endDate);
            }
            catch (Exception ex)
            {
                log.Error("Select Truck's Longitude and Latitude to show route on the map ", ex);
            }

            return ds;
        }

        /// <summary>
        /// Registers a client company with its registration and expiration dates and an ordered
        /// field list. Returns false on failure.
        /// </summary>
        public static bool InsertClientCompanyInfo(int key, DateTime registrationDate, DateTime expirationDate, List<string> companyData)
        {
            try
            {
                mClient.InsertClientCompanyInfo(key, registrationDate, expirationDate, companyData.ToArray());

            }
            catch (Exception ex)
            {
                log.Error("Inset Company Info Error ", ex);
                return false;
            }


            return true;
        }


        /// <summary>
        /// To get Company Hostname for login process.
        /// </summary>
        /// <returns></returns>
        public static DataSet GetHostNames()
        {
            // Reads company id and host name for every client company; on failure an empty DataSet
            // is returned.
            string strQuery = "SELECT [CompanyId], [HostName] FROM [dbo].[ClientComanyInfo]";

            DataSet hostnames = new DataSet();

            try
            {
                hostnames = mClient.GetHostNames(strQuery);
            }
            catch (Exception ex)
            {
                log.Error("Get Company Host name ", ex);
            }



            return hostnames;
        }


        /// <summary>
        /// To get Company Hostname for login process.
        /// </summary>
        /// <returns></returns>
        public static DataSet GetHostDNSAddress()
        {
            // Same as GetHostNames plus the DNS address column; empty DataSet on failure.
            string strQuery = "SELECT [CompanyId], [HostName], [DNSAddress] FROM [dbo].[ClientComanyInfo]";

            DataSet ds = new DataSet();

            try
            {
                ds = mClient.GetHostDNSAddress(strQuery);
            }
            catch (Exception ex)
            {
                log.Error("Get Company DNS Address ", ex);
            }

            return ds;
        }

        /// <summary>
        /// To get Company Hostname for login process.
        /// </summary>
        /// <returns></returns>
        public static DataSet GetMACAddresses()
        {
            // Reads company id, MAC and DNS address for every client company; empty DataSet on
            // failure.
            string strQuery = "SELECT [CompanyId], [MAC], [DNSAddress] FROM [dbo].[ClientComanyInfo]";

            DataSet ds = new DataSet();

            try
            {
                ds = mClient.GetMACAddresses(strQuery);
            }
            catch (Exception ex)
            {
                log.Error("Get MAC Addresses ", ex);
            }

            return ds;
        }




        /// <summary>
        /// To get a company's expiration date
        /// </summary>
        /// <param name="companyid">company id</param>
        /// <returns></returns>
        public static DateTime GetExpirationDate(string companyid)
        {
            // The current time is the fallback, so a failed lookup returns DateTime.Now, not an
            // error.
            DateTime expirationDate = DateTime.Now;

            try
            {
                expirationDate = mClient.GetExpirationDate(companyid);
            }
            catch (Exception ex)
            {
                log.Error("Get Expiration Date ", ex);
            }

            return expirationDate;
        }



        /// <summary>
        /// Returns contact details for the companies whose ids are given as strings. Only values
        /// that parse as long go into the IN list. The raw list is also passed to the service.
        /// Returns an empty DataSet on failure.
        /// </summary>
        public static DataSet GetCompaniesForTruckShare(List<string> spltIDs)
        {
            StringBuilder queryIN = new StringBuilder();

            // Example: ["3", " 7", "x", null] appends "3," and "7,"; " 7" is trimmed before
            // parsing, and "x" and null are skipped.
            foreach (string idText in spltIDs)
            {
                long companyId;
                if (idText != null && long.TryParse(idText.Trim(), out companyId))
                    queryIN.Append(companyId + ",");
            }

            // With no valid ids, 0 is used so the IN list is never empty.
            if(queryIN.Length == 0)
                queryIN.Append(0 + ",");

            // TrimEnd removes the trailing comma, so "3,7," becomes "IN (3,7)".
            string strQuery = string.Format("SELECT [CompanyName], [ContactName], [Phone], [email], [CompanyId] FROM [dbo].[ClientComanyInfo] where CompanyId IN ({0})", queryIN.ToString().TrimEnd(','));

            DataSet companies = new DataSet();

            try
            {
                // spltIDs.ToArray() throws on a null list; that happens inside the try block and
                // returns the empty DataSet.
                companies = mClient.GetCompaniesForTrucskShare(strQuery, spltIDs.ToArray());

            }
            catch (Exception ex)
            {
                log.Error("Get Companies For Truck Sharen ", ex);
            }
            return companies;
        }

        /// <summary>
        /// Reads the shared_compIDs text of one company; null on failure.
        /// </summary>
        public static String GetSharedCompaniesIDs(string companyId)
        {
            string strQuery = "SELECT [shared_compIDs] FROM [dbo].[ClientComanyInfo] where CompanyId = @CompanyId";
            String strSharedIDs = null;

            try
            {
                strSharedIDs = mClient.GetSharedCompaniesIDs(strQuery, companyId);
            }
            catch (Exception ex)
            {
                log.Error("Get Shared Companies IDs ", ex);
            }
            return strSharedIDs;
        }

        /// <summary>
        /// Reads one company's name and contact columns; null on failure, since the result starts
        /// as null.
        /// </summary>
        public static DataSet GetClientCompaniyInfo(string companyId)
        {
            string strQuery = "SELECT [CompanyName], [ContactName], [Phone], [email] FROM [dbo].[ClientComanyInfo] where CompanyId = @CompanyId";
            DataSet sharedCompNameAndContactInfo = null;
            try
            {
                sharedCompNameAndContactInfo = mClient.GetClientCompaniyInfo(strQuery, companyId);
            }
            catch (Exception ex)
            {
                log.Error("Get Client Companiy Info ", ex);
            }
            return sharedCompNameAndContactInfo;
        }


        /// <summary>
        /// Lists vehicles shared with the given company, including the owner company id in
        /// origComanyId. Returns null on failure.
        /// </summary>
        public static DataSet GetSharedVehicles(string companyId)
        {
            string strQuery = "SELECT [vehicleName], [companyName], [contactName], [contactPhone], [contactEmail], [sharedVehicleId], [origComanyId]  FROM [dbo].[sharedVehicles] where sharedCompanyId = @SharedCompanyId";

            DataSet sharedVehicles = null;

            try
            {
                sharedVehicles = mClient.GetSharedVehicles(strQuery, companyId);
            }
            catch (Exception ex)
            {
                log.Error("Get Shared Vehicles ", ex);
            }
            return sharedVehicles;
        }


        /// <summary>
        /// Deletes a sharing row only when both the vehicle id and its owner company id match.
        /// Returns false on failure.
        /// </summary>
        public static bool DeleteSharedVehicle(int vecihleId, int origCompanyId)
        {
            string strQuery = "Delete from dbo.[sharedVehicles] where sharedVehicleId = @SharedVehicleId and origComanyId = @OrigComanyId";
            try
            {
                mClient.DeleteSharedVehicles(strQuery, vecihleId, origCompanyId);

                log.Info("Delete Shared Vehicle sucess");
            }
            catch (Exception ex)
            {
                log.Error("Delete Shared Vehicle ", ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Adds a sharing row with the vehicle and contact details copied into it, so listing
        /// shared vehicles needs no join. Returns false on failure.
        /// </summary>
        public static bool InsertSharedVehicle(int key, int vehicleId, int companyId, int origCompanyId, string vehName, string compName, string contactName, string contactPhone, string contactEmail)
        {
            try
            {
                mClient.InsertSharedVehicle(key,vehicleId, companyId, origCompanyId, vehName,compName,contactName,contactPhone,contactEmail);
                log.Info("Shared Vehicle is sucessfully added");
            }
            catch (Exception ex)
            {
                log.Error("Insert Shared Vehicle ", ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Sets a vehicle's IsShared flag. Returns false on failure.
        /// </summary>
        public static bool UpdateVehicleIsSharedFlag(int vehicleId, int isShared)
        {
            try
            {
                mClient.UpdatSharedVehicleIsShared(vehicleId, isShared);
             }
            catch (Exception ex)
            {
                log.Error("Update Vehicle Is SharedFlag ", ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Checks for an existing order with this number. Returns false on failure, so a failed
        /// check reads as "does not exist".
        /// </summary>
        public static bool IsOrderWithOrderNumberAlreadyExists(string orderNum)
        {
            bool exists = false;
            string strQuery = "select * from [dbo].[order] where orderno = @Orderno";
            try
            {
                exists = mClient.IsOrderNumberAlreadyExists(strQuery, orderNum);
            }
            catch (Exception ex)
            {
                log.Error("Is Order With Order Number Already Exists ", ex);
            }
            return exists;
        }

        /// <summary>
        /// Like GetTruckLocation, but also passes the owning company's id for a truck shared from
        /// another company; null on failure.
        /// </summary>
        public static string GetSharedTruckLocation(string truckid, int origCompId)
        {
            string location = null;
            try
            {
                location = mClient.GetSharedTruckGPSLocation(truckid, origCompId);
            }
            catch (Exception ex)
            {
                log.Error("Get Shared Truck Location ", ex);
                return null;
            }

            return location;
        }


    }
}
