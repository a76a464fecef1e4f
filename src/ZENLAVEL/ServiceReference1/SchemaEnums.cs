namespace ZENLAVEL.ServiceReference1
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum AutoFocusMode
    {
        AUTO,
        MANUAL,
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum BacklightCompensationMode
    {
        OFF,
        ON,
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    public enum CapabilityCategory
    {
        All,
        Analytics,
        Device,
        Events,
        Imaging,
        Media,
        PTZ,
    }
}
