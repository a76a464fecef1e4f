// ONVIF device service client (tds = http://www.onvif.org/ver10/device/wsdl, tt = http://www.onvif.org/ver10/schema):
// only the operations and members the program calls. The schema enums are in SchemaEnums.cs.
namespace ZENLAVEL.ServiceReference1 {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// WCF builds the client proxy from this contract, and a client endpoint configuration must use
    /// the ConfigurationName to bind to it. Each operation uses XmlSerializerFormat, so the request
    /// and reply types below are read and written by XmlSerializer in the namespaces their
    /// attributes give. ReplyAction "*" accepts a reply with any action.
    /// </summary>
    [ServiceContract(Namespace = "http://www.onvif.org/ver10/device/wsdl", ConfigurationName = "ServiceReference1.Device")]
    public interface Device {
        /// <summary>
        /// The reply element named SystemDateAndTime inside the response wrapper is deserialized
        /// directly into the return value.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/device/wsdl/GetSystemDateAndTime", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "SystemDateAndTime")]
        SystemDateTime GetSystemDateAndTime();

        /// <summary>
        /// Wrapped message contracts are used instead of bare parameters, so the empty request
        /// class is sent as an empty GetDeviceInformation element.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/device/wsdl/GetDeviceInformation", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetDeviceInformationResponse GetDeviceInformation(GetDeviceInformationRequest request);

        [OperationContract(Action = "http://www.onvif.org/ver10/device/wsdl/GetCapabilities", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request);

        /// <summary>
        /// Each parameter is sent as a child element named after the parameter. Inside this
        /// namespace, TimeZone and DateTime resolve to the schema classes declared below, not to
        /// System types.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/device/wsdl/SetSystemDateAndTime", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetSystemDateAndTime(SetDateTimeType DateTimeType, bool DaylightSavings, TimeZone TimeZone, DateTime UTCDateTime);

        /// <summary>
        /// The text of the reply's Message element is returned as a string.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/device/wsdl/SystemReboot", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "Message")]
        string SystemReboot();

        /// <summary>
        /// The enum member name, Hard or Soft, is written as the element text.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/device/wsdl/SetSystemFactoryDefault", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetSystemFactoryDefault(FactoryDefaultType FactoryDefault);
    }

    [MessageContract(WrapperName = "GetDeviceInformation", WrapperNamespace = "http://www.onvif.org/ver10/device/wsdl", IsWrapped = true)]
    public class GetDeviceInformationRequest { }

    [MessageContract(WrapperName = "GetDeviceInformationResponse", WrapperNamespace = "http://www.onvif.org/ver10/device/wsdl", IsWrapped = true)]
    public class GetDeviceInformationResponse {
        /// <summary>
        /// Order fixes the element sequence inside the wrapper: Manufacturer is read first, then
        /// Model.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/device/wsdl", Order = 0)] public string Manufacturer;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/device/wsdl", Order = 1)] public string Model;
    }

    [MessageContract(WrapperName = "GetCapabilities", WrapperNamespace = "http://www.onvif.org/ver10/device/wsdl", IsWrapped = true)]
    public class GetCapabilitiesRequest { }

    [MessageContract(WrapperName = "GetCapabilitiesResponse", WrapperNamespace = "http://www.onvif.org/ver10/device/wsdl", IsWrapped = true)]
    public class GetCapabilitiesResponse {
        /// <summary>
        /// Any service section the device leaves out stays null after deserialization, so callers
        /// must check Imaging, Media and PTZ before reading XAddr.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/device/wsdl", Order = 0)] public Capabilities Capabilities;
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class SystemDateTime {
        public TimeZone TimeZone { get; set; }
        /// <summary>
        /// The two properties share one type, so the UTC or local meaning comes only from which of
        /// them holds the value.
        /// </summary>
        public DateTime UTCDateTime { get; set; }
        public DateTime LocalDateTime { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class TimeZone { public string TZ { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class DateTime { public Date Date { get; set; } public Time Time { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Date { public int Year { get; set; } public int Month { get; set; } public int Day { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Time { public int Hour { get; set; } public int Minute { get; set; } public int Second { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum SetDateTimeType { Manual, NTP }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum FactoryDefaultType { Hard, Soft }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Capabilities {
        public ImagingCapabilities Imaging { get; set; }
        public MediaCapabilities Media { get; set; }
        public PTZCapabilities PTZ { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class ImagingCapabilities { public string XAddr { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class MediaCapabilities { public string XAddr { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class PTZCapabilities { public string XAddr { get; set; } }
}
