namespace SelbeRix.YieldPlanet {
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="XmlServices", ConfigurationName="YieldPlanet.ChannelManagerSoap")]
    public interface ChannelManagerSoap {
        
        // CODEGEN: Generating message contract since the operation CheckAvailability is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/CheckAvailability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.CheckAvailabilityResponse CheckAvailability(SelbeRix.YieldPlanet.CheckAvailabilityRequest request);
        
        // CODEGEN: Generating message contract since the operation GetModifiedRates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetModifiedRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetModifiedRatesResponse GetModifiedRates(SelbeRix.YieldPlanet.GetModifiedRatesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProperties is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetPropertiesResponse GetProperties(SelbeRix.YieldPlanet.GetPropertiesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRateInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetRateInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetRateInfoResponse GetRateInfo(SelbeRix.YieldPlanet.GetRateInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSupplements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetSupplements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetSupplementsResponse GetSupplements(SelbeRix.YieldPlanet.GetSupplementsRequest request);
        
        // CODEGEN: Generating message contract since the operation IncreaseRate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/IncreaseRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.IncreaseRateResponse IncreaseRate(SelbeRix.YieldPlanet.IncreaseRateRequest request);
        
        // CODEGEN: Generating message contract since the operation IncreaseRateForSingleDateRange is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/IncreaseRateForSingleDateRange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.IncreaseRateForSingleDateRangeResponse IncreaseRateForSingleDateRange(SelbeRix.YieldPlanet.IncreaseRateForSingleDateRangeRequest request);
        
        // CODEGEN: Generating message contract since the operation InsertOrder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/InsertOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.InsertOrderResponse InsertOrder(SelbeRix.YieldPlanet.InsertOrderRequest request);
        
        // CODEGEN: Generating message contract since the operation CancelOrder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/CancelOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.CancelOrderResponse CancelOrder(SelbeRix.YieldPlanet.CancelOrderRequest request);
        
        // CODEGEN: Generating message contract since the operation ManageHotel is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/ManageHotel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.ManageHotelResponse ManageHotel(SelbeRix.YieldPlanet.ManageHotelRequest request);
        
        // CODEGEN: Generating message contract since the operation ManageHotelRatePlan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/ManageHotelRatePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.ManageHotelRatePlanResponse ManageHotelRatePlan(SelbeRix.YieldPlanet.ManageHotelRatePlanRequest request);
        
        // CODEGEN: Generating message contract since the operation ManageHotelRoom is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/ManageHotelRoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.ManageHotelRoomResponse ManageHotelRoom(SelbeRix.YieldPlanet.ManageHotelRoomRequest request);
        
        // CODEGEN: Generating message contract since the operation SetMultipleOccupancyRates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/SetMultipleOccupancyRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.SetMultipleOccupancyRatesResponse SetMultipleOccupancyRates(SelbeRix.YieldPlanet.SetMultipleOccupancyRatesRequest request);
        
        // CODEGEN: Generating message contract since the operation SetOccupancyRates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/SetOccupancyRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.SetOccupancyRatesResponse SetOccupancyRates(SelbeRix.YieldPlanet.SetOccupancyRatesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAPIVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetAPIVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetAPIVersionResponse GetAPIVersion(SelbeRix.YieldPlanet.GetAPIVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetPartners is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetPartners", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetPartnersResponse GetPartners(SelbeRix.YieldPlanet.GetPartnersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetOrders is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetOrdersResponse GetOrders(SelbeRix.YieldPlanet.GetOrdersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRatePlans is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetRatePlans", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetRatePlansResponse GetRatePlans(SelbeRix.YieldPlanet.GetRatePlansRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRooms is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetRooms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetRoomsResponse GetRooms(SelbeRix.YieldPlanet.GetRoomsRequest request);
        
        // CODEGEN: Generating message contract since the operation SetRate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/SetRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.SetRateResponse SetRate(SelbeRix.YieldPlanet.SetRateRequest request);
        
        // CODEGEN: Generating message contract since the operation SetMultipleRates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/SetMultipleRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.SetMultipleRatesResponse SetMultipleRates(SelbeRix.YieldPlanet.SetMultipleRatesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMultipleRatesRequestState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/GetMultipleRatesRequestState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.GetMultipleRatesRequestStateResponse GetMultipleRatesRequestState(SelbeRix.YieldPlanet.GetMultipleRatesRequestStateRequest request);
        
        // CODEGEN: Generating message contract since the operation SetRateForSingleDateRange is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="XmlServices/SetRateForSingleDateRange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SelbeRix.YieldPlanet.SetRateForSingleDateRangeResponse SetRateForSingleDateRange(SelbeRix.YieldPlanet.SetRateForSingleDateRangeRequest request);
    }
}
