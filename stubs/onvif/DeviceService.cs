// Stands in for the ONVIF Device service (ver10, tds:) of the camera: clock, device information,
// capabilities (the XAddrs of its other services), reboot and factory default.
namespace Stubs
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    public partial class OnvifCameraStub
    {
        private void AddDeviceOperations()
        {
            operations[Tds + "GetSystemDateAndTime"] = GetSystemDateAndTime;
            operations[Tds + "SetSystemDateAndTime"] = SetSystemDateAndTime;
            operations[Tds + "GetDeviceInformation"] = GetDeviceInformation;
            operations[Tds + "GetCapabilities"] = GetCapabilities;
            operations[Tds + "SystemReboot"] = SystemReboot;
            operations[Tds + "SetSystemFactoryDefault"] = SetSystemFactoryDefault;
        }

        private static XElement DateTimeXml(string name, DateTime d)
        {
            return T(name,
                T("Time", T("Hour", d.Hour), T("Minute", d.Minute), T("Second", d.Second)),
                T("Date", T("Year", d.Year), T("Month", d.Month), T("Day", d.Day)));
        }

        private XElement GetSystemDateAndTime(SoapCall c)
        {
            return new XElement(Tds + "GetSystemDateAndTimeResponse",
                new XElement(Tds + "SystemDateAndTime",
                    T("DateTimeType", State.DateTimeType),
                    T("DaylightSavings", X(State.DaylightSavings)),
                    T("TimeZone", T("TZ", State.TimeZone)),
                    DateTimeXml("UTCDateTime", State.CameraUtcNow()),
                    DateTimeXml("LocalDateTime", State.CameraLocalNow())));
        }

        private XElement SetSystemDateAndTime(SoapCall c)
        {
            string type = Required(c.Op, "DateTimeType");
            if (type != "Manual" && type != "NTP")
            {
                throw Sender("DateTimeType must be Manual or NTP", "ter:InvalidArgVal");
            }
            bool dst = ReadBool(c.Op, "DaylightSavings", State.DaylightSavings);
            string tz = Text(Child(c.Op, "TimeZone"), "TZ");
            if (tz != null && !Regex.IsMatch(tz, @"^(?:[A-Za-z]{3,}|<[^>]+>)[+-]?\d{1,2}(?::\d{2})?"))
            {
                throw Sender("Invalid time zone: " + tz, "ter:InvalidArgVal", "ter:InvalidTimeZone");
            }
            // With NTP the offset simply becomes zero, so the camera clock follows the host's UTC
            // clock. No time server is contacted.
            TimeSpan offset = TimeSpan.Zero;
            if (type == "Manual")
            {
                XElement utc = Child(c.Op, "UTCDateTime");
                if (utc == null)
                {
                    throw Sender("Manual time needs UTCDateTime", "ter:InvalidArgVal", "ter:InvalidDateTime");
                }
                XElement time = Child(utc, "Time");
                XElement date = Child(utc, "Date");
                DateTime wanted;
                try
                {
                    wanted = new DateTime(ReadInt(date, "Year", -1), ReadInt(date, "Month", -1), ReadInt(date, "Day", -1),
                        ReadInt(time, "Hour", -1), ReadInt(time, "Minute", -1), ReadInt(time, "Second", -1), DateTimeKind.Utc);
                }
                catch (ArgumentException)
                {
                    throw Sender("Invalid date or time", "ter:InvalidArgVal", "ter:InvalidDateTime");
                }
                offset = wanted - DateTime.UtcNow;
            }
            State.DateTimeType = type;
            State.DaylightSavings = dst;
            if (tz != null)
            {
                State.TimeZone = tz;
            }
            State.ClockOffset = offset;
            State.SetSystemDateAndTimeCount++;
            return new XElement(Tds + "SetSystemDateAndTimeResponse");
        }

        private XElement GetDeviceInformation(SoapCall c)
        {
            return new XElement(Tds + "GetDeviceInformationResponse",
                new XElement(Tds + "Manufacturer", Manufacturer),
                new XElement(Tds + "Model", Model),
                new XElement(Tds + "FirmwareVersion", FirmwareVersion),
                new XElement(Tds + "SerialNumber", SerialNumber),
                new XElement(Tds + "HardwareId", HardwareId));
        }

        private XElement GetCapabilities(SoapCall c)
        {
            string[] asked = c.Op.Elements().Where(e => e.Name.LocalName == "Category").Select(e => e.Value.Trim()).ToArray();
            string[] served = { "Device", "Imaging", "Media", "PTZ" };
            bool all = asked.Length == 0 || asked.Contains("All");
            foreach (string category in asked)
            {
                if (category != "All" && !served.Contains(category))
                {
                    throw Receiver("No such service: " + category, "ter:ActionNotSupported", "ter:NoSuchService");
                }
            }
            string root = "http://" + c.Authority + "/onvif/";
            var caps = new XElement(Tds + "Capabilities");
            if (all || asked.Contains("Device"))
            {
                caps.Add(T("Device", T("XAddr", root + "device_service")));
            }
            if (all || asked.Contains("Imaging"))
            {
                caps.Add(T("Imaging", T("XAddr", root + "imaging_service")));
            }
            if (all || asked.Contains("Media"))
            {
                caps.Add(T("Media", T("XAddr", root + "media_service"),
                    T("StreamingCapabilities", T("RTPMulticast", X(true)), T("RTP_TCP", X(true)), T("RTP_RTSP_TCP", X(true)))));
            }
            if (all || asked.Contains("PTZ"))
            {
                caps.Add(T("PTZ", T("XAddr", root + "ptz_service")));
            }
            return new XElement(Tds + "GetCapabilitiesResponse", caps);
        }

        private XElement SystemReboot(SoapCall c)
        {
            // Nothing restarts in this stub. The reboot is only counted and any running PTZ move
            // is stopped, so the clock offset, profiles and other state all stay as they were.
            State.RebootCount++;
            // What a reboot ends: a running PTZ move.
            State.Ptz.Stop(true, true);
            return new XElement(Tds + "SystemRebootResponse",
                new XElement(Tds + "Message", "Rebooting (reboot " + State.RebootCount + ")"));
        }

        private XElement SetSystemFactoryDefault(SoapCall c)
        {
            string kind = Required(c.Op, "FactoryDefault");
            if (kind != "Hard" && kind != "Soft")
            {
                throw Sender("FactoryDefault must be Hard or Soft", "ter:InvalidArgVal");
            }
            // Hard and Soft restore the same start state in this stub, while the ONVIF Device
            // service lets a Soft factory default keep some settings, such as the network ones.
            State.Reset();
            State.FactoryDefaultCount++;
            State.LastFactoryDefault = kind;
            return new XElement(Tds + "SetSystemFactoryDefaultResponse");
        }
    }
}
