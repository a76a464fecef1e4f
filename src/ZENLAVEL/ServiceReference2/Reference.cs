// ONVIF media (ver10) service client (trt = http://www.onvif.org/ver10/media/wsdl, tt = http://www.onvif.org/ver10/schema):
// only the operations and members the program calls.
namespace ZENLAVEL.ServiceReference2 {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Declares the WCF contract for the ONVIF media service, a ClientBase subclass built from a
    /// binding and an address, and the XmlSerializer types its messages use. GetProfiles and the
    /// Get...Configurations calls exchange message-contract wrappers: each empty request class
    /// produces a bare operation element, and each response unpacks repeated elements into an
    /// array. The other operations pass plain parameters, which WCF wraps in an element named after
    /// the operation, and take back the token strings read from Profile and configuration objects.
    /// Wrapper elements live in the media wsdl namespace and data types in the schema namespace, so
    /// moving a type between them changes the XML on the wire.
    /// </summary>
    [ServiceContract(Namespace = "http://www.onvif.org/ver10/media/wsdl", ConfigurationName = "ServiceReference2.Media")]
    public interface Media {
        /// <summary>
        /// Takes and returns message-contract wrappers, so the request body is an empty GetProfiles
        /// element and the reply's repeated Profiles elements land in GetProfilesResponse.Profiles.
        /// ReplyAction "*" accepts the reply whatever its action header says, and every operation
        /// in this contract uses it.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetProfiles", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetProfilesResponse GetProfiles(GetProfilesRequest request);

        /// <summary>
        /// Parameter names become child element names inside the GetProfile wrapper, so
        /// ProfileToken must keep its exact casing. MessageParameter reads the result from the
        /// reply element named Profile.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetProfile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "Profile")]
        Profile GetProfile(string ProfileToken);

        /// <summary>
        /// Name is written before Token, in parameter order, inside a CreateProfile element. The
        /// returned Profile carries the token that the Add, Remove and Get calls below take as
        /// ProfileToken.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/CreateProfile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "Profile")]
        Profile CreateProfile(string Name, string Token);

        /// <summary>
        /// The operation is void but not one-way, so the call blocks until the empty response
        /// arrives. A SOAP fault from the device is raised as a FaultException, and the same holds
        /// for every void operation here.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/DeleteProfile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void DeleteProfile(string ProfileToken);

        /// <summary>
        /// Follows the same wrapper pattern as GetProfiles: each Configurations element in the
        /// reply becomes one array entry.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetVideoSourceConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetVideoSourceConfigurationsResponse GetVideoSourceConfigurations(GetVideoSourceConfigurationsRequest request);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetVideoEncoderConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetVideoEncoderConfigurationsResponse GetVideoEncoderConfigurations(GetVideoEncoderConfigurationsRequest request);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetAudioSourceConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetAudioSourceConfigurationsResponse GetAudioSourceConfigurations(GetAudioSourceConfigurationsRequest request);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetAudioEncoderConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetAudioEncoderConfigurationsResponse GetAudioEncoderConfigurations(GetAudioEncoderConfigurationsRequest request);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetMetadataConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetMetadataConfigurationsResponse GetMetadataConfigurations(GetMetadataConfigurationsRequest request);

        /// <summary>
        /// ConfigurationToken is written before ProfileToken. The Add operations below use the
        /// opposite order, so arguments at call sites must follow each signature.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetVideoEncoderConfigurationOptions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "Options")]
        VideoEncoderConfigurationOptions GetVideoEncoderConfigurationOptions(string ConfigurationToken, string ProfileToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetAudioEncoderConfigurationOptions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "Options")]
        AudioEncoderConfigurationOptions GetAudioEncoderConfigurationOptions(string ConfigurationToken, string ProfileToken);

        /// <summary>
        /// StreamSetup is serialized from its properties. Stream is always written, and when never
        /// set it goes out as its first member, RTP-Unicast. A null Transport is left out of the
        /// request.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetStreamUri", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "MediaUri")]
        MediaUri GetStreamUri(StreamSetup StreamSetup, string ProfileToken);

