// ONVIF PTZ (ver20) service client (tptz = http://www.onvif.org/ver20/ptz/wsdl, tt = http://www.onvif.org/ver10/schema):
// only the operations and members the program calls.
namespace ZENLAVEL.ServiceReference4 {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Declares the WCF contract for the ONVIF PTZ service and the XmlSerializer types its messages
    /// use. GetConfigurations returns configuration tokens, and GetConfigurationOptions returns the
    /// continuous velocity ranges for a configuration, which bound the PTZSpeed values passed to
    /// ContinuousMove and GotoPreset. ContinuousMove and GetConfigurations exchange
    /// message-contract wrappers. The other operations pass plain parameters, which WCF wraps in an
    /// element named after the operation.
    /// </summary>
    [ServiceContract(Namespace = "http://www.onvif.org/ver20/ptz/wsdl", ConfigurationName = "ServiceReference4.PTZ")]
    public interface PTZ {
        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetConfigurationsResponse GetConfigurations(GetConfigurationsRequest request);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfigurationOptions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "PTZConfigurationOptions")]
        PTZConfigurationOptions GetConfigurationOptions(string ConfigurationToken);

        /// <summary>
        /// ContinuousMoveRequest members go out in Order 0 to 2: ProfileToken, Velocity, Timeout.
        /// The response wrapper is empty, so the call returns once the device replies without a
        /// fault.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/ContinuousMove", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        ContinuousMoveResponse ContinuousMove(ContinuousMoveRequest request);

        /// <summary>
        /// PanTilt and Zoom are plain bools, so both are always sent as true or false and this
        /// signature cannot leave either out.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/Stop", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void Stop(string ProfileToken, bool PanTilt, bool Zoom);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GotoPreset", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void GotoPreset(string ProfileToken, string PresetToken, PTZSpeed Speed);
    }

    [MessageContract(WrapperName = "GetConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/ptz/wsdl", IsWrapped = true)]
    public class GetConfigurationsRequest { }

    [MessageContract(WrapperName = "GetConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/ptz/wsdl", IsWrapped = true)]
    public class GetConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/ptz/wsdl", Order = 0)] [XmlElement("PTZConfiguration")] public PTZConfiguration[] PTZConfiguration;
    }

    [MessageContract(WrapperName = "ContinuousMove", WrapperNamespace = "http://www.onvif.org/ver20/ptz/wsdl", IsWrapped = true)]
    public class ContinuousMoveRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/ptz/wsdl", Order = 0)] public string ProfileToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/ptz/wsdl", Order = 1)] public PTZSpeed Velocity;
        /// <summary>
        /// Timeout is a string written as given, so it must already be in xs:duration form, such as
        /// PT2S.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/ptz/wsdl", Order = 2)] [XmlElement(DataType = "duration")] public string Timeout;

        public ContinuousMoveRequest() { }

        /// <summary>
        /// Builds a request in one expression. The parameterless constructor above stays for the
        /// serializer.
        /// </summary>
        public ContinuousMoveRequest(string ProfileToken, PTZSpeed Velocity, string Timeout) {
            this.ProfileToken = ProfileToken;
            this.Velocity = Velocity;
            this.Timeout = Timeout;
        }
    }

    [MessageContract(WrapperName = "ContinuousMoveResponse", WrapperNamespace = "http://www.onvif.org/ver20/ptz/wsdl", IsWrapped = true)]
    public class ContinuousMoveResponse { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class PTZConfiguration {
        [XmlAttribute] public string token { get; set; }
        public string Name { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class PTZConfigurationOptions { public PTZSpaces Spaces { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class PTZSpaces {
        /// <summary>
        /// Each space is an array because a device may describe several. XRange and YRange of the
        /// chosen entry give the velocity bounds.
        /// </summary>
        [XmlElement("ContinuousPanTiltVelocitySpace")] public Space2DDescription[] ContinuousPanTiltVelocitySpace { get; set; }
        [XmlElement("ContinuousZoomVelocitySpace")] public Space1DDescription[] ContinuousZoomVelocitySpace { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Space2DDescription { public FloatRange XRange { get; set; } public FloatRange YRange { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Space1DDescription { public FloatRange XRange { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class FloatRange { public float Min { get; set; } public float Max { get; set; } }

    /// <summary>
    /// A null PanTilt or Zoom is omitted from the request, so a speed with only PanTilt set carries
    /// no zoom element.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class PTZSpeed { public Vector2D PanTilt { get; set; } public Vector1D Zoom { get; set; } }

    /// <summary>
    /// x and y are written as XML attributes, so a speed of 0.5 and -0.5 goes out as a PanTilt
    /// element with x="0.5" and y="-0.5".
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Vector2D { [XmlAttribute] public float x { get; set; } [XmlAttribute] public float y { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Vector1D { [XmlAttribute] public float x { get; set; } }
}
