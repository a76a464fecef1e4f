// Data types and message wrappers of the ONVIF media2 contract in media2.cs (tr2 = http://www.onvif.org/ver20/media/wsdl,
// tt = http://www.onvif.org/ver10/schema): the wrappers carry the members Media2Client sets and reads, the data types are
// declared only, with no members, as nothing reads them.
namespace ZENLAVEL.media2 {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines the request and response wrappers of the ONVIF media2 service. Each wrapper names
    /// its body element after the operation in the ver20 media namespace and writes its members in
    /// Order sequence. The configuration and options queries share one request shape, a
    /// ConfigurationToken followed by a ProfileToken, and their responses unpack repeated
    /// Configurations or Options elements into arrays. The data types carry no members, so
    /// XmlSerializer skips everything inside each returned element: these responses yield only how
    /// many items came back, while plain strings such as the new profile token and the URIs come
    /// through intact. The token from CreateProfile is what AddConfiguration, RemoveConfiguration
    /// and the per-profile queries take.
    /// </summary>
    [MessageContract(WrapperName = "CreateProfile", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class CreateProfileRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string Name;
        /// <summary>
        /// ConfigurationRef has no members, so each array entry serializes as an empty
        /// Configuration element. For example, an array of two entries sends two empty
        /// Configuration elements after Name, and a null array sends none.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] [XmlElement("Configuration")] public ConfigurationRef[] Configuration;
    }

    [MessageContract(WrapperName = "CreateProfileResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class CreateProfileResponse {
        /// <summary>
        /// Token stays null if the reply has no Token element, so check it before passing it as
        /// ProfileToken.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string Token;
    }

    [MessageContract(WrapperName = "GetProfiles", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetProfilesRequest {
        /// <summary>
        /// A null Token is not written, so the request names no single profile.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string Token;
        /// <summary>
        /// Each array entry is written as its own Type element. For example, two strings give two
        /// sibling Type elements after Token. The strings are free text that no enum restricts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] [XmlElement("Type")] public string[] Type;
    }

    [MessageContract(WrapperName = "GetProfilesResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetProfilesResponse {
        /// <summary>
        /// One MediaProfile per Profiles element. Since MediaProfile maps nothing, all content
        /// inside each element is skipped and the array length is the only information kept.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Profiles")] public MediaProfile[] Profiles;
    }

    [MessageContract(WrapperName = "AddConfiguration", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class AddConfigurationRequest {
        /// <summary>
        /// ProfileToken, Name and Configuration are written in that order, and a null Name is left
        /// out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ProfileToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string Name;
        /// <summary>
        /// Entries serialize as empty Configuration elements here too, so the request carries no
        /// configuration type or token.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 2)] [XmlElement("Configuration")] public ConfigurationRef[] Configuration;
    }

    [MessageContract(WrapperName = "AddConfigurationResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class AddConfigurationResponse { }

    [MessageContract(WrapperName = "RemoveConfiguration", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class RemoveConfigurationRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ProfileToken;
        /// <summary>
        /// Follows ProfileToken and sends one empty Configuration element per entry, exactly as in
        /// AddConfigurationRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] [XmlElement("Configuration")] public ConfigurationRef[] Configuration;
    }

    /// <summary>
    /// Like AddConfigurationResponse, this wrapper has no content.
    /// </summary>
    [MessageContract(WrapperName = "RemoveConfigurationResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class RemoveConfigurationResponse { }

    [MessageContract(WrapperName = "GetVideoSourceConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoSourceConfigurationsRequest {
        /// <summary>
        /// Both filters are optional: a null ConfigurationToken or ProfileToken is not written. The
        /// same two-string request shape repeats in each configuration and options request below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetVideoSourceConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoSourceConfigurationsResponse {
        /// <summary>
        /// Each Configurations element becomes an empty VideoSourceConfiguration, so only the count
        /// survives, and the same holds for each configuration response below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public VideoSourceConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetVideoEncoderConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoEncoderConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetVideoEncoderConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoEncoderConfigurationsResponse {
        /// <summary>
        /// The element name Configurations is shared with the other responses. The declared element
        /// type alone decides which class each entry becomes, here VideoEncoder2Configuration.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public VideoEncoder2Configuration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAudioSourceConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioSourceConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAudioSourceConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioSourceConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public AudioSourceConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAudioEncoderConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioEncoderConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAudioEncoderConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioEncoderConfigurationsResponse {
        /// <summary>
        /// Audio encoder configurations are read as AudioEncoder2Configuration entries, which are
        /// empty like the rest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public AudioEncoder2Configuration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAnalyticsConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAnalyticsConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAnalyticsConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAnalyticsConfigurationsResponse {
        /// <summary>
        /// Analytics configurations arrive as VideoAnalyticsConfiguration entries, one per
        /// Configurations element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public VideoAnalyticsConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetMetadataConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetMetadataConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetMetadataConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetMetadataConfigurationsResponse {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public MetadataConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAudioOutputConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioOutputConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAudioOutputConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioOutputConfigurationsResponse {
        /// <summary>
        /// Audio output configurations arrive as AudioOutputConfiguration entries, one per
        /// Configurations element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public AudioOutputConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetAudioDecoderConfigurations", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioDecoderConfigurationsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAudioDecoderConfigurationsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioDecoderConfigurationsResponse {
        /// <summary>
        /// Audio decoder configurations arrive as AudioDecoderConfiguration entries, one per
        /// Configurations element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Configurations")] public AudioDecoderConfiguration[] Configurations;
    }

    [MessageContract(WrapperName = "GetVideoEncoderConfigurationOptions", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoEncoderConfigurationOptionsRequest {
        /// <summary>
        /// Options requests use the same two optional filters as the configuration requests,
        /// written in the same order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetVideoEncoderConfigurationOptionsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoEncoderConfigurationOptionsResponse {
        /// <summary>
        /// The reply is an array with one entry per Options element.
        /// VideoEncoder2ConfigurationOptions maps nothing, so the entries carry no resolutions or
        /// ranges.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Options")] public VideoEncoder2ConfigurationOptions[] Options;
    }

    [MessageContract(WrapperName = "GetAudioEncoderConfigurationOptions", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioEncoderConfigurationOptionsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAudioEncoderConfigurationOptionsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioEncoderConfigurationOptionsResponse {
        /// <summary>
        /// Audio encoder options also come back as an array of empty entries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Options")] public AudioEncoder2ConfigurationOptions[] Options;
    }

    [MessageContract(WrapperName = "GetAudioDecoderConfigurationOptions", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioDecoderConfigurationOptionsRequest {
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ConfigurationToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetAudioDecoderConfigurationOptionsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetAudioDecoderConfigurationOptionsResponse {
        /// <summary>
        /// Decoder options are read into AudioEncoder2ConfigurationOptions, the same empty type as
        /// the encoder options response, so both responses yield entry counts only.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Options")] public AudioEncoder2ConfigurationOptions[] Options;
    }

    [MessageContract(WrapperName = "GetStreamUri", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetStreamUriRequest {
        /// <summary>
        /// Protocol is free text written before ProfileToken. No enum restricts it, so the value is
        /// sent exactly as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string Protocol;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetStreamUriResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetStreamUriResponse {
        /// <summary>
        /// The stream URI comes back as a plain string. DataType anyURI only sets the schema type,
        /// and the serializer does not parse the text into System.Uri.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement(DataType = "anyURI")] public string Uri;
    }

    [MessageContract(WrapperName = "GetSnapshotUri", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetSnapshotUriRequest {
        /// <summary>
        /// Only the profile token is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string ProfileToken;
    }

    [MessageContract(WrapperName = "GetSnapshotUriResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetSnapshotUriResponse {
        /// <summary>
        /// The snapshot URI is read the same way as GetStreamUriResponse.Uri, as an unparsed
        /// string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement(DataType = "anyURI")] public string Uri;
    }

    [MessageContract(WrapperName = "GetVideoSourceModes", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoSourceModesRequest {
        /// <summary>
        /// Sends a video source token rather than a profile or configuration token.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string VideoSourceToken;
    }

    [MessageContract(WrapperName = "GetVideoSourceModesResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetVideoSourceModesResponse {
        /// <summary>
        /// Yields one empty VideoSourceMode per VideoSourceModes element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("VideoSourceModes")] public VideoSourceMode[] VideoSourceModes;
    }

    [MessageContract(WrapperName = "GetOSDs", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetOSDsRequest {
        /// <summary>
        /// OSDToken and ConfigurationToken are both optional filters, written in that order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string OSDToken;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ConfigurationToken;
    }

    [MessageContract(WrapperName = "GetOSDsResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetOSDsResponse {
        /// <summary>
        /// OSDConfiguration derives from DeviceEntity rather than ConfigurationEntity. Both bases
        /// are empty, so the difference touches only the type hierarchy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("OSDs")] public OSDConfiguration[] OSDs;
    }

    [MessageContract(WrapperName = "GetMasks", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetMasksRequest {
        /// <summary>
        /// Token comes first and ConfigurationToken follows it, and either is omitted when null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] public string Token;
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 1)] public string ConfigurationToken;
    }

    [MessageContract(WrapperName = "GetMasksResponse", WrapperNamespace = "http://www.onvif.org/ver20/media/wsdl", IsWrapped = true)]
    public class GetMasksResponse {
        /// <summary>
        /// Each Masks element becomes an empty Mask object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.onvif.org/ver20/media/wsdl", Order = 0)] [XmlElement("Masks")] public Mask[] Masks;
    }

    /// <summary>
    /// Empty base of OSDConfiguration.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class DeviceEntity { }

    /// <summary>
    /// Empty base of the configuration types and Mask. Unlike the ConfigurationEntity of the ver10
    /// media client, it maps no token attribute, so no token is read from any configuration
    /// returned here.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class OSDConfiguration : DeviceEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoSourceConfiguration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioSourceConfiguration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class MetadataConfiguration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioOutputConfiguration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioDecoderConfiguration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoAnalyticsConfiguration : ConfigurationEntity { }

    /// <summary>
    /// Element type of GetVideoEncoderConfigurationsResponse.Configurations.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoEncoder2Configuration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioEncoder2Configuration : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoSourceConfigurationOptions { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioSourceConfigurationOptions { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class MetadataConfigurationOptions { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioOutputConfigurationOptions { }

    /// <summary>
    /// Element type of GetVideoEncoderConfigurationOptionsResponse.Options.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class VideoEncoder2ConfigurationOptions { }

    /// <summary>
    /// Element type of both the audio encoder and the audio decoder options responses.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class AudioEncoder2ConfigurationOptions { }

    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public class OSDConfigurationOptions { }

    /// <summary>
    /// The one ConfigurationEntity subclass declared in the ver20 media namespace rather than the
    /// schema namespace. GetMasksResponse builds its array from it.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class Mask : ConfigurationEntity { }

    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class Capabilities2 { }

    /// <summary>
    /// Request-side type of CreateProfile, AddConfiguration and RemoveConfiguration. It has no
    /// members, so it always serializes to an empty Configuration element.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class ConfigurationRef { }

    /// <summary>
    /// Element type of GetProfilesResponse.Profiles, declared in the ver20 media namespace, unlike
    /// the schema-namespace configuration types.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class MediaProfile { }

    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class EncoderInstanceInfo { }

    /// <summary>
    /// Element type of GetVideoSourceModesResponse.VideoSourceModes, in the ver20 media namespace.
    /// </summary>
    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class VideoSourceMode { }

    [XmlType(Namespace = "http://www.onvif.org/ver20/media/wsdl")]
    public class MaskOptions { }
}
