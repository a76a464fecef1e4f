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
public class BacklightCompensationOptions20 : INotifyPropertyChanged
{
    [NonSerialized]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PropertyChangedEventHandler propertyChanged;

    private BacklightCompensationMode[] modeField;

    private FloatRange levelField;

    [XmlElement("Mode", Order = 0)]
    public BacklightCompensationMode[] Mode
    {
        get
        {
            return modeField;
        }
        set
        {
            modeField = value;
            RaisePropertyChanged(Resources.Mode);
        }
    }

    [XmlElement(Order = 1)]
    public FloatRange Level
    {
        get
        {
            return levelField;
        }
        set
        {
            levelField = value;
            RaisePropertyChanged(Resources.Level);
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
