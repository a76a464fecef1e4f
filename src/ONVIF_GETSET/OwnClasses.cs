using System.Collections.Generic;
using System.ServiceModel.Channels;
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference2;

namespace ONVIF_GETSET
{
    /// <summary>
    /// frmOnvif_Load creates one; nothing reads it.
    /// </summary>
    class EptInfo
    {
    }
}

namespace OnvifModels
{
    /// <summary>
    /// The type frmOnvif's designer gives its bindingSource1 as DataSource.
    /// </summary>
    public class CameraRecord
    {
    }
}

namespace A
{
    /// <summary>
    /// The PTZ maker list frmOnvif.8 binds to cmbPtzmlist: the program's own list.
    /// </summary>
    static class C
    {
        public static List<string> A => ICV_400.ptz_manufacturer_list.ptzmlist;
    }

    /// <summary>
    /// The ONVIF client factory under the names frmOnvif.8/.9/.12/.13 call it by.
    /// </summary>
    internal class e : OnvifServiceFactory
    {
        public CustomBinding a() => CreateBinding();
        public CustomBinding CreateCustomBinding() => CreateBinding();
        public Device A(string url, string user, string password, CustomBinding binding) => CreateDeviceClient(url, user, password, binding);
        public Media A(string user, string password, CustomBinding binding, string url) => CreateMediaChannel(user, password, binding, url);
        public void A(SystemDateTime time) => DeviceDateTime = time;
        public void getGap(SystemDateTime time) => DeviceDateTime = time;
    }
}
