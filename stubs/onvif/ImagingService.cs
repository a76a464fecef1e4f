// Stands in for the ONVIF Imaging service (ver20, timg:) of the camera: the imaging settings of its
// one video source and the options they may take.
namespace Stubs
{
    using System.Linq;
    using System.Xml.Linq;

    public partial class OnvifCameraStub
    {
        private static readonly string[] BacklightModes = { "OFF", "ON" };
        private static readonly string[] FocusModes = { "AUTO", "MANUAL" };
        private static readonly string[] IrCutFilterModes = { "ON", "OFF", "AUTO" };
        private static readonly string[] WideDynamicRangeModes = { "OFF", "ON" };
        private static readonly string[] WhiteBalanceModes = { "AUTO", "MANUAL" };

        private void AddImagingOperations()
        {
            operations[Timg + "GetImagingSettings"] = c =>
            {
                ImagingSettings s = ImagingOf(c);
                return new XElement(Timg + "GetImagingSettingsResponse",
                    new XElement(Timg + "ImagingSettings",
                        T("BacklightCompensation", T("Mode", s.BacklightCompensation)),
                        T("Brightness", X(s.Brightness)),
                        T("ColorSaturation", X(s.ColorSaturation)),
                        T("Contrast", X(s.Contrast)),
                        T("Focus", T("AutoFocusMode", s.AutoFocusMode)),
                        T("IrCutFilter", s.IrCutFilter),
                        T("Sharpness", X(s.Sharpness)),
                        T("WideDynamicRange", T("Mode", s.WideDynamicRange)),
                        T("WhiteBalance", T("Mode", s.WhiteBalance))));
            };
            operations[Timg + "GetOptions"] = c =>
            {
                // The options are the same fixed list for every video source. The token is only
                // checked to exist, so no source-specific options come back, unlike a real camera,
                // whose options may depend on the source.
                ImagingOf(c);
                return new XElement(Timg + "GetOptionsResponse",
                    new XElement(Timg + "ImagingOptions",
                        T("BacklightCompensation", BacklightModes.Select(m => T("Mode", m))),
                        Range("Brightness", 0, 100),
                        Range("ColorSaturation", 0, 100),
                        Range("Contrast", 0, 100),
                        T("Focus", FocusModes.Select(m => T("AutoFocusModes", m))),
                        IrCutFilterModes.Select(m => T("IrCutFilterModes", m)),
                        Range("Sharpness", 0, 100),
                        T("WideDynamicRange", WideDynamicRangeModes.Select(m => T("Mode", m))),
                        T("WhiteBalance", WhiteBalanceModes.Select(m => T("Mode", m)))));
            };
        }

        private ImagingSettings ImagingOf(SoapCall c)
        {
            string token = Required(c.Op, "VideoSourceToken");
            ImagingSettings s;
            if (!State.Imaging.TryGetValue(token, out s))
            {
                throw Sender("No video source " + token, "ter:InvalidArgVal", "ter:NoSource");
            }
            return s;
        }
    }
}
