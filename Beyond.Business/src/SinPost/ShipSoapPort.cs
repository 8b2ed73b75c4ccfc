namespace Beyond.Business.SinPost {
    using System.ServiceModel;

    // The contract of the SingPost ship port that ShipSoapPortClient implements; the operations are
    // those of the client (rpc/encoded, as the SoapType data classes beside it).

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost", ConfigurationName="Beyond.Business.SinPost.ShipSoapPort")]
    public interface ShipSoapPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseGetShipment getShipment(string Ticket, string ShipmentNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#createShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseCreateShipment createShipment(string Ticket, Beyond.Business.SinPost.shipments ShipmentData);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getShipmentLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseString getShipmentLabels(string Ticket, string ShipmentNumber, bool Link);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getShipmentDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseString getShipmentDocuments(string Ticket, string ShipmentNumber, bool Link);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#deleteShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseString deleteShipment(string Ticket, string ShipmentNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getAvailableServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.availableServices getAvailableServices(string Ticket, Beyond.Business.SinPost.shipmentFilterService ShipmentData);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getAvailableServicePoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.availableServicePoints getAvailableServicePoints(string Ticket, string CarrierCode, string Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getShipmentsInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.shipmentInfos getShipmentsInfo(string Ticket, Beyond.Business.SinPost.shipmentNumbers ShipmentNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getAvailableCollections", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseAvailableCollections getAvailableCollections(string Ticket, Beyond.Business.SinPost.CollectionData CollectionData);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#assignShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.reponseShipmentAssign assignShipments(string Ticket, Beyond.Business.SinPost.requestAssign data);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost#getManifest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Response")]
        Beyond.Business.SinPost.responseString getManifest(string Ticket, string ManifestNumber, bool Link);
    }
}
