using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using LORVEVEL.Properties;
namespace LORVEVEL.ServiceReference3;

/// <remarks />
[GeneratedCode("System.Xml", "4.8.4161.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
public class FocusOptions20 : INotifyPropertyChanged
{
    [NonSerialized]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PropertyChangedEventHandler propertyChanged;

    private AutoFocusMode[] autoFocusModesField;

    private FloatRange defaultSpeedField;

    private FloatRange nearLimitField;

    private FloatRange farLimitField;

    private FocusOptions20Extension extensionField;

    [XmlElement("AutoFocusModes", Order = 0)]
    public AutoFocusMode[] AutoFocusModes
    {
        get
        {
            return autoFocusModesField;
        }
        set
        {
            autoFocusModesField = value;
            RaisePropertyChanged(Resources.AutoFocusModes);
        }
    }

    [XmlElement(Order = 1)]
    public FloatRange DefaultSpeed
    {
        get
        {
            return defaultSpeedField;
        }
        set
        {
            defaultSpeedField = value;
            RaisePropertyChanged(Resources.DefaultSpeed);
        }
    }

    [XmlElement(Order = 2)]
    public FloatRange NearLimit
    {
        get
        {
            return nearLimitField;
        }
        set
        {
            nearLimitField = value;
            RaisePropertyChanged(Resources.NearLimit);
        }
    }

    [XmlElement(Order = 3)]
    public FloatRange FarLimit
    {
        get
        {
            return farLimitField;
        }
        set
        {
            farLimitField = value;
            RaisePropertyChanged(Resources.FarLimit);
        }
    }

    [XmlElement(Order = 4)]
    public FocusOptions20Extension Extension
    {
        get
        {
            return extensionField;
        }
        set
        {
            extensionField = value;
            RaisePropertyChanged(Resources.Extension);
        }
    }

    /// <remarks />
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
            PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
                propertyChangedEventHandler2 = propertyChangedEventHandler;
                PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
            }
            while (propertyChangedEventHandler != propertyChangedEventHandler2);
        }
        remove
        {
            PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
            PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
                propertyChangedEventHandler2 = propertyChangedEventHandler;
                PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
            }
            while (propertyChangedEventHandler != propertyChangedEventHandler2);
        }
    }

    /// <remarks />
    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
        if (propertyChangedEventHandler != null)
        {
            propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
