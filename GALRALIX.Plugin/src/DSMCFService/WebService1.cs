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

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignOrderToCrew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignOrderToCrew(int orderid, int crewid) {
            this.Invoke("AssignOrderToCrew", new object[] {
                        orderid,
                        crewid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignOrderToDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignOrderToDriver(int orderid, int driverid) {
            this.Invoke("AssignOrderToDriver", new object[] {
                        orderid,
                        driverid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignOrdersToTrip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignOrdersToTrip(int orderid, int tripid) {
            this.Invoke("AssignOrdersToTrip", new object[] {
                        orderid,
                        tripid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignTrailerToTruck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignTrailerToTruck(int trailerid, int truckid) {
            this.Invoke("AssignTrailerToTruck", new object[] {
                        trailerid,
                        truckid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignTruckToCrew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignTruckToCrew(int truckid, int crewid) {
            this.Invoke("AssignTruckToCrew", new object[] {
                        truckid,
                        crewid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignTruckToDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignTruckToDriver(int truckid, int driverid) {
            this.Invoke("AssignTruckToDriver", new object[] {
                        truckid,
                        driverid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelOrder(int orderid, System.DateTime cancelTimestamp, string cancelReason, string orderStatus) {
            this.Invoke("CancelOrder", new object[] {
                        orderid,
                        cancelTimestamp,
                        cancelReason,
                        orderStatus});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CompleteOrder(int orderid, System.DateTime completeTimestamp, string orderStatus) {
            this.Invoke("CompleteOrder", new object[] {
                        orderid,
                        completeTimestamp,
                        orderStatus});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteSpecialOrderRates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSpecialOrderRates(int orderid) {
            this.Invoke("DeleteSpecialOrderRates", new object[] {
                        orderid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteStop(int stopid) {
            this.Invoke("DeleteStop", new object[] {
                        stopid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DispatchGetAssignedCrewOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DispatchGetAssignedCrewOrders(string sOrdersCommand, string sStopsCommand, string crewid) {
            object[] results = this.Invoke("DispatchGetAssignedCrewOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        crewid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DispatchGetAssignedDriverOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DispatchGetAssignedDriverOrders(string sOrdersCommand, string sStopsCommand, string driverid) {
            object[] results = this.Invoke("DispatchGetAssignedDriverOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        driverid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnRouteOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnRouteOrder(int orderid, System.DateTime enrouteTimestamp, string orderStatus) {
            this.Invoke("EnRouteOrder", new object[] {
                        orderid,
                        enrouteTimestamp,
                        orderStatus});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FilterOrdersPerStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FilterOrdersPerStatus(string sOrdersCommand, string sStopsCommand) {
            object[] results = this.Invoke("FilterOrdersPerStatus", new object[] {
                        sOrdersCommand,
                        sStopsCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FilterOrdersPerStatusAndOrderDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FilterOrdersPerStatusAndOrderDate(string sOrdersCommand, string sStopsCommand, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("FilterOrdersPerStatusAndOrderDate", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlerts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAlerts(string sCommand) {
            object[] results = this.Invoke("GetAlerts", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllActiveOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllActiveOrders(string sOrdersCommand, string sStopsCommand) {
            object[] results = this.Invoke("GetAllActiveOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllInactiveOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllInactiveOrders(string sOrdersCommand, string sStopsCommand) {
            object[] results = this.Invoke("GetAllInactiveOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllTrips", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllTrips(string sCommand) {
            object[] results = this.Invoke("GetAllTrips", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArrivalAlert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetArrivalAlert(string sCommand, string stopid) {
            object[] results = this.Invoke("GetArrivalAlert", new object[] {
                        sCommand,
                        stopid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignedCrewOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAssignedCrewOrders(string sOrdersCommand, string sStopsCommand, string crewid, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetAssignedCrewOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        crewid,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignedCrewid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAssignedCrewid(string sCommand, string orderid) {
            object[] results = this.Invoke("GetAssignedCrewid", new object[] {
                        sCommand,
                        orderid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignedDriverOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAssignedDriverOrders(string sOrdersCommand, string sStopsCommand, string driverid, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetAssignedDriverOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        driverid,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignedDriverid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAssignedDriverid(string sCommand, string orderid) {
            object[] results = this.Invoke("GetAssignedDriverid", new object[] {
                        sCommand,
                        orderid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignedOrdersByTripName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAssignedOrdersByTripName(string sCommand, string tripname) {
            object[] results = this.Invoke("GetAssignedOrdersByTripName", new object[] {
                        sCommand,
                        tripname});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetColors", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetColors(string sCommand) {
            object[] results = this.Invoke("GetColors", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompanyAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyAddress(string companyid) {
            object[] results = this.Invoke("GetCompanyAddress", new object[] {
                        companyid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompanyAddressByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyAddressByName(string companyName) {
            object[] results = this.Invoke("GetCompanyAddressByName", new object[] {
                        companyName});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompleteAlert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCompleteAlert(string sCommand, string stopid) {
            object[] results = this.Invoke("GetCompleteAlert", new object[] {
                        sCommand,
                        stopid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCrewGPSLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCrewGPSLocation(string crewid) {
            object[] results = this.Invoke("GetCrewGPSLocation", new object[] {
                        crewid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDriverFirstLastName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDriverFirstLastName(string userName) {
            object[] results = this.Invoke("GetDriverFirstLastName", new object[] {
                        userName});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDriverGPSLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDriverGPSLocation(string driverid) {
            object[] results = this.Invoke("GetDriverGPSLocation", new object[] {
                        driverid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDriverLongLat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDriverLongLat(string sCommand, int driverid, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetDriverLongLat", new object[] {
                        sCommand,
                        driverid,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDriverLongLatToShowRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDriverLongLatToShowRoute(string sCommand, int driverid, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetDriverLongLatToShowRoute", new object[] {
                        sCommand,
                        driverid,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDriverMileRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetDriverMileRate(string driverid) {
            object[] results = this.Invoke("GetDriverMileRate", new object[] {
                        driverid});
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetExpirationDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetExpirationDate(string companyid) {
            object[] results = this.Invoke("GetExpirationDate", new object[] {
                        companyid});
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHostDNSAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetHostDNSAddress(string sCommand) {
            object[] results = this.Invoke("GetHostDNSAddress", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMACAddresses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMACAddresses(string sCommand) {
            object[] results = this.Invoke("GetMACAddresses", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMaximumOrderNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaximumOrderNum(string sCommand) {
            object[] results = this.Invoke("GetMaximumOrderNum", new object[] {
                        sCommand});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderByOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOrderByOrderID(string sCommand, string orderid) {
            object[] results = this.Invoke("GetOrderByOrderID", new object[] {
                        sCommand,
                        orderid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderByOrderNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOrderByOrderNumber(string orderNumber, string sOrdersCommand, string sStopsCommand) {
            object[] results = this.Invoke("GetOrderByOrderNumber", new object[] {
                        orderNumber,
                        sOrdersCommand,
                        sStopsCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderEndAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderEndAddress(string orderid) {
            object[] results = this.Invoke("GetOrderEndAddress", new object[] {
                        orderid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderGPSLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderGPSLocation(string orderid) {
            object[] results = this.Invoke("GetOrderGPSLocation", new object[] {
                        orderid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderLongLatToShowRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOrderLongLatToShowRoute(string sCommand, int orderid) {
            object[] results = this.Invoke("GetOrderLongLatToShowRoute", new object[] {
                        sCommand,
                        orderid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderLongitudeLatitude", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOrderLongitudeLatitude(string sCommand, int orderid) {
            object[] results = this.Invoke("GetOrderLongitudeLatitude", new object[] {
                        sCommand,
                        orderid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderStartAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderStartAddress(string orderid) {
            object[] results = this.Invoke("GetOrderStartAddress", new object[] {
                        orderid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOrders(string sOrdersCommand, string sStopsCommand, string ordersTableName, string stopsTableName) {
            object[] results = this.Invoke("GetOrders", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        ordersTableName,
                        stopsTableName});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrdersByTripName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOrdersByTripName(string sOrdersCommand, string sStopsCommand, string ordersTableName, string stopsTableName, string tripname) {
            object[] results = this.Invoke("GetOrdersByTripName", new object[] {
                        sOrdersCommand,
                        sStopsCommand,
                        ordersTableName,
                        stopsTableName,
                        tripname});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrimaryAndSecondaryEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPrimaryAndSecondaryEmail(string companyName) {
            object[] results = this.Invoke("GetPrimaryAndSecondaryEmail", new object[] {
                        companyName});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSharedAlerts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSharedAlerts(string sCommand) {
            object[] results = this.Invoke("GetSharedAlerts", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetShippingTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShippingTypes(string sCommand) {
            object[] results = this.Invoke("GetShippingTypes", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSpecialOrderRates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSpecialOrderRates(string sCommand, int orderid) {
            object[] results = this.Invoke("GetSpecialOrderRates", new object[] {
                        sCommand,
                        orderid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStopTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetStopTypes(string sCommand) {
            object[] results = this.Invoke("GetStopTypes", new object[] {
                        sCommand});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTrailerAssignedTruckid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTrailerAssignedTruckid(string sCommand, string trailerid) {
            object[] results = this.Invoke("GetTrailerAssignedTruckid", new object[] {
                        sCommand,
                        trailerid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTrailerGPSLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTrailerGPSLocation(string trailerid) {
            object[] results = this.Invoke("GetTrailerGPSLocation", new object[] {
                        trailerid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTruckAssignedDriverid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTruckAssignedDriverid(string sCommand, string truckid) {
            object[] results = this.Invoke("GetTruckAssignedDriverid", new object[] {
                        sCommand,
                        truckid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTruckGPSLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTruckGPSLocation(string truckid) {
            object[] results = this.Invoke("GetTruckGPSLocation", new object[] {
                        truckid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTruckGPSLocationSpeedAndTimestamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTruckGPSLocationSpeedAndTimestamp(string truckid) {
            object[] results = this.Invoke("GetTruckGPSLocationSpeedAndTimestamp", new object[] {
                        truckid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTruckLongLatToShowRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTruckLongLatToShowRoute(string sCommand, int truckid, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetTruckLongLatToShowRoute", new object[] {
                        sCommand,
                        truckid,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTruckNameFromId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTruckNameFromId(string truckid) {
            object[] results = this.Invoke("GetTruckNameFromId", new object[] {
                        truckid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUesrIDFromCrewid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUesrIDFromCrewid(string crewid) {
            object[] results = this.Invoke("GetUesrIDFromCrewid", new object[] {
                        crewid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUesrIDFromDriverid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUesrIDFromDriverid(string driverid) {
            object[] results = this.Invoke("GetUesrIDFromDriverid", new object[] {
                        driverid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUser(string sCommand, string userName) {
            object[] results = this.Invoke("GetUser", new object[] {
                        sCommand,
                        userName});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserIDFromTruckAssignedCrew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserIDFromTruckAssignedCrew(string crewid) {
            object[] results = this.Invoke("GetUserIDFromTruckAssignedCrew", new object[] {
                        crewid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserIDFromTruckAssignedDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserIDFromTruckAssignedDriver(string driverid) {
            object[] results = this.Invoke("GetUserIDFromTruckAssignedDriver", new object[] {
                        driverid});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertCompany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertCompany(int isActive, string[] companyDataList) {
            this.Invoke("InsertCompany", new object[] {
                        isActive,
                        companyDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertCrew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertCrew(int crewid, string[] crewDataList) {
            this.Invoke("InsertCrew", new object[] {
                        crewid,
                        crewDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertDriver(int driverid, string[] driverDataList) {
            this.Invoke("InsertDriver", new object[] {
                        driverid,
                        driverDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertEmptyStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertEmptyStop(int orderid, string stopno, string stoptype) {
            this.Invoke("InsertEmptyStop", new object[] {
                        orderid,
                        stopno,
                        stoptype});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertOrder(string orderNumber, int isActive, System.DateTime createTimestamp, string[] orderDataList) {
            object[] results = this.Invoke("InsertOrder", new object[] {
                        orderNumber,
                        isActive,
                        createTimestamp,
                        orderDataList});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOrderInTrip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertOrderInTrip(string orderNumber, int tripid, System.DateTime createTimestamp, string[] orderDataList) {
            this.Invoke("InsertOrderInTrip", new object[] {
                        orderNumber,
                        tripid,
                        createTimestamp,
                        orderDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOrderRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertOrderRate(string[] orderRateStringList, double[] orderRateDoubleList) {
            this.Invoke("InsertOrderRate", new object[] {
                        orderRateStringList,
                        orderRateDoubleList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSpecialOrderRates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertSpecialOrderRates(System.Data.DataSet orderRateDS) {
            this.Invoke("InsertSpecialOrderRates", new object[] {
                        orderRateDS});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertStop(int orderid, string[] stopsDataList) {
            this.Invoke("InsertStop", new object[] {
                        orderid,
                        stopsDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertTrailer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertTrailer(int isActive, string[] trailerDataList) {
            this.Invoke("InsertTrailer", new object[] {
                        isActive,
                        trailerDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertTrip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertTrip(string tripno, string tripname, string carrier, int isActive, string comment, System.DateTime createTimestamp) {
            this.Invoke("InsertTrip", new object[] {
                        tripno,
                        tripname,
                        carrier,
                        isActive,
                        comment,
                        createTimestamp});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertTruck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertTruck(int isActive, int isShared, int ownerCompId, string status, string[] truckDataList) {
            this.Invoke("InsertTruck", new object[] {
                        isActive,
                        isShared,
                        ownerCompId,
                        status,
                        truckDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertUser(int isActive, int isCrew, System.DateTime createTimestamp, string[] userDataList) {
            object[] results = this.Invoke("InsertUser", new object[] {
                        isActive,
                        isCrew,
                        createTimestamp,
                        userDataList});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsOrderNumberAlreadyExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsOrderNumberAlreadyExists(string sCommand, string orderNumber) {
            object[] results = this.Invoke("IsOrderNumberAlreadyExists", new object[] {
                        sCommand,
                        orderNumber});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OnStopUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OnStopUpdate(int stopid, System.DateTime onStopTimestamp, string status) {
            this.Invoke("OnStopUpdate", new object[] {
                        stopid,
                        onStopTimestamp,
                        status});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OnsiteOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OnsiteOrder(int orderid, System.DateTime onsiteTimestamp, string orderStatus) {
            this.Invoke("OnsiteOrder", new object[] {
                        orderid,
                        onsiteTimestamp,
                        orderStatus});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectData(string sCommand, string tableName, string parameters) {
            object[] results = this.Invoke("SelectData", new object[] {
                        sCommand,
                        tableName,
                        parameters});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectOrderRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectOrderRate(string sCommand, string orderid) {
            object[] results = this.Invoke("SelectOrderRate", new object[] {
                        sCommand,
                        orderid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SuspendOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SuspendOrder(int orderid, System.DateTime suspendTimestamp, string suspendReason, string orderStatus) {
            this.Invoke("SuspendOrder", new object[] {
                        orderid,
                        suspendTimestamp,
                        suspendReason,
                        orderStatus});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnAssignOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnAssignOrder(int orderid) {
            this.Invoke("UnAssignOrder", new object[] {
                        orderid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnAssignOrderFromTrip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnAssignOrderFromTrip(int orderid) {
            this.Invoke("UnAssignOrderFromTrip", new object[] {
                        orderid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnAssignTrailer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnAssignTrailer(int trailerid) {
            this.Invoke("UnAssignTrailer", new object[] {
                        trailerid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnAssignTruck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnAssignTruck(int truckid) {
            this.Invoke("UnAssignTruck", new object[] {
                        truckid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAlertACK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAlertACK(int alertid, int acknowledgeFlag) {
            this.Invoke("UpdateAlertACK", new object[] {
                        alertid,
                        acknowledgeFlag});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAlertAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAlertAddress(int alertid, string alertAddress) {
            this.Invoke("UpdateAlertAddress", new object[] {
                        alertid,
                        alertAddress});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCompany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCompany(int companyid, int isActive, string[] companyDataList) {
            this.Invoke("UpdateCompany", new object[] {
                        companyid,
                        isActive,
                        companyDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCrew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCrew(int crewid, string[] crewDataList) {
            this.Invoke("UpdateCrew", new object[] {
                        crewid,
                        crewDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDriver(int driverid, string[] driverDataList) {
            this.Invoke("UpdateDriver", new object[] {
                        driverid,
                        driverDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateJustAddressOfCompletedOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateJustAddressOfCompletedOrder(int orderid, string orderAddress) {
            this.Invoke("UpdateJustAddressOfCompletedOrder", new object[] {
                        orderid,
                        orderAddress});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrder(int orderid, string[] orderDataList) {
            this.Invoke("UpdateOrder", new object[] {
                        orderid,
                        orderDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderDistanceAndDuration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrderDistanceAndDuration(int orderid, float distance, string duration) {
            this.Invoke("UpdateOrderDistanceAndDuration", new object[] {
                        orderid,
                        distance,
                        duration});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderIsActiveColumn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrderIsActiveColumn(int orderid, int isActive) {
            this.Invoke("UpdateOrderIsActiveColumn", new object[] {
                        orderid,
                        isActive});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrderRate(int orderid, string[] orderRateStringList, double[] orderRateDoubleList) {
            this.Invoke("UpdateOrderRate", new object[] {
                        orderid,
                        orderRateStringList,
                        orderRateDoubleList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrderStatus(int orderid, string orderStatus) {
            this.Invoke("UpdateOrderStatus", new object[] {
                        orderid,
                        orderStatus});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderWithAssignedCrew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrderWithAssignedCrew(int orderid, string crewid) {
            this.Invoke("UpdateOrderWithAssignedCrew", new object[] {
                        orderid,
                        crewid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrderWithAssignedDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrderWithAssignedDriver(int orderid, string driverName) {
            this.Invoke("UpdateOrderWithAssignedDriver", new object[] {
                        orderid,
                        driverName});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateRouteDistance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateRouteDistance(string orderid, double distance) {
            this.Invoke("UpdateRouteDistance", new object[] {
                        orderid,
                        distance});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSharedAlertACK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSharedAlertACK(int alertid, int acknowledgeFlag) {
            this.Invoke("UpdateSharedAlertACK", new object[] {
                        alertid,
                        acknowledgeFlag});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateStop(int stopid, string[] stopsDataList) {
            this.Invoke("UpdateStop", new object[] {
                        stopid,
                        stopsDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateStopLongLat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateStopLongLat(int stopid, string stopLongLat) {
            this.Invoke("UpdateStopLongLat", new object[] {
                        stopid,
                        stopLongLat});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTrailer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTrailer(int trailerid, int isActive, string[] trailerDataList) {
            this.Invoke("UpdateTrailer", new object[] {
                        trailerid,
                        isActive,
                        trailerDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTrailerStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTrailerStatus(int trailerid, string trailerStatus, string truckid) {
            this.Invoke("UpdateTrailerStatus", new object[] {
                        trailerid,
                        trailerStatus,
                        truckid});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTrip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTrip(int tripid, string comment, string carrier, int isActive, System.DateTime updateTimestamp) {
            this.Invoke("UpdateTrip", new object[] {
                        tripid,
                        comment,
                        carrier,
                        isActive,
                        updateTimestamp});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTruck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTruck(int truckid, int isActive, int ownerCompId, string[] truckDataList) {
            this.Invoke("UpdateTruck", new object[] {
                        truckid,
                        isActive,
                        ownerCompId,
                        truckDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTruckStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTruckStatus(int truckid, string truckStatus, string assignedUserId) {
            this.Invoke("UpdateTruckStatus", new object[] {
                        truckid,
                        truckStatus,
                        assignedUserId});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUser(int userid, int isActive, int isCrew, System.DateTime createTimestamp, string[] userDataList) {
            this.Invoke("UpdateUser", new object[] {
                        userid,
                        isActive,
                        isCrew,
                        createTimestamp,
                        userDataList});
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatetOderTripName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatetOderTripName(string orderid, string tripname) {
            this.Invoke("UpdatetOderTripName", new object[] {
                        orderid,
                        tripname});
        }

        /// <remarks/>
        public void GetHostNamesAsync(string sCommand, object userState) {
            if ((this.GetHostNamesOperationCompleted == null)) {
                this.GetHostNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHostNamesOperationCompleted);
            }
            this.InvokeAsync("GetHostNames", new object[] {
                        sCommand}, this.GetHostNamesOperationCompleted, userState);
        }

        private void OnGetHostNamesOperationCompleted(object arg) {
            if ((this.GetHostNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHostNamesCompleted(this, new GetHostNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
