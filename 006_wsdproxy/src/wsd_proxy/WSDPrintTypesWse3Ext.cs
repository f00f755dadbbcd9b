using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using wsd_proxy.WSDPrintWse3;
using wsd_service.WSDPrint;
namespace wsd_proxy
{
namespace WSDPrintWse3
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
public class JobFinishingsType {

    private BooleanExtType collateField;

    private BooleanExtType jogOffsetField;

    private StapleDetailsType stapleField;

    private HolePunchDetailsType holePunchField;

    private System.Xml.XmlElement[] anyField;

    private System.Xml.XmlAttribute[] anyAttrField;

    public JobFinishingsType() {
    }

    /// <summary>
    /// Initializes all child elements to the specified value (or not specified if none specified)
    /// </summary>
    public JobFinishingsType(Honorable<bool> collate, 
                             string holePunchEdge, string holePunchPattern,
                             Honorable<bool> jogOffset, 
                             Honorable<string> stapleAngle, Honorable<string> stapleLocation)
    {
        this.Collate = IfHonorableNotNull<bool, BooleanExtType>.Value(collate);
        if ((holePunchEdge != null) || (holePunchPattern != null))
        {
            this.HolePunch = new HolePunchDetailsType();
            if (holePunchEdge != null)
            {
                this.HolePunch.Edge = new HolePunchEdgeType();
                this.HolePunch.Edge.Value = holePunchEdge;
            }
            if (holePunchPattern != null)
            {
                this.HolePunch.Pattern = new HolePunchPatternType();
                this.HolePunch.Pattern.Value = holePunchPattern;
            }
        }
        this.JogOffset = IfHonorableNotNull<bool, BooleanExtType>.Value(jogOffset);
        if ((stapleAngle != null && stapleAngle.HasValue) || (stapleLocation != null && stapleLocation.HasValue))
        {
            this.Staple = new StapleDetailsType();
            this.Staple.Angle = IfHonorableNotNull<string, StapleAngleType>.Value(stapleAngle);
            this.Staple.Location = IfHonorableNotNull<string, StapleLocationType>.Value(stapleLocation);
        }
    }

    /// <remarks/>
    public BooleanExtType Collate {
        get {
            return this.collateField;
        }
        set {
            this.collateField = value;
        }
    }

    /// <remarks/>
    public BooleanExtType JogOffset {
        get {
            return this.jogOffsetField;
        }
        set {
            this.jogOffsetField = value;
        }
    }

    /// <remarks/>
    public StapleDetailsType Staple {
        get {
            return this.stapleField;
        }
        set {
            this.stapleField = value;
        }
    }

