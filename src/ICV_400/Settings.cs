using System;
using System.Collections.Generic;

namespace ICV_400
{
    /// <summary>
    /// One settings file: everything FrmMain saves and loads (FileEncrypt / FileDecrypt).
    /// </summary>
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Fields start empty rather than null, so a newly constructed instance has no null
        /// members. As [Serializable] fields, their names and types make up the stored layout, so
        /// renaming or retyping one changes saved files.
        /// </summary>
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
}
