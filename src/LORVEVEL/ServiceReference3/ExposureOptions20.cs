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
public class ExposureOptions20 : INotifyPropertyChanged
{
    [NonSerialized]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PropertyChangedEventHandler propertyChanged;

    private ExposureMode[] modeField;

    private ExposurePriority[] priorityField;

    private FloatRange minExposureTimeField;

    private FloatRange maxExposureTimeField;

    private FloatRange minGainField;

    private FloatRange maxGainField;

    private FloatRange minIrisField;

    private FloatRange maxIrisField;

    private FloatRange exposureTimeField;

    private FloatRange gainField;

    private FloatRange irisField;

    [XmlElement("Mode", Order = 0)]
    public ExposureMode[] Mode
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

    [XmlElement("Priority", Order = 1)]
    public ExposurePriority[] Priority
    {
        get
        {
            return priorityField;
        }
        set
        {
            priorityField = value;
            RaisePropertyChanged(Resources.Priority);
        }
    }

    [XmlElement(Order = 2)]
    public FloatRange MinExposureTime
    {
        get
        {
            return minExposureTimeField;
        }
        set
        {
            minExposureTimeField = value;
            RaisePropertyChanged(Resources.MinExposureTime);
        }
    }

    [XmlElement(Order = 3)]
    public FloatRange MaxExposureTime
    {
        get
        {
            return maxExposureTimeField;
        }
        set
        {
            maxExposureTimeField = value;
            RaisePropertyChanged(Resources.MaxExposureTime);
        }
    }

    [XmlElement(Order = 4)]
    public FloatRange MinGain
    {
        get
        {
            return minGainField;
        }
        set
        {
            minGainField = value;
            RaisePropertyChanged(Resources.MinGain);
        }
    }

    [XmlElement(Order = 5)]
    public FloatRange MaxGain
    {
        get
        {
            return maxGainField;
        }
        set
        {
            maxGainField = value;
            RaisePropertyChanged(Resources.MaxGain);
        }
    }

    [XmlElement(Order = 6)]
    public FloatRange MinIris
    {
        get
        {
            return minIrisField;
        }
        set
        {
            minIrisField = value;
            RaisePropertyChanged(Resources.MinIris);
        }
    }

    [XmlElement(Order = 7)]
    public FloatRange MaxIris
    {
        get
        {
            return maxIrisField;
        }
        set
        {
            maxIrisField = value;
            RaisePropertyChanged(Resources.MaxIris);
        }
    }

    [XmlElement(Order = 8)]
    public FloatRange ExposureTime
    {
        get
        {
            return exposureTimeField;
        }
        set
        {
            exposureTimeField = value;
            RaisePropertyChanged(Resources.ExposureTime);
        }
    }

    [XmlElement(Order = 9)]
    public FloatRange Gain
    {
        get
        {
            return gainField;
        }
        set
        {
            gainField = value;
            RaisePropertyChanged(Resources.Gain);
        }
    }

    [XmlElement(Order = 10)]
    public FloatRange Iris
    {
        get
        {
            return irisField;
        }
        set
        {
            irisField = value;
            RaisePropertyChanged(Resources.Iris);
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