    /// <remarks/>
    public HolePunchDetailsType HolePunch {
        get {
            return this.holePunchField;
        }
        set {
            this.holePunchField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr {
        get {
            return this.anyAttrField;
        }
        set {
            this.anyAttrField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
public class DocumentProcessingType {

    private MediaSizeNameType mediaSizeNameField;

    private MediaTypeBaseType mediaTypeField;

    private MediaColorType mediaColorField;

    private NumberUpType numberUpField;

    private OrientationType orientationField;

    private ResolutionType resolutionField;

    private PrintQualityType printQualityField;

    private SidesType sidesField;

    private System.Xml.XmlElement[] anyField;

    private System.Xml.XmlAttribute[] anyAttrField;

    public DocumentProcessingType() {
    }

    /// <summary>
    /// Initializes all child types to the specified values (or not specified if none
    /// given).
    /// </summary>
    public DocumentProcessingType(Honorable<string> mediaColor, Honorable<string> mediaSize,
                                  Honorable<string> mediaType,
                                  NUpDirectionRestrictionType? nupDirection,
                                  int? nupPages,
                                  Honorable<string> orientation, Honorable<string> printQuality,
                                  int? resHeight, int? resWidth,
                                  Honorable<string> sides)
    {
        this.MediaColor = IfHonorableNotNull<string, MediaColorType>.Value(mediaColor);
            this.MediaSizeName = IfHonorableNotNull<string, MediaSizeNameType>.Value(mediaSize);
            this.MediaType = IfHonorableNotNull<string, MediaTypeBaseType>.Value(mediaType);

            if (nupDirection != null || nupPages != null)
            {
                this.NumberUp = new NumberUpType();
                this.NumberUp.Direction = IfNotNull<NUpDirectionRestrictionType, NUpDirectionType>.Value(nupDirection);
                this.NumberUp.PagesPerSheet = IfNotNull<int, NUpPagesPerSheetType>.Value(nupPages);
            }

            this.Orientation = IfHonorableNotNull<string, OrientationType>.Value(orientation);
            this.PrintQuality = IfHonorableNotNull<string, PrintQualityType>.Value(printQuality);

            if (resHeight != null || resWidth != null)
            {
                this.Resolution = new ResolutionType();
                this.Resolution.Height = IfNotNull<int, IntExtType>.Value(resHeight);
                this.Resolution.Width = IfNotNull<int, IntExtType>.Value(resWidth);
            }

            this.Sides = IfHonorableNotNull<string, SidesType>.Value(sides);
    }

    /// <remarks/>
    public MediaSizeNameType MediaSizeName {
        get {
            return this.mediaSizeNameField;
        }
        set {
            this.mediaSizeNameField = value;
        }
    }

    /// <remarks/>
    public MediaTypeBaseType MediaType {
        get {
            return this.mediaTypeField;
        }
        set {
            this.mediaTypeField = value;
        }
    }

    /// <remarks/>
    public MediaColorType MediaColor {
        get {
            return this.mediaColorField;
        }
        set {
            this.mediaColorField = value;
        }
    }

    /// <remarks/>
    public NumberUpType NumberUp {
        get {
            return this.numberUpField;
        }
        set {
            this.numberUpField = value;
        }
    }

    /// <remarks/>
    public OrientationType Orientation {
        get {
            return this.orientationField;
        }
        set {
            this.orientationField = value;
        }
    }

    /// <remarks/>
    public ResolutionType Resolution {
        get {
            return this.resolutionField;
        }
        set {
            this.resolutionField = value;
        }
    }

    /// <remarks/>
    public PrintQualityType PrintQuality {
        get {
            return this.printQualityField;
        }
        set {
            this.printQualityField = value;
        }
    }

    /// <remarks/>
    public SidesType Sides {
        get {
            return this.sidesField;
        }
        set {
            this.sidesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr {
        get {
            return this.anyAttrField;
        }
        set {
            this.anyAttrField = value;
        }
    }
}
#region "Honorable member handling"
/// <summary>
/// Base class for SOAP messages that use honorable fields.
/// </summary>
public class Honorable<T>
{
    bool? mustHonor;
    object value;

    public Honorable(T val, bool? mustHonor)
    {
        value = val;
        this.mustHonor = mustHonor;
    }

    public bool HasValue { get { return value != null; } }
    public T Value { get { return (T)value; } }

    public bool? MustHonor { get { return mustHonor; } }
}




public static class IfHonorableNotNull<BaseT, HonorT>
    where HonorT : IHonorable<BaseT>, new()
{
    public static HonorT Value(Honorable<BaseT> val)
    {
        if (val == null || !val.HasValue) return default(HonorT);

        HonorT rv = new HonorT();
        rv.Value = val.Value;
        if (val.MustHonor.HasValue)
        {
            rv.MustHonor = val.MustHonor.Value;
            rv.MustHonorSpecified = true;
        }
        return rv;
    }
}

public static class IfNotNull<BaseT, ValueT>
    where ValueT : IValue<BaseT>, new()
    where BaseT : struct
{
    public static ValueT Value(BaseT? val)
    {
        if (!val.HasValue) return default(ValueT);
        
        ValueT rv = new ValueT();
        rv.Value = val.Value;
        return rv;
    }
}


#endregion

 /// <summary>
    /// Boolean with settable attribute "mustHonor"
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public class BooleanExtType : IHonorable<bool>, IValue<bool>
    {
        public BooleanExtType(bool val) { Value = val; }
        public BooleanExtType() { mustHonorField = false; }

        private bool mustHonorField;
        private bool mustHonorFieldSpecified;

        private System.Xml.XmlAttribute[] anyAttrField;

        private bool valueField;

        /// <remarks/>
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DefaultValue(false)]
        public bool MustHonor
        {
            get { return this.mustHonorField; }
            set { this.mustHonorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MustHonorSpecified { get { return mustHonorFieldSpecified; } set { mustHonorFieldSpecified = value; } }

        /// <remarks/>
        [XmlAnyAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }

        /// <remarks/>
        [XmlText()]
        public bool Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public class StapleAngleType : IHonorable<string>, IValue<string>
    {
        public StapleAngleType() { mustHonorField = false; }
        private bool mustHonorField;
        private bool mustHonorFieldSpecified;

        /// <remarks/>
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DefaultValue(false)]
        public bool MustHonor
        {
            get { return this.mustHonorField; }
            set { this.mustHonorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MustHonorSpecified { get { return mustHonorFieldSpecified; } set { mustHonorFieldSpecified = value; } }


        private System.Xml.XmlAttribute[] anyAttrField;

        private string valueField;

        /// <remarks/>
        [XmlAnyAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }

        /// <remarks/>
        [XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
 /// <summary>
    /// String with settable attribute "mustHonor"
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public class StapleLocationType : IHonorable<string>, IValue<string>
    {
        public StapleLocationType() { mustHonorField = false; }
        private bool mustHonorField;
        private bool mustHonorFieldSpecified;

        /// <remarks/>
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DefaultValue(false)]
        public bool MustHonor
        {
            get { return this.mustHonorField; }
            set { this.mustHonorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MustHonorSpecified { get { return mustHonorFieldSpecified; } set { mustHonorFieldSpecified = value; } }

        private System.Xml.XmlAttribute[] anyAttrField;

        private string valueField;

        /// <remarks/>
        [XmlAnyAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }

        /// <remarks/>
        [XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public class MediaColorType : IHonorable<string>, IValue<string>
    {
        public MediaColorType() { mustHonorField = false; }
        private bool mustHonorField;
        private bool mustHonorFieldSpecified;

        /// <remarks/>
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DefaultValue(false)]
        public bool MustHonor
        {
            get { return this.mustHonorField; }
            set { this.mustHonorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MustHonorSpecified { get { return mustHonorFieldSpecified; } set { mustHonorFieldSpecified = value; } }

        private System.Xml.XmlAttribute[] anyAttrField;

        private string valueField;

        /// <remarks/>
        [XmlAnyAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }

        /// <remarks/>
        [XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
}
}
}
