// ONVIF imaging (ver20) service client (timg = http://www.onvif.org/ver20/imaging/wsdl, tt = http://www.onvif.org/ver10/schema):
// only the operations the program calls; it reads no member of the settings or options.
namespace ZENLAVEL.ServiceReference3 {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [ServiceContract(Namespace = "http://www.onvif.org/ver20/imaging/wsdl", ConfigurationName = "ServiceReference3.ImagingPort")]
    public interface ImagingPort {
        [OperationContract(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetImagingSettings", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "ImagingSettings")]
        ImagingSettings20 GetImagingSettings(string VideoSourceToken);

        [OperationContract(Action = "http://www.onvif.org/ver20/imaging/wsdl/GetOptions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "ImagingOptions")]
        ImagingOptions20 GetOptions(string VideoSourceToken);
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class ImagingSettings20 { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class ImagingOptions20 { }
}
