namespace SelbeRix.YieldPlanet {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ChannelManagerSoapClient : System.ServiceModel.ClientBase<SelbeRix.YieldPlanet.ChannelManagerSoap> {
        
        public ChannelManagerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SelbeRix.YieldPlanet.GetRatePlansResponse GetRatePlans(SelbeRix.YieldPlanet.GetRatePlansRequest request) {
            return base.Channel.GetRatePlans(request);
        }
        
        public SelbeRix.YieldPlanet.SetMultipleRatesResponse SetMultipleRates(SelbeRix.YieldPlanet.SetMultipleRatesRequest request) {
            return base.Channel.SetMultipleRates(request);
        }
        
        public SelbeRix.YieldPlanet.GetOrdersResponse GetOrders(SelbeRix.YieldPlanet.GetOrdersRequest request) {
            return base.Channel.GetOrders(request);
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRatePlansRequest", WrapperNamespace="XmlServices", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices")]
    public partial class GetRatePlansRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=0)]
        public SelbeRix.YieldPlanet.HotelCredentials Credentials;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRatePlansResponse", WrapperNamespace="XmlServices", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices")]
    public partial class GetRatePlansResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=0)]
        public SelbeRix.YieldPlanet.ResponseStatus Status;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=1)]
        public SelbeRix.YieldPlanet.RatePlan[] RatePlans;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMultipleRatesRequest", WrapperNamespace="XmlServices", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices")]
    public partial class SetMultipleRatesRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=0)]
        public SelbeRix.YieldPlanet.UserCredentials Credentials;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=1)]
        public SelbeRix.YieldPlanet.SetRateUnit[] Rates;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMultipleRatesResponse", WrapperNamespace="XmlServices", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices")]
    public partial class SetMultipleRatesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=0)]
        public SelbeRix.YieldPlanet.ResponseStatus Status;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrdersRequest", WrapperNamespace="XmlServices", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices")]
    public partial class GetOrdersRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=0)]
        public SelbeRix.YieldPlanet.HotelCredentials Credentials;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=1)]
        public System.DateTime StatusChangedSince;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrdersResponse", WrapperNamespace="XmlServices", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices")]
    public partial class GetOrdersResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=0)]
        public SelbeRix.YieldPlanet.ResponseStatus Status;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="XmlServices", Order=1)]
        public SelbeRix.YieldPlanet.Order[] Orders;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public partial class UserCredentials {
        
        private string userNameField;
        
        private string passwordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public partial class HotelCredentials : UserCredentials {
        
        private int hotelIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int HotelId {
            get {
                return this.hotelIdField;
            }
            set {
                this.hotelIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public partial class ResponseStatus {
        
        private string errorMsgField;
        
        private string warningMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string WarningMsg {
            get {
                return this.warningMsgField;
            }
            set {
                this.warningMsgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public partial class RatePlan {
        
        private int idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public partial class SetRateUnit {
        
        private int ratePlanIdField;
        
        private int unitIdField;
        
        private int hotelIdField;
        
        private int roomIdField;
        
        private byte allotmentField;
        
        private System.DateTime dateFromField;
        
        private System.DateTime dateTillField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RatePlanId {
            get {
                return this.ratePlanIdField;
            }
            set {
                this.ratePlanIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int UnitId {
            get {
                return this.unitIdField;
            }
            set {
                this.unitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int HotelId {
            get {
                return this.hotelIdField;
            }
            set {
                this.hotelIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RoomId {
            get {
                return this.roomIdField;
            }
            set {
                this.roomIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public byte Allotment {
            get {
                return this.allotmentField;
            }
            set {
                this.allotmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime DateTill {
            get {
                return this.dateTillField;
            }
            set {
                this.dateTillField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public partial class Order {
        
        private int idField;
        
        private int roomIdField;
        
        private int quantityField;
        
        private OrderStatus statusField;
        
        private System.DateTime dateFromField;
        
        private System.DateTime dateTillField;
        
        private string customerNameField;
        
        private decimal totalPriceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int RoomId {
            get {
                return this.roomIdField;
            }
            set {
                this.roomIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OrderStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime DateTill {
            get {
                return this.dateTillField;
            }
            set {
                this.dateTillField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="XmlServices")]
    public enum OrderStatus {
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Modified,
        
        /// <remarks/>
        Cancelled,
    }
    
    /// <remarks/>
    public partial class CheckAvailabilityRequest {
    }
    
    /// <remarks/>
    public partial class CheckAvailabilityResponse {
    }
    
    /// <remarks/>
    public partial class GetModifiedRatesRequest {
    }
    
    /// <remarks/>
    public partial class GetModifiedRatesResponse {
    }
    
    /// <remarks/>
    public partial class GetPropertiesRequest {
    }
    
    /// <remarks/>
    public partial class GetPropertiesResponse {
    }
    
    /// <remarks/>
    public partial class GetRateInfoRequest {
    }
    
    /// <remarks/>
    public partial class GetRateInfoResponse {
    }
    
    /// <remarks/>
    public partial class GetSupplementsRequest {
    }
    
    /// <remarks/>
    public partial class GetSupplementsResponse {
    }
    
    /// <remarks/>
    public partial class IncreaseRateRequest {
    }
    
    /// <remarks/>
    public partial class IncreaseRateResponse {
    }
    
    /// <remarks/>
    public partial class IncreaseRateForSingleDateRangeRequest {
    }
    
    /// <remarks/>
    public partial class IncreaseRateForSingleDateRangeResponse {
    }
    
    /// <remarks/>
    public partial class InsertOrderRequest {
    }
    
    /// <remarks/>
    public partial class InsertOrderResponse {
    }
    
    /// <remarks/>
    public partial class CancelOrderRequest {
    }
    
    /// <remarks/>
    public partial class CancelOrderResponse {
    }
    
    /// <remarks/>
    public partial class ManageHotelRequest {
    }
    
    /// <remarks/>
    public partial class ManageHotelResponse {
    }
    
    /// <remarks/>
    public partial class ManageHotelRatePlanRequest {
    }
    
    /// <remarks/>
    public partial class ManageHotelRatePlanResponse {
    }
    
    /// <remarks/>
    public partial class ManageHotelRoomRequest {
    }
    
    /// <remarks/>
    public partial class ManageHotelRoomResponse {
    }
    
    /// <remarks/>
    public partial class SetMultipleOccupancyRatesRequest {
    }
    
    /// <remarks/>
    public partial class SetMultipleOccupancyRatesResponse {
    }
    
    /// <remarks/>
    public partial class SetOccupancyRatesRequest {
    }
    
    /// <remarks/>
    public partial class SetOccupancyRatesResponse {
    }
    
    /// <remarks/>
    public partial class GetAPIVersionRequest {
    }
    
    /// <remarks/>
    public partial class GetAPIVersionResponse {
    }
    
    /// <remarks/>
    public partial class GetPartnersRequest {
    }
    
    /// <remarks/>
    public partial class GetPartnersResponse {
    }
    
    /// <remarks/>
    public partial class GetRoomsRequest {
    }
    
    /// <remarks/>
    public partial class GetRoomsResponse {
    }
    
    /// <remarks/>
    public partial class SetRateRequest {
    }
    
    /// <remarks/>
    public partial class SetRateResponse {
    }
    
    /// <remarks/>
    public partial class GetMultipleRatesRequestStateRequest {
    }
    
    /// <remarks/>
    public partial class GetMultipleRatesRequestStateResponse {
    }
    
    /// <remarks/>
    public partial class SetRateForSingleDateRangeRequest {
    }
    
    /// <remarks/>
    public partial class SetRateForSingleDateRangeResponse {
    }
}
