// Stands in for the ONVIF PTZ service (ver20, tptz:) of the camera: its PTZ configuration and its
// spaces, continuous move / stop and go to preset.
namespace Stubs
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    public partial class OnvifCameraStub
    {
        private const string PanTiltPositionSpace = "http://www.onvif.org/ver10/tptz/PanTiltSpaces/PositionGenericSpace";
        private const string ZoomPositionSpace = "http://www.onvif.org/ver10/tptz/ZoomSpaces/PositionGenericSpace";
        private const string PanTiltVelocitySpace = "http://www.onvif.org/ver10/tptz/PanTiltSpaces/VelocityGenericSpace";
        private const string ZoomVelocitySpace = "http://www.onvif.org/ver10/tptz/ZoomSpaces/VelocityGenericSpace";
        private const string PanTiltSpeedSpace = "http://www.onvif.org/ver10/tptz/PanTiltSpaces/GenericSpeedSpace";
        private const string ZoomSpeedSpace = "http://www.onvif.org/ver10/tptz/ZoomSpaces/ZoomGenericSpeedSpace";

        private void AddPtzOperations()
        {
            operations[Tptz + "GetConfigurations"] = c => new XElement(Tptz + "GetConfigurationsResponse",
                State.PtzConfigurations.Select(p => PtzConfigurationXml(Tptz + "PTZConfiguration", p)));
            operations[Tptz + "GetConfigurationOptions"] = c =>
            {
                string token = Required(c.Op, "ConfigurationToken");
                if (!State.PtzConfigurations.Any(p => p.Token == token))
                {
                    throw Sender("No PTZ configuration " + token, "ter:InvalidArgVal", "ter:NoEntity");
                }
                // The options are the same fixed spaces and a 1 to 60 second timeout range for
                // every configuration token, unlike a real ONVIF device, which reports the options
                // of the PTZ node behind the configuration.
                return new XElement(Tptz + "GetConfigurationOptionsResponse",
                    new XElement(Tptz + "PTZConfigurationOptions",
                        Spaces("Spaces"),
                        T("PTZTimeout", T("Min", "PT1S"), T("Max", "PT60S"))));
            };
            operations[Tptz + "ContinuousMove"] = ContinuousMove;
            operations[Tptz + "Stop"] = c =>
            {
                PtzProfile(c);
                State.Ptz.Stop(ReadBool(c.Op, "PanTilt", true), ReadBool(c.Op, "Zoom", true));
                return new XElement(Tptz + "StopResponse");
            };
            operations[Tptz + "GotoPreset"] = c =>
            {
                PtzProfile(c);
                string token = Required(c.Op, "PresetToken");
                PtzPreset preset = State.Presets.FirstOrDefault(p => p.Token == token);
                if (preset == null)
                {
                    throw Sender("No preset " + token, "ter:InvalidArgVal", "ter:NoToken");
                }
                // An optional Speed in the request is not read, unlike the ONVIF GotoPreset, which
                // takes one; the head moves only through State.Ptz.MoveTo.
                State.Ptz.MoveTo(preset.Pan, preset.Tilt, preset.Zoom);
                return new XElement(Tptz + "GotoPresetResponse");
            };
        }

        private XElement PtzConfigurationXml(XName name, PtzConfig p)
        {
            XElement e = ConfigurationXml(name, p.Token, p.Name);
            e.Add(T("DefaultContinuousPanTiltVelocitySpace", PanTiltVelocitySpace),
                T("DefaultContinuousZoomVelocitySpace", ZoomVelocitySpace),
                T("DefaultPTZTimeout", p.DefaultPTZTimeout));
            return e;
        }

        private static XElement Range(string name, float min, float max) { return T(name, T("Min", X(min)), T("Max", X(max))); }

        private static XElement Space2D(string name, string uri, float min, float max)
        {
            return T(name, T("URI", uri), Range("XRange", min, max), Range("YRange", min, max));
        }

        private static XElement Space1D(string name, string uri, float min, float max)
        {
            return T(name, T("URI", uri), Range("XRange", min, max));
        }

        /// <summary>The node's spaces (tt:PTZSpaces): the ranges PtzHead works in.</summary>
        private static XElement Spaces(string name)
        {
            return T(name,
                Space2D("AbsolutePanTiltPositionSpace", PanTiltPositionSpace, -1, 1),
                Space1D("AbsoluteZoomPositionSpace", ZoomPositionSpace, 0, 1),
                Space2D("ContinuousPanTiltVelocitySpace", PanTiltVelocitySpace, -1, 1),
                Space1D("ContinuousZoomVelocitySpace", ZoomVelocitySpace, -1, 1),
                Space1D("PanTiltSpeedSpace", PanTiltSpeedSpace, 0, 1),
                Space1D("ZoomSpeedSpace", ZoomSpeedSpace, 0, 1));
        }

        /// <summary>The request's profile, which must hold a PTZ configuration.</summary>
        private CameraProfile PtzProfile(SoapCall c)
        {
            CameraProfile p = Profile(c);
            if (p.PtzToken == null)
            {
                throw Sender("Profile " + p.Token + " has no PTZ configuration", "ter:InvalidArgVal", "ter:NoPTZProfile");
            }
            return p;
        }

        private XElement ContinuousMove(SoapCall c)
        {
            CameraProfile p = PtzProfile(c);
            XElement velocity = Child(c.Op, "Velocity");
            if (velocity == null)
            {
                throw Sender("Missing argument Velocity", "ter:InvalidArgs");
            }
            XElement panTilt = Child(velocity, "PanTilt");
            XElement zoom = Child(velocity, "Zoom");
            // An axis the request leaves out does not move.
            float vx = ReadFloatAttribute(panTilt, "x", 0);
            float vy = ReadFloatAttribute(panTilt, "y", 0);
            float vz = ReadFloatAttribute(zoom, "x", 0);
            // Only the generic velocity space is checked, and any space attribute on PanTilt or
            // Zoom is ignored, so every value is taken as a generic velocity.
            if (Math.Abs(vx) > 1 || Math.Abs(vy) > 1 || Math.Abs(vz) > 1)
            {
                throw Sender("Velocity outside the velocity space", "ter:InvalidArgVal", "ter:InvalidVelocity");
            }
            string timeoutText = Text(c.Op, "Timeout") ?? State.PtzConfigurations.First(x => x.Token == p.PtzToken).DefaultPTZTimeout;
            TimeSpan timeout;
            try
            {
                timeout = XmlConvert.ToTimeSpan(timeoutText);
            }
            catch (FormatException)
            {
                throw Sender("Bad Timeout " + timeoutText, "ter:InvalidArgVal");
            }
            State.Ptz.StartMove(vx, vy, vz, timeout);
            return new XElement(Tptz + "ContinuousMoveResponse");
        }
    }
}