        /// <summary>
        /// Uses the same MediaUri result type as GetStreamUri, but only the profile token is sent.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/GetSnapshotUri", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "MediaUri")]
        MediaUri GetSnapshotUri(string ProfileToken);

        /// <summary>
        /// ProfileToken is written before ConfigurationToken in this and the other Add operations.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/AddVideoSourceConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void AddVideoSourceConfiguration(string ProfileToken, string ConfigurationToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/AddVideoEncoderConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void AddVideoEncoderConfiguration(string ProfileToken, string ConfigurationToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/AddAudioSourceConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void AddAudioSourceConfiguration(string ProfileToken, string ConfigurationToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/AddAudioEncoderConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void AddAudioEncoderConfiguration(string ProfileToken, string ConfigurationToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/AddMetadataConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void AddMetadataConfiguration(string ProfileToken, string ConfigurationToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/AddPTZConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void AddPTZConfiguration(string ProfileToken, string ConfigurationToken);

        /// <summary>
        /// Only the profile token is sent, so the operation itself decides which configuration is
        /// detached, not an argument.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/RemoveAudioSourceConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void RemoveAudioSourceConfiguration(string ProfileToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/RemoveAudioEncoderConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void RemoveAudioEncoderConfiguration(string ProfileToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/RemoveMetadataConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void RemoveMetadataConfiguration(string ProfileToken);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/RemovePTZConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void RemovePTZConfiguration(string ProfileToken);

        /// <summary>
        /// The whole configuration object is serialized, and ForcePersistence follows it in the
        /// request. Value-type members have no Specified flags, so they are always sent: a
        /// VideoEncoderConfiguration created with new and never filled sends Encoding JPEG and
        /// Quality 0.
        /// </summary>
        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/SetVideoSourceConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetVideoSourceConfiguration(VideoSourceConfiguration Configuration, bool ForcePersistence);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/SetVideoEncoderConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetVideoEncoderConfiguration(VideoEncoderConfiguration Configuration, bool ForcePersistence);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/SetAudioSourceConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetAudioSourceConfiguration(AudioSourceConfiguration Configuration, bool ForcePersistence);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/SetAudioEncoderConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetAudioEncoderConfiguration(AudioEncoderConfiguration Configuration, bool ForcePersistence);

