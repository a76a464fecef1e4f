namespace ICV_400
{
    /// <summary>
    /// The network card chosen in frmSelectDevice: its IPv4 address and mask.
    /// </summary>
    public static class tcpnic
    {
        public static string tcpNicip;
        public static string tcpNicmask;
    }
}
