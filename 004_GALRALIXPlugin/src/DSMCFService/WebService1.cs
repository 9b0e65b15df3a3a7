namespace GALRALIX.Plugin.DSMCFService {
    using System.Web.Services;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebService1Soap", Namespace="http://tempuri.org/")]
    public partial class WebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback UpdateDropoffStopCompletedOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateOrderIsActiveColumnOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderWithAssignedDriverOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderWithAssignedCrewOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllActiveOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderByOrderNumberOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllInactiveOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback FilterOrdersPerStatusOperationCompleted;

        private System.Threading.SendOrPostCallback FilterOrdersPerStatusAndOrderDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetColorsOperationCompleted;

        private System.Threading.SendOrPostCallback GetShippingTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlertsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSharedAlertsOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSpecialOrderRatesOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSpecialOrderRatesOperationCompleted;

        private System.Threading.SendOrPostCallback GetSpecialOrderRatesOperationCompleted;

        private System.Threading.SendOrPostCallback IsOrderNumberAlreadyExistsOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckOwnerCompanyIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckSharedFlagOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderLongitudeLatitudeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderDistanceAndDurationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAlertAddressOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateStopLongLatOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderLongLatToShowRouteOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverLongLatToShowRouteOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckLongLatToShowRouteOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderByOrderIDOperationCompleted;

        private System.Threading.SendOrPostCallback SelectDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrdersByTripNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedDriverOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverLongLatOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedCrewOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback InsertTruckOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTruckOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedTruckOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTruckLocationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTruckLocationFromGPSDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTrailerLocationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDriverLocationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCrewLocationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderLocationOperationCompleted;

        private System.Threading.SendOrPostCallback InsertTrailerOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTrailerOperationCompleted;

        private System.Threading.SendOrPostCallback InsertUserOperationCompleted;

        private System.Threading.SendOrPostCallback InsertCompanyOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCompanyOperationCompleted;

        private System.Threading.SendOrPostCallback InsertOrderOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderOperationCompleted;

        private System.Threading.SendOrPostCallback InsertTripOperationCompleted;

        private System.Threading.SendOrPostCallback InsertOrderInTripOperationCompleted;

        private System.Threading.SendOrPostCallback SelectOrderRateOperationCompleted;

        private System.Threading.SendOrPostCallback InsertOrderRateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderRateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderinTripOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTripOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderStatusOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTruckStatusOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTrailerStatusOperationCompleted;

        private System.Threading.SendOrPostCallback InsertStopOperationCompleted;

        private System.Threading.SendOrPostCallback InsertEmptyStopOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteStopOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateStopOperationCompleted;

        private System.Threading.SendOrPostCallback OnStopUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback GetOnStopDataOperationCompleted;

        private System.Threading.SendOrPostCallback InsertDriverOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDriverOperationCompleted;

        private System.Threading.SendOrPostCallback InsertCrewOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCrewOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaximumOrderNumOperationCompleted;

        private System.Threading.SendOrPostCallback AssignOrderToDriverOperationCompleted;

        private System.Threading.SendOrPostCallback AssignOrderToCrewOperationCompleted;

        private System.Threading.SendOrPostCallback AssignOrdersToTripOperationCompleted;

        private System.Threading.SendOrPostCallback EnRouteOrderOperationCompleted;

        private System.Threading.SendOrPostCallback OnsiteOrderOperationCompleted;

        private System.Threading.SendOrPostCallback CompleteOrderOperationCompleted;

        private System.Threading.SendOrPostCallback CancelOrderOperationCompleted;

        private System.Threading.SendOrPostCallback SuspendOrderOperationCompleted;

        private System.Threading.SendOrPostCallback AssignTruckToDriverOperationCompleted;

        private System.Threading.SendOrPostCallback AssignTrailerToTruckOperationCompleted;

        private System.Threading.SendOrPostCallback AssignTruckToCrewOperationCompleted;

        private System.Threading.SendOrPostCallback UnAssignOrderOperationCompleted;

        private System.Threading.SendOrPostCallback UnAssignOrderFromTripOperationCompleted;

        private System.Threading.SendOrPostCallback UnAssignTruckOperationCompleted;

        private System.Threading.SendOrPostCallback UnAssignTrailerOperationCompleted;

        private System.Threading.SendOrPostCallback GetUesrIDFromDriveridOperationCompleted;

        private System.Threading.SendOrPostCallback GetUesrIDFromCrewidOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserIDFromTruckAssignedDriverOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserIDFromTruckAssignedCrewOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedDriveridOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedCrewidOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckAssignedDriveridOperationCompleted;

        private System.Threading.SendOrPostCallback GetTrailerAssignedTruckidOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedTrileridOperationCompleted;

        private System.Threading.SendOrPostCallback MobileGetAssignedDriverOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback MobileGetAssignedCrewOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback DispatchGetAssignedDriverOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback DispatchGetAssignedCrewOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderStartAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderEndAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanyAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanyAddressByNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverGPSLocationOperationCompleted;

        private System.Threading.SendOrPostCallback GetCrewGPSLocationOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckGPSLocationOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckGPSLocationAndTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckGPSLocationSpeedAndTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetTrailerGPSLocationOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderGPSLocationOperationCompleted;

        private System.Threading.SendOrPostCallback GetRouteDistanceOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverMileRateOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverFirstLastNameOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRouteDistanceOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatetOderTripNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckNameFromIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckIdAssignedToDriverOperationCompleted;

        private System.Threading.SendOrPostCallback GetTruckIdAssignedToCrewOperationCompleted;

        private System.Threading.SendOrPostCallback GetStopTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedOrdersByTripNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllTripsOperationCompleted;

        private System.Threading.SendOrPostCallback InsertAlertOperationCompleted;

        private System.Threading.SendOrPostCallback InsertAlertWithLocationsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCompleteAddressOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateJustAddressOfCompletedOrderOperationCompleted;

        private System.Threading.SendOrPostCallback GetArrivalAlertOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompleteAlertOperationCompleted;

        private System.Threading.SendOrPostCallback GetPrimaryAndSecondaryEmailOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAlertACKOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSharedAlertACKOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompaniesForTrucskShareOperationCompleted;

        private System.Threading.SendOrPostCallback GetClientCompaniyInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetSharedVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback GetSharedCompaniesIDsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSharedVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback InsertClientCompanyInfoOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSharedVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSharedVehiclePositionOperationCompleted;

        private System.Threading.SendOrPostCallback GetSharedTruckGPSLocationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatSharedVehicleIsSharedOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehiclePerCompanySharedFlagOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSharedAlertOperationCompleted;

        private System.Threading.SendOrPostCallback GetSharedArrivalAlertOperationCompleted;

        private System.Threading.SendOrPostCallback GetSharedCompleteAlertOperationCompleted;

        private System.Threading.SendOrPostCallback InsertUploadsInfoOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSignonInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetHostNamesOperationCompleted;

        private System.Threading.SendOrPostCallback GetHostDNSAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetMACAddressesOperationCompleted;

        private System.Threading.SendOrPostCallback GetExpirationDateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateStopArrivedOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateStopDepartedOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePickupStopCompletedOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public WebService1() {
            this.Url = global::GALRALIX.Plugin.Properties.Settings.Default.DS_Plugin_DSMCFService_WebService1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event UpdateDropoffStopCompletedCompletedEventHandler UpdateDropoffStopCompletedCompleted;

        /// <remarks/>
        public event UpdateOrderIsActiveColumnCompletedEventHandler UpdateOrderIsActiveColumnCompleted;

        /// <remarks/>
        public event UpdateOrderWithAssignedDriverCompletedEventHandler UpdateOrderWithAssignedDriverCompleted;

        /// <remarks/>
        public event UpdateOrderWithAssignedCrewCompletedEventHandler UpdateOrderWithAssignedCrewCompleted;

        /// <remarks/>
        public event GetAllActiveOrdersCompletedEventHandler GetAllActiveOrdersCompleted;

        /// <remarks/>
        public event GetOrderByOrderNumberCompletedEventHandler GetOrderByOrderNumberCompleted;

        /// <remarks/>
        public event GetAllInactiveOrdersCompletedEventHandler GetAllInactiveOrdersCompleted;

        /// <remarks/>
        public event FilterOrdersPerStatusCompletedEventHandler FilterOrdersPerStatusCompleted;

        /// <remarks/>
        public event FilterOrdersPerStatusAndOrderDateCompletedEventHandler FilterOrdersPerStatusAndOrderDateCompleted;

        /// <remarks/>
        public event GetColorsCompletedEventHandler GetColorsCompleted;

        /// <remarks/>
        public event GetShippingTypesCompletedEventHandler GetShippingTypesCompleted;

        /// <remarks/>
        public event GetAlertsCompletedEventHandler GetAlertsCompleted;

        /// <remarks/>
        public event GetSharedAlertsCompletedEventHandler GetSharedAlertsCompleted;

        /// <remarks/>
        public event InsertSpecialOrderRatesCompletedEventHandler InsertSpecialOrderRatesCompleted;

        /// <remarks/>
        public event DeleteSpecialOrderRatesCompletedEventHandler DeleteSpecialOrderRatesCompleted;

        /// <remarks/>
        public event GetSpecialOrderRatesCompletedEventHandler GetSpecialOrderRatesCompleted;

        /// <remarks/>
        public event IsOrderNumberAlreadyExistsCompletedEventHandler IsOrderNumberAlreadyExistsCompleted;

        /// <remarks/>
        public event GetTruckOwnerCompanyIdCompletedEventHandler GetTruckOwnerCompanyIdCompleted;

        /// <remarks/>
        public event GetTruckSharedFlagCompletedEventHandler GetTruckSharedFlagCompleted;

        /// <remarks/>
        public event GetOrderLongitudeLatitudeCompletedEventHandler GetOrderLongitudeLatitudeCompleted;

        /// <remarks/>
        public event UpdateOrderDistanceAndDurationCompletedEventHandler UpdateOrderDistanceAndDurationCompleted;

        /// <remarks/>
        public event UpdateAlertAddressCompletedEventHandler UpdateAlertAddressCompleted;

        /// <remarks/>
        public event UpdateStopLongLatCompletedEventHandler UpdateStopLongLatCompleted;

        /// <remarks/>
        public event GetOrderLongLatToShowRouteCompletedEventHandler GetOrderLongLatToShowRouteCompleted;

        /// <remarks/>
        public event GetDriverLongLatToShowRouteCompletedEventHandler GetDriverLongLatToShowRouteCompleted;

        /// <remarks/>
        public event GetTruckLongLatToShowRouteCompletedEventHandler GetTruckLongLatToShowRouteCompleted;

        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted;

        /// <remarks/>
        public event GetOrderByOrderIDCompletedEventHandler GetOrderByOrderIDCompleted;

        /// <remarks/>
        public event SelectDataCompletedEventHandler SelectDataCompleted;

        /// <remarks/>
        public event GetOrdersCompletedEventHandler GetOrdersCompleted;

        /// <remarks/>
        public event GetOrdersByTripNameCompletedEventHandler GetOrdersByTripNameCompleted;

        /// <remarks/>
        public event GetAssignedDriverOrdersCompletedEventHandler GetAssignedDriverOrdersCompleted;

        /// <remarks/>
        public event GetDriverLongLatCompletedEventHandler GetDriverLongLatCompleted;

        /// <remarks/>
        public event GetAssignedCrewOrdersCompletedEventHandler GetAssignedCrewOrdersCompleted;

        /// <remarks/>
        public event InsertTruckCompletedEventHandler InsertTruckCompleted;

        /// <remarks/>
        public event UpdateTruckCompletedEventHandler UpdateTruckCompleted;

        /// <remarks/>
        public event GetAssignedTruckCompletedEventHandler GetAssignedTruckCompleted;

        /// <remarks/>
        public event UpdateTruckLocationCompletedEventHandler UpdateTruckLocationCompleted;

        /// <remarks/>
        public event UpdateTruckLocationFromGPSDeviceCompletedEventHandler UpdateTruckLocationFromGPSDeviceCompleted;

        /// <remarks/>
        public event UpdateTrailerLocationCompletedEventHandler UpdateTrailerLocationCompleted;

        /// <remarks/>
        public event UpdateDriverLocationCompletedEventHandler UpdateDriverLocationCompleted;

        /// <remarks/>
        public event UpdateCrewLocationCompletedEventHandler UpdateCrewLocationCompleted;

        /// <remarks/>
        public event UpdateOrderLocationCompletedEventHandler UpdateOrderLocationCompleted;

        /// <remarks/>
        public event InsertTrailerCompletedEventHandler InsertTrailerCompleted;

        /// <remarks/>
        public event UpdateTrailerCompletedEventHandler UpdateTrailerCompleted;

        /// <remarks/>
        public event InsertUserCompletedEventHandler InsertUserCompleted;

        /// <remarks/>
        public event InsertCompanyCompletedEventHandler InsertCompanyCompleted;

        /// <remarks/>
        public event UpdateCompanyCompletedEventHandler UpdateCompanyCompleted;

        /// <remarks/>
        public event InsertOrderCompletedEventHandler InsertOrderCompleted;

        /// <remarks/>
        public event UpdateOrderCompletedEventHandler UpdateOrderCompleted;

        /// <remarks/>
        public event InsertTripCompletedEventHandler InsertTripCompleted;

        /// <remarks/>
        public event InsertOrderInTripCompletedEventHandler InsertOrderInTripCompleted;

        /// <remarks/>
        public event SelectOrderRateCompletedEventHandler SelectOrderRateCompleted;

        /// <remarks/>
        public event InsertOrderRateCompletedEventHandler InsertOrderRateCompleted;

        /// <remarks/>
        public event UpdateOrderRateCompletedEventHandler UpdateOrderRateCompleted;

        /// <remarks/>
        public event UpdateOrderinTripCompletedEventHandler UpdateOrderinTripCompleted;

        /// <remarks/>
        public event UpdateTripCompletedEventHandler UpdateTripCompleted;

        /// <remarks/>
        public event UpdateOrderStatusCompletedEventHandler UpdateOrderStatusCompleted;

        /// <remarks/>
        public event UpdateTruckStatusCompletedEventHandler UpdateTruckStatusCompleted;

        /// <remarks/>
        public event UpdateTrailerStatusCompletedEventHandler UpdateTrailerStatusCompleted;

        /// <remarks/>
        public event InsertStopCompletedEventHandler InsertStopCompleted;

        /// <remarks/>
        public event InsertEmptyStopCompletedEventHandler InsertEmptyStopCompleted;

        /// <remarks/>
        public event DeleteStopCompletedEventHandler DeleteStopCompleted;

        /// <remarks/>
        public event UpdateStopCompletedEventHandler UpdateStopCompleted;

        /// <remarks/>
        public event OnStopUpdateCompletedEventHandler OnStopUpdateCompleted;

        /// <remarks/>
        public event GetOnStopDataCompletedEventHandler GetOnStopDataCompleted;

        /// <remarks/>
        public event InsertDriverCompletedEventHandler InsertDriverCompleted;

        /// <remarks/>
        public event UpdateDriverCompletedEventHandler UpdateDriverCompleted;

        /// <remarks/>
        public event InsertCrewCompletedEventHandler InsertCrewCompleted;

        /// <remarks/>
        public event UpdateCrewCompletedEventHandler UpdateCrewCompleted;

        /// <remarks/>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted;

        /// <remarks/>
        public event GetMaximumOrderNumCompletedEventHandler GetMaximumOrderNumCompleted;

        /// <remarks/>
        public event AssignOrderToDriverCompletedEventHandler AssignOrderToDriverCompleted;

        /// <remarks/>
        public event AssignOrderToCrewCompletedEventHandler AssignOrderToCrewCompleted;

        /// <remarks/>
        public event AssignOrdersToTripCompletedEventHandler AssignOrdersToTripCompleted;

        /// <remarks/>
        public event EnRouteOrderCompletedEventHandler EnRouteOrderCompleted;

        /// <remarks/>
        public event OnsiteOrderCompletedEventHandler OnsiteOrderCompleted;

        /// <remarks/>
        public event CompleteOrderCompletedEventHandler CompleteOrderCompleted;

        /// <remarks/>
        public event CancelOrderCompletedEventHandler CancelOrderCompleted;

        /// <remarks/>
        public event SuspendOrderCompletedEventHandler SuspendOrderCompleted;

        /// <remarks/>
        public event AssignTruckToDriverCompletedEventHandler AssignTruckToDriverCompleted;

        /// <remarks/>
        public event AssignTrailerToTruckCompletedEventHandler AssignTrailerToTruckCompleted;

        /// <remarks/>
        public event AssignTruckToCrewCompletedEventHandler AssignTruckToCrewCompleted;

        /// <remarks/>
        public event UnAssignOrderCompletedEventHandler UnAssignOrderCompleted;

        /// <remarks/>
        public event UnAssignOrderFromTripCompletedEventHandler UnAssignOrderFromTripCompleted;

        /// <remarks/>
        public event UnAssignTruckCompletedEventHandler UnAssignTruckCompleted;

        /// <remarks/>
        public event UnAssignTrailerCompletedEventHandler UnAssignTrailerCompleted;

        /// <remarks/>
        public event GetUesrIDFromDriveridCompletedEventHandler GetUesrIDFromDriveridCompleted;

        /// <remarks/>
        public event GetUesrIDFromCrewidCompletedEventHandler GetUesrIDFromCrewidCompleted;

        /// <remarks/>
        public event GetUserIDFromTruckAssignedDriverCompletedEventHandler GetUserIDFromTruckAssignedDriverCompleted;

        /// <remarks/>
        public event GetUserIDFromTruckAssignedCrewCompletedEventHandler GetUserIDFromTruckAssignedCrewCompleted;

        /// <remarks/>
        public event GetAssignedDriveridCompletedEventHandler GetAssignedDriveridCompleted;

        /// <remarks/>
        public event GetAssignedCrewidCompletedEventHandler GetAssignedCrewidCompleted;

        /// <remarks/>
        public event GetTruckAssignedDriveridCompletedEventHandler GetTruckAssignedDriveridCompleted;

        /// <remarks/>
        public event GetTrailerAssignedTruckidCompletedEventHandler GetTrailerAssignedTruckidCompleted;

        /// <remarks/>
        public event GetAssignedTrileridCompletedEventHandler GetAssignedTrileridCompleted;

        /// <remarks/>
        public event MobileGetAssignedDriverOrdersCompletedEventHandler MobileGetAssignedDriverOrdersCompleted;

        /// <remarks/>
        public event MobileGetAssignedCrewOrdersCompletedEventHandler MobileGetAssignedCrewOrdersCompleted;

        /// <remarks/>
        public event DispatchGetAssignedDriverOrdersCompletedEventHandler DispatchGetAssignedDriverOrdersCompleted;

        /// <remarks/>
        public event DispatchGetAssignedCrewOrdersCompletedEventHandler DispatchGetAssignedCrewOrdersCompleted;

        /// <remarks/>
        public event GetOrderStartAddressCompletedEventHandler GetOrderStartAddressCompleted;

        /// <remarks/>
        public event GetOrderEndAddressCompletedEventHandler GetOrderEndAddressCompleted;

        /// <remarks/>
        public event GetCompanyAddressCompletedEventHandler GetCompanyAddressCompleted;

        /// <remarks/>
        public event GetCompanyAddressByNameCompletedEventHandler GetCompanyAddressByNameCompleted;

        /// <remarks/>
        public event GetDriverGPSLocationCompletedEventHandler GetDriverGPSLocationCompleted;

        /// <remarks/>
        public event GetCrewGPSLocationCompletedEventHandler GetCrewGPSLocationCompleted;

        /// <remarks/>
        public event GetTruckGPSLocationCompletedEventHandler GetTruckGPSLocationCompleted;

        /// <remarks/>
        public event GetTruckGPSLocationAndTimestampCompletedEventHandler GetTruckGPSLocationAndTimestampCompleted;

        /// <remarks/>
        public event GetTruckGPSLocationSpeedAndTimestampCompletedEventHandler GetTruckGPSLocationSpeedAndTimestampCompleted;

        /// <remarks/>
        public event GetTrailerGPSLocationCompletedEventHandler GetTrailerGPSLocationCompleted;

        /// <remarks/>
        public event GetOrderGPSLocationCompletedEventHandler GetOrderGPSLocationCompleted;

        /// <remarks/>
        public event GetRouteDistanceCompletedEventHandler GetRouteDistanceCompleted;

        /// <remarks/>
        public event GetDriverMileRateCompletedEventHandler GetDriverMileRateCompleted;

        /// <remarks/>
        public event GetDriverFirstLastNameCompletedEventHandler GetDriverFirstLastNameCompleted;

        /// <remarks/>
        public event UpdateRouteDistanceCompletedEventHandler UpdateRouteDistanceCompleted;

        /// <remarks/>
        public event UpdatetOderTripNameCompletedEventHandler UpdatetOderTripNameCompleted;

        /// <remarks/>
        public event GetTruckNameFromIdCompletedEventHandler GetTruckNameFromIdCompleted;

        /// <remarks/>
        public event GetTruckIdAssignedToDriverCompletedEventHandler GetTruckIdAssignedToDriverCompleted;

        /// <remarks/>
        public event GetTruckIdAssignedToCrewCompletedEventHandler GetTruckIdAssignedToCrewCompleted;

        /// <remarks/>
        public event GetStopTypesCompletedEventHandler GetStopTypesCompleted;

        /// <remarks/>
        public event GetAssignedOrdersByTripNameCompletedEventHandler GetAssignedOrdersByTripNameCompleted;

        /// <remarks/>
        public event GetAllTripsCompletedEventHandler GetAllTripsCompleted;

        /// <remarks/>
        public event InsertAlertCompletedEventHandler InsertAlertCompleted;

        /// <remarks/>
        public event InsertAlertWithLocationsCompletedEventHandler InsertAlertWithLocationsCompleted;

        /// <remarks/>
        public event UpdateCompleteAddressCompletedEventHandler UpdateCompleteAddressCompleted;

        /// <remarks/>
        public event UpdateJustAddressOfCompletedOrderCompletedEventHandler UpdateJustAddressOfCompletedOrderCompleted;

        /// <remarks/>
        public event GetArrivalAlertCompletedEventHandler GetArrivalAlertCompleted;

        /// <remarks/>
        public event GetCompleteAlertCompletedEventHandler GetCompleteAlertCompleted;

        /// <remarks/>
        public event GetPrimaryAndSecondaryEmailCompletedEventHandler GetPrimaryAndSecondaryEmailCompleted;

        /// <remarks/>
        public event UpdateAlertACKCompletedEventHandler UpdateAlertACKCompleted;

        /// <remarks/>
        public event UpdateSharedAlertACKCompletedEventHandler UpdateSharedAlertACKCompleted;

        /// <remarks/>
        public event GetCompaniesForTrucskShareCompletedEventHandler GetCompaniesForTrucskShareCompleted;

        /// <remarks/>
        public event GetClientCompaniyInfoCompletedEventHandler GetClientCompaniyInfoCompleted;

        /// <remarks/>
        public event GetSharedVehiclesCompletedEventHandler GetSharedVehiclesCompleted;

        /// <remarks/>
        public event GetSharedCompaniesIDsCompletedEventHandler GetSharedCompaniesIDsCompleted;

        /// <remarks/>
        public event DeleteSharedVehiclesCompletedEventHandler DeleteSharedVehiclesCompleted;

        /// <remarks/>
        public event InsertClientCompanyInfoCompletedEventHandler InsertClientCompanyInfoCompleted;

        /// <remarks/>
        public event InsertSharedVehicleCompletedEventHandler InsertSharedVehicleCompleted;

        /// <remarks/>
        public event UpdateSharedVehiclePositionCompletedEventHandler UpdateSharedVehiclePositionCompleted;

        /// <remarks/>
        public event GetSharedTruckGPSLocationCompletedEventHandler GetSharedTruckGPSLocationCompleted;

        /// <remarks/>
        public event UpdatSharedVehicleIsSharedCompletedEventHandler UpdatSharedVehicleIsSharedCompleted;

        /// <remarks/>
        public event GetVehiclePerCompanySharedFlagCompletedEventHandler GetVehiclePerCompanySharedFlagCompleted;

        /// <remarks/>
        public event InsertSharedAlertCompletedEventHandler InsertSharedAlertCompleted;

        /// <remarks/>
        public event GetSharedArrivalAlertCompletedEventHandler GetSharedArrivalAlertCompleted;

        /// <remarks/>
        public event GetSharedCompleteAlertCompletedEventHandler GetSharedCompleteAlertCompleted;

        /// <remarks/>
        public event InsertUploadsInfoCompletedEventHandler InsertUploadsInfoCompleted;

        /// <remarks/>
        public event InsertSignonInfoCompletedEventHandler InsertSignonInfoCompleted;

        /// <remarks/>
        public event GetHostNamesCompletedEventHandler GetHostNamesCompleted;

        /// <remarks/>
        public event GetHostDNSAddressCompletedEventHandler GetHostDNSAddressCompleted;

        /// <remarks/>
        public event GetMACAddressesCompletedEventHandler GetMACAddressesCompleted;

        /// <remarks/>
        public event GetExpirationDateCompletedEventHandler GetExpirationDateCompleted;

        /// <remarks/>
        public event UpdateStopArrivedCompletedEventHandler UpdateStopArrivedCompleted;

        /// <remarks/>
        public event UpdateStopDepartedCompletedEventHandler UpdateStopDepartedCompleted;

        /// <remarks/>
        public event UpdatePickupStopCompletedCompletedEventHandler UpdatePickupStopCompletedCompleted;


        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDropoffStopCompleted", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDropoffStopCompleted(int stopid, System.DateTime completedTimestamp, int loadAccepted, int rejectedProd, string completedComment, string stopStatus) {
            this.Invoke("UpdateDropoffStopCompleted", new object[] {
                        stopid,
                        completedTimestamp,
                        loadAccepted,
                        rejectedProd,
                        completedComment,
                        stopStatus});
        }

        /// <remarks/>
        public void UpdateDropoffStopCompletedAsync(int stopid, System.DateTime completedTimestamp, int loadAccepted, int rejectedProd, string completedComment, string stopStatus) {
            this.UpdateDropoffStopCompletedAsync(stopid, completedTimestamp, loadAccepted, rejectedProd, completedComment, stopStatus, null);
        }

        /// <remarks/>
        public void UpdateDropoffStopCompletedAsync(int stopid, System.DateTime completedTimestamp, int loadAccepted, int rejectedProd, string completedComment, string stopStatus, object userState) {
            if ((this.UpdateDropoffStopCompletedOperationCompleted == null)) {
                this.UpdateDropoffStopCompletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDropoffStopCompletedOperationCompleted);
            }
            this.InvokeAsync("UpdateDropoffStopCompleted", new object[] {
                        stopid,
                        completedTimestamp,
                        loadAccepted,
                        rejectedProd,
                        completedComment,
                        stopStatus}, this.UpdateDropoffStopCompletedOperationCompleted, userState);
        }

        private void OnUpdateDropoffStopCompletedOperationCompleted(object arg) {
            if ((this.UpdateDropoffStopCompletedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDropoffStopCompletedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
