#pragma warning disable 1591
namespace ZENLAVEL.media2 {
    using LORVEVEL = ZENLAVEL; // the LORVEVEL.media2 names below are ZENLAVEL.media2's types
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Media2Client : System.ServiceModel.ClientBase<Media2>, Media2 {
        public Media2Client() {
        }
        
        public Media2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Media2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Media2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Media2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public LORVEVEL.media2.Capabilities2 GetServiceCapabilities() {
            return base.Channel.GetServiceCapabilities();
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.Capabilities2> GetServiceCapabilitiesAsync() {
            return base.Channel.GetServiceCapabilitiesAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.CreateProfileResponse Media2.CreateProfile(LORVEVEL.media2.CreateProfileRequest request) {
            return base.Channel.CreateProfile(request);
        }
        
        public string CreateProfile(string Name, LORVEVEL.media2.ConfigurationRef[] Configuration) {
            LORVEVEL.media2.CreateProfileRequest inValue = new LORVEVEL.media2.CreateProfileRequest();
            inValue.Name = Name;
            inValue.Configuration = Configuration;
            LORVEVEL.media2.CreateProfileResponse retVal = ((LORVEVEL.media2.Media2)(this)).CreateProfile(inValue);
            return retVal.Token;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.CreateProfileResponse> LORVEVEL.media2.Media2.CreateProfileAsync(LORVEVEL.media2.CreateProfileRequest request) {
            return base.Channel.CreateProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.CreateProfileResponse> CreateProfileAsync(string Name, LORVEVEL.media2.ConfigurationRef[] Configuration) {
            LORVEVEL.media2.CreateProfileRequest inValue = new LORVEVEL.media2.CreateProfileRequest();
            inValue.Name = Name;
            inValue.Configuration = Configuration;
            return ((LORVEVEL.media2.Media2)(this)).CreateProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetProfilesResponse Media2.GetProfiles(LORVEVEL.media2.GetProfilesRequest request) {
            return base.Channel.GetProfiles(request);
        }
        
        public LORVEVEL.media2.MediaProfile[] GetProfiles(string Token, string[] Type) {
            LORVEVEL.media2.GetProfilesRequest inValue = new LORVEVEL.media2.GetProfilesRequest();
            inValue.Token = Token;
            inValue.Type = Type;
            LORVEVEL.media2.GetProfilesResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetProfiles(inValue);
            return retVal.Profiles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetProfilesResponse> LORVEVEL.media2.Media2.GetProfilesAsync(LORVEVEL.media2.GetProfilesRequest request) {
            return base.Channel.GetProfilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetProfilesResponse> GetProfilesAsync(string Token, string[] Type) {
            LORVEVEL.media2.GetProfilesRequest inValue = new LORVEVEL.media2.GetProfilesRequest();
            inValue.Token = Token;
            inValue.Type = Type;
            return ((LORVEVEL.media2.Media2)(this)).GetProfilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.AddConfigurationResponse Media2.AddConfiguration(LORVEVEL.media2.AddConfigurationRequest request) {
            return base.Channel.AddConfiguration(request);
        }
        
        public void AddConfiguration(string ProfileToken, string Name, LORVEVEL.media2.ConfigurationRef[] Configuration) {
            LORVEVEL.media2.AddConfigurationRequest inValue = new LORVEVEL.media2.AddConfigurationRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.Name = Name;
            inValue.Configuration = Configuration;
            LORVEVEL.media2.AddConfigurationResponse retVal = ((LORVEVEL.media2.Media2)(this)).AddConfiguration(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.AddConfigurationResponse> LORVEVEL.media2.Media2.AddConfigurationAsync(LORVEVEL.media2.AddConfigurationRequest request) {
            return base.Channel.AddConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.AddConfigurationResponse> AddConfigurationAsync(string ProfileToken, string Name, LORVEVEL.media2.ConfigurationRef[] Configuration) {
            LORVEVEL.media2.AddConfigurationRequest inValue = new LORVEVEL.media2.AddConfigurationRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.Name = Name;
            inValue.Configuration = Configuration;
            return ((LORVEVEL.media2.Media2)(this)).AddConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.RemoveConfigurationResponse Media2.RemoveConfiguration(LORVEVEL.media2.RemoveConfigurationRequest request) {
            return base.Channel.RemoveConfiguration(request);
        }
        
        public void RemoveConfiguration(string ProfileToken, LORVEVEL.media2.ConfigurationRef[] Configuration) {
            LORVEVEL.media2.RemoveConfigurationRequest inValue = new LORVEVEL.media2.RemoveConfigurationRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.Configuration = Configuration;
            LORVEVEL.media2.RemoveConfigurationResponse retVal = ((LORVEVEL.media2.Media2)(this)).RemoveConfiguration(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.RemoveConfigurationResponse> LORVEVEL.media2.Media2.RemoveConfigurationAsync(LORVEVEL.media2.RemoveConfigurationRequest request) {
            return base.Channel.RemoveConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.RemoveConfigurationResponse> RemoveConfigurationAsync(string ProfileToken, LORVEVEL.media2.ConfigurationRef[] Configuration) {
            LORVEVEL.media2.RemoveConfigurationRequest inValue = new LORVEVEL.media2.RemoveConfigurationRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.Configuration = Configuration;
            return ((LORVEVEL.media2.Media2)(this)).RemoveConfigurationAsync(inValue);
        }
        
        public void DeleteProfile(string Token) {
            base.Channel.DeleteProfile(Token);
        }
        
        public System.Threading.Tasks.Task DeleteProfileAsync(string Token) {
            return base.Channel.DeleteProfileAsync(Token);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetVideoSourceConfigurationsResponse Media2.GetVideoSourceConfigurations(LORVEVEL.media2.GetVideoSourceConfigurationsRequest request) {
            return base.Channel.GetVideoSourceConfigurations(request);
        }
        
        public LORVEVEL.media2.VideoSourceConfiguration[] GetVideoSourceConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetVideoSourceConfigurationsRequest inValue = new LORVEVEL.media2.GetVideoSourceConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetVideoSourceConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetVideoSourceConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoSourceConfigurationsResponse> LORVEVEL.media2.Media2.GetVideoSourceConfigurationsAsync(LORVEVEL.media2.GetVideoSourceConfigurationsRequest request) {
            return base.Channel.GetVideoSourceConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoSourceConfigurationsResponse> GetVideoSourceConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetVideoSourceConfigurationsRequest inValue = new LORVEVEL.media2.GetVideoSourceConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetVideoSourceConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetVideoEncoderConfigurationsResponse Media2.GetVideoEncoderConfigurations(LORVEVEL.media2.GetVideoEncoderConfigurationsRequest request) {
            return base.Channel.GetVideoEncoderConfigurations(request);
        }
        
        public LORVEVEL.media2.VideoEncoder2Configuration[] GetVideoEncoderConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetVideoEncoderConfigurationsRequest inValue = new LORVEVEL.media2.GetVideoEncoderConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetVideoEncoderConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetVideoEncoderConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoEncoderConfigurationsResponse> LORVEVEL.media2.Media2.GetVideoEncoderConfigurationsAsync(LORVEVEL.media2.GetVideoEncoderConfigurationsRequest request) {
            return base.Channel.GetVideoEncoderConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoEncoderConfigurationsResponse> GetVideoEncoderConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetVideoEncoderConfigurationsRequest inValue = new LORVEVEL.media2.GetVideoEncoderConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetVideoEncoderConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAudioSourceConfigurationsResponse Media2.GetAudioSourceConfigurations(LORVEVEL.media2.GetAudioSourceConfigurationsRequest request) {
            return base.Channel.GetAudioSourceConfigurations(request);
        }
        
        public LORVEVEL.media2.AudioSourceConfiguration[] GetAudioSourceConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioSourceConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioSourceConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAudioSourceConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAudioSourceConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioSourceConfigurationsResponse> LORVEVEL.media2.Media2.GetAudioSourceConfigurationsAsync(LORVEVEL.media2.GetAudioSourceConfigurationsRequest request) {
            return base.Channel.GetAudioSourceConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioSourceConfigurationsResponse> GetAudioSourceConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioSourceConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioSourceConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAudioSourceConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAudioEncoderConfigurationsResponse Media2.GetAudioEncoderConfigurations(LORVEVEL.media2.GetAudioEncoderConfigurationsRequest request) {
            return base.Channel.GetAudioEncoderConfigurations(request);
        }
        
        public LORVEVEL.media2.AudioEncoder2Configuration[] GetAudioEncoderConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioEncoderConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioEncoderConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAudioEncoderConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAudioEncoderConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioEncoderConfigurationsResponse> LORVEVEL.media2.Media2.GetAudioEncoderConfigurationsAsync(LORVEVEL.media2.GetAudioEncoderConfigurationsRequest request) {
            return base.Channel.GetAudioEncoderConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioEncoderConfigurationsResponse> GetAudioEncoderConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioEncoderConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioEncoderConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAudioEncoderConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAnalyticsConfigurationsResponse Media2.GetAnalyticsConfigurations(LORVEVEL.media2.GetAnalyticsConfigurationsRequest request) {
            return base.Channel.GetAnalyticsConfigurations(request);
        }
        
        public LORVEVEL.media2.VideoAnalyticsConfiguration[] GetAnalyticsConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAnalyticsConfigurationsRequest inValue = new LORVEVEL.media2.GetAnalyticsConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAnalyticsConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAnalyticsConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAnalyticsConfigurationsResponse> LORVEVEL.media2.Media2.GetAnalyticsConfigurationsAsync(LORVEVEL.media2.GetAnalyticsConfigurationsRequest request) {
            return base.Channel.GetAnalyticsConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAnalyticsConfigurationsResponse> GetAnalyticsConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAnalyticsConfigurationsRequest inValue = new LORVEVEL.media2.GetAnalyticsConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAnalyticsConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetMetadataConfigurationsResponse Media2.GetMetadataConfigurations(LORVEVEL.media2.GetMetadataConfigurationsRequest request) {
            return base.Channel.GetMetadataConfigurations(request);
        }
        
        public LORVEVEL.media2.MetadataConfiguration[] GetMetadataConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetMetadataConfigurationsRequest inValue = new LORVEVEL.media2.GetMetadataConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetMetadataConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetMetadataConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetMetadataConfigurationsResponse> LORVEVEL.media2.Media2.GetMetadataConfigurationsAsync(LORVEVEL.media2.GetMetadataConfigurationsRequest request) {
            return base.Channel.GetMetadataConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetMetadataConfigurationsResponse> GetMetadataConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetMetadataConfigurationsRequest inValue = new LORVEVEL.media2.GetMetadataConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetMetadataConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAudioOutputConfigurationsResponse Media2.GetAudioOutputConfigurations(LORVEVEL.media2.GetAudioOutputConfigurationsRequest request) {
            return base.Channel.GetAudioOutputConfigurations(request);
        }
        
        public LORVEVEL.media2.AudioOutputConfiguration[] GetAudioOutputConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioOutputConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioOutputConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAudioOutputConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAudioOutputConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioOutputConfigurationsResponse> LORVEVEL.media2.Media2.GetAudioOutputConfigurationsAsync(LORVEVEL.media2.GetAudioOutputConfigurationsRequest request) {
            return base.Channel.GetAudioOutputConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioOutputConfigurationsResponse> GetAudioOutputConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioOutputConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioOutputConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAudioOutputConfigurationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAudioDecoderConfigurationsResponse Media2.GetAudioDecoderConfigurations(LORVEVEL.media2.GetAudioDecoderConfigurationsRequest request) {
            return base.Channel.GetAudioDecoderConfigurations(request);
        }
        
        public LORVEVEL.media2.AudioDecoderConfiguration[] GetAudioDecoderConfigurations(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioDecoderConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioDecoderConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAudioDecoderConfigurationsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAudioDecoderConfigurations(inValue);
            return retVal.Configurations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioDecoderConfigurationsResponse> LORVEVEL.media2.Media2.GetAudioDecoderConfigurationsAsync(LORVEVEL.media2.GetAudioDecoderConfigurationsRequest request) {
            return base.Channel.GetAudioDecoderConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioDecoderConfigurationsResponse> GetAudioDecoderConfigurationsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioDecoderConfigurationsRequest inValue = new LORVEVEL.media2.GetAudioDecoderConfigurationsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAudioDecoderConfigurationsAsync(inValue);
        }
        
        public void SetVideoSourceConfiguration(LORVEVEL.media2.VideoSourceConfiguration Configuration) {
            base.Channel.SetVideoSourceConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetVideoSourceConfigurationAsync(LORVEVEL.media2.VideoSourceConfiguration Configuration) {
            return base.Channel.SetVideoSourceConfigurationAsync(Configuration);
        }
        
        public void SetVideoEncoderConfiguration(LORVEVEL.media2.VideoEncoder2Configuration Configuration) {
            base.Channel.SetVideoEncoderConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetVideoEncoderConfigurationAsync(LORVEVEL.media2.VideoEncoder2Configuration Configuration) {
            return base.Channel.SetVideoEncoderConfigurationAsync(Configuration);
        }
        
        public void SetAudioSourceConfiguration(LORVEVEL.media2.AudioSourceConfiguration Configuration) {
            base.Channel.SetAudioSourceConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetAudioSourceConfigurationAsync(LORVEVEL.media2.AudioSourceConfiguration Configuration) {
            return base.Channel.SetAudioSourceConfigurationAsync(Configuration);
        }
        
        public void SetAudioEncoderConfiguration(LORVEVEL.media2.AudioEncoder2Configuration Configuration) {
            base.Channel.SetAudioEncoderConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetAudioEncoderConfigurationAsync(LORVEVEL.media2.AudioEncoder2Configuration Configuration) {
            return base.Channel.SetAudioEncoderConfigurationAsync(Configuration);
        }
        
        public void SetMetadataConfiguration(LORVEVEL.media2.MetadataConfiguration Configuration) {
            base.Channel.SetMetadataConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetMetadataConfigurationAsync(LORVEVEL.media2.MetadataConfiguration Configuration) {
            return base.Channel.SetMetadataConfigurationAsync(Configuration);
        }
        
        public void SetAudioOutputConfiguration(LORVEVEL.media2.AudioOutputConfiguration Configuration) {
            base.Channel.SetAudioOutputConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetAudioOutputConfigurationAsync(LORVEVEL.media2.AudioOutputConfiguration Configuration) {
            return base.Channel.SetAudioOutputConfigurationAsync(Configuration);
        }
        
        public void SetAudioDecoderConfiguration(LORVEVEL.media2.AudioDecoderConfiguration Configuration) {
            base.Channel.SetAudioDecoderConfiguration(Configuration);
        }
        
        public System.Threading.Tasks.Task SetAudioDecoderConfigurationAsync(LORVEVEL.media2.AudioDecoderConfiguration Configuration) {
            return base.Channel.SetAudioDecoderConfigurationAsync(Configuration);
        }
        
        public LORVEVEL.media2.VideoSourceConfigurationOptions GetVideoSourceConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetVideoSourceConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.VideoSourceConfigurationOptions> GetVideoSourceConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetVideoSourceConfigurationOptionsAsync(ConfigurationToken, ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetVideoEncoderConfigurationOptionsResponse Media2.GetVideoEncoderConfigurationOptions(LORVEVEL.media2.GetVideoEncoderConfigurationOptionsRequest request) {
            return base.Channel.GetVideoEncoderConfigurationOptions(request);
        }
        
        public LORVEVEL.media2.VideoEncoder2ConfigurationOptions[] GetVideoEncoderConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetVideoEncoderConfigurationOptionsRequest inValue = new LORVEVEL.media2.GetVideoEncoderConfigurationOptionsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetVideoEncoderConfigurationOptionsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetVideoEncoderConfigurationOptions(inValue);
            return retVal.Options;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoEncoderConfigurationOptionsResponse> LORVEVEL.media2.Media2.GetVideoEncoderConfigurationOptionsAsync(LORVEVEL.media2.GetVideoEncoderConfigurationOptionsRequest request) {
            return base.Channel.GetVideoEncoderConfigurationOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoEncoderConfigurationOptionsResponse> GetVideoEncoderConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetVideoEncoderConfigurationOptionsRequest inValue = new LORVEVEL.media2.GetVideoEncoderConfigurationOptionsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetVideoEncoderConfigurationOptionsAsync(inValue);
        }
        
        public LORVEVEL.media2.AudioSourceConfigurationOptions GetAudioSourceConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioSourceConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.AudioSourceConfigurationOptions> GetAudioSourceConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioSourceConfigurationOptionsAsync(ConfigurationToken, ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAudioEncoderConfigurationOptionsResponse Media2.GetAudioEncoderConfigurationOptions(LORVEVEL.media2.GetAudioEncoderConfigurationOptionsRequest request) {
            return base.Channel.GetAudioEncoderConfigurationOptions(request);
        }
        
        public LORVEVEL.media2.AudioEncoder2ConfigurationOptions[] GetAudioEncoderConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioEncoderConfigurationOptionsRequest inValue = new LORVEVEL.media2.GetAudioEncoderConfigurationOptionsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAudioEncoderConfigurationOptionsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAudioEncoderConfigurationOptions(inValue);
            return retVal.Options;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioEncoderConfigurationOptionsResponse> LORVEVEL.media2.Media2.GetAudioEncoderConfigurationOptionsAsync(LORVEVEL.media2.GetAudioEncoderConfigurationOptionsRequest request) {
            return base.Channel.GetAudioEncoderConfigurationOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioEncoderConfigurationOptionsResponse> GetAudioEncoderConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioEncoderConfigurationOptionsRequest inValue = new LORVEVEL.media2.GetAudioEncoderConfigurationOptionsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAudioEncoderConfigurationOptionsAsync(inValue);
        }
        
        public LORVEVEL.media2.MetadataConfigurationOptions GetMetadataConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetMetadataConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.MetadataConfigurationOptions> GetMetadataConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetMetadataConfigurationOptionsAsync(ConfigurationToken, ProfileToken);
        }
        
        public LORVEVEL.media2.AudioOutputConfigurationOptions GetAudioOutputConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioOutputConfigurationOptions(ConfigurationToken, ProfileToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.AudioOutputConfigurationOptions> GetAudioOutputConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            return base.Channel.GetAudioOutputConfigurationOptionsAsync(ConfigurationToken, ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetAudioDecoderConfigurationOptionsResponse Media2.GetAudioDecoderConfigurationOptions(LORVEVEL.media2.GetAudioDecoderConfigurationOptionsRequest request) {
            return base.Channel.GetAudioDecoderConfigurationOptions(request);
        }
        
        public LORVEVEL.media2.AudioEncoder2ConfigurationOptions[] GetAudioDecoderConfigurationOptions(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioDecoderConfigurationOptionsRequest inValue = new LORVEVEL.media2.GetAudioDecoderConfigurationOptionsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetAudioDecoderConfigurationOptionsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetAudioDecoderConfigurationOptions(inValue);
            return retVal.Options;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioDecoderConfigurationOptionsResponse> LORVEVEL.media2.Media2.GetAudioDecoderConfigurationOptionsAsync(LORVEVEL.media2.GetAudioDecoderConfigurationOptionsRequest request) {
            return base.Channel.GetAudioDecoderConfigurationOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetAudioDecoderConfigurationOptionsResponse> GetAudioDecoderConfigurationOptionsAsync(string ConfigurationToken, string ProfileToken) {
            LORVEVEL.media2.GetAudioDecoderConfigurationOptionsRequest inValue = new LORVEVEL.media2.GetAudioDecoderConfigurationOptionsRequest();
            inValue.ConfigurationToken = ConfigurationToken;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetAudioDecoderConfigurationOptionsAsync(inValue);
        }
        
        public LORVEVEL.media2.EncoderInstanceInfo GetVideoEncoderInstances(string ConfigurationToken) {
            return base.Channel.GetVideoEncoderInstances(ConfigurationToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.EncoderInstanceInfo> GetVideoEncoderInstancesAsync(string ConfigurationToken) {
            return base.Channel.GetVideoEncoderInstancesAsync(ConfigurationToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetStreamUriResponse Media2.GetStreamUri(LORVEVEL.media2.GetStreamUriRequest request) {
            return base.Channel.GetStreamUri(request);
        }
        
        public string GetStreamUri(string Protocol, string ProfileToken) {
            LORVEVEL.media2.GetStreamUriRequest inValue = new LORVEVEL.media2.GetStreamUriRequest();
            inValue.Protocol = Protocol;
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetStreamUriResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetStreamUri(inValue);
            return retVal.Uri;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetStreamUriResponse> LORVEVEL.media2.Media2.GetStreamUriAsync(LORVEVEL.media2.GetStreamUriRequest request) {
            return base.Channel.GetStreamUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetStreamUriResponse> GetStreamUriAsync(string Protocol, string ProfileToken) {
            LORVEVEL.media2.GetStreamUriRequest inValue = new LORVEVEL.media2.GetStreamUriRequest();
            inValue.Protocol = Protocol;
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetStreamUriAsync(inValue);
        }
        
        public void StartMulticastStreaming(string ProfileToken) {
            base.Channel.StartMulticastStreaming(ProfileToken);
        }
        
        public System.Threading.Tasks.Task StartMulticastStreamingAsync(string ProfileToken) {
            return base.Channel.StartMulticastStreamingAsync(ProfileToken);
        }
        
        public void StopMulticastStreaming(string ProfileToken) {
            base.Channel.StopMulticastStreaming(ProfileToken);
        }
        
        public System.Threading.Tasks.Task StopMulticastStreamingAsync(string ProfileToken) {
            return base.Channel.StopMulticastStreamingAsync(ProfileToken);
        }
        
        public void SetSynchronizationPoint(string ProfileToken) {
            base.Channel.SetSynchronizationPoint(ProfileToken);
        }
        
        public System.Threading.Tasks.Task SetSynchronizationPointAsync(string ProfileToken) {
            return base.Channel.SetSynchronizationPointAsync(ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetSnapshotUriResponse Media2.GetSnapshotUri(LORVEVEL.media2.GetSnapshotUriRequest request) {
            return base.Channel.GetSnapshotUri(request);
        }
        
        public string GetSnapshotUri(string ProfileToken) {
            LORVEVEL.media2.GetSnapshotUriRequest inValue = new LORVEVEL.media2.GetSnapshotUriRequest();
            inValue.ProfileToken = ProfileToken;
            LORVEVEL.media2.GetSnapshotUriResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetSnapshotUri(inValue);
            return retVal.Uri;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetSnapshotUriResponse> LORVEVEL.media2.Media2.GetSnapshotUriAsync(LORVEVEL.media2.GetSnapshotUriRequest request) {
            return base.Channel.GetSnapshotUriAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetSnapshotUriResponse> GetSnapshotUriAsync(string ProfileToken) {
            LORVEVEL.media2.GetSnapshotUriRequest inValue = new LORVEVEL.media2.GetSnapshotUriRequest();
            inValue.ProfileToken = ProfileToken;
            return ((LORVEVEL.media2.Media2)(this)).GetSnapshotUriAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetVideoSourceModesResponse Media2.GetVideoSourceModes(LORVEVEL.media2.GetVideoSourceModesRequest request) {
            return base.Channel.GetVideoSourceModes(request);
        }
        
        public LORVEVEL.media2.VideoSourceMode[] GetVideoSourceModes(string VideoSourceToken) {
            LORVEVEL.media2.GetVideoSourceModesRequest inValue = new LORVEVEL.media2.GetVideoSourceModesRequest();
            inValue.VideoSourceToken = VideoSourceToken;
            LORVEVEL.media2.GetVideoSourceModesResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetVideoSourceModes(inValue);
            return retVal.VideoSourceModes;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoSourceModesResponse> LORVEVEL.media2.Media2.GetVideoSourceModesAsync(LORVEVEL.media2.GetVideoSourceModesRequest request) {
            return base.Channel.GetVideoSourceModesAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetVideoSourceModesResponse> GetVideoSourceModesAsync(string VideoSourceToken) {
            LORVEVEL.media2.GetVideoSourceModesRequest inValue = new LORVEVEL.media2.GetVideoSourceModesRequest();
            inValue.VideoSourceToken = VideoSourceToken;
            return ((LORVEVEL.media2.Media2)(this)).GetVideoSourceModesAsync(inValue);
        }
        
        public bool SetVideoSourceMode(string VideoSourceToken, string VideoSourceModeToken) {
            return base.Channel.SetVideoSourceMode(VideoSourceToken, VideoSourceModeToken);
        }
        
        public System.Threading.Tasks.Task<bool> SetVideoSourceModeAsync(string VideoSourceToken, string VideoSourceModeToken) {
            return base.Channel.SetVideoSourceModeAsync(VideoSourceToken, VideoSourceModeToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetOSDsResponse Media2.GetOSDs(LORVEVEL.media2.GetOSDsRequest request) {
            return base.Channel.GetOSDs(request);
        }
        
        public LORVEVEL.media2.OSDConfiguration[] GetOSDs(string OSDToken, string ConfigurationToken) {
            LORVEVEL.media2.GetOSDsRequest inValue = new LORVEVEL.media2.GetOSDsRequest();
            inValue.OSDToken = OSDToken;
            inValue.ConfigurationToken = ConfigurationToken;
            LORVEVEL.media2.GetOSDsResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetOSDs(inValue);
            return retVal.OSDs;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetOSDsResponse> LORVEVEL.media2.Media2.GetOSDsAsync(LORVEVEL.media2.GetOSDsRequest request) {
            return base.Channel.GetOSDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetOSDsResponse> GetOSDsAsync(string OSDToken, string ConfigurationToken) {
            LORVEVEL.media2.GetOSDsRequest inValue = new LORVEVEL.media2.GetOSDsRequest();
            inValue.OSDToken = OSDToken;
            inValue.ConfigurationToken = ConfigurationToken;
            return ((LORVEVEL.media2.Media2)(this)).GetOSDsAsync(inValue);
        }
        
        public LORVEVEL.media2.OSDConfigurationOptions GetOSDOptions(string ConfigurationToken) {
            return base.Channel.GetOSDOptions(ConfigurationToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.OSDConfigurationOptions> GetOSDOptionsAsync(string ConfigurationToken) {
            return base.Channel.GetOSDOptionsAsync(ConfigurationToken);
        }
        
        public void SetOSD(LORVEVEL.media2.OSDConfiguration OSD) {
            base.Channel.SetOSD(OSD);
        }
        
        public System.Threading.Tasks.Task SetOSDAsync(LORVEVEL.media2.OSDConfiguration OSD) {
            return base.Channel.SetOSDAsync(OSD);
        }
        
        public string CreateOSD(LORVEVEL.media2.OSDConfiguration OSD) {
            return base.Channel.CreateOSD(OSD);
        }
        
        public System.Threading.Tasks.Task<string> CreateOSDAsync(LORVEVEL.media2.OSDConfiguration OSD) {
            return base.Channel.CreateOSDAsync(OSD);
        }
        
        public void DeleteOSD(string OSDToken) {
            base.Channel.DeleteOSD(OSDToken);
        }
        
        public System.Threading.Tasks.Task DeleteOSDAsync(string OSDToken) {
            return base.Channel.DeleteOSDAsync(OSDToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LORVEVEL.media2.GetMasksResponse Media2.GetMasks(LORVEVEL.media2.GetMasksRequest request) {
            return base.Channel.GetMasks(request);
        }
        
        public LORVEVEL.media2.Mask[] GetMasks(string Token, string ConfigurationToken) {
            LORVEVEL.media2.GetMasksRequest inValue = new LORVEVEL.media2.GetMasksRequest();
            inValue.Token = Token;
            inValue.ConfigurationToken = ConfigurationToken;
            LORVEVEL.media2.GetMasksResponse retVal = ((LORVEVEL.media2.Media2)(this)).GetMasks(inValue);
            return retVal.Masks;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LORVEVEL.media2.GetMasksResponse> LORVEVEL.media2.Media2.GetMasksAsync(LORVEVEL.media2.GetMasksRequest request) {
            return base.Channel.GetMasksAsync(request);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.GetMasksResponse> GetMasksAsync(string Token, string ConfigurationToken) {
            LORVEVEL.media2.GetMasksRequest inValue = new LORVEVEL.media2.GetMasksRequest();
            inValue.Token = Token;
            inValue.ConfigurationToken = ConfigurationToken;
            return ((LORVEVEL.media2.Media2)(this)).GetMasksAsync(inValue);
        }
        
        public LORVEVEL.media2.MaskOptions GetMaskOptions(string ConfigurationToken) {
            return base.Channel.GetMaskOptions(ConfigurationToken);
        }
        
        public System.Threading.Tasks.Task<LORVEVEL.media2.MaskOptions> GetMaskOptionsAsync(string ConfigurationToken) {
            return base.Channel.GetMaskOptionsAsync(ConfigurationToken);
        }
        
        public void SetMask(LORVEVEL.media2.Mask Mask) {
            base.Channel.SetMask(Mask);
        }
        
        public System.Threading.Tasks.Task SetMaskAsync(LORVEVEL.media2.Mask Mask) {
            return base.Channel.SetMaskAsync(Mask);
        }
        
        public string CreateMask(LORVEVEL.media2.Mask Mask) {
            return base.Channel.CreateMask(Mask);
        }
        
        public System.Threading.Tasks.Task<string> CreateMaskAsync(LORVEVEL.media2.Mask Mask) {
            return base.Channel.CreateMaskAsync(Mask);
        }
        
        public void DeleteMask(string Token) {
            base.Channel.DeleteMask(Token);
        }
        
        public System.Threading.Tasks.Task DeleteMaskAsync(string Token) {
            return base.Channel.DeleteMaskAsync(Token);
        }
    }
}
#pragma warning restore 1591
