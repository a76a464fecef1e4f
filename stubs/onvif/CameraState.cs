// Stands in for the inside of an ONVIF camera: its media profiles and configurations (ONVIF Media
// ver10), its imaging settings (Imaging ver20), its PTZ head, presets and position (PTZ ver20), its
// clock (Device ver10) and the few values its vendor CGI pages show (OSD title, image mode...).
// Everything the SOAP and HTTP answers say is read from here, and every Set writes here.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class MulticastSettings
    {
        public string Address = "0.0.0.0";
        public int Port;
        public int TTL = 1;
        public bool AutoStart;

        public MulticastSettings Copy() { return (MulticastSettings)MemberwiseClone(); }
    }

    public class VideoSourceConfig
    {
        public string Token;
        public string Name;
        public string SourceToken;
        public int X, Y, Width, Height;
    }

    public class AudioSourceConfig
    {
        public string Token;
        public string Name;
        public string SourceToken;
    }

    public class VideoEncoderConfig
    {
        public string Token;
        public string Name;
        /// <summary>JPEG, MPEG4 or H264 (tt:VideoEncoding).</summary>
        public string Encoding;
        public int Width, Height;
        public float Quality;
        public int FrameRateLimit, EncodingInterval, BitrateLimit;
        public int GovLength;
        /// <summary>Baseline, Main, Extended or High (tt:H264Profile).</summary>
        public string H264Profile;
        public MulticastSettings Multicast = new MulticastSettings();
        public string SessionTimeout = "PT60S";
    }

    public class AudioEncoderConfig
    {
        public string Token;
        public string Name;
        /// <summary>G711, G726 or AAC (tt:AudioEncoding).</summary>
        public string Encoding;
        /// <summary>kbps</summary>
        public int Bitrate;
        /// <summary>kHz</summary>
        public int SampleRate;
        public MulticastSettings Multicast = new MulticastSettings();
        public string SessionTimeout = "PT60S";
    }

    public class PtzConfig
    {
        public string Token;
        public string Name;
        public string DefaultPTZTimeout = "PT5S";
    }

    public class MetadataConfig
    {
        public string Token;
        public string Name;
        public bool Analytics;
        public MulticastSettings Multicast = new MulticastSettings();
        public string SessionTimeout = "PT60S";
    }

    /// <summary>A media profile: the tokens of the configurations it holds (null = none).</summary>
    public class CameraProfile
    {
        public string Token;
        public string Name;
        public bool Fixed;
        public string VideoSourceToken;
        public string AudioSourceToken;
        public string VideoEncoderToken;
        public string AudioEncoderToken;
        public string PtzToken;
        public string MetadataToken;
    }

    public class ImagingSettings
    {
        public string BacklightCompensation = "OFF";
        public float Brightness = 50, ColorSaturation = 50, Contrast = 50, Sharpness = 50;
        public string AutoFocusMode = "AUTO";
        public string IrCutFilter = "AUTO";
        public string WideDynamicRange = "OFF";
        public string WhiteBalance = "AUTO";
    }

    public class PtzPreset
    {
        public string Token;
        public float Pan, Tilt, Zoom;
    }

    public class AudioEncoderOption
    {
        public string Encoding;
        public int[] Bitrates;
        public int[] SampleRates;
    }

    /// <summary>
    /// The PTZ head. Pan and tilt run over -1..1, zoom over 0..1 (generic spaces). A continuous move
    /// runs at velocity * <see cref="UnitsPerSecond"/> until Stop, a new move or its timeout; the
    /// position is worked out from the clock whenever it is read.
    /// </summary>
    public class PtzHead
    {
        public const float UnitsPerSecond = 1.0f;
        public float Pan, Tilt, Zoom;
        public float VelocityPan, VelocityTilt, VelocityZoom;
        public DateTime MoveStartUtc, MoveEndUtc;
        public int ContinuousMoveCount, StopCount;


        /// <summary>Folds the motion up to now into Pan/Tilt/Zoom and restarts the move from here.</summary>
        public void Settle()
        {
            DateTime now = DateTime.UtcNow;
            DateTime end = now < MoveEndUtc ? now : MoveEndUtc;
            double seconds = (end - MoveStartUtc).TotalSeconds;
            if (seconds > 0)
            {
                Pan = Clamp(Pan + (float)(VelocityPan * UnitsPerSecond * seconds), -1, 1);
                Tilt = Clamp(Tilt + (float)(VelocityTilt * UnitsPerSecond * seconds), -1, 1);
                Zoom = Clamp(Zoom + (float)(VelocityZoom * UnitsPerSecond * seconds), 0, 1);
            }
            MoveStartUtc = now;
            if (now >= MoveEndUtc)
            {
                VelocityPan = VelocityTilt = VelocityZoom = 0;
            }
        }

        public void StartMove(float vPan, float vTilt, float vZoom, TimeSpan timeout)
        {
            Settle();
            VelocityPan = vPan;
            VelocityTilt = vTilt;
            VelocityZoom = vZoom;
            MoveStartUtc = DateTime.UtcNow;
            MoveEndUtc = MoveStartUtc + timeout;
            ContinuousMoveCount++;
        }

        public void Stop(bool panTilt, bool zoom)
        {
            Settle();
            if (panTilt) { VelocityPan = 0; VelocityTilt = 0; }
            if (zoom) { VelocityZoom = 0; }
            StopCount++;
        }

        public void MoveTo(float pan, float tilt, float zoom)
        {
            Settle();
            VelocityPan = VelocityTilt = VelocityZoom = 0;
            Pan = pan; Tilt = tilt; Zoom = zoom;
        }

        private static float Clamp(float v, float min, float max) { return v < min ? min : (v > max ? max : v); }
    }

    /// <summary>
    /// All the camera's state. <see cref="Reset"/> puts back the start state (also what
    /// SetSystemFactoryDefault does); the counters at the bottom are kept across it.
    /// </summary>
    public class CameraState
    {
        public const string VideoSourceToken = "VideoSource_1";
        public const string AudioSourceToken = "AudioSource_1";
        public const int MaxProfiles = 8;

        public List<CameraProfile> Profiles;
        public List<VideoSourceConfig> VideoSourceConfigurations;
        public List<AudioSourceConfig> AudioSourceConfigurations;
        public List<VideoEncoderConfig> VideoEncoderConfigurations;
        public List<AudioEncoderConfig> AudioEncoderConfigurations;
        public List<PtzConfig> PtzConfigurations;
        public List<MetadataConfig> MetadataConfigurations;

        /// <summary>Imaging settings by video source token.</summary>
        public Dictionary<string, ImagingSettings> Imaging;

        public PtzHead Ptz;
        public List<PtzPreset> Presets;

        /// <summary>Manual or NTP.</summary>
        public string DateTimeType;
        public bool DaylightSavings;
        /// <summary>POSIX TZ string, e.g. "JST-9".</summary>
        public string TimeZone;
        /// <summary>Camera clock minus the real UTC clock.</summary>
        public TimeSpan ClockOffset;

        /// <summary>OSD title (vendor CGI system.osd.text / OSDNAME / Image.I0.Text.String).</summary>
        public string Title;
        /// <summary>Other values the vendor CGI pages set and list (ENCODE_TYPE, img_mode, BackLight...).</summary>
        public Dictionary<string, string> CgiParams;

        // Counters: not part of the factory state.
        public int RebootCount;
        public int FactoryDefaultCount;
        public string LastFactoryDefault;
        public int SetSystemDateAndTimeCount;

        // Capabilities of the hardware (not changed by any request).
        public static readonly int[][] H264Resolutions = { new[] { 1920, 1080 }, new[] { 1280, 720 }, new[] { 640, 360 }, new[] { 320, 180 } };
        public static readonly int[][] JpegResolutions = { new[] { 1920, 1080 }, new[] { 1280, 720 }, new[] { 640, 480 }, new[] { 640, 360 } };
        public static readonly string[] H264Profiles = { "Baseline", "Main", "High" };
        public const int QualityMin = 1, QualityMax = 100;
        public const int FrameRateMin = 1, FrameRateMax = 30;
        public const int EncodingIntervalMin = 1, EncodingIntervalMax = 30;
        public const int GovLengthMin = 1, GovLengthMax = 150;
        public const int BitrateMin = 64, BitrateMax = 16384;
        public static readonly AudioEncoderOption[] AudioEncoderOptions =
        {
            new AudioEncoderOption { Encoding = "G711", Bitrates = new[] { 64 }, SampleRates = new[] { 8 } },
            new AudioEncoderOption { Encoding = "G726", Bitrates = new[] { 16, 24, 32, 40 }, SampleRates = new[] { 8 } },
            new AudioEncoderOption { Encoding = "AAC", Bitrates = new[] { 32, 64, 128 }, SampleRates = new[] { 16, 48 } },
        };

        public CameraState()
        {
            Reset();
        }

        public void Reset()
        {
            VideoSourceConfigurations = new List<VideoSourceConfig>
            {
                new VideoSourceConfig { Token = "VideoSourceConfig_1", Name = "VideoSourceConfig_1", SourceToken = VideoSourceToken, Width = 1920, Height = 1080 },
            };
            AudioSourceConfigurations = new List<AudioSourceConfig>
            {
                new AudioSourceConfig { Token = "AudioSourceConfig_1", Name = "AudioSourceConfig_1", SourceToken = AudioSourceToken },
            };
            VideoEncoderConfigurations = new List<VideoEncoderConfig>
            {
                new VideoEncoderConfig { Token = "VideoEncoderConfig_1", Name = "VideoEncoderConfig_1", Encoding = "H264", Width = 1920, Height = 1080, Quality = 70,
                    FrameRateLimit = 30, EncodingInterval = 1, BitrateLimit = 4096, GovLength = 30, H264Profile = "Main",
                    Multicast = new MulticastSettings { Address = "239.255.0.1", Port = 50000, TTL = 5 } },
                new VideoEncoderConfig { Token = "VideoEncoderConfig_2", Name = "VideoEncoderConfig_2", Encoding = "H264", Width = 640, Height = 360, Quality = 50,
                    FrameRateLimit = 15, EncodingInterval = 1, BitrateLimit = 1024, GovLength = 15, H264Profile = "Baseline",
                    Multicast = new MulticastSettings { Address = "239.255.0.2", Port = 50002, TTL = 5 } },
                new VideoEncoderConfig { Token = "VideoEncoderConfig_3", Name = "VideoEncoderConfig_3", Encoding = "JPEG", Width = 640, Height = 480, Quality = 50,
                    FrameRateLimit = 5, EncodingInterval = 1, BitrateLimit = 2048, GovLength = 5, H264Profile = "Main" },
            };
            AudioEncoderConfigurations = new List<AudioEncoderConfig>
            {
                new AudioEncoderConfig { Token = "AudioEncoderConfig_1", Name = "AudioEncoderConfig_1", Encoding = "G711", Bitrate = 64, SampleRate = 8,
                    Multicast = new MulticastSettings { Address = "239.255.0.1", Port = 50010, TTL = 5 } },
            };
            PtzConfigurations = new List<PtzConfig>
            {
                new PtzConfig { Token = "PTZConfig_1", Name = "PTZConfig_1" },
            };
            MetadataConfigurations = new List<MetadataConfig>
            {
                new MetadataConfig { Token = "MetadataConfig_1", Name = "MetadataConfig_1" },
            };
            Profiles = new List<CameraProfile>
            {
                new CameraProfile { Token = "Profile_1", Name = "MainStream", Fixed = true, VideoSourceToken = "VideoSourceConfig_1", AudioSourceToken = "AudioSourceConfig_1",
                    VideoEncoderToken = "VideoEncoderConfig_1", AudioEncoderToken = "AudioEncoderConfig_1", PtzToken = "PTZConfig_1", MetadataToken = "MetadataConfig_1" },
                new CameraProfile { Token = "Profile_2", Name = "SubStream", Fixed = true, VideoSourceToken = "VideoSourceConfig_1", AudioSourceToken = "AudioSourceConfig_1",
                    VideoEncoderToken = "VideoEncoderConfig_2", AudioEncoderToken = "AudioEncoderConfig_1", PtzToken = "PTZConfig_1" },
                new CameraProfile { Token = "Profile_3", Name = "JpegStream", Fixed = false, VideoSourceToken = "VideoSourceConfig_1",
                    VideoEncoderToken = "VideoEncoderConfig_3", PtzToken = "PTZConfig_1" },
            };
            Imaging = new Dictionary<string, ImagingSettings> { { VideoSourceToken, new ImagingSettings() } };
            Ptz = new PtzHead { MoveStartUtc = DateTime.UtcNow, MoveEndUtc = DateTime.UtcNow };
            Presets = new List<PtzPreset>
            {
                new PtzPreset { Token = "1", Pan = -0.5f, Tilt = 0f, Zoom = 0f },
                new PtzPreset { Token = "2", Pan = 0.5f, Tilt = 0.25f, Zoom = 0.5f },
                new PtzPreset { Token = "3", Pan = 0f, Tilt = -0.5f, Zoom = 1f },
            };
            DateTimeType = "Manual";
            DaylightSavings = false;
            TimeZone = "UTC0";
            ClockOffset = TimeSpan.Zero;
            Title = "CAMERA-1";
            CgiParams = new Dictionary<string, string>();
        }

        public CameraProfile FindProfile(string token) { return Profiles.FirstOrDefault(p => p.Token == token); }

        /// <summary>How many profiles hold a configuration with this token (tt:UseCount).</summary>
        public int UseCount(string token)
        {
            return Profiles.Count(p => p.VideoSourceToken == token || p.AudioSourceToken == token || p.VideoEncoderToken == token
                || p.AudioEncoderToken == token || p.PtzToken == token || p.MetadataToken == token);
        }

        public DateTime CameraUtcNow() { return DateTime.UtcNow + ClockOffset; }

        /// <summary>
        /// Local time by the POSIX TZ string: "JST-9" is UTC+9, "EST5" is UTC-5, "UTC0" is UTC.
        /// An unreadable string counts as UTC.
        /// </summary>
        public DateTime CameraLocalNow()
        {
            var m = System.Text.RegularExpressions.Regex.Match(TimeZone ?? "", @"^(?:[A-Za-z]{3,}|<[^>]+>)([+-]?)(\d{1,2})(?::(\d{2}))?");
            if (!m.Success)
            {
                return CameraUtcNow();
            }
            double hours = int.Parse(m.Groups[2].Value) + (m.Groups[3].Success ? int.Parse(m.Groups[3].Value) / 60.0 : 0);
            if (m.Groups[1].Value != "-")
            {
                hours = -hours;
            }
            return CameraUtcNow().AddHours(hours);
        }
    }
}
