// Stand-in for the operations of the program's web service (part of the DSMCFService stand-in):
// one method per operation that AccessBD calls through the proxy WebService1, with the proxy's
// operation and parameter names (they are the SOAP contract).
// - Where AccessBD sends SQL (sCommand, sOrdersCommand/sStopsCommand) it is run as sent, with its
//   @names bound from the other arguments; one table per SQL string.
// - Elsewhere the SQL is written here. A string[] list holds the columns of the table in
//   schema.sql (= DataTypes.cs) order, leaving out the table's id and every column that the call
//   passes as a separate argument; a shorter list fills only its leading columns. Order rates:
//   the string list holds the non-REAL columns, the double list the REAL ones, each in order.
// - Positions come back as "lat;long" ("lat;long;speed;timestamp" for trucks), "0;0" when there
//   is none; company addresses as "address, city, country"; e-mails as "primary;secondary" with
//   " " for a missing one.
using System.Data;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class DSWebService
{
    // ---- Reads whose SQL AccessBD sends ----

    [OperationContract][return: XmlElement("GetUserResult")]
    public DataSet GetUser(string sCommand, string userName) => Db.Table(sCommand, ("@id", userName));

    [OperationContract][return: XmlElement("SelectDataResult")]
    public DataSet SelectData(string sCommand, string tableName, string parameters) => Db.Tables(new[] { sCommand }, new[] { tableName });

    [OperationContract][return: XmlElement("GetOrdersResult")]
    public DataSet GetOrders(string sOrdersCommand, string sStopsCommand, string ordersTableName, string stopsTableName)
        => Db.Tables(new[] { sOrdersCommand, sStopsCommand }, new[] { ordersTableName, stopsTableName });

    [OperationContract][return: XmlElement("GetOrdersByTripNameResult")]
    public DataSet GetOrdersByTripName(string sOrdersCommand, string sStopsCommand, string ordersTableName, string stopsTableName, string tripname)
        => Db.Tables(new[] { sOrdersCommand, sStopsCommand }, new[] { ordersTableName, stopsTableName }, ("@Tripname", tripname));

    // The dispatch view lists the orders not completed or completed today (server's date).
    [OperationContract][return: XmlElement("DispatchGetAssignedDriverOrdersResult")]
    public DataSet DispatchGetAssignedDriverOrders(string sOrdersCommand, string sStopsCommand, string driverid)
        => Orders(sOrdersCommand, sStopsCommand, ("@Driverid", driverid), ("@Compl_timestamp", DateTime.Today.ToString("yyyy-MM-dd")));

    [OperationContract][return: XmlElement("DispatchGetAssignedCrewOrdersResult")]
    public DataSet DispatchGetAssignedCrewOrders(string sOrdersCommand, string sStopsCommand, string crewid)
        => Orders(sOrdersCommand, sStopsCommand, ("@Crewid", crewid), ("@Compl_timestamp", DateTime.Today.ToString("yyyy-MM-dd")));

    [OperationContract][return: XmlElement("GetAssignedDriverOrdersResult")]
    public DataSet GetAssignedDriverOrders(string sOrdersCommand, string sStopsCommand, string driverid, DateTime startDate, DateTime endDate)
        => Orders(sOrdersCommand, sStopsCommand, ("@Driverid", driverid), ("@startDate", startDate), ("@endDate", endDate));

    [OperationContract][return: XmlElement("GetAssignedCrewOrdersResult")]
    public DataSet GetAssignedCrewOrders(string sOrdersCommand, string sStopsCommand, string crewid, DateTime startDate, DateTime endDate)
        => Orders(sOrdersCommand, sStopsCommand, ("@Crewid", crewid), ("@startDate", startDate), ("@endDate", endDate));

    [OperationContract][return: XmlElement("GetOrderByOrderNumberResult")]
    public DataSet GetOrderByOrderNumber(string orderNumber, string sOrdersCommand, string sStopsCommand)
        => Orders(sOrdersCommand, sStopsCommand, ("@Orderno", orderNumber));

    [OperationContract][return: XmlElement("GetAllActiveOrdersResult")]
    public DataSet GetAllActiveOrders(string sOrdersCommand, string sStopsCommand) => Orders(sOrdersCommand, sStopsCommand);

    [OperationContract][return: XmlElement("GetAllInactiveOrdersResult")]
    public DataSet GetAllInactiveOrders(string sOrdersCommand, string sStopsCommand) => Orders(sOrdersCommand, sStopsCommand);

    [OperationContract][return: XmlElement("FilterOrdersPerStatusResult")]
    public DataSet FilterOrdersPerStatus(string sOrdersCommand, string sStopsCommand) => Orders(sOrdersCommand, sStopsCommand);

    [OperationContract][return: XmlElement("FilterOrdersPerStatusAndOrderDateResult")]
    public DataSet FilterOrdersPerStatusAndOrderDate(string sOrdersCommand, string sStopsCommand, DateTime startDate, DateTime endDate)
        => Orders(sOrdersCommand, sStopsCommand, ("@startDate", startDate), ("@endDate", endDate));

    [OperationContract][return: XmlElement("GetOrderByOrderIDResult")]
    public DataSet GetOrderByOrderID(string sCommand, string orderid) => Db.Table(sCommand, ("@Orderid", orderid));

    [OperationContract][return: XmlElement("SelectOrderRateResult")]
    public DataSet SelectOrderRate(string sCommand, string orderid) => Db.Table(sCommand, ("@Orderid", orderid));

    [OperationContract][return: XmlElement("GetSpecialOrderRatesResult")]
    public DataSet GetSpecialOrderRates(string sCommand, int orderid) => Db.Table(sCommand, ("@Order_id", orderid));

    [OperationContract][return: XmlElement("GetOrderLongitudeLatitudeResult")]
    public DataSet GetOrderLongitudeLatitude(string sCommand, int orderid) => Db.Table(sCommand, ("@Orderid", orderid));

    [OperationContract][return: XmlElement("GetOrderLongLatToShowRouteResult")]
    public DataSet GetOrderLongLatToShowRoute(string sCommand, int orderid) => Db.Table(sCommand, ("@Orderid", orderid));

    [OperationContract][return: XmlElement("GetDriverLongLatResult")]
    public DataSet GetDriverLongLat(string sCommand, int driverid, DateTime startDate, DateTime endDate)
        => Db.Table(sCommand, ("@Driverid", driverid), ("@startDate", startDate), ("@endDate", endDate));

    [OperationContract][return: XmlElement("GetDriverLongLatToShowRouteResult")]
    public DataSet GetDriverLongLatToShowRoute(string sCommand, int driverid, DateTime startDate, DateTime endDate)
        => Db.Table(sCommand, ("@Driverid", driverid), ("@startDate", startDate), ("@endDate", endDate));

    [OperationContract][return: XmlElement("GetTruckLongLatToShowRouteResult")]
    public DataSet GetTruckLongLatToShowRoute(string sCommand, int truckid, DateTime startDate, DateTime endDate)
        => Db.Table(sCommand, ("@Truckid", truckid), ("@startDate", startDate), ("@endDate", endDate));

    [OperationContract][return: XmlElement("GetAssignedOrdersByTripNameResult")]
    public DataSet GetAssignedOrdersByTripName(string sCommand, string tripname) => Db.Table(sCommand, ("@Tripname", tripname));

    [OperationContract][return: XmlElement("GetArrivalAlertResult")]
    public DataSet GetArrivalAlert(string sCommand, string stopid) => Db.Table(sCommand, ("@Stopid", stopid));

    [OperationContract][return: XmlElement("GetCompleteAlertResult")]
    public DataSet GetCompleteAlert(string sCommand, string stopid) => Db.Table(sCommand, ("@Stopid", stopid));

    [OperationContract][return: XmlElement("GetAlertsResult")]
    public DataSet GetAlerts(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetSharedAlertsResult")]
    public DataSet GetSharedAlerts(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetAllTripsResult")]
    public DataSet GetAllTrips(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetStopTypesResult")]
    public DataSet GetStopTypes(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetColorsResult")]
    public DataSet GetColors(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetShippingTypesResult")]
    public DataSet GetShippingTypes(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetHostNamesResult")]
    public DataSet GetHostNames(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetHostDNSAddressResult")]
    public DataSet GetHostDNSAddress(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetMACAddressesResult")]
    public DataSet GetMACAddresses(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetClientCompaniyInfoResult")]
    public DataSet GetClientCompaniyInfo(string sCommand, string companyid) => Db.Table(sCommand, ("@CompanyId", companyid));

    // The SQL holds the ids already (IN list); spltIDs repeats them.
    [OperationContract][return: XmlElement("GetCompaniesForTrucskShareResult")]
    public DataSet GetCompaniesForTrucskShare(string sCommand, string[] spltIDs) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetSharedVehiclesResult")]
    public DataSet GetSharedVehicles(string sCommand, string companyid) => Db.Table(sCommand, ("@SharedCompanyId", companyid));

    [OperationContract]
    public string GetAssignedDriverid(string sCommand, string orderid) => Text(sCommand, ("@Orderid", orderid));

    [OperationContract]
    public string GetAssignedCrewid(string sCommand, string orderid) => Text(sCommand, ("@Orderid", orderid));

    [OperationContract]
    public string GetTruckAssignedDriverid(string sCommand, string truckid) => Text(sCommand, ("@Truckid", truckid));

    [OperationContract]
    public string GetTrailerAssignedTruckid(string sCommand, string trailerid) => Text(sCommand, ("@Trailerid", trailerid));

    [OperationContract]
    public string GetMaximumOrderNum(string sCommand) => Text(sCommand);

    [OperationContract]
    public string GetSharedCompaniesIDs(string sCommand, string companyID) => Text(sCommand, ("@CompanyId", companyID));

    [OperationContract]
    public bool IsOrderNumberAlreadyExists(string sCommand, string orderNumber)
        => Db.Table(sCommand, ("@Orderno", orderNumber)).Tables[0].Rows.Count > 0;

    [OperationContract]
    public int GetVehiclePerCompanySharedFlag(string sCommand, int vehicleId, int comapnyId)
        => Db.Table(sCommand, ("@sharedVehicleId", vehicleId), ("@sharedCompanyId", comapnyId)).Tables[0].Rows.Count > 0 ? 1 : 0;

    [OperationContract]
    public void DeleteSharedVehicles(string sCommand, int vehicleId, int companyId)
        => Db.Execute(sCommand, ("@SharedVehicleId", vehicleId), ("@OrigComanyId", companyId));

    // ---- Reads written here ----

    [OperationContract]
    public string GetUesrIDFromDriverid(string driverid) => Text("select username from [User] where userid = @id", ("@id", driverid));

    [OperationContract]
    public string GetUesrIDFromCrewid(string crewid) => Text("select username from [User] where userid = @id", ("@id", crewid));

    // The user name of the given driver/crew when a truck is assigned to it, else "".
    [OperationContract]
    public string GetUserIDFromTruckAssignedDriver(string driverid)
        => Text("select U.username from truckassigned A join [User] U on U.userid = A.driverid where A.driverid = @id", ("@id", driverid));

    [OperationContract]
    public string GetUserIDFromTruckAssignedCrew(string crewid)
        => Text("select U.username from truckassigned A join [User] U on U.userid = A.crewid where A.crewid = @id", ("@id", crewid));

    [OperationContract]
    public string GetDriverFirstLastName(string userName)
        => Text("select trim(coalesce(firstname, '') || ' ' || coalesce(lastname, '')) from [User] where username = @name", ("@name", userName));

    [OperationContract]
    public double GetDriverMileRate(string driverid)
        => Convert.ToDouble(Db.Scalar("select milerate from Driver where driverid = @id", ("@id", driverid)));

    [OperationContract]
    public string GetTruckNameFromId(string truckid) => Text("select name from truck where truckid = @id", ("@id", truckid));

    [OperationContract]
    public string GetOrderStartAddress(string orderid) => Text("select orderStartAddress from [order] where orderid = @id", ("@id", orderid));

    [OperationContract]
    public string GetOrderEndAddress(string orderid) => Text("select orderEndAddress from [order] where orderid = @id", ("@id", orderid));

    [OperationContract]
    public string GetCompanyAddress(string companyid) => Text(CompanyAddress + "companyid = @id", ("@id", companyid));

    [OperationContract]
    public string GetCompanyAddressByName(string companyName) => Text(CompanyAddress + "name = @name", ("@name", companyName));

    [OperationContract]
    public string GetPrimaryAndSecondaryEmail(string companyName)
        => Text("select coalesce(nullif(primaryemail, ''), ' ') || ';' || coalesce(nullif(secondaryemail, ''), ' ') from company where name = @name", ("@name", companyName));

    [OperationContract]
    public DateTime GetExpirationDate(string companyid)
        => Convert.ToDateTime(Db.Scalar("select ExpirationDate from ClientComanyInfo where CompanyId = @id", ("@id", companyid)), CultureInfo.InvariantCulture);

    [OperationContract]
    public string GetDriverGPSLocation(string driverid) => Position("driverPosition where driverid = @id", false, ("@id", driverid));

    // A crew's device reports under the crew's user id, like a driver's.
    [OperationContract]
    public string GetCrewGPSLocation(string crewid) => Position("driverPosition where driverid = @id", false, ("@id", crewid));

    [OperationContract]
    public string GetTruckGPSLocation(string truckid) => Position("truckPosition where truckid = @id", false, ("@id", truckid));

    [OperationContract]
    public string GetTruckGPSLocationSpeedAndTimestamp(string truckid) => Position("truckPosition where truckid = @id", true, ("@id", truckid));

    // A trailer is where the truck it is assigned to is.
    [OperationContract]
    public string GetTrailerGPSLocation(string trailerid)
        => Position("truckPosition where truckid = (select truckid from trailerassigned where trailerid = @id)", false, ("@id", trailerid));

    // An order with no position is "", which MapForm.ShowOrderOnMap reads as no position.
    [OperationContract]
    public string GetOrderGPSLocation(string orderid) => PositionOr("", "orderPosition where orderid = @id", false, ("@id", orderid));

    [OperationContract]
    public string GetSharedTruckGPSLocation(string truckid, int origCompId)
        => Position("sharedVehiclePosition where truckid = @id and origCompId = @comp", false, ("@id", truckid), ("@comp", origCompId));

    // ---- Inserts and updates from lists ----

    [OperationContract]
    public int InsertUser(int isActive, int isCrew, DateTime createTimestamp, string[] userDataList)
        => Insert("User", userDataList, ("IsActive", isActive), ("IsCrew", isCrew), ("createtimestamp", createTimestamp));

    [OperationContract]
    public void UpdateUser(int userid, int isActive, int isCrew, DateTime createTimestamp, string[] userDataList)
        => Update("User", userid, userDataList, ("IsActive", isActive), ("IsCrew", isCrew), ("createtimestamp", createTimestamp));

    [OperationContract]
    public void InsertDriver(int driverid, string[] driverDataList) => Insert("Driver", driverDataList, ("driverid", driverid));

    [OperationContract]
    public void UpdateDriver(int driverid, string[] driverDataList) => Update("Driver", driverid, driverDataList);

    [OperationContract]
    public void InsertCrew(int crewid, string[] crewDataList) => Insert("Crew", crewDataList, ("crewid", crewid));

    [OperationContract]
    public void UpdateCrew(int crewid, string[] crewDataList) => Update("Crew", crewid, crewDataList);

    [OperationContract]
    public void InsertCompany(int isActive, string[] companyDataList) => Insert("company", companyDataList, ("IsActive", isActive));

    [OperationContract]
    public void UpdateCompany(int companyid, int isActive, string[] companyDataList)
        => Update("company", companyid, companyDataList, ("IsActive", isActive));

    [OperationContract]
    public void InsertTruck(int isActive, int isShared, int ownerCompId, string status, string[] truckDataList)
        => Insert("truck", truckDataList, ("IsActive", isActive), ("IsShared", isShared), ("ownerCompId", ownerCompId), ("status", status));

    [OperationContract]
    public void UpdateTruck(int truckid, int isActive, int ownerCompId, string[] truckDataList)
        => Update("truck", truckid, truckDataList, ("IsActive", isActive), ("ownerCompId", ownerCompId));

    [OperationContract]
    public void InsertTrailer(int isActive, string[] trailerDataList) => Insert("trailer", trailerDataList, ("IsActive", isActive));

    [OperationContract]
    public void UpdateTrailer(int trailerid, int isActive, string[] trailerDataList)
        => Update("trailer", trailerid, trailerDataList, ("IsActive", isActive));

    [OperationContract]
    public int InsertOrder(string orderNumber, int isActive, DateTime createTimestamp, string[] orderDataList)
        => Insert("order", orderDataList, ("orderno", orderNumber), ("IsActive", isActive), ("create_timestamp", createTimestamp));

    [OperationContract]
    public void InsertOrderInTrip(string orderNumber, int tripid, DateTime createTimestamp, string[] orderDataList)
        => Insert("order", orderDataList, ("orderno", orderNumber), ("tripid", tripid), ("create_timestamp", createTimestamp));

    [OperationContract]
    public void UpdateOrder(int orderid, string[] orderDataList) => Update("order", orderid, orderDataList);

    [OperationContract]
    public void InsertStop(int orderid, string[] stopsDataList) => Insert("stop", stopsDataList, ("orderid", orderid));

    [OperationContract]
    public void UpdateStop(int stopid, string[] stopsDataList) => Update("stop", stopid, stopsDataList);

    [OperationContract]
    public void InsertClientCompanyInfo(int key, DateTime registrationDate, DateTime expirationDate, string[] companyData)
        => Insert("ClientComanyInfo", companyData, ("LicenceKey", key), ("RegistrationDate", registrationDate), ("ExpirationDate", expirationDate));

    [OperationContract]
    public void InsertOrderRate(string[] orderRateStringList, double[] orderRateDoubleList)
        => Rate("insert", orderRateStringList, orderRateDoubleList);

    [OperationContract]
    public void UpdateOrderRate(int orderid, string[] orderRateStringList, double[] orderRateDoubleList)
        => Rate("update", orderRateStringList, orderRateDoubleList, orderid);

    // Rows of the DataSet's first table; its columns named as those of [rate] are stored.
    [OperationContract]
    public void InsertSpecialOrderRates([XmlElement("orderRateDS")] DataSet orderRateDS)
    {
        var columns = Db.Columns("rate").Skip(1).Where(c => orderRateDS.Tables[0].Columns.Contains(c.Name)).ToList();
        foreach (DataRow row in orderRateDS.Tables[0].Rows)
            Db.Execute($"insert into rate ({string.Join(", ", columns.Select(c => c.Name))}) values ({string.Join(", ", columns.Select(c => "@" + c.Name))})",
                columns.Select(c => ("@" + c.Name, row[c.Name])).ToArray());
    }

    // ---- Other writes ----

    [OperationContract]
    public void DeleteSpecialOrderRates(int orderid) => Db.Execute("delete from rate where order_id = @id", ("@id", orderid));

    [OperationContract]
    public void InsertTrip(string tripno, string tripname, string carrier, int isActive, string comment, DateTime createTimestamp)
        => Db.Execute("insert into trip (tripno, tripname, carrier, IsActive, tripcomment, createtimestamp) values (@no, @name, @carrier, @active, @comment, @ts)",
            ("@no", tripno), ("@name", tripname), ("@carrier", carrier), ("@active", isActive), ("@comment", comment), ("@ts", createTimestamp));

    [OperationContract]
    public void UpdateTrip(int tripid, string comment, string carrier, int isActive, DateTime updateTimestamp)
        => Db.Execute("update trip set tripcomment = @comment, carrier = @carrier, IsActive = @active, updatetimestamp = @ts where tripid = @id",
            ("@id", tripid), ("@comment", comment), ("@carrier", carrier), ("@active", isActive), ("@ts", updateTimestamp));

    [OperationContract]
    public void InsertEmptyStop(int orderid, string stopno, string stoptype)
        => Db.Execute("insert into stop (orderid, stopno, type) values (@id, @no, @type)", ("@id", orderid), ("@no", stopno), ("@type", stoptype));

    [OperationContract]
    public void DeleteStop(int stopid) => Db.Execute("delete from stop where stopid = @id", ("@id", stopid));

    // "On stop": the stop's status and its arrival time.
    [OperationContract]
    public void OnStopUpdate(int stopid, DateTime onStopTimestamp, string status)
        => Db.Execute("update stop set status = @status, arrived_timestamp = @ts where stopid = @id", ("@id", stopid), ("@status", status), ("@ts", onStopTimestamp));

    [OperationContract]
    public void UpdateStopLongLat(int stopid, string stopLongLat) => Set("stop", stopid, ("stopLongLat", stopLongLat));

    [OperationContract]
    public void UpdateAlertAddress(int alertid, string alertAddress) => Set("alerts", alertid, ("alertAddress", alertAddress));

    [OperationContract]
    public void UpdateAlertACK(int alertid, int acknowledgeFlag) => Set("alerts", alertid, ("acknowledge", acknowledgeFlag));

    [OperationContract]
    public void UpdateSharedAlertACK(int alertid, int acknowledgeFlag) => Set("sharedAlerts", alertid, ("acknowledge", acknowledgeFlag));

    [OperationContract]
    public void UpdateOrderStatus(int orderid, string orderStatus) => Set("order", orderid, ("orderstatus", orderStatus));

    [OperationContract]
    public void UpdateOrderIsActiveColumn(int orderid, int isActive) => Set("order", orderid, ("IsActive", isActive));

    [OperationContract]
    public void UpdateOrderWithAssignedDriver(int orderid, string driverName) => Set("order", orderid, ("assignedName", driverName));

    // AssignDriverDlg sends the crew's user name here.
    [OperationContract]
    public void UpdateOrderWithAssignedCrew(int orderid, string crewid) => Set("order", orderid, ("assignedName", crewid));

    [OperationContract]
    public void EnRouteOrder(int orderid, DateTime enrouteTimestamp, string orderStatus)
        => Set("order", orderid, ("orderstatus", orderStatus), ("enr_timestamp", enrouteTimestamp));

    [OperationContract]
    public void OnsiteOrder(int orderid, DateTime onsiteTimestamp, string orderStatus)
        => Set("order", orderid, ("orderstatus", orderStatus), ("ost_timestamp", onsiteTimestamp));

    [OperationContract]
    public void CompleteOrder(int orderid, DateTime completeTimestamp, string orderStatus)
        => Set("order", orderid, ("orderstatus", orderStatus), ("compl_timestamp", completeTimestamp));

    [OperationContract]
    public void CancelOrder(int orderid, DateTime cancelTimestamp, string cancelReason, string orderStatus)
        => Set("order", orderid, ("orderstatus", orderStatus), ("cancl_timestamp", cancelTimestamp), ("cancel_reason", cancelReason));

    [OperationContract]
    public void SuspendOrder(int orderid, DateTime suspendTimestamp, string suspendReason, string orderStatus)
        => Set("order", orderid, ("orderstatus", orderStatus), ("susp_timestamp", suspendTimestamp), ("suspend_reason", suspendReason));

    [OperationContract]
    public void UpdateRouteDistance(string orderid, double distance) => Set("order", int.Parse(orderid), ("distance", distance));

    [OperationContract]
    public void UpdatetOderTripName(string orderid, string tripname) => Set("order", int.Parse(orderid), ("tripname", tripname));

    [OperationContract]
    public void UpdateOrderDistanceAndDuration(int orderid, float distance, string duration)
        => Set("order", orderid, ("distance_from_device", (double)distance), ("job_duration", duration));

    [OperationContract]
    public void UpdateJustAddressOfCompletedOrder(int orderid, string orderAddress) => Set("order", orderid, ("deliveryAddress", orderAddress));

    [OperationContract]
    public void UpdateTruckStatus(int truckid, string truckStatus, string assignedUserId)
        => Set("truck", truckid, ("status", truckStatus), ("assigned_to_driver", assignedUserId));

    [OperationContract]
    public void UpdateTrailerStatus(int trailerid, string trailerStatus, string truckid)
        => Set("trailer", trailerid, ("status", trailerStatus), ("assigned_to_truck", truckid));

    [OperationContract]
    public void UpdatSharedVehicleIsShared(int truckId, int isShared) => Set("truck", truckId, ("IsShared", isShared));

    [OperationContract]
    public void InsertSharedVehicle(int key, int vehicleId, int companyId, int origCompanyId, string vehName, string compName, string contactName, string contactPhone, string contactEmail)
        => Db.Execute("insert into sharedVehicles values (@key, @vehicle, @company, @orig, @veh, @comp, @contact, @phone, @email)",
            ("@key", key), ("@vehicle", vehicleId), ("@company", companyId), ("@orig", origCompanyId), ("@veh", vehName),
            ("@comp", compName), ("@contact", contactName), ("@phone", contactPhone), ("@email", contactEmail));

    // ---- Assignments: the join row, plus the status "002"/"000" and the name that the grids show ----

    [OperationContract]
    public void AssignOrderToDriver(int orderid, int driverid) => AssignOrder(orderid, "driverid", driverid);

    [OperationContract]
    public void AssignOrderToCrew(int orderid, int crewid) => AssignOrder(orderid, "crewid", crewid);

    [OperationContract]
    public void UnAssignOrder(int orderid)
        => Db.Execute("delete from orderassigned where orderid = @id; update [order] set orderstatus = '000', assignedName = null where orderid = @id", ("@id", orderid));

    // A truck already assigned is refused (AssignDriverDlg then says so).
    [OperationContract]
    public void AssignTruckToDriver(int truckid, int driverid) => AssignTruck(truckid, "driverid", driverid);

    [OperationContract]
    public void AssignTruckToCrew(int truckid, int crewid) => AssignTruck(truckid, "crewid", crewid);

    [OperationContract]
    public void UnAssignTruck(int truckid)
        => Db.Execute("delete from truckassigned where truckid = @id; update truck set status = '000', assigned_to_driver = '' where truckid = @id", ("@id", truckid));

    [OperationContract]
    public void AssignTrailerToTruck(int trailerid, int truckid)
        => Db.Execute("insert into trailerassigned (trailerid, truckid) values (@id, @truck); " +
                      "update trailer set status = '002', assigned_to_truck = (select name from truck where truckid = @truck) where trailerid = @id",
            ("@id", trailerid), ("@truck", truckid));

    [OperationContract]
    public void UnAssignTrailer(int trailerid)
        => Db.Execute("delete from trailerassigned where trailerid = @id; update trailer set status = '000', assigned_to_truck = '' where trailerid = @id", ("@id", trailerid));

    [OperationContract]
    public void AssignOrdersToTrip(int orderid, int tripid)
        => Db.Execute("update [order] set tripid = @trip, tripname = (select tripname from trip where tripid = @trip) where orderid = @id", ("@id", orderid), ("@trip", tripid));

    [OperationContract]
    public void UnAssignOrderFromTrip(int orderid)
        => Db.Execute("update [order] set tripid = null, tripname = '' where orderid = @id", ("@id", orderid));

    // ---- Helpers ----

    const string CompanyAddress = "select coalesce(address, '') || ', ' || coalesce(city, '') || ', ' || coalesce(country, '') from company where ";

    static DataSet Orders(string orders, string stops, params (string, object)[] args) => Db.Tables(new[] { orders, stops }, null, args);

    static string Text(string sql, params (string, object)[] args) => Convert.ToString(Db.Scalar(sql, args), CultureInfo.InvariantCulture);

    static string Position(string fromWhere, bool speedAndTime, params (string, object)[] args)
        => PositionOr("0;0", fromWhere, speedAndTime, args);

    // The newest position that fromWhere selects, or none when there is none.
    static string PositionOr(string none, string fromWhere, bool speedAndTime, params (string, object)[] args)
    {
        DataTable t = Db.Table("select * from " + fromWhere + " order by Timestamp desc limit 1", args).Tables[0];
        if (t.Rows.Count == 0)
            return none;
        DataRow r = t.Rows[0];
        string position = string.Format(CultureInfo.InvariantCulture, "{0};{1}", r["Latitude"], r["Longitude"]);
        return speedAndTime ? string.Format(CultureInfo.InvariantCulture, "{0};{1};{2:yyyy-MM-dd HH:mm:ss}", position, r["speed"], r["Timestamp"]) : position;
    }

    static void AssignOrder(int orderid, string column, int userid)
        => Db.Execute($"insert or replace into orderassigned (orderid, {column}) values (@id, @user); " +
                      "update [order] set orderstatus = '002', assignedName = (select username from [User] where userid = @user) where orderid = @id",
            ("@id", orderid), ("@user", userid));

    static void AssignTruck(int truckid, string column, int userid)
        => Db.Execute($"insert into truckassigned (truckid, {column}) values (@id, @user); " +
                      "update truck set status = '002', assigned_to_driver = (select username from [User] where userid = @user) where truckid = @id",
            ("@id", truckid), ("@user", userid));

    // Sets the given columns of the row whose id (first column) is id.
    static void Set(string table, int id, params (string Column, object Value)[] values)
        => Db.Execute($"update [{table}] set {string.Join(", ", values.Select(v => $"[{v.Column}] = @{v.Column}"))} where [{Db.Columns(table)[0].Name}] = @id",
            values.Select(v => ("@" + v.Column, v.Value)).Append(("@id", (object)id)).ToArray());

    // The list's columns: the table's columns less its id and the separately given ones.
    static List<(string Name, string Type)> ListColumns(string table, string[] list, (string Column, object Value)[] given)
        => Db.Columns(table).Skip(1).Where(c => !given.Any(g => g.Column == c.Name)).Take(list.Length).ToList();

    static (string Column, object Value)[] Fields(string table, string[] list, (string Column, object Value)[] given)
        => given.Concat(ListColumns(table, list, given).Select((c, i) => (c.Name, Db.FromText(list[i], c.Type)))).ToArray();

    static int Insert(string table, string[] list, params (string Column, object Value)[] given)
    {
        var fields = Fields(table, list, given);
        return Db.Execute($"insert into [{table}] ({string.Join(", ", fields.Select(f => $"[{f.Column}]"))}) values ({string.Join(", ", fields.Select(f => "@" + f.Column))})",
            fields.Select(f => ("@" + f.Column, f.Value)).ToArray());
    }

    static void Update(string table, int id, string[] list, params (string Column, object Value)[] given) => Set(table, id, Fields(table, list, given));

    static void Rate(string action, string[] strings, double[] doubles, int orderid = 0)
    {
        var columns = Db.Columns("orderrate");
        var textColumns = columns.Where(c => c.Type != "REAL").Skip(action == "update" ? 1 : 0);
        var fields = textColumns.Zip(strings, (c, s) => (c.Name, Db.FromText(s, c.Type)))
            .Concat(columns.Where(c => c.Type == "REAL").Zip(doubles, (c, d) => (c.Name, (object)d))).ToArray();
        if (action == "update")
            Set("orderrate", orderid, fields);
        else
            Db.Execute($"insert into orderrate ({string.Join(", ", fields.Select(f => f.Name))}) values ({string.Join(", ", fields.Select(f => "@" + f.Name))})",
                fields.Select(f => ("@" + f.Name, f.Item2)).ToArray());
    }
}
