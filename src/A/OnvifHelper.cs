/*
 * Hashes a string to a 32-bit value in FNV-1a style, one UTF-16 character at a time.
 */
namespace A
{
    /// <summary>
    /// Onvif
    /// </summary>
    internal sealed class OnvifHelper
    {
        internal static uint Create_HashCode(string strVal)
        {
            uint num = 0;
            // Null gives 0; an empty string returns the starting value unchanged.
            if (strVal != null)
            {
                num = 0x811c9dc5;
                for (int i = 0; i < strVal.Length; i++)
                {
                    num = (strVal[i] ^ num) * 0x1000193;
                }
            }
            return num;
        }
    }
}
