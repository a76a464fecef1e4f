using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ICV_400
{
    /// <summary>
    /// One settings file: everything FrmMain saves and loads (FileEncrypt / FileDecrypt).
    /// </summary>
    [Serializable]
    public class Settings
    {
        public List<List<string[]>> StrCameraSettings = new List<List<string[]>>();
        public List<List<List<string[]>>> StrPageSettings = new List<List<List<string[]>>>();
        public string StrAutosettings = "";
        public string StrDivSettings = "";
        public List<string> ListNamePosition = new List<string>();
        public List<string> ListNetWorkSettings = new List<string>();
        public List<string> ListTimeSettings = new List<string>();
        public List<string> ListTitleView = new List<string>();
        public List<string> ListViewSettings1 = new List<string>();
        public List<string> ListViewDivisionSettings = new List<string>();
        public List<string> ListNTPNetworkSettings = new List<string>();
        public List<string> ListAlarmSettings = new List<string>();
        public string StrAlarmDispList = "";
        public string StrAlarmInput = "";
        public string Strprotoname = "";
    }

    /// <summary>
    /// FileDecrypt's binder: a settings file is read back only as the types FileEncrypt writes
    /// (Settings and its lists of strings); any other type in the file is refused.
    /// </summary>
    public sealed class SettingsBinder : SerializationBinder
    {
        static readonly Type[] allowed = { typeof(Settings), typeof(List<string>), typeof(List<string[]>), typeof(List<List<string[]>>), typeof(List<List<List<string[]>>>) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = allowed.FirstOrDefault(t => t.FullName == typeName);
            if (type == null) throw new SerializationException("Not a settings file type: " + typeName);
            return type;
        }
    }
}
