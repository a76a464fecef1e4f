/*
 * Holds model name strings in a public static list. The empty constructor does nothing, and the
 * list is reached through the class itself rather than through an instance.
 */
using System.Collections.Generic;

namespace ICV_400
{
    class dousakakunin
    {
        public dousakakunin()
        {

        }
        /// <summary>
        /// Because this is a public static mutable list, any code can add or remove entries, and
        /// every reader sees the change.
        /// </summary>
        public static List<string> dousakishu = new List<string>
        {
        //動作確認のとれている機種はここに書いてね
        "M1125",
        "M3007",
        "IPD-DM300",
        "IPD-BX110",
        "N-C3100-3",
        "N-C3220-3",
        "N-C3120-3",
        "N-C3500",
        "WV-S1110V",
        "WV-S1130V",
        "WV-S6110",
        "WV-S6131",
        "WV-SPN310V",
        "WV-SPN311",
        "WV-SPN531",
        "WV-SPN631",
        "WV-SC385",
        "VN-H68",
        "VN-H28",
        "VN-H137",
        "VN-H557",
        "VN-H57",
        "WV-SPN611",
        "WV-SFN531",
        "BB-SC384B",
        "WV-SP105",
        "WV-SP102",
        "WV-SFN110",
        "VPort_461A",
        "SNC-HM662",
        "P5635-E-MkII",
        "DI-CB320",
        "WV-SC588",
        "FC33",
        "HC-IP3050HD"
        };
    }
}
