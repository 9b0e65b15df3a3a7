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

    [OperationContract][return: XmlElement("GetHostNamesResult")]
    public DataSet GetHostNames(string sCommand) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetClientCompaniyInfoResult")]
    public DataSet GetClientCompaniyInfo(string sCommand, string companyid) => Db.Table(sCommand, ("@CompanyId", companyid));

    // The SQL holds the ids already (IN list); spltIDs repeats them.
    [OperationContract][return: XmlElement("GetCompaniesForTrucskShareResult")]
    public DataSet GetCompaniesForTrucskShare(string sCommand, string[] spltIDs) => Db.Table(sCommand);

    [OperationContract][return: XmlElement("GetSharedVehiclesResult")]
    public DataSet GetSharedVehicles(string sCommand, string companyid) => Db.Table(sCommand, ("@SharedCompanyId", companyid));

    [OperationContract]
    public string GetSharedCompaniesIDs(string sCommand, string companyID) => Text(sCommand, ("@CompanyId", companyID));

    [OperationContract]
    public int GetVehiclePerCompanySharedFlag(string sCommand, int vehicleId, int comapnyId)
        => Db.Table(sCommand, ("@sharedVehicleId", vehicleId), ("@sharedCompanyId", comapnyId)).Tables[0].Rows.Count > 0 ? 1 : 0;

    [OperationContract]
    public void DeleteSharedVehicles(string sCommand, int vehicleId, int companyId)
        => Db.Execute(sCommand, ("@SharedVehicleId", vehicleId), ("@OrigComanyId", companyId));

    // ---- Reads written here ----

    [OperationContract]
    public string GetSharedTruckGPSLocation(string truckid, int origCompId)
        => Position("sharedVehiclePosition where truckid = @id and origCompId = @comp", false, ("@id", truckid), ("@comp", origCompId));

    // ---- Inserts and updates from lists ----

    [OperationContract]
    public void InsertClientCompanyInfo(int key, DateTime registrationDate, DateTime expirationDate, string[] companyData)
        => Insert("ClientComanyInfo", companyData, ("LicenceKey", key), ("RegistrationDate", registrationDate), ("ExpirationDate", expirationDate));

    // ---- Other writes ----

    [OperationContract]
    public void UpdatSharedVehicleIsShared(int truckId, int isShared) => Set("truck", truckId, ("IsShared", isShared));

    [OperationContract]
    public void InsertSharedVehicle(int key, int vehicleId, int companyId, int origCompanyId, string vehName, string compName, string contactName, string contactPhone, string contactEmail)
        => Db.Execute("insert into sharedVehicles values (@key, @vehicle, @company, @orig, @veh, @comp, @contact, @phone, @email)",
            ("@key", key), ("@vehicle", vehicleId), ("@company", companyId), ("@orig", origCompanyId), ("@veh", vehName),
            ("@comp", compName), ("@contact", contactName), ("@phone", contactPhone), ("@email", contactEmail));

    // ---- Assignments: the join row, plus the status "002"/"000" and the name that the grids show ----

    // ---- Helpers ----

    const string CompanyAddress = "select coalesce(address, '') || ', ' || coalesce(city, '') || ', ' || coalesce(country, '') from company where ";

    static DataSet Orders(string orders, string stops, params (string, object)[] args) => Db.Tables(new[] { orders, stops }, null, args);

    static string Text(string sql, params (string, object)[] args) => Convert.ToString(Db.Scalar(sql, args), CultureInfo.InvariantCulture);

    static string Position(string fromWhere, bool speedAndTime, params (string, object)[] args)
    {
        DataTable t = Db.Table("select * from " + fromWhere + " order by Timestamp desc limit 1", args).Tables[0];
        if (t.Rows.Count == 0)
            return "0;0";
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
