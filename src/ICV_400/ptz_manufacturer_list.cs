/*
 * Chooses which PTZ manufacturer names to offer for a firmware version. GetPtzManufacturerList
 * copies one of two static lists, removes the entries that the version thresholds exclude, and
 * returns the copy, so the static lists themselves stay unchanged. proto_name matters only for
 * versions from 2.05 up to, but not including, 2.08.
 */
using System.Collections.Generic;

namespace ICV_400
{
    class ptz_manufacturer_list
    {
        static public List<string> ptzmlist = new List<string> { "ONVIF", "TOA", "Panasonic", "i-PRO", "AXIS", "MIKAMI", "JVCKENWOOD_1", "JVCKENWOOD_2", "JVC(WebAPI)", "Hitachi", "YOKOGAWA", "YOKOGAWA(Q7411)", "YOKOGAWA(WJ-GXE100)", "Samsung Techwin", "Bosch", "Ikegami", "Honeywell", "TRUEN", "HD-1000IP" };
        /// <summary>
        /// This list is the base from 2.08 up. It splits AXIS and MIKAMI into model-specific
        /// entries and has no HD-1000IP.
        /// </summary>
        static readonly private List<string> ptzmlistVer210 = new List<string> { "ONVIF","TOA","Panasonic","i-PRO","AXIS","AXIS(Q1806-LE)","AXIS(Q1786-LE)","AXIS(P1435-LE)","MIKAMI(FC33)","MIKAMI(FC34)","MIKAMI(PTC-113-HDIP)","JVCKENWOOD_1","JVCKENWOOD_2","JVC(WebAPI)","Hitachi","YOKOGAWA(FC33)","YOKOGAWA(Q7411)","YOKOGAWA(WJ-GXE100)","Samsung Techwin","Bosch","Ikegami","Honeywell","TRUEN" };

        public static List<string> GetPtzManufacturerList(double fwversion, string proto_name)
        {
            List<string> ret;
            // Version 2.08 drops both AXIS(Q1786-LE) and AXIS(P1435-LE), 2.09 drops only
            // AXIS(Q1786-LE), and 2.10 or later keeps the whole list.
            if (fwversion >= 2.08)
            {
                ret = new List<string>(ptzmlistVer210);
                if (fwversion < 2.10)
                {
                    ret.Remove("AXIS(Q1786-LE)");
                }
                if (fwversion < 2.09)
                {
                    ret.Remove("AXIS(P1435-LE)");
                }
            }
            else
            {
                ret = new List<string>(ptzmlist);
                // Below 2.08 the thresholds are tested from lowest upward, so exactly one branch
                // runs. List.Remove returns false without error when a name is absent.
                if (fwversion < 1.07)
                {
                    ret.Remove("i-PRO");
                    ret.Remove("JVCKENWOOD_1");
                    ret.Remove("JVCKENWOOD_2");
                    ret.Remove("YOKOGAWA(Q7411)");
                    ret.Remove("YOKOGAWA(WJ-GXE100)");
                    ret.Remove("Honeywell");
                    ret.Remove("Bosch");
                    ret.Remove("Ikegami");
                    ret.Remove("TRUEN");
                    ret.Remove("HD-1000IP");
                }
                else if (fwversion < 1.08)
                {
                    // From 1.07 to below 1.08 the removals match the branch above, except that
                    // Bosch is kept.
                    ret.Remove("i-PRO");
                    ret.Remove("JVCKENWOOD_1");
                    ret.Remove("JVCKENWOOD_2");
                    ret.Remove("YOKOGAWA(Q7411)");
                    ret.Remove("YOKOGAWA(WJ-GXE100)");
                    ret.Remove("Honeywell");
                    ret.Remove("Ikegami");
                    ret.Remove("TRUEN");
                    ret.Remove("HD-1000IP");
                }
                else if (fwversion < 1.28)
                {
                    // Version 1.20, for example, keeps JVCKENWOOD_1, JVCKENWOOD_2, YOKOGAWA(Q7411)
                    // and Bosch, but still drops i-PRO and the other five names.
                    ret.Remove("i-PRO");
                    ret.Remove("YOKOGAWA(WJ-GXE100)");
                    ret.Remove("Honeywell");
                    ret.Remove("Ikegami");
                    ret.Remove("TRUEN");
                    ret.Remove("HD-1000IP");
                }
                else if (fwversion < 1.31)
                {
                    // Version 1.30, for example, also keeps Honeywell and TRUEN.
                    ret.Remove("i-PRO");
                    ret.Remove("YOKOGAWA(WJ-GXE100)");
                    ret.Remove("Ikegami");
                    ret.Remove("HD-1000IP");
                }
                else if (fwversion < 2.05)
                {
                    // From 1.31 i-PRO is offered, and only three names are still removed.
                    ret.Remove("YOKOGAWA(WJ-GXE100)");
                    ret.Remove("Ikegami");
                    ret.Remove("HD-1000IP");
                }
                else if (proto_name != "ICV-400-H1")
                {
                    // From 2.05 to below 2.08, HD-1000IP stays only when proto_name is exactly
                    // ICV-400-H1. Any other value, null included, removes it.
                    ret.Remove("HD-1000IP");
                }
            }
            return ret;
        }

    }
}
