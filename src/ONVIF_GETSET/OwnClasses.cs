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
