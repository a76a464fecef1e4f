// Stands in for the ONVIF Media service (ver10, trt:) of the camera: profiles, their
// configurations and options, stream and snapshot URIs.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Xml.Linq;

    public partial class OnvifCameraStub
    {
        private void AddMediaOperations()
        {
            operations[Trt + "GetProfiles"] = c => new XElement(Trt + "GetProfilesResponse", State.Profiles.Select(p => ProfileXml(Trt + "Profiles", p)));
            operations[Trt + "GetProfile"] = c => new XElement(Trt + "GetProfileResponse", ProfileXml(Trt + "Profile", Profile(c)));
            operations[Trt + "CreateProfile"] = CreateProfile;
            operations[Trt + "DeleteProfile"] = DeleteProfile;

            operations[Trt + "GetVideoSourceConfigurations"] = c => new XElement(Trt + "GetVideoSourceConfigurationsResponse",
                State.VideoSourceConfigurations.Select(v => VideoSourceXml(Trt + "Configurations", v)));
            operations[Trt + "GetAudioSourceConfigurations"] = c => new XElement(Trt + "GetAudioSourceConfigurationsResponse",
                State.AudioSourceConfigurations.Select(v => AudioSourceXml(Trt + "Configurations", v)));
            operations[Trt + "GetVideoEncoderConfigurations"] = c => new XElement(Trt + "GetVideoEncoderConfigurationsResponse",
                State.VideoEncoderConfigurations.Select(v => VideoEncoderXml(Trt + "Configurations", v)));
            operations[Trt + "GetVideoEncoderConfiguration"] = c => new XElement(Trt + "GetVideoEncoderConfigurationResponse",
                VideoEncoderXml(Trt + "Configuration", Find(State.VideoEncoderConfigurations, Required(c.Op, "ConfigurationToken"), v => v.Token)));
            operations[Trt + "GetAudioEncoderConfigurations"] = c => new XElement(Trt + "GetAudioEncoderConfigurationsResponse",
                State.AudioEncoderConfigurations.Select(v => AudioEncoderXml(Trt + "Configurations", v)));
            operations[Trt + "GetMetadataConfigurations"] = c => new XElement(Trt + "GetMetadataConfigurationsResponse",
                State.MetadataConfigurations.Select(v => MetadataXml(Trt + "Configurations", v)));

            operations[Trt + "SetVideoSourceConfiguration"] = SetVideoSourceConfiguration;
            operations[Trt + "SetAudioSourceConfiguration"] = SetAudioSourceConfiguration;
            operations[Trt + "SetVideoEncoderConfiguration"] = SetVideoEncoderConfiguration;
            operations[Trt + "SetAudioEncoderConfiguration"] = SetAudioEncoderConfiguration;
            operations[Trt + "SetMetadataConfiguration"] = SetMetadataConfiguration;

            operations[Trt + "GetVideoEncoderConfigurationOptions"] = GetVideoEncoderConfigurationOptions;
            operations[Trt + "GetAudioEncoderConfigurationOptions"] = GetAudioEncoderConfigurationOptions;

            AddConfigurationOperation("VideoSource", s => s.VideoSourceConfigurations.Select(v => v.Token), (p, t) => p.VideoSourceToken = t);
            AddConfigurationOperation("AudioSource", s => s.AudioSourceConfigurations.Select(v => v.Token), (p, t) => p.AudioSourceToken = t);
            AddConfigurationOperation("VideoEncoder", s => s.VideoEncoderConfigurations.Select(v => v.Token), (p, t) => p.VideoEncoderToken = t);
            AddConfigurationOperation("AudioEncoder", s => s.AudioEncoderConfigurations.Select(v => v.Token), (p, t) => p.AudioEncoderToken = t);
            AddConfigurationOperation("PTZ", s => s.PtzConfigurations.Select(v => v.Token), (p, t) => p.PtzToken = t);
            AddConfigurationOperation("Metadata", s => s.MetadataConfigurations.Select(v => v.Token), (p, t) => p.MetadataToken = t);

            operations[Trt + "GetStreamUri"] = GetStreamUri;
            operations[Trt + "GetSnapshotUri"] = GetSnapshotUri;
        }

        /// <summary>Add{kind}Configuration(ProfileToken, ConfigurationToken) and Remove{kind}Configuration(ProfileToken).</summary>
        private void AddConfigurationOperation(string kind, Func<CameraState, IEnumerable<string>> tokens, Action<CameraProfile, string> assign)
        {
            operations[Trt + ("Add" + kind + "Configuration")] = c =>
            {
                CameraProfile p = Profile(c);
                string token = Required(c.Op, "ConfigurationToken");
                if (!tokens(State).Contains(token))
                {
                    throw Sender("No configuration " + token, "ter:InvalidArgVal", "ter:NoConfig");
                }
                assign(p, token);
                return new XElement(Trt + ("Add" + kind + "ConfigurationResponse"));
            };
            operations[Trt + ("Remove" + kind + "Configuration")] = c =>
            {
                assign(Profile(c), null);
                return new XElement(Trt + ("Remove" + kind + "ConfigurationResponse"));
            };
        }

        /// <summary>The profile named by the request's ProfileToken.</summary>
        private CameraProfile Profile(SoapCall c)
        {
            string token = Required(c.Op, "ProfileToken");
            CameraProfile p = State.FindProfile(token);
            if (p == null)
            {
                throw Sender("No profile " + token, "ter:InvalidArgVal", "ter:NoProfile");
            }
            return p;
        }

        private static T Find<T>(List<T> list, string token, Func<T, string> tokenOf) where T : class
        {
            T found = list.FirstOrDefault(v => tokenOf(v) == token);
            if (found == null)
            {
                throw Sender("No configuration " + token, "ter:InvalidArgVal", "ter:NoConfig");
            }
            return found;
        }

        // ------------------------------------------------------------------ profiles

        private XElement CreateProfile(SoapCall c)
        {
            string name = Required(c.Op, "Name");
            string token = Text(c.Op, "Token");
            if (string.IsNullOrEmpty(token))
            {
                int n = State.Profiles.Count + 1;
                while (State.FindProfile("Profile_" + n) != null)
                {
                    n++;
                }
                token = "Profile_" + n;
            }
            if (State.FindProfile(token) != null)
            {
                throw Sender("Profile " + token + " exists", "ter:InvalidArgVal", "ter:ProfileExists");
            }
            if (State.Profiles.Count >= CameraState.MaxProfiles)
            {
                throw Receiver("No more profiles", "ter:Action", "ter:MaxNVTProfiles");
            }
            var profile = new CameraProfile { Token = token, Name = name };
            State.Profiles.Add(profile);
            return new XElement(Trt + "CreateProfileResponse", ProfileXml(Trt + "Profile", profile));
        }

        private XElement DeleteProfile(SoapCall c)
        {
            CameraProfile p = Profile(c);
            if (p.Fixed)
            {
                throw Receiver("Profile " + p.Token + " is fixed", "ter:Action", "ter:DeletionOfFixedProfile");
            }
            State.Profiles.Remove(p);
            return new XElement(Trt + "DeleteProfileResponse");
        }

        private XElement ProfileXml(XName name, CameraProfile p)
        {
            var e = new XElement(name, new XAttribute("token", p.Token), new XAttribute("fixed", X(p.Fixed)), T("Name", p.Name));
            if (p.VideoSourceToken != null)
            {
                e.Add(VideoSourceXml(Tt + "VideoSourceConfiguration", State.VideoSourceConfigurations.First(v => v.Token == p.VideoSourceToken)));
            }
            if (p.AudioSourceToken != null)
            {
                e.Add(AudioSourceXml(Tt + "AudioSourceConfiguration", State.AudioSourceConfigurations.First(v => v.Token == p.AudioSourceToken)));
            }
            if (p.VideoEncoderToken != null)
            {
                e.Add(VideoEncoderXml(Tt + "VideoEncoderConfiguration", State.VideoEncoderConfigurations.First(v => v.Token == p.VideoEncoderToken)));
            }
            if (p.AudioEncoderToken != null)
            {
                e.Add(AudioEncoderXml(Tt + "AudioEncoderConfiguration", State.AudioEncoderConfigurations.First(v => v.Token == p.AudioEncoderToken)));
            }
            if (p.PtzToken != null)
            {
                e.Add(PtzConfigurationXml(Tt + "PTZConfiguration", State.PtzConfigurations.First(v => v.Token == p.PtzToken)));
            }
            if (p.MetadataToken != null)
            {
                e.Add(MetadataXml(Tt + "MetadataConfiguration", State.MetadataConfigurations.First(v => v.Token == p.MetadataToken)));
            }
            return e;
        }

        // ------------------------------------------------------------------ configurations as XML

        private XElement ConfigurationXml(XName name, string token, string configName)
        {
            return new XElement(name, new XAttribute("token", token), T("Name", configName), T("UseCount", State.UseCount(token)));
        }

        private static XElement MulticastXml(MulticastSettings m)
        {
            return T("Multicast",
                T("Address", T("Type", "IPv4"), T("IPv4Address", m.Address)),
                T("Port", m.Port), T("TTL", m.TTL), T("AutoStart", X(m.AutoStart)));
        }

        private XElement VideoSourceXml(XName name, VideoSourceConfig v)
        {
            XElement e = ConfigurationXml(name, v.Token, v.Name);
            e.Add(T("SourceToken", v.SourceToken),
                T("Bounds", new XAttribute("x", v.X), new XAttribute("y", v.Y), new XAttribute("width", v.Width), new XAttribute("height", v.Height)));
            return e;
        }

        private XElement AudioSourceXml(XName name, AudioSourceConfig v)
        {
            XElement e = ConfigurationXml(name, v.Token, v.Name);
            e.Add(T("SourceToken", v.SourceToken));
            return e;
        }

        private XElement VideoEncoderXml(XName name, VideoEncoderConfig v)
        {
            XElement e = ConfigurationXml(name, v.Token, v.Name);
            e.Add(T("Encoding", v.Encoding),
                T("Resolution", T("Width", v.Width), T("Height", v.Height)),
                T("Quality", X(v.Quality)),
                T("RateControl", T("FrameRateLimit", v.FrameRateLimit), T("EncodingInterval", v.EncodingInterval), T("BitrateLimit", v.BitrateLimit)));
            if (v.Encoding == "H264")
            {
                e.Add(T("H264", T("GovLength", v.GovLength), T("H264Profile", v.H264Profile)));
            }
            e.Add(MulticastXml(v.Multicast), T("SessionTimeout", v.SessionTimeout));
            return e;
        }

        private XElement AudioEncoderXml(XName name, AudioEncoderConfig v)
        {
            XElement e = ConfigurationXml(name, v.Token, v.Name);
            e.Add(T("Encoding", v.Encoding), T("Bitrate", v.Bitrate), T("SampleRate", v.SampleRate),
                MulticastXml(v.Multicast), T("SessionTimeout", v.SessionTimeout));
            return e;
        }

        private XElement MetadataXml(XName name, MetadataConfig v)
        {
            XElement e = ConfigurationXml(name, v.Token, v.Name);
            e.Add(T("Analytics", X(v.Analytics)), MulticastXml(v.Multicast), T("SessionTimeout", v.SessionTimeout));
            return e;
        }

        // ------------------------------------------------------------------ Set*Configuration

        /// <summary>The trt:Configuration of a Set request and the stored one with its token.</summary>
        private static XElement RequestConfiguration(SoapCall c, out string token)
        {
            XElement conf = Child(c.Op, "Configuration");
            token = conf == null ? null : (string)conf.Attribute("token");
            if (string.IsNullOrEmpty(token))
            {
                throw Sender("Missing Configuration token", "ter:InvalidArgs");
            }
            return conf;
        }

        private static MulticastSettings ReadMulticast(XElement parent, MulticastSettings current)
        {
            MulticastSettings m = current.Copy();
            XElement e = Child(parent, "Multicast");
            if (e == null)
            {
                return m;
            }
            string address = Text(Child(e, "Address"), "IPv4Address");
            if (address != null)
            {
                IPAddress ip;
                if (!IPAddress.TryParse(address, out ip) || ip.AddressFamily != AddressFamily.InterNetwork)
                {
                    throw Sender("Bad multicast address " + address, "ter:InvalidArgVal", "ter:ConfigModify");
                }
                m.Address = address;
            }
            m.Port = ReadInt(e, "Port", m.Port);
            m.TTL = ReadInt(e, "TTL", m.TTL);
            m.AutoStart = ReadBool(e, "AutoStart", m.AutoStart);
            if (m.Port < 0 || m.Port > 65535 || m.TTL < 0 || m.TTL > 255)
            {
                throw Sender("Bad multicast port or TTL", "ter:InvalidArgVal", "ter:ConfigModify");
            }
            return m;
        }

        private static void Check(bool ok, string what)
        {
            if (!ok)
            {
                throw Sender(what, "ter:InvalidArgVal", "ter:ConfigModify");
            }
        }

        /// <summary>
        /// These Set handlers never read the ForcePersistence element that ONVIF Media Set requests
        /// carry. Each change is kept only in the in-memory State, whatever that flag says.
        /// </summary>
        private XElement SetVideoSourceConfiguration(SoapCall c)
        {
            string token;
            XElement conf = RequestConfiguration(c, out token);
            VideoSourceConfig v = Find(State.VideoSourceConfigurations, token, k => k.Token);
            string source = Text(conf, "SourceToken") ?? v.SourceToken;
            XElement bounds = Child(conf, "Bounds");
            int x = bounds == null ? v.X : (int)ReadFloatAttribute(bounds, "x", v.X);
            int y = bounds == null ? v.Y : (int)ReadFloatAttribute(bounds, "y", v.Y);
            int w = bounds == null ? v.Width : (int)ReadFloatAttribute(bounds, "width", v.Width);
            int h = bounds == null ? v.Height : (int)ReadFloatAttribute(bounds, "height", v.Height);
            Check(source == CameraState.VideoSourceToken, "No video source " + source);
            Check(x >= 0 && y >= 0 && w > 0 && h > 0 && x + w <= 1920 && y + h <= 1080, "Bounds outside the 1920x1080 sensor");
            v.Name = Text(conf, "Name") ?? v.Name;
            v.SourceToken = source;
            v.X = x; v.Y = y; v.Width = w; v.Height = h;
            return new XElement(Trt + "SetVideoSourceConfigurationResponse");
        }

        private XElement SetAudioSourceConfiguration(SoapCall c)
        {
            string token;
            XElement conf = RequestConfiguration(c, out token);
            AudioSourceConfig v = Find(State.AudioSourceConfigurations, token, k => k.Token);
            string source = Text(conf, "SourceToken") ?? v.SourceToken;
            Check(source == CameraState.AudioSourceToken, "No audio source " + source);
            v.Name = Text(conf, "Name") ?? v.Name;
            v.SourceToken = source;
            return new XElement(Trt + "SetAudioSourceConfigurationResponse");
        }

        private XElement SetVideoEncoderConfiguration(SoapCall c)
        {
            string token;
            XElement conf = RequestConfiguration(c, out token);
            VideoEncoderConfig v = Find(State.VideoEncoderConfigurations, token, k => k.Token);

            string encoding = Text(conf, "Encoding") ?? v.Encoding;
            XElement resolution = Child(conf, "Resolution");
            int width = ReadInt(resolution, "Width", v.Width);
            int height = ReadInt(resolution, "Height", v.Height);
            float quality = ReadFloat(conf, "Quality", v.Quality);
            XElement rate = Child(conf, "RateControl");
            int frameRate = ReadInt(rate, "FrameRateLimit", v.FrameRateLimit);
            int interval = ReadInt(rate, "EncodingInterval", v.EncodingInterval);
            int bitrate = ReadInt(rate, "BitrateLimit", v.BitrateLimit);
            XElement h264 = Child(conf, "H264");
            int gov = ReadInt(h264, "GovLength", v.GovLength);
            string h264Profile = Text(h264, "H264Profile") ?? v.H264Profile;
            MulticastSettings multicast = ReadMulticast(conf, v.Multicast);

            Check(encoding == "H264" || encoding == "JPEG", "Encoding " + encoding + " is not offered");
            int[][] sizes = encoding == "H264" ? CameraState.H264Resolutions : CameraState.JpegResolutions;
            Check(sizes.Any(s => s[0] == width && s[1] == height), "Resolution " + width + "x" + height + " is not offered for " + encoding);
            Check(quality >= CameraState.QualityMin && quality <= CameraState.QualityMax, "Quality out of range");
            Check(frameRate >= CameraState.FrameRateMin && frameRate <= CameraState.FrameRateMax, "FrameRateLimit out of range");
            Check(interval >= CameraState.EncodingIntervalMin && interval <= CameraState.EncodingIntervalMax, "EncodingInterval out of range");
            Check(bitrate >= CameraState.BitrateMin && bitrate <= CameraState.BitrateMax, "BitrateLimit out of range");
            if (encoding == "H264")
            {
                Check(gov >= CameraState.GovLengthMin && gov <= CameraState.GovLengthMax, "GovLength out of range");
                Check(CameraState.H264Profiles.Contains(h264Profile), "H264Profile " + h264Profile + " is not offered");
            }

            v.Name = Text(conf, "Name") ?? v.Name;
            v.Encoding = encoding;
            v.Width = width;
            v.Height = height;
            v.Quality = quality;
            v.FrameRateLimit = frameRate;
            v.EncodingInterval = interval;
            v.BitrateLimit = bitrate;
            v.GovLength = gov;
            v.H264Profile = h264Profile;
            v.Multicast = multicast;
            v.SessionTimeout = Text(conf, "SessionTimeout") ?? v.SessionTimeout;
            return new XElement(Trt + "SetVideoEncoderConfigurationResponse");
        }

        private XElement SetAudioEncoderConfiguration(SoapCall c)
        {
            string token;
            XElement conf = RequestConfiguration(c, out token);
            AudioEncoderConfig v = Find(State.AudioEncoderConfigurations, token, k => k.Token);
            string encoding = Text(conf, "Encoding") ?? v.Encoding;
            int bitrate = ReadInt(conf, "Bitrate", v.Bitrate);
            int sampleRate = ReadInt(conf, "SampleRate", v.SampleRate);
            MulticastSettings multicast = ReadMulticast(conf, v.Multicast);
            AudioEncoderOption option = CameraState.AudioEncoderOptions.FirstOrDefault(o => o.Encoding == encoding);
            Check(option != null, "Encoding " + encoding + " is not offered");
            Check(option.Bitrates.Contains(bitrate), "Bitrate " + bitrate + " is not offered for " + encoding);
            Check(option.SampleRates.Contains(sampleRate), "SampleRate " + sampleRate + " is not offered for " + encoding);
            v.Name = Text(conf, "Name") ?? v.Name;
            v.Encoding = encoding;
            v.Bitrate = bitrate;
            v.SampleRate = sampleRate;
            v.Multicast = multicast;
            v.SessionTimeout = Text(conf, "SessionTimeout") ?? v.SessionTimeout;
            return new XElement(Trt + "SetAudioEncoderConfigurationResponse");
        }

        private XElement SetMetadataConfiguration(SoapCall c)
        {
            string token;
            XElement conf = RequestConfiguration(c, out token);
            MetadataConfig v = Find(State.MetadataConfigurations, token, k => k.Token);
            bool analytics = ReadBool(conf, "Analytics", v.Analytics);
            MulticastSettings multicast = ReadMulticast(conf, v.Multicast);
            v.Name = Text(conf, "Name") ?? v.Name;
            v.Analytics = analytics;
            v.Multicast = multicast;
            v.SessionTimeout = Text(conf, "SessionTimeout") ?? v.SessionTimeout;
            return new XElement(Trt + "SetMetadataConfigurationResponse");
        }

        // ------------------------------------------------------------------ options

        /// <summary>Checks the optional ConfigurationToken / ProfileToken of an options request.</summary>
        private void CheckOptionTokens(SoapCall c, Func<string, bool> configExists)
        {
            string config = Text(c.Op, "ConfigurationToken");
            if (!string.IsNullOrEmpty(config) && !configExists(config))
            {
                throw Sender("No configuration " + config, "ter:InvalidArgVal", "ter:NoConfig");
            }
            string profile = Text(c.Op, "ProfileToken");
            if (!string.IsNullOrEmpty(profile) && State.FindProfile(profile) == null)
            {
                throw Sender("No profile " + profile, "ter:InvalidArgVal", "ter:NoProfile");
            }
        }

        private static XElement Range(string name, int min, int max) { return T(name, T("Min", min), T("Max", max)); }

        private static IEnumerable<XElement> Resolutions(int[][] sizes)
        {
            return sizes.Select(s => T("ResolutionsAvailable", T("Width", s[0]), T("Height", s[1])));
        }

        private static XElement JpegOptions(bool withBitrate)
        {
            return T("JPEG", Resolutions(CameraState.JpegResolutions),
                Range("FrameRateRange", CameraState.FrameRateMin, CameraState.FrameRateMax),
                Range("EncodingIntervalRange", CameraState.EncodingIntervalMin, CameraState.EncodingIntervalMax),
                withBitrate ? Range("BitrateRange", CameraState.BitrateMin, CameraState.BitrateMax) : null);
        }

        private static XElement H264Options(bool withBitrate)
        {
            return T("H264", Resolutions(CameraState.H264Resolutions),
                Range("GovLengthRange", CameraState.GovLengthMin, CameraState.GovLengthMax),
                Range("FrameRateRange", CameraState.FrameRateMin, CameraState.FrameRateMax),
                Range("EncodingIntervalRange", CameraState.EncodingIntervalMin, CameraState.EncodingIntervalMax),
                CameraState.H264Profiles.Select(p => T("H264ProfilesSupported", p)),
                withBitrate ? Range("BitrateRange", CameraState.BitrateMin, CameraState.BitrateMax) : null);
        }

        private XElement GetVideoEncoderConfigurationOptions(SoapCall c)
        {
            // A given ConfigurationToken or ProfileToken is only checked to exist. The same fixed
            // options come back for every configuration and profile, where a real device may
            // narrow them to the one asked about.
            CheckOptionTokens(c, t => State.VideoEncoderConfigurations.Any(v => v.Token == t));
            return new XElement(Trt + "GetVideoEncoderConfigurationOptionsResponse",
                new XElement(Trt + "Options",
                    Range("QualityRange", CameraState.QualityMin, CameraState.QualityMax),
                    JpegOptions(false),
                    H264Options(false),
                    T("Extension", JpegOptions(true), H264Options(true))));
        }

        private XElement GetAudioEncoderConfigurationOptions(SoapCall c)
        {
            CheckOptionTokens(c, t => State.AudioEncoderConfigurations.Any(v => v.Token == t));
            return new XElement(Trt + "GetAudioEncoderConfigurationOptionsResponse",
                new XElement(Trt + "Options",
                    CameraState.AudioEncoderOptions.Select(o => T("Options",
                        T("Encoding", o.Encoding),
                        T("BitrateList", o.Bitrates.Select(b => T("Items", b))),
                        T("SampleRateList", o.SampleRates.Select(s => T("Items", s)))))));
        }

        // ------------------------------------------------------------------ URIs

        private static XElement MediaUri(string uri)
        {
            return new XElement(Trt + "MediaUri",
                T("Uri", uri), T("InvalidAfterConnect", X(false)), T("InvalidAfterReboot", X(false)), T("Timeout", "PT0S"));
        }

        private CameraProfile StreamingProfile(SoapCall c)
        {
            CameraProfile p = Profile(c);
            if (p.VideoSourceToken == null || p.VideoEncoderToken == null)
            {
                throw Receiver("The profile has no video source or encoder", "ter:Action", "ter:IncompleteConfiguration");
            }
            return p;
        }

        private XElement GetStreamUri(SoapCall c)
        {
            CameraProfile p = StreamingProfile(c);
            XElement setup = Child(c.Op, "StreamSetup");
            string stream = (Text(setup, "Stream") ?? "").Replace("-", "");
            string protocol = Text(Child(setup, "Transport"), "Protocol");
            if ((stream != "RTPUnicast" && stream != "RTPMulticast")
                || !new[] { "UDP", "TCP", "RTSP", "HTTP" }.Contains(protocol)
                || (stream == "RTPMulticast" && protocol != "UDP"))
            {
                throw Sender("Unsupported StreamSetup " + stream + "/" + protocol, "ter:InvalidArgVal", "ter:InvalidStreamSetup");
            }
            string uri = "rtsp://" + c.Host + ":" + RtspPort + "/" + p.Token + (stream == "RTPMulticast" ? "/multicast" : "/unicast");
            return new XElement(Trt + "GetStreamUriResponse", MediaUri(uri));
        }

        private XElement GetSnapshotUri(SoapCall c)
        {
            CameraProfile p = StreamingProfile(c);
            return new XElement(Trt + "GetSnapshotUriResponse", MediaUri("http://" + c.Authority + "/snapshot/" + Uri.EscapeDataString(p.Token) + ".jpg"));
        }
    }
}
