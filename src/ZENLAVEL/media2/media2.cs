namespace ZENLAVEL.media2 {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Threading.Tasks;


        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver20/media/wsdl", ConfigurationName="media2.Media2")]
        public interface Media2 {

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetServiceCapabilities", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Capabilities")]
            Capabilities2 GetServiceCapabilities();
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetServiceCapabilities", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Capabilities")]
            System.Threading.Tasks.Task<Capabilities2> GetServiceCapabilitiesAsync();

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/CreateProfile", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Token")]
            CreateProfileResponse CreateProfile(CreateProfileRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/CreateProfile", ReplyAction="*")]
            System.Threading.Tasks.Task<CreateProfileResponse> CreateProfileAsync(CreateProfileRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetProfiles", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Profiles")]
            GetProfilesResponse GetProfiles(GetProfilesRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetProfiles", ReplyAction="*")]
            System.Threading.Tasks.Task<GetProfilesResponse> GetProfilesAsync(GetProfilesRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/AddConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            AddConfigurationResponse AddConfiguration(AddConfigurationRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/AddConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task<AddConfigurationResponse> AddConfigurationAsync(AddConfigurationRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/RemoveConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            RemoveConfigurationResponse RemoveConfiguration(RemoveConfigurationRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/RemoveConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task<RemoveConfigurationResponse> RemoveConfigurationAsync(RemoveConfigurationRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/DeleteProfile", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void DeleteProfile(string Token);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/DeleteProfile", ReplyAction="*")]
            System.Threading.Tasks.Task DeleteProfileAsync(string Token);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoSourceConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetVideoSourceConfigurationsResponse GetVideoSourceConfigurations(GetVideoSourceConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoSourceConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetVideoSourceConfigurationsResponse> GetVideoSourceConfigurationsAsync(GetVideoSourceConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetVideoEncoderConfigurationsResponse GetVideoEncoderConfigurations(GetVideoEncoderConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetVideoEncoderConfigurationsResponse> GetVideoEncoderConfigurationsAsync(GetVideoEncoderConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioSourceConfigurations/", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetAudioSourceConfigurationsResponse GetAudioSourceConfigurations(GetAudioSourceConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioSourceConfigurations/", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAudioSourceConfigurationsResponse> GetAudioSourceConfigurationsAsync(GetAudioSourceConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioEncoderConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetAudioEncoderConfigurationsResponse GetAudioEncoderConfigurations(GetAudioEncoderConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioEncoderConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAudioEncoderConfigurationsResponse> GetAudioEncoderConfigurationsAsync(GetAudioEncoderConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAnalyticsConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetAnalyticsConfigurationsResponse GetAnalyticsConfigurations(GetAnalyticsConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAnalyticsConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAnalyticsConfigurationsResponse> GetAnalyticsConfigurationsAsync(GetAnalyticsConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMetadataConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetMetadataConfigurationsResponse GetMetadataConfigurations(GetMetadataConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMetadataConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetMetadataConfigurationsResponse> GetMetadataConfigurationsAsync(GetMetadataConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioOutputConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetAudioOutputConfigurationsResponse GetAudioOutputConfigurations(GetAudioOutputConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioOutputConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAudioOutputConfigurationsResponse> GetAudioOutputConfigurationsAsync(GetAudioOutputConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioDecoderConfigurations", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Configurations")]
            GetAudioDecoderConfigurationsResponse GetAudioDecoderConfigurations(GetAudioDecoderConfigurationsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioDecoderConfigurations", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAudioDecoderConfigurationsResponse> GetAudioDecoderConfigurationsAsync(GetAudioDecoderConfigurationsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetVideoSourceConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetVideoSourceConfiguration(VideoSourceConfiguration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetVideoSourceConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetVideoSourceConfigurationAsync(VideoSourceConfiguration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetVideoEncoderConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetVideoEncoderConfiguration(VideoEncoder2Configuration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetVideoEncoderConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetVideoEncoderConfigurationAsync(VideoEncoder2Configuration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioSourceConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetAudioSourceConfiguration(AudioSourceConfiguration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioSourceConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetAudioSourceConfigurationAsync(AudioSourceConfiguration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioEncoderConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetAudioEncoderConfiguration(AudioEncoder2Configuration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioEncoderConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetAudioEncoderConfigurationAsync(AudioEncoder2Configuration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetMetadataConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetMetadataConfiguration(MetadataConfiguration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetMetadataConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetMetadataConfigurationAsync(MetadataConfiguration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioOutputConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetAudioOutputConfiguration(AudioOutputConfiguration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioOutputConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetAudioOutputConfigurationAsync(AudioOutputConfiguration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioDecoderConfiguration", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetAudioDecoderConfiguration(AudioDecoderConfiguration Configuration);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetAudioDecoderConfiguration", ReplyAction="*")]
            System.Threading.Tasks.Task SetAudioDecoderConfigurationAsync(AudioDecoderConfiguration Configuration);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoSourceConfigurationOptions/", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            VideoSourceConfigurationOptions GetVideoSourceConfigurationOptions(string ConfigurationToken, string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoSourceConfigurationOptions/", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            System.Threading.Tasks.Task<VideoSourceConfigurationOptions> GetVideoSourceConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderConfigurationOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            GetVideoEncoderConfigurationOptionsResponse GetVideoEncoderConfigurationOptions(GetVideoEncoderConfigurationOptionsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderConfigurationOptions", ReplyAction="*")]
            System.Threading.Tasks.Task<GetVideoEncoderConfigurationOptionsResponse> GetVideoEncoderConfigurationOptionsAsync(GetVideoEncoderConfigurationOptionsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioSourceConfigurationOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            AudioSourceConfigurationOptions GetAudioSourceConfigurationOptions(string ConfigurationToken, string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioSourceConfigurationOptions", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            System.Threading.Tasks.Task<AudioSourceConfigurationOptions> GetAudioSourceConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioEncoderConfigurationOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            GetAudioEncoderConfigurationOptionsResponse GetAudioEncoderConfigurationOptions(GetAudioEncoderConfigurationOptionsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioEncoderConfigurationOptions", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAudioEncoderConfigurationOptionsResponse> GetAudioEncoderConfigurationOptionsAsync(GetAudioEncoderConfigurationOptionsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMetadataConfigurationOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            MetadataConfigurationOptions GetMetadataConfigurationOptions(string ConfigurationToken, string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMetadataConfigurationOptions", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            System.Threading.Tasks.Task<MetadataConfigurationOptions> GetMetadataConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioOutputConfigurationOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            AudioOutputConfigurationOptions GetAudioOutputConfigurationOptions(string ConfigurationToken, string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioOutputConfigurationOptions", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            System.Threading.Tasks.Task<AudioOutputConfigurationOptions> GetAudioOutputConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioDecoderConfigurationOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            GetAudioDecoderConfigurationOptionsResponse GetAudioDecoderConfigurationOptions(GetAudioDecoderConfigurationOptionsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetAudioDecoderConfigurationOptions", ReplyAction="*")]
            System.Threading.Tasks.Task<GetAudioDecoderConfigurationOptionsResponse> GetAudioDecoderConfigurationOptionsAsync(GetAudioDecoderConfigurationOptionsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderInstances", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Info")]
            EncoderInstanceInfo GetVideoEncoderInstances(string ConfigurationToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderInstances", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Info")]
            System.Threading.Tasks.Task<EncoderInstanceInfo> GetVideoEncoderInstancesAsync(string ConfigurationToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetStreamUri", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Uri")]
            GetStreamUriResponse GetStreamUri(GetStreamUriRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetStreamUri", ReplyAction="*")]
            System.Threading.Tasks.Task<GetStreamUriResponse> GetStreamUriAsync(GetStreamUriRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/StartMulticastStreaming", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void StartMulticastStreaming(string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/StartMulticastStreaming", ReplyAction="*")]
            System.Threading.Tasks.Task StartMulticastStreamingAsync(string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/StopMulticastStreaming", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void StopMulticastStreaming(string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/StopMulticastStreaming", ReplyAction="*")]
            System.Threading.Tasks.Task StopMulticastStreamingAsync(string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetSynchronizationPoint", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetSynchronizationPoint(string ProfileToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetSynchronizationPoint", ReplyAction="*")]
            System.Threading.Tasks.Task SetSynchronizationPointAsync(string ProfileToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetSnapshotUri", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Uri")]
            GetSnapshotUriResponse GetSnapshotUri(GetSnapshotUriRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetSnapshotUri", ReplyAction="*")]
            System.Threading.Tasks.Task<GetSnapshotUriResponse> GetSnapshotUriAsync(GetSnapshotUriRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoSourceModes", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="VideoSourceModes")]
            GetVideoSourceModesResponse GetVideoSourceModes(GetVideoSourceModesRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetVideoSourceModes", ReplyAction="*")]
            System.Threading.Tasks.Task<GetVideoSourceModesResponse> GetVideoSourceModesAsync(GetVideoSourceModesRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetVideoSourceMode", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Reboot")]
            bool SetVideoSourceMode(string VideoSourceToken, string VideoSourceModeToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetVideoSourceMode", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Reboot")]
            System.Threading.Tasks.Task<bool> SetVideoSourceModeAsync(string VideoSourceToken, string VideoSourceModeToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetOSDs", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="OSDs")]
            GetOSDsResponse GetOSDs(GetOSDsRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetOSDs", ReplyAction="*")]
            System.Threading.Tasks.Task<GetOSDsResponse> GetOSDsAsync(GetOSDsRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetOSDOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="OSDOptions")]
            OSDConfigurationOptions GetOSDOptions(string ConfigurationToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetOSDOptions", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="OSDOptions")]
            System.Threading.Tasks.Task<OSDConfigurationOptions> GetOSDOptionsAsync(string ConfigurationToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetOSD", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetOSD(OSDConfiguration OSD);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetOSD", ReplyAction="*")]
            System.Threading.Tasks.Task SetOSDAsync(OSDConfiguration OSD);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/CreateOSD", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="OSDToken")]
            string CreateOSD(OSDConfiguration OSD);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/CreateOSD", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="OSDToken")]
            System.Threading.Tasks.Task<string> CreateOSDAsync(OSDConfiguration OSD);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/DeleteOSD", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void DeleteOSD(string OSDToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/DeleteOSD", ReplyAction="*")]
            System.Threading.Tasks.Task DeleteOSDAsync(string OSDToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMasks", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Masks")]
            GetMasksResponse GetMasks(GetMasksRequest request);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMasks", ReplyAction="*")]
            System.Threading.Tasks.Task<GetMasksResponse> GetMasksAsync(GetMasksRequest request);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMaskOptions", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            MaskOptions GetMaskOptions(string ConfigurationToken);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/GetMaskOptions", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Options")]
            System.Threading.Tasks.Task<MaskOptions> GetMaskOptionsAsync(string ConfigurationToken);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetMask", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void SetMask(Mask Mask);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/SetMask", ReplyAction="*")]
            System.Threading.Tasks.Task SetMaskAsync(Mask Mask);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/CreateMask", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Token")]
            string CreateMask(Mask Mask);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/CreateMask", ReplyAction="*")]
            [return: System.ServiceModel.MessageParameterAttribute(Name="Token")]
            System.Threading.Tasks.Task<string> CreateMaskAsync(Mask Mask);

            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/DeleteMask", ReplyAction="*")]
            [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeviceEntity))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
            void DeleteMask(string Token);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver20/media/wsdl/DeleteMask", ReplyAction="*")]
            System.Threading.Tasks.Task DeleteMaskAsync(string Token);
        }
}
