#pragma warning disable 1591

namespace GALRALIX.Plugin.DSMCFService {
    using System.Data;
    
    
    public partial class WebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SOAP action string goes into the SOAPAction header. Literal use with Wrapped style
        /// puts the arguments, under their C# parameter names, as child elements of one wrapper
        /// element in the request namespace. Renaming a parameter therefore changes what is sent.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompaniesForTrucskShare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        
        public System.Data.DataSet GetCompaniesForTrucskShare(string sCommand, string[] spltIDs) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name. The array must list the arguments in declaration order,
            // because each value is matched to its parameter by position.
            object[] results = this.Invoke("GetCompaniesForTrucskShare", new object[] {
                        sCommand,
                        spltIDs});
            // Invoke returns the return value first, followed by any out values, so index 0 holds
            // the DataSet. A response of another type makes this cast throw InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Passes a null user state. Calls started this way can't be singled out later by
        /// CancelAsync.
        /// </summary>
        public void GetCompaniesForTrucskShareAsync(string sCommand, string[] spltIDs) {
            this.GetCompaniesForTrucskShareAsync(sCommand, spltIDs, null);
        }
        
        /// <summary>
        /// The userState comes back unchanged in the Completed event args. That lets a caller with
        /// several calls in flight tell which result belongs to which request.
        /// </summary>
        public void GetCompaniesForTrucskShareAsync(string sCommand, string[] spltIDs, object userState) {
            // The callback delegate is built only on the first async call and kept in the field
            // afterwards, so later calls skip allocating a new one.
            if ((this.GetCompaniesForTrucskShareOperationCompleted == null)) {
                this.GetCompaniesForTrucskShareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompaniesForTrucskShareOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is later posted through the caller's
            // synchronization context, so on a UI thread the Completed event is raised on that
            // thread.
            this.InvokeAsync("GetCompaniesForTrucskShare", new object[] {
                        sCommand,
                        spltIDs}, this.GetCompaniesForTrucskShareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled. The
        /// arg is the InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnGetCompaniesForTrucskShareOperationCompleted(object arg) {
            // With no subscriber, nothing is raised, and the results and any error of this call go
            // unseen.
            if ((this.GetCompaniesForTrucskShareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along with Error, Cancelled and UserState, so a handler has to
                // check Error and Cancelled before reading the returned data.
                this.GetCompaniesForTrucskShareCompleted(this, new GetCompaniesForTrucskShareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal binding as the other operations. Here the second argument is sent
        /// as an element named companyid.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientCompaniyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetClientCompaniyInfo(string sCommand, string companyid) {
            // The argument order is sCommand, then companyid, matching the signature.
            object[] results = this.Invoke("GetClientCompaniyInfo", new object[] {
                        sCommand,
                        companyid});
            // A null response element gives a null DataSet rather than an exception, because
            // casting null to a reference type succeeds.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: same call with no user state.
        /// </summary>
        public void GetClientCompaniyInfoAsync(string sCommand, string companyid) {
            this.GetClientCompaniyInfoAsync(sCommand, companyid, null);
        }
        
        /// <summary>
        /// Reuses the lazily created GetClientCompaniyInfoOperationCompleted delegate, which routes
        /// completion back to OnGetClientCompaniyInfoOperationCompleted.
        /// </summary>
        public void GetClientCompaniyInfoAsync(string sCommand, string companyid, object userState) {
            if ((this.GetClientCompaniyInfoOperationCompleted == null)) {
                this.GetClientCompaniyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientCompaniyInfoOperationCompleted);
            }
            this.InvokeAsync("GetClientCompaniyInfo", new object[] {
                        sCommand,
                        companyid}, this.GetClientCompaniyInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion args into GetClientCompaniyInfoCompletedEventArgs for
        /// the GetClientCompaniyInfoCompleted event.
        /// </summary>
        private void OnGetClientCompaniyInfoOperationCompleted(object arg) {
            if ((this.GetClientCompaniyInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientCompaniyInfoCompleted(this, new GetClientCompaniyInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the company id as a string, while DeleteSharedVehicles and InsertSharedVehicle
        /// take an int company id. A value such as 42 must be sent here as "42".
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSharedVehicles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSharedVehicles(string sCommand, string companyid) {
            object[] results = this.Invoke("GetSharedVehicles", new object[] {
                        sCommand,
                        companyid});
            // Element 0 of the result array is cast to DataSet. A different response type throws
            // InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetSharedVehiclesAsync(string sCommand, string companyid) {
            this.GetSharedVehiclesAsync(sCommand, companyid, null);
        }
        
        /// <summary>
        /// Same lazy callback setup. Only the first call allocates the SendOrPostCallback.
        /// </summary>
        public void GetSharedVehiclesAsync(string sCommand, string companyid, object userState) {
            if ((this.GetSharedVehiclesOperationCompleted == null)) {
                this.GetSharedVehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSharedVehiclesOperationCompleted);
            }
            this.InvokeAsync("GetSharedVehicles", new object[] {
                        sCommand,
                        companyid}, this.GetSharedVehiclesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSharedVehiclesCompleted only when a handler is attached. Otherwise the
        /// completion is dropped.
        /// </summary>
        private void OnGetSharedVehiclesOperationCompleted(object arg) {
            if ((this.GetSharedVehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSharedVehiclesCompleted(this, new GetSharedVehiclesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the DataSet queries, this one returns a single string, and its id parameter is
        /// spelled companyID, which is the element name sent.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSharedCompaniesIDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSharedCompaniesIDs(string sCommand, string companyID) {
            object[] results = this.Invoke("GetSharedCompaniesIDs", new object[] {
                        sCommand,
                        companyID});
            // A null response gives a null string, so callers should check for null before
            // splitting or parsing it.
            return ((string)(results[0]));
        }

        public void GetSharedCompaniesIDsAsync(string sCommand, string companyID) {
            this.GetSharedCompaniesIDsAsync(sCommand, companyID, null);
        }
        
        /// <summary>
        /// Starts the asynchronous request. The string result reaches subscribers through
        /// GetSharedCompaniesIDsCompletedEventArgs.
        /// </summary>
        public void GetSharedCompaniesIDsAsync(string sCommand, string companyID, object userState) {
            if ((this.GetSharedCompaniesIDsOperationCompleted == null)) {
                this.GetSharedCompaniesIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSharedCompaniesIDsOperationCompleted);
            }
            this.InvokeAsync("GetSharedCompaniesIDs", new object[] {
                        sCommand,
                        companyID}, this.GetSharedCompaniesIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so the handler can read the returned string.
        /// </summary>
        private void OnGetSharedCompaniesIDsOperationCompleted(object arg) {
            if ((this.GetSharedCompaniesIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSharedCompaniesIDsCompleted(this, new GetSharedCompaniesIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ids are ints here, serialized as XML integers. The call returns nothing, so success
        /// shows only as the absence of an exception.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteSharedVehicles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSharedVehicles(string sCommand, int vehicleId, int companyId) {
            // The Invoke result is ignored because the operation has no return value. A SOAP fault
            // surfaces as a SoapException and a transport failure as a WebException.
            this.Invoke("DeleteSharedVehicles", new object[] {
                        sCommand,
                        vehicleId,
                        companyId});
        }
        
        /// <summary>
        /// Forwards with a null user state to the four-argument overload.
        /// </summary>
        public void DeleteSharedVehiclesAsync(string sCommand, int vehicleId, int companyId) {
            this.DeleteSharedVehiclesAsync(sCommand, vehicleId, companyId, null);
        }
        
        /// <summary>
        /// The three arguments keep the same order as in the blocking version: command text,
        /// vehicle id, company id.
        /// </summary>
        public void DeleteSharedVehiclesAsync(string sCommand, int vehicleId, int companyId, object userState) {
            if ((this.DeleteSharedVehiclesOperationCompleted == null)) {
                this.DeleteSharedVehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSharedVehiclesOperationCompleted);
            }
            this.InvokeAsync("DeleteSharedVehicles", new object[] {
                        sCommand,
                        vehicleId,
                        companyId}, this.DeleteSharedVehiclesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the DeleteSharedVehiclesCompleted event when the delete finishes.
        /// </summary>
        private void OnDeleteSharedVehiclesOperationCompleted(object arg) {
            if ((this.DeleteSharedVehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because there is no return value to
                // carry, only the error, cancellation flag and user state.
                this.DeleteSharedVehiclesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No command string here. The first argument is an int key, and companyData goes out as an
        /// array of string elements.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertClientCompanyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertClientCompanyInfo(int key, System.DateTime registrationDate, System.DateTime expirationDate, string[] companyData) {
            // DateTime is a value type, so both dates are always sent. Callers cannot leave a date
            // empty and must choose a value.
            this.Invoke("InsertClientCompanyInfo", new object[] {
                        key,
                        registrationDate,
                        expirationDate,
                        companyData});
        }
        
        public void InsertClientCompanyInfoAsync(int key, System.DateTime registrationDate, System.DateTime expirationDate, string[] companyData) {
            this.InsertClientCompanyInfoAsync(key, registrationDate, expirationDate, companyData, null);
        }
        
        /// <summary>
        /// Same pattern: the callback is created on first use, then the four values and the user
        /// state are handed to InvokeAsync.
        /// </summary>
        public void InsertClientCompanyInfoAsync(int key, System.DateTime registrationDate, System.DateTime expirationDate, string[] companyData, object userState) {
            if ((this.InsertClientCompanyInfoOperationCompleted == null)) {
                this.InsertClientCompanyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertClientCompanyInfoOperationCompleted);
            }
            this.InvokeAsync("InsertClientCompanyInfo", new object[] {
                        key,
                        registrationDate,
                        expirationDate,
                        companyData}, this.InsertClientCompanyInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsertClientCompanyInfoCompleted with only error, cancellation and state, since
        /// the insert returns nothing.
        /// </summary>
        private void OnInsertClientCompanyInfoOperationCompleted(object arg) {
            if ((this.InsertClientCompanyInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertClientCompanyInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Nine arguments: three ids plus origCompanyId, followed by display and contact text.
        /// Their positions in the argument array below must match this order exactly.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSharedVehicle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertSharedVehicle(int key, int vehicleId, int companyId, int origCompanyId, string vehName, string compName, string contactName, string contactPhone, string contactEmail) {
            // Keep this list in the signature's order. Swapping companyId and origCompanyId would
            // still compile, because both are ints, but the server would receive them under the
            // wrong element names.
            this.Invoke("InsertSharedVehicle", new object[] {
                        key,
                        vehicleId,
                        companyId,
                        origCompanyId,
                        vehName,
                        compName,
                        contactName,
                        contactPhone,
                        contactEmail});
        }
        
        public void InsertSharedVehicleAsync(int key, int vehicleId, int companyId, int origCompanyId, string vehName, string compName, string contactName, string contactPhone, string contactEmail) {
            this.InsertSharedVehicleAsync(key, vehicleId, companyId, origCompanyId, vehName, compName, contactName, contactPhone, contactEmail, null);
        }
        
        /// <summary>
        /// The ten-argument overload adds userState last. All other arguments are forwarded
        /// unchanged.
        /// </summary>
        public void InsertSharedVehicleAsync(int key, int vehicleId, int companyId, int origCompanyId, string vehName, string compName, string contactName, string contactPhone, string contactEmail, object userState) {
            if ((this.InsertSharedVehicleOperationCompleted == null)) {
                this.InsertSharedVehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSharedVehicleOperationCompleted);
            }
            this.InvokeAsync("InsertSharedVehicle", new object[] {
                        key,
                        vehicleId,
                        companyId,
                        origCompanyId,
                        vehName,
                        compName,
                        contactName,
                        contactPhone,
                        contactEmail}, this.InsertSharedVehicleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the insert through InsertSharedVehicleCompleted.
        /// </summary>
        private void OnInsertSharedVehicleOperationCompleted(object arg) {
            if ((this.InsertSharedVehicleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSharedVehicleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Latitude and longitude are float, so only about seven significant digits survive. A
        /// latitude of 43.1234567 is sent as roughly 43.12346.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSharedVehiclePosition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSharedVehiclePosition(int truckid, int origCompId, float latitude, float longitude, System.DateTime timestamp) {
            // The timestamp is serialized as an XML dateTime, and its Kind decides whether a
            // time-zone offset is written.
            this.Invoke("UpdateSharedVehiclePosition", new object[] {
                        truckid,
                        origCompId,
                        latitude,
                        longitude,
                        timestamp});
        }
        
        public void UpdateSharedVehiclePositionAsync(int truckid, int origCompId, float latitude, float longitude, System.DateTime timestamp) {
            this.UpdateSharedVehiclePositionAsync(truckid, origCompId, latitude, longitude, timestamp, null);
        }
        
        /// <summary>
        /// Starts the position update without blocking. Completion is delivered through the
        /// UpdateSharedVehiclePositionOperationCompleted delegate.
        /// </summary>
        public void UpdateSharedVehiclePositionAsync(int truckid, int origCompId, float latitude, float longitude, System.DateTime timestamp, object userState) {
            if ((this.UpdateSharedVehiclePositionOperationCompleted == null)) {
                this.UpdateSharedVehiclePositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSharedVehiclePositionOperationCompleted);
            }
            this.InvokeAsync("UpdateSharedVehiclePosition", new object[] {
                        truckid,
                        origCompId,
                        latitude,
                        longitude,
                        timestamp}, this.UpdateSharedVehiclePositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateSharedVehiclePositionCompleted when the update has finished or failed.
        /// </summary>
        private void OnUpdateSharedVehiclePositionOperationCompleted(object arg) {
            if ((this.UpdateSharedVehiclePositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSharedVehiclePositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// truckid is a string here but an int in UpdateSharedVehiclePosition, so a truck id of 7
        /// is passed as "7" when reading its location back.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSharedTruckGPSLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSharedTruckGPSLocation(string truckid, int origCompId) {
            object[] results = this.Invoke("GetSharedTruckGPSLocation", new object[] {
                        truckid,
                        origCompId});
            // The location comes back as one string. Any parsing into coordinates is left to the
            // caller.
            return ((string)(results[0]));
        }
        
        public void GetSharedTruckGPSLocationAsync(string truckid, int origCompId) {
            this.GetSharedTruckGPSLocationAsync(truckid, origCompId, null);
        }
        
        /// <summary>
        /// Two-argument request plus user state. The string result arrives in
        /// GetSharedTruckGPSLocationEventArgs via the handler below.
        /// </summary>
        public void GetSharedTruckGPSLocationAsync(string truckid, int origCompId, object userState) {
            if ((this.GetSharedTruckGPSLocationOperationCompleted == null)) {
                this.GetSharedTruckGPSLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSharedTruckGPSLocationOperationCompleted);
            }
            this.InvokeAsync("GetSharedTruckGPSLocation", new object[] {
                        truckid,
                        origCompId}, this.GetSharedTruckGPSLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through so the location string is available to the event handler.
        /// </summary>
        private void OnGetSharedTruckGPSLocationOperationCompleted(object arg) {
            if ((this.GetSharedTruckGPSLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSharedTruckGPSLocationCompleted(this, new GetSharedTruckGPSLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// isShared is an int rather than a bool, so the caller picks the numeric value that is
        /// stored.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatSharedVehicleIsShared", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatSharedVehicleIsShared(int truckId, int isShared) {
            // No command string; only the truck id and flag are sent, in that order.
            this.Invoke("UpdatSharedVehicleIsShared", new object[] {
                        truckId,
                        isShared});
        }
        
        public void UpdatSharedVehicleIsSharedAsync(int truckId, int isShared) {
            this.UpdatSharedVehicleIsSharedAsync(truckId, isShared, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and reuses it for every later asynchronous flag
        /// update.
        /// </summary>
        public void UpdatSharedVehicleIsSharedAsync(int truckId, int isShared, object userState) {
            if ((this.UpdatSharedVehicleIsSharedOperationCompleted == null)) {
                this.UpdatSharedVehicleIsSharedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatSharedVehicleIsSharedOperationCompleted);
            }
            this.InvokeAsync("UpdatSharedVehicleIsShared", new object[] {
                        truckId,
                        isShared}, this.UpdatSharedVehicleIsSharedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdatSharedVehicleIsSharedCompleted with no result payload.
        /// </summary>
        private void OnUpdatSharedVehicleIsSharedOperationCompleted(object arg) {
            if ((this.UpdatSharedVehicleIsSharedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatSharedVehicleIsSharedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an int, and the third parameter is named comapnyId, which is the element name
        /// sent for it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVehiclePerCompanySharedFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetVehiclePerCompanySharedFlag(string sCommand, int vehicleId, int comapnyId) {
            object[] results = this.Invoke("GetVehiclePerCompanySharedFlag", new object[] {
                        sCommand,
                        vehicleId,
                        comapnyId});
            // Unboxing requires the boxed value to be exactly an int. A null result throws
            // NullReferenceException, and a boxed value of another numeric type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }

        public void GetVehiclePerCompanySharedFlagAsync(string sCommand, int vehicleId, int comapnyId) {
            this.GetVehiclePerCompanySharedFlagAsync(sCommand, vehicleId, comapnyId, null);
        }
        
        /// <summary>
        /// Arguments are forwarded in the order sCommand, vehicleId, comapnyId, followed by the
        /// completion delegate and user state.
        /// </summary>
        public void GetVehiclePerCompanySharedFlagAsync(string sCommand, int vehicleId, int comapnyId, object userState) {
            if ((this.GetVehiclePerCompanySharedFlagOperationCompleted == null)) {
                this.GetVehiclePerCompanySharedFlagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehiclePerCompanySharedFlagOperationCompleted);
            }
            this.InvokeAsync("GetVehiclePerCompanySharedFlag", new object[] {
                        sCommand,
                        vehicleId,
                        comapnyId}, this.GetVehiclePerCompanySharedFlagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so the int flag can be read from
        /// GetVehiclePerCompanySharedFlagCompletedEventArgs.
        /// </summary>
        private void OnGetVehiclePerCompanySharedFlagOperationCompleted(object arg) {
            if ((this.GetVehiclePerCompanySharedFlagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehiclePerCompanySharedFlagCompleted(this, new GetVehiclePerCompanySharedFlagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The largest request in this class, with 27 values. Ids, site, counts and temperatures
        /// are strings; the three timestamps are DateTime; the acknowledge, accepted, rejected and
        /// on-deck values are ints; the position is two floats.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSharedAlert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertSharedAlert(int key, string alertName, string companyid, string stopId, string stopType, string site, string orderNum, string stopNum, string driverId, string truckId, System.DateTime timeStamp, int acknowledgeFlag, float latitude, float longitude, System.DateTime arrivedTimeStamp, System.DateTime CompletedTimeStamp, string attivedComments, string complComments, string cases, string pallets, string pulpTemp, string reefTemp, string etaToDeliv, int loadAccepted, int rejectedProd, int allowedonDeck, string selnum) {
            // The array order must track the signature exactly. Many neighbours share a type, such
            // as the run of strings from cases to etaToDeliv, so a misordered entry compiles but
            // sends values under the wrong elements.
            this.Invoke("InsertSharedAlert", new object[] {
                        key,
                        alertName,
                        companyid,
                        stopId,
                        stopType,
                        site,
                        orderNum,
                        stopNum,
                        driverId,
                        truckId,
                        timeStamp,
                        acknowledgeFlag,
                        latitude,
                        longitude,
                        arrivedTimeStamp,
                        CompletedTimeStamp,
                        attivedComments,
                        complComments,
                        cases,
                        pallets,
                        pulpTemp,
                        reefTemp,
                        etaToDeliv,
                        loadAccepted,
                        rejectedProd,
                        allowedonDeck,
                        selnum});
        }
        
        /// <summary>
        /// Forwards all 27 values and adds a null user state.
        /// </summary>
        public void InsertSharedAlertAsync(int key, string alertName, string companyid, string stopId, string stopType, string site, string orderNum, string stopNum, string driverId, string truckId, System.DateTime timeStamp, int acknowledgeFlag, float latitude, float longitude, System.DateTime arrivedTimeStamp, System.DateTime CompletedTimeStamp, string attivedComments, string complComments, string cases, string pallets, string pulpTemp, string reefTemp, string etaToDeliv, int loadAccepted, int rejectedProd, int allowedonDeck, string selnum) {
            this.InsertSharedAlertAsync(key, alertName, companyid, stopId, stopType, site, orderNum, stopNum, driverId, truckId, timeStamp, acknowledgeFlag, latitude, longitude, arrivedTimeStamp, CompletedTimeStamp, attivedComments, complComments, cases, pallets, pulpTemp, reefTemp, etaToDeliv, loadAccepted, rejectedProd, allowedonDeck, selnum, null);
        }
        
        /// <summary>
        /// Same 27 values plus userState. Any change to the blocking signature has to be repeated
        /// here and in the array below.
        /// </summary>
        public void InsertSharedAlertAsync(int key, string alertName, string companyid, string stopId, string stopType, string site, string orderNum, string stopNum, string driverId, string truckId, System.DateTime timeStamp, int acknowledgeFlag, float latitude, float longitude, System.DateTime arrivedTimeStamp, System.DateTime CompletedTimeStamp, string attivedComments, string complComments, string cases, string pallets, string pulpTemp, string reefTemp, string etaToDeliv, int loadAccepted, int rejectedProd, int allowedonDeck, string selnum, object userState) {
            if ((this.InsertSharedAlertOperationCompleted == null)) {
                this.InsertSharedAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSharedAlertOperationCompleted);
            }
            // Values are listed in the same order as in the blocking call, followed by the
            // completion delegate and the caller's state.
            this.InvokeAsync("InsertSharedAlert", new object[] {
                        key,
                        alertName,
                        companyid,
                        stopId,
                        stopType,
                        site,
                        orderNum,
                        stopNum,
                        driverId,
                        truckId,
                        timeStamp,
                        acknowledgeFlag,
                        latitude,
                        longitude,
                        arrivedTimeStamp,
                        CompletedTimeStamp,
                        attivedComments,
                        complComments,
                        cases,
                        pallets,
                        pulpTemp,
                        reefTemp,
                        etaToDeliv,
                        loadAccepted,
                        rejectedProd,
                        allowedonDeck,
                        selnum}, this.InsertSharedAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// The alert insert returns nothing, so only error, cancellation and state are reported.
        /// </summary>
        private void OnInsertSharedAlertOperationCompleted(object arg) {
            if ((this.InsertSharedAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSharedAlertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the stop id and company id as strings, after the command text.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSharedArrivalAlert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSharedArrivalAlert(string sCommand, string stopid, string companyid) {
            object[] results = this.Invoke("GetSharedArrivalAlert", new object[] {
                        sCommand,
                        stopid,
                        companyid});
            // Element 0 is cast to DataSet. A null response yields null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetSharedArrivalAlertAsync(string sCommand, string stopid, string companyid) {
            this.GetSharedArrivalAlertAsync(sCommand, stopid, companyid, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then starts the three-argument request.
        /// </summary>
        public void GetSharedArrivalAlertAsync(string sCommand, string stopid, string companyid, object userState) {
            if ((this.GetSharedArrivalAlertOperationCompleted == null)) {
                this.GetSharedArrivalAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSharedArrivalAlertOperationCompleted);
            }
            this.InvokeAsync("GetSharedArrivalAlert", new object[] {
                        sCommand,
                        stopid,
                        companyid}, this.GetSharedArrivalAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetSharedArrivalAlertCompletedEventArgs for subscribers of
        /// GetSharedArrivalAlertCompleted.
        /// </summary>
        private void OnGetSharedArrivalAlertOperationCompleted(object arg) {
            if ((this.GetSharedArrivalAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSharedArrivalAlertCompleted(this, new GetSharedArrivalAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameter shape as GetSharedArrivalAlert but a different SOAP action and wrapper
        /// element, so the server tells the two apart by name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSharedCompleteAlert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSharedCompleteAlert(string sCommand, string stopid, string companyid) {
            object[] results = this.Invoke("GetSharedCompleteAlert", new object[] {
                        sCommand,
                        stopid,
                        companyid});
            // Cast of the first result to DataSet, with the same rules as the other DataSet
            // queries.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetSharedCompleteAlertAsync(string sCommand, string stopid, string companyid) {
            this.GetSharedCompleteAlertAsync(sCommand, stopid, companyid, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The result arrives through
        /// GetSharedCompleteAlertCompleted.
        /// </summary>
        public void GetSharedCompleteAlertAsync(string sCommand, string stopid, string companyid, object userState) {
            if ((this.GetSharedCompleteAlertOperationCompleted == null)) {
                this.GetSharedCompleteAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSharedCompleteAlertOperationCompleted);
            }
            this.InvokeAsync("GetSharedCompleteAlert", new object[] {
                        sCommand,
                        stopid,
                        companyid}, this.GetSharedCompleteAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when at least one handler is attached.
        /// </summary>
        private void OnGetSharedCompleteAlertOperationCompleted(object arg) {
            if ((this.GetSharedCompleteAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSharedCompleteAlertCompleted(this, new GetSharedCompleteAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The parameter dev_os keeps its underscore on the wire, since the element name comes from
        /// the parameter name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertUploadsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertUploadsInfo(int key, string dev_os, System.DateTime timestamp, float latitude, float longitude) {
            // No result is read. The key, device text, time and float position are sent in
            // declaration order.
            this.Invoke("InsertUploadsInfo", new object[] {
                        key,
                        dev_os,
                        timestamp,
                        latitude,
                        longitude});
        }
        
        public void InsertUploadsInfoAsync(int key, string dev_os, System.DateTime timestamp, float latitude, float longitude) {
            this.InsertUploadsInfoAsync(key, dev_os, timestamp, latitude, longitude, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup, then the five values and the user state are passed to
        /// InvokeAsync.
        /// </summary>
        public void InsertUploadsInfoAsync(int key, string dev_os, System.DateTime timestamp, float latitude, float longitude, object userState) {
            if ((this.InsertUploadsInfoOperationCompleted == null)) {
                this.InsertUploadsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertUploadsInfoOperationCompleted);
            }
            this.InvokeAsync("InsertUploadsInfo", new object[] {
                        key,
                        dev_os,
                        timestamp,
                        latitude,
                        longitude}, this.InsertUploadsInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the upload record's completion without any result data.
        /// </summary>
        private void OnInsertUploadsInfoOperationCompleted(object arg) {
            if ((this.InsertUploadsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertUploadsInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends name, phone and email as strings with a timestamp. There is no key or command
        /// argument.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSignonInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertSignonInfo(string name, string phone, string email, System.DateTime timestamp) {
            // Blocks until the server answers. A fault or network error is thrown to the caller.
            this.Invoke("InsertSignonInfo", new object[] {
                        name,
                        phone,
                        email,
                        timestamp});
        }
        
        public void InsertSignonInfoAsync(string name, string phone, string email, System.DateTime timestamp) {
            this.InsertSignonInfoAsync(name, phone, email, timestamp, null);
        }
        
        /// <summary>
        /// The callback is created once and then shared by all asynchronous sign-on inserts.
        /// </summary>
        public void InsertSignonInfoAsync(string name, string phone, string email, System.DateTime timestamp, object userState) {
            if ((this.InsertSignonInfoOperationCompleted == null)) {
                this.InsertSignonInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSignonInfoOperationCompleted);
            }
            this.InvokeAsync("InsertSignonInfo", new object[] {
                        name,
                        phone,
                        email,
                        timestamp}, this.InsertSignonInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsertSignonInfoCompleted with error, cancellation and user state only.
        /// </summary>
        private void OnInsertSignonInfoOperationCompleted(object arg) {
            if ((this.InsertSignonInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSignonInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here whose sole argument is the command text.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHostNames", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetHostNames(string sCommand) {
            object[] results = this.Invoke("GetHostNames", new object[] {
                        sCommand});
            // Returns the first result cast to DataSet, or null if the response element was empty.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the overload that takes userState.
        /// </summary>
        public void GetHostNamesAsync(string sCommand) {
            this.GetHostNamesAsync(sCommand, null);
        }
    }
}

#pragma warning restore 1591
