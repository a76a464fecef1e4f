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
public class ImagingOptions20 : INotifyPropertyChanged
{
    [NonSerialized]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PropertyChangedEventHandler propertyChanged;

    private BacklightCompensationOptions20 backlightCompensationField;

    private FloatRange brightnessField;

    private FloatRange colorSaturationField;

    private FloatRange contrastField;

    private ExposureOptions20 exposureField;

    private FocusOptions20 focusField;

    private IrCutFilterMode[] irCutFilterModesField;

    private FloatRange sharpnessField;

    private WideDynamicRangeOptions20 wideDynamicRangeField;

    private WhiteBalanceOptions20 whiteBalanceField;

    private ImagingOptions20Extension extensionField;

    private XmlAttribute[] anyAttrField;

    [XmlElement(Order = 0)]
    public BacklightCompensationOptions20 BacklightCompensation
    {
        get
        {
            return backlightCompensationField;
        }
        set
        {
            backlightCompensationField = value;
            RaisePropertyChanged(Resources.BacklightCompensation);
        }
    }

    [XmlElement(Order = 1)]
    public FloatRange Brightness
    {
        get
        {
            return brightnessField;
        }
        set
        {
            brightnessField = value;
            RaisePropertyChanged(Resources.Brightness);
        }
    }

    [XmlElement(Order = 2)]
    public FloatRange ColorSaturation
    {
        get
        {
            return colorSaturationField;
        }
        set
        {
            colorSaturationField = value;
            RaisePropertyChanged(Resources.ColorSaturation);
        }
    }

    [XmlElement(Order = 3)]
    public FloatRange Contrast
    {
        get
        {
            return contrastField;
        }
        set
        {
            contrastField = value;
            RaisePropertyChanged(Resources.Contrast);
        }
    }

    [XmlElement(Order = 4)]
    public ExposureOptions20 Exposure
    {
        get
        {
            return exposureField;
        }
        set
        {
            exposureField = value;
            RaisePropertyChanged(Resources.Exposure);
        }
    }

    [XmlElement(Order = 5)]
    public FocusOptions20 Focus
    {
        get
        {
            return focusField;
        }
        set
        {
            focusField = value;
            RaisePropertyChanged(Resources.Focus);
        }
    }

    [XmlElement("IrCutFilterModes", Order = 6)]
    public IrCutFilterMode[] IrCutFilterModes
    {
        get
        {
            return irCutFilterModesField;
        }
        set
        {
            irCutFilterModesField = value;
            RaisePropertyChanged(Resources.IrCutFilterModes);
        }
    }

    [XmlElement(Order = 7)]
    public FloatRange Sharpness
    {
        get
        {
            return sharpnessField;
        }
        set
        {
            sharpnessField = value;
            RaisePropertyChanged(Resources.Sharpness);
        }
    }

    [XmlElement(Order = 8)]
    public WideDynamicRangeOptions20 WideDynamicRange
    {
        get
        {
            return wideDynamicRangeField;
        }
        set
        {
            wideDynamicRangeField = value;
            RaisePropertyChanged(Resources.WideDynamicRange);
        }
    }

    [XmlElement(Order = 9)]
    public WhiteBalanceOptions20 WhiteBalance
    {
        get
        {
            return whiteBalanceField;
        }
        set
        {
            whiteBalanceField = value;
            RaisePropertyChanged(Resources.WhiteBalance);
        }
    }

    [XmlElement(Order = 10)]
    public ImagingOptions20Extension Extension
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

    [XmlAnyAttribute]
    public XmlAttribute[] AnyAttr
    {
        get
        {
            return anyAttrField;
        }
        set
        {
            anyAttrField = value;
            RaisePropertyChanged(Resources.AnyAttr);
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