        [OperationContract(Action = "http://www.onvif.org/ver10/media/wsdl/SetMetadataConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        void SetMetadataConfiguration(MetadataConfiguration Configuration, bool ForcePersistence);
    }

    public class MediaClient : ClientBase<Media> {
        /// <summary>
        /// The binding and address are passed straight to ClientBase, so this constructor reads no
        /// endpoint from configuration through the contract's ConfigurationName.
        /// </summary>
        public MediaClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
    }

    /// <summary>
    /// Has no members, so the request body is just the GetProfiles wrapper element in the media
    /// wsdl namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetProfiles", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetProfilesRequest { }

    [MessageContract(WrapperName = "GetProfilesResponse", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetProfilesResponse {
        /// <summary>
        /// XmlElement without an enclosing array element maps each Profiles element to one array
        /// entry. For example, a reply with two Profiles elements yields an array of length 2.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/media/wsdl", Order = 0)] [XmlElement("Profiles")] public Profile[] Profiles;
    }

    [MessageContract(WrapperName = "GetVideoSourceConfigurations", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetVideoSourceConfigurationsRequest { }

    [MessageContract(WrapperName = "GetVideoSourceConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetVideoSourceConfigurationsResponse {
        /// <summary>
        /// Works like Profiles above: one VideoSourceConfiguration per Configurations element, in
        /// reply order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/media/wsdl", Order = 0)] [XmlElement("Configurations")] public VideoSourceConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetVideoEncoderConfigurations", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetVideoEncoderConfigurationsRequest { }

    [MessageContract(WrapperName = "GetVideoEncoderConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetVideoEncoderConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/media/wsdl", Order = 0)] [XmlElement("Configurations")] public VideoEncoderConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAudioSourceConfigurations", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetAudioSourceConfigurationsRequest { }

    [MessageContract(WrapperName = "GetAudioSourceConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetAudioSourceConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/media/wsdl", Order = 0)] [XmlElement("Configurations")] public AudioSourceConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAudioEncoderConfigurations", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetAudioEncoderConfigurationsRequest { }

    [MessageContract(WrapperName = "GetAudioEncoderConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetAudioEncoderConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/media/wsdl", Order = 0)] [XmlElement("Configurations")] public AudioEncoderConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetMetadataConfigurations", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetMetadataConfigurationsRequest { }

    [MessageContract(WrapperName = "GetMetadataConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver10/media/wsdl", IsWrapped = true)]
    public class GetMetadataConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver10/media/wsdl", Order = 0)] [XmlElement("Configurations")] public MetadataConfiguration[] Configurations;
    }

    /// <summary>
    /// Each configuration property is a reference that stays null when the device's profile lacks
    /// that element, so check it before reading a member such as
    /// VideoEncoderConfiguration.Resolution.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Profile {
        [XmlAttribute] public string token { get; set; }
        /// <summary>
        /// The @ only escapes the C# keyword, and the attribute on the wire is still named fixed.
        /// When the attribute is absent, the value is false.
        /// </summary>
        [XmlAttribute] public bool @fixed { get; set; }
        public string Name { get; set; }
        public VideoSourceConfiguration VideoSourceConfiguration { get; set; }
        public AudioSourceConfiguration AudioSourceConfiguration { get; set; }
        public VideoEncoderConfiguration VideoEncoderConfiguration { get; set; }
        public AudioEncoderConfiguration AudioEncoderConfiguration { get; set; }
        public PTZConfiguration PTZConfiguration { get; set; }
        public MetadataConfiguration MetadataConfiguration { get; set; }
    }

    /// <summary>
    /// Base of the configuration types. XmlSerializer writes its token attribute and Name element
    /// before any element a subclass declares.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class ConfigurationEntity {
        [XmlAttribute] public string token { get; set; }
        public string Name { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoSourceConfiguration : ConfigurationEntity { public string SourceToken { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioSourceConfiguration : ConfigurationEntity { public string SourceToken { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class PTZConfiguration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class MetadataConfiguration : ConfigurationEntity { }

    /// <summary>
    /// After Name, the elements are written in declaration order: Encoding, Resolution, Quality,
    /// RateControl, H264, Multicast. Reordering these properties changes the body that
    /// SetVideoEncoderConfiguration sends.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoEncoderConfiguration : ConfigurationEntity {
        /// <summary>
        /// The element text must be one of the VideoEncoding member names. Any other value makes
        /// deserialization of the whole response throw.
        /// </summary>
        public VideoEncoding Encoding { get; set; }
        public VideoResolution Resolution { get; set; }
        public float Quality { get; set; }
        public VideoRateControl RateControl { get; set; }
        public H264Configuration H264 { get; set; }
        /// <summary>
        /// Multicast and the other reference members are omitted from a Set request when null,
        /// while the int and float members are always written.
        /// </summary>
        public MulticastConfiguration Multicast { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioEncoderConfiguration : ConfigurationEntity {
        public AudioEncoding Encoding { get; set; }
        /// <summary>
        /// Bitrate and SampleRate are plain ints, so an absent element reads as 0, and the Set call
        /// always sends them.
        /// </summary>
        public int Bitrate { get; set; }
        public int SampleRate { get; set; }
        public MulticastConfiguration Multicast { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoResolution { public int Width { get; set; } public int Height { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoRateControl { public int FrameRateLimit { get; set; } public int EncodingInterval { get; set; } public int BitrateLimit { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class H264Configuration { public int GovLength { get; set; } public H264Profile H264Profile { get; set; } }

    /// <summary>
    /// Port and TTL are always written. A null Address is omitted.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class MulticastConfiguration { public IPAddress1 Address { get; set; } public int Port { get; set; } public int TTL { get; set; } }

    // tt:IPAddress; named IPAddress1 so that it does not hide System.Net.IPAddress where both namespaces are imported.
    [XmlType(TypeName = "IPAddress", Namespace = "http://www.onvif.org/ver10/schema")]
    public class IPAddress1 { public IPType Type { get; set; } public string IPv4Address { get; set; } }

    /// <summary>
    /// IPAddress1 maps only IPv4Address, so for an entry whose Type is IPv6 no address text is kept
    /// and IPv4Address stays null.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum IPType { IPv4, IPv6 }

    /// <summary>
    /// Member names are the wire text. JPEG, the first member, is the value of an Encoding that was
    /// never set.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum VideoEncoding { JPEG, MPEG4, H264 }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum H264Profile { Baseline, Main, Extended, High }

    /// <summary>
    /// G711, the first member, is the value of an audio Encoding that was never set. As with
    /// VideoEncoding, any other text in a reply makes deserialization throw.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum AudioEncoding { G711, G726, AAC }

    /// <summary>
    /// Every member is a reference that stays null when the device omits it. For example, a device
    /// offering no JPEG options leaves JPEG null.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoEncoderConfigurationOptions {
        public IntRange QualityRange { get; set; }
        public JpegOptions JPEG { get; set; }
        public H264Options H264 { get; set; }
        /// <summary>
        /// XmlAnyElement keeps every child of Extension as a raw XmlElement, so option blocks
        /// without a mapped type can still be read with the XML APIs.
        /// </summary>
        public VideoEncoderOptionsExtension Extension { get; set; }
    }

    /// <summary>
    /// Min and Max read as 0 when their elements are absent.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class IntRange { public int Min { get; set; } public int Max { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class JpegOptions {
        /// <summary>
        /// Repeated ResolutionsAvailable elements become array entries with no enclosing element.
        /// </summary>
        [XmlElement("ResolutionsAvailable")] public VideoResolution[] ResolutionsAvailable { get; set; }
        public IntRange FrameRateRange { get; set; }
        public IntRange EncodingIntervalRange { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class H264Options {
        [XmlElement("ResolutionsAvailable")] public VideoResolution[] ResolutionsAvailable { get; set; }
        public IntRange GovLengthRange { get; set; }
        public IntRange FrameRateRange { get; set; }
        public IntRange EncodingIntervalRange { get; set; }
        /// <summary>
        /// Each H264ProfilesSupported element becomes one array entry, and its text must match an
        /// H264Profile name.
        /// </summary>
        [XmlElement("H264ProfilesSupported")] public H264Profile[] H264ProfilesSupported { get; set; }
    }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoEncoderOptionsExtension { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }

    /// <summary>
    /// One entry per Options element, each pairing an encoding with its bitrate and sample rate
    /// lists.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioEncoderConfigurationOptions { [XmlElement("Options")] public AudioEncoderConfigurationOption[] Options { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioEncoderConfigurationOption {
        public AudioEncoding Encoding { get; set; }
        public IntList BitrateList { get; set; }
        public IntList SampleRateList { get; set; }
    }

    /// <summary>
    /// Items repeats without an enclosing element. For example, Items 64 followed by Items 128
    /// deserializes to {64, 128}.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class IntList { [XmlElement("Items")] public int[] Items { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class StreamSetup { public StreamType Stream { get; set; } public Transport Transport { get; set; } }

    /// <summary>
    /// XmlEnum supplies the hyphenated wire names, which are not legal C# identifiers, so
    /// RTPUnicast is written as RTP-Unicast.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum StreamType { [XmlEnum("RTP-Unicast")] RTPUnicast, [XmlEnum("RTP-Multicast")] RTPMulticast }

    /// <summary>
    /// Tunnel nests another Transport. Leaving it null omits the element, so a setup with Protocol
    /// RTSP and no Tunnel sends a single Transport element holding only Protocol.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class Transport { public TransportProtocol Protocol { get; set; } public Transport Tunnel { get; set; } }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum TransportProtocol { UDP, TCP, RTSP, HTTP }

    /// <summary>
    /// The URI is held as a string. DataType anyURI only sets the schema type, and the serializer
    /// does not parse the text into System.Uri.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class MediaUri { [XmlElement(DataType = "anyURI")] public string Uri { get; set; } }
}
