using System.Collections.Generic;

namespace ICV_400
{
    /// <summary>
    /// app.config: the unit address kept between runs (XmlSerializer).
    /// </summary>
    public class AppSettings
    {
        public List<string> AppSetting = new List<string>();
    }
}
