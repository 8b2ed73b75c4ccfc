namespace Beyond.Business.SinPost {
    using System.ServiceModel;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ShipSoapPortClient : System.ServiceModel.ClientBase<Beyond.Business.SinPost.ShipSoapPort>, Beyond.Business.SinPost.ShipSoapPort {
        
        public ShipSoapPortClient() {
        }
        
        public ShipSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ShipSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShipSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShipSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Beyond.Business.SinPost.responseGetShipment getShipment(string Ticket, string ShipmentNumber) {
            return base.Channel.getShipment(Ticket, ShipmentNumber);
        }
        
        public Beyond.Business.SinPost.responseCreateShipment createShipment(string Ticket, Beyond.Business.SinPost.shipments ShipmentData) {
            return base.Channel.createShipment(Ticket, ShipmentData);
        }
        
        public Beyond.Business.SinPost.responseString getShipmentLabels(string Ticket, string ShipmentNumber, bool Link) {
            return base.Channel.getShipmentLabels(Ticket, ShipmentNumber, Link);
        }
        
        public Beyond.Business.SinPost.responseString getShipmentDocuments(string Ticket, string ShipmentNumber, bool Link) {
            return base.Channel.getShipmentDocuments(Ticket, ShipmentNumber, Link);
        }
        
        public Beyond.Business.SinPost.responseString deleteShipment(string Ticket, string ShipmentNumber) {
            return base.Channel.deleteShipment(Ticket, ShipmentNumber);
        }
        
        public Beyond.Business.SinPost.availableServices getAvailableServices(string Ticket, Beyond.Business.SinPost.shipmentFilterService ShipmentData) {
            return base.Channel.getAvailableServices(Ticket, ShipmentData);
        }
        
        public Beyond.Business.SinPost.availableServicePoints getAvailableServicePoints(string Ticket, string CarrierCode, string Type) {
            return base.Channel.getAvailableServicePoints(Ticket, CarrierCode, Type);
        }
        
        public Beyond.Business.SinPost.shipmentInfos getShipmentsInfo(string Ticket, Beyond.Business.SinPost.shipmentNumbers ShipmentNumbers) {
            return base.Channel.getShipmentsInfo(Ticket, ShipmentNumbers);
        }
        
        public Beyond.Business.SinPost.responseAvailableCollections getAvailableCollections(string Ticket, Beyond.Business.SinPost.CollectionData CollectionData) {
            return base.Channel.getAvailableCollections(Ticket, CollectionData);
        }
        
        public Beyond.Business.SinPost.reponseShipmentAssign assignShipments(string Ticket, Beyond.Business.SinPost.requestAssign data) {
            return base.Channel.assignShipments(Ticket, data);
        }
        
        public Beyond.Business.SinPost.responseString getManifest(string Ticket, string ManifestNumber, bool Link) {
            return base.Channel.getManifest(Ticket, ManifestNumber, Link);
        }
    }
}
