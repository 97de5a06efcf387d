/*
 * Hosts an ActiveX combo box in Windows Forms by deriving from AxHost, which creates the COM
 * object from the class ID passed to the base constructor. Once the object is running,
 * AttachInterfaces casts it to the _FlexComboBox interface and stores it in ocx, and CreateSink
 * then registers a sink object on the __FlexComboBox connection point. Every property and method
 * first checks ocx and throws InvalidActiveXStateException while it is null, then forwards the
 * call, converting colors, fonts and pictures between .NET and OLE types. The internal Raise
 * methods fire the matching .NET events for any subscribers.
 */
namespace AxFlexCombo
{
    using FlexCombo;

    using System;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// DefaultEvent makes the designer create a KeyDownEvent handler when the control is
    /// double-clicked. The Clsid attribute repeats the class ID given to the base constructor, and
    /// the two strings must stay identical so that both name the same COM class.
    /// </summary>
    [DefaultEvent("KeyDownEvent")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{ddc8b96a-3b04-11d3-b695-00c0df450f2e}")]
    public class AxFlexComboBox : AxHost
    {
        /// <summary>
        /// Typed view of the running ActiveX object, assigned only in AttachInterfaces. It is null
        /// before the object exists and stays null if the cast there fails, which is the state
        /// every member below tests before forwarding.
        /// </summary>
        private _FlexComboBox ocx=null;

        /// <summary>
        /// Sink registered on the COM connection point in CreateSink. It is built with a reference
        /// to this control and lives as long as the connection does.
        /// </summary>
        private AxFlexComboBoxEventMulticaster eventMulticaster=null;
        /// <summary>
        /// Connection handle kept from CreateSink so DetachSink can disconnect the sink. It remains
        /// null if registration in CreateSink threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie=null;

        /// <summary>
        /// AxHost keeps the class ID string and creates the COM object later in its own lifecycle,
        /// not inside this constructor, so ocx is still null when the constructor returns and any
        /// member called at that point throws.
        /// </summary>
        public AxFlexComboBox() : base("ddc8b96a-3b04-11d3-b695-00c0df450f2e")
        {
        }

        /// <summary>
        /// Browsable(false) keeps the item collection out of the property grid, and Hidden stops
        /// the designer from writing it into generated code. The ListCollection value passes
        /// through without conversion in both directions.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x40030000)]
        public virtual ListCollection List
        {
            get
            {
                // The guard turns use before activation into InvalidActiveXStateException, which
                // names the member and the kind of access, instead of letting a
                // NullReferenceException come from ocx; every member in this class repeats the
                // same check.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("List", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.List;
            }
            set
            {
                // The setter reports PropertySet rather than PropertyGet, so the exception tells a
                // failed write apart from a failed read of the same property.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("List", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.List = value;
            }
        }

        /// <summary>
        /// Hidden on this and the following properties means the designer emits no assignment for
        /// them; a value chosen at design time is kept only through the ActiveX state that AxHost
        /// saves for the control.
        /// </summary>
        [DispId(0x68030031), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiSelect
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MultiSelect;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MultiSelect = value;
            }
        }

        /// <summary>
        /// Short values are not range-checked here; whatever is assigned reaches the control
        /// unchanged, and values beyond short's range cannot be expressed at all.
        /// </summary>
        [DispId(0x68030030), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Columns
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Columns;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Columns = value;
            }
        }

        /// <summary>
        /// The enumeration type comes from the FlexCombo interop namespace, so the value crosses to
        /// COM as its underlying integer with no mapping in this class.
        /// </summary>
        [DispId(0x6803002f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual enumListStyle ListStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListStyle = value;
            }
        }

        /// <summary>
        /// Plain short pass-through, read and written without conversion or validation.
        /// </summary>
        [DispId(0x6803002e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ItemHeight
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ItemHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ItemHeight;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ItemHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ItemHeight = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM member is a UInt32 OLE color. The getter converts it
        /// with GetColorFromOleColor; the OLE layout is 0x00BBGGRR, so 0x000000FF reads back as
        /// pure red, and a value whose high byte is 0x80 is read as a system color index instead of
        /// an RGB triple.
        /// </summary>
        [DispId(0x6803002d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color BackColorUnselected
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorUnselected", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.BackColorUnselected);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorUnselected", AxHost.ActiveXInvokeKind.PropertySet);
                // GetOleColorFromColor turns the Color back into 0x00BBGGRR form; for example
                // Color.Blue (R 0, G 0, B 255) becomes 0x00FF0000. The alpha channel is not
                // carried into the OLE value, so a semi-transparent color is stored as opaque.
                ocx.BackColorUnselected = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The spelling Disabeled is kept because the property forwards to the COM member of
        /// exactly that name; renaming it here would not rename the COM member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803002c), ComAliasName("System.UInt32")]
        public virtual Color ForeColorDisabeled
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorDisabeled", AxHost.ActiveXInvokeKind.PropertyGet);
                // Same OLE-to-Color conversion as the other color getters, so a round trip through
                // get and set returns an equal color only when the original alpha was 255.
                return AxHost.GetColorFromOleColor(ocx.ForeColorDisabeled);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorDisabeled", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ForeColorDisabeled = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Color property following the same conversion rules as BackColorUnselected.
        /// </summary>
        [DispId(0x6803002b), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BackColorDisabeled
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorDisabeled", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.BackColorDisabeled);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorDisabeled", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BackColorDisabeled = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Color property converted through OLE color in both directions, like the ones above.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(0x6803002a)]
        public virtual Color ForeColorSelected
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorSelected", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.ForeColorSelected);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorSelected", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ForeColorSelected = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Color property converted through OLE color in both directions; assigning a Color with
        /// partial alpha loses that alpha.
        /// </summary>
        [DispId(0x68030029), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color BackColorSelected
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorSelected", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.BackColorSelected);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorSelected", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BackColorSelected = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Fonts cross the COM boundary as stdole.StdFont. The getter builds a new .NET Font from
        /// the control's IFont with GetFontFromIFont on each read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030028), ComAliasName("stdole.StdFont")]
        public virtual Font FontDisabeled
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontDisabeled", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetFontFromIFont(ocx.FontDisabeled);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontDisabeled", AxHost.ActiveXInvokeKind.PropertySet);
                // GetIFontFromFont returns an object that is cast to StdFont; if that object is
                // not a StdFont the cast throws InvalidCastException before the control is
                // touched.
                ocx.FontDisabeled = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Font property using the same IFont conversion as FontDisabeled.
        /// </summary>
        [ComAliasName("stdole.StdFont"), DispId(0x68030027), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Font FontUnselected
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontUnselected", AxHost.ActiveXInvokeKind.PropertyGet);
                // Each read converts again, so two reads give two separate Font objects rather
                // than one shared instance.
                return AxHost.GetFontFromIFont(ocx.FontUnselected);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontUnselected", AxHost.ActiveXInvokeKind.PropertySet);
                // Setter converts the .NET Font to an IFont and casts it to StdFont before
                // assigning it to the control.
                ocx.FontUnselected = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Enumeration shared with SelectedAppearence; the value passes through as its underlying
        /// integer.
        /// </summary>
        [DispId(0x68030026), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual enumAppearance Appearance
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Typed as object because the COM member is a variant; callers must cast the result to
        /// whatever type the control actually stores, and a wrong cast fails at the caller, not
        /// here.
        /// </summary>
        [DispId(0x68030025), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object ListIndex
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListIndex;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListIndex = value;
            }
        }

        /// <summary>
        /// Font property converted through IFont like FontDisabeled and FontUnselected.
        /// </summary>
        [DispId(0x68030024), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Font FontSelected
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontSelected", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetFontFromIFont(ocx.FontSelected);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontSelected", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FontSelected = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Prefixed with Ctl because Control already has CausesValidation and a member of that name
        /// here would hide it. This property reads and writes the ActiveX control's own
        /// CausesValidation, a separate setting from the Windows Forms one on the host.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030023)]
        public virtual bool CtlCausesValidation
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlCausesValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CausesValidation;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlCausesValidation", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CausesValidation = value;
            }
        }

        /// <summary>
        /// Enumeration pass-through; the name's spelling matches the interop type enumAlignMent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030022)]
        public virtual enumAlignMent Alignment
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Alignment;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Alignment = value;
            }
        }

        /// <summary>
        /// Named CtlEnabled so it does not hide Control.Enabled. It forwards to the ActiveX
        /// control's Enabled member, which is a different setting from the Enabled property of the
        /// host control.
        /// </summary>
        [DispId(0x68030021), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Enabled;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to the control's ExactMatch member.
        /// </summary>
        [DispId(0x68030020), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ExactMatch
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExactMatch", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ExactMatch;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExactMatch", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ExactMatch = value;
            }
        }

        /// <summary>
        /// Color property converted through OLE color like the other Unselected colors.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803001f), ComAliasName("System.UInt32")]
        public virtual Color ForeColorUnselected
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorUnselected", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.ForeColorUnselected);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorUnselected", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ForeColorUnselected = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Named CtlText so it does not hide Control.Text; the host's Text and the string read here
        /// from the ActiveX control are separate values. Bindable(BindableSupport.Default) leaves
        /// binding support at its default.
        /// </summary>
        [DispId(0x6803001e), Bindable(BindableSupport.Default), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CtlText
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Text;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Text = value;
            }
        }

        /// <summary>
        /// Color property converted through OLE color in both directions.
        /// </summary>
        [DispId(0x6803001d), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BackColorPicture
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.BackColorPicture);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorPicture", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BackColorPicture = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Short pass-through with no range check.
        /// </summary>
        [DispId(0x6803001c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LineWidth
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("LineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.LineWidth;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("LineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.LineWidth = value;
            }
        }

        /// <summary>
        /// The misspelling Appearence is kept to match the COM member; it uses the same
        /// enumAppearance type as Appearance.
        /// </summary>
        [DispId(0x6803001b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual enumAppearance SelectedAppearence
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelectedAppearence", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SelectedAppearence;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelectedAppearence", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SelectedAppearence = value;
            }
        }

        /// <summary>
        /// Boolean pass-through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803001a)]
        public virtual bool ListExitOnSelection
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListExitOnSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListExitOnSelection;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListExitOnSelection", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListExitOnSelection = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to MousePreSelector on the control.
        /// </summary>
        [DispId(0x68030019), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MousePreSelector
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePreSelector", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MousePreSelector;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePreSelector", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MousePreSelector = value;
            }
        }

        /// <summary>
        /// Boolean pass-through; the value is whatever the control reports, with no tracking in
        /// this wrapper.
        /// </summary>
        [DispId(0x68030018), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DataChanged
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataChanged;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DataChanged = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to CopyColorItemsToIcons on the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030017)]
        public virtual bool CopyColorItemsToIcons
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CopyColorItemsToIcons", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CopyColorItemsToIcons;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CopyColorItemsToIcons", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CopyColorItemsToIcons = value;
            }
        }

        /// <summary>
        /// Enumeration pass-through; it is separate from any Windows Forms combo style and converts
        /// nothing.
        /// </summary>
        [DispId(0x68030016), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual enumDropDownStyle DropDownStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DropDownStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DropDownStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DropDownStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DropDownStyle = value;
            }
        }

        /// <summary>
        /// Short pass-through; together with ListWidth it is sent as given, without checks against
        /// the control's size.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030015)]
        public virtual short ListHeight
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListHeight;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListHeight = value;
            }
        }

        /// <summary>
        /// Short pass-through with no range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030014)]
        public virtual short ListWidth
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListWidth;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListWidth = value;
            }
        }

        /// <summary>
        /// Color property converted through OLE color like the others.
        /// </summary>
        [DispId(0x68030013), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color ForeColorComboText
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorComboText", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.ForeColorComboText);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorComboText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ForeColorComboText = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Color property converted through OLE color in both directions.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030012)]
        public virtual Color BackColorComboText
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorComboText", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.BackColorComboText);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorComboText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BackColorComboText = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Font property; the truncated name ComboTxtFont matches the COM member it forwards to.
        /// </summary>
        [DispId(0x68030011), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Font ComboTxtFont
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ComboTxtFont", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetFontFromIFont(ocx.ComboTxtFont);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ComboTxtFont", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ComboTxtFont = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Color property converted through OLE color in both directions.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030010)]
        public virtual Color ButtonColor
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ButtonColor", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.ButtonColor);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ButtonColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ButtonColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Boolean pass-through.
        /// </summary>
        [DispId(0x6803000f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ListOpenOnFocus
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListOpenOnFocus", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListOpenOnFocus;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListOpenOnFocus", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListOpenOnFocus = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to ListCloseOnSelection on the control.
        /// </summary>
        [DispId(0x6803000e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ListCloseOnSelection
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListCloseOnSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListCloseOnSelection;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListCloseOnSelection", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListCloseOnSelection = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to IntegralHeight on the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000d)]
        public virtual bool IntegralHeight
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("IntegralHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.IntegralHeight;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("IntegralHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.IntegralHeight = value;
            }
        }

        /// <summary>
        /// Boolean pass-through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000c)]
        public virtual bool AutoSelectItem
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoSelectItem", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutoSelectItem;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoSelectItem", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoSelectItem = value;
            }
        }

        /// <summary>
        /// Enumeration pass-through using the interop type enumSort.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000b)]
        public virtual enumSort Sort
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Sort", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Sort;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Sort", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Sort = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to NoDeSelect on the control.
        /// </summary>
        [DispId(0x6803000a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool NoDeSelect
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("NoDeSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.NoDeSelect;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("NoDeSelect", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.NoDeSelect = value;
            }
        }

        /// <summary>
        /// Short pass-through with no range check.
        /// </summary>
        [DispId(0x68030009), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ItemWidth
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ItemWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ItemWidth;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ItemWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ItemWidth = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to the control's Locked member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030008)]
        public virtual bool Locked
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Locked;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Locked = value;
            }
        }

        /// <summary>
        /// Passed as a raw short with no mapping to a Windows Forms Cursor; the host's Cursor
        /// property is a separate setting.
        /// </summary>
        [DispId(0x68030007), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short MousePointer
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MousePointer;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// Images cross as stdole.StdPicture. The getter wraps the control's picture as a .NET
        /// Image with GetPictureFromIPicture.
        /// </summary>
        [DispId(0x68030006), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture")]
        public virtual Image MouseIcon
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetPictureFromIPicture(ocx.MouseIcon);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                // GetIPictureFromPicture converts the Image to an IPicture object, which is then
                // cast to StdPicture; a result of another type makes the cast throw
                // InvalidCastException.
                ocx.MouseIcon = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Int pass-through; the value is not checked against the length of the text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030005)]
        public virtual int SelLength
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SelLength;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SelLength = value;
            }
        }

        /// <summary>
        /// Int pass-through with no bounds check; whatever is assigned reaches the control
        /// unchanged.
        /// </summary>
        [DispId(0x68030004), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SelStart;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SelStart = value;
            }
        }

        /// <summary>
        /// String pass-through to the control's SelText member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030003)]
        public virtual string SelText
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SelText;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SelText = value;
            }
        }

        /// <summary>
        /// Int pass-through with no bounds check against the item count.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030002)]
        public virtual int TopIndex
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TopIndex;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TopIndex = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides it from the property grid, so it is set only from code at run
        /// time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030001)]
        public virtual bool ComboOpen
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ComboOpen", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ComboOpen;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ComboOpen", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ComboOpen = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to FreeMemoryOnExit on the control.
        /// </summary>
        [DispId(0x68030000), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FreeMemoryOnExit
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FreeMemoryOnExit", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FreeMemoryOnExit;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FreeMemoryOnExit", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FreeMemoryOnExit = value;
            }
        }

        /// <summary>
        /// Events whose arguments use the __FlexComboBox_*Event classes carry the COM event's
        /// parameters; they fire only through the Raise methods at the end of the class.
        /// </summary>
        public event __FlexComboBox_PopUpItemsClickEventHandler PopUpItemsClick;
        public event __FlexComboBox_PopUpItemsEventHandler PopUpItems;
        public event __FlexComboBox_ButtonClickEventHandler ButtonClick;
        public event System.EventHandler Change;
        /// <summary>
        /// ClickEvent and the Mouse and Key events carry the Event suffix so they do not hide
        /// Control's Click, MouseUp, MouseMove, MouseDown, KeyUp, KeyPress and KeyDown, which still
        /// belong to the host window.
        /// </summary>
        public event System.EventHandler ClickEvent;
        public event System.EventHandler DblClick;
        public event __FlexComboBox_MouseUpEventHandler MouseUpEvent;
        public event __FlexComboBox_MouseMoveEventHandler MouseMoveEvent;
        public event __FlexComboBox_MouseDownEventHandler MouseDownEvent;
        public event __FlexComboBox_KeyUpEventHandler KeyUpEvent;
        public event __FlexComboBox_KeyPressEventHandler KeyPressEvent;
        public event __FlexComboBox_KeyDownEventHandler KeyDownEvent;

        /// <summary>
        /// Returns the string the control reports; methods use the MethodInvoke kind in their guard
        /// exceptions.
        /// </summary>
        public virtual string Version()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Version();
        }
        /// <summary>
        /// Forwards directly to RefreshControls on the control.
        /// </summary>
        public virtual void RefreshControls()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("RefreshControls", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RefreshControls();
        }
        /// <summary>
        /// Forwards the text to the control's SoftSeek unchanged.
        /// </summary>
        public virtual void SoftSeek(string new_Text)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SoftSeek", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SoftSeek( new_Text);
        }
        /// <summary>
        /// Short overload for callers with no start position. It calls through reflection because a
        /// direct call to the interface method would need a variable for the ref parameter.
        /// </summary>
        public virtual int aScan(string sWhat2Scan)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("aScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Slot order must match the COM signature: the search text first, then Type.Missing in
            // place of the start position, marking that argument as omitted.
            var paramOrder = new object[2];
            paramOrder[0] = sWhat2Scan;
            paramOrder[1] = Type.Missing;

            Type interf = typeof(_FlexComboBox);
            // GetMethod by name alone would throw AmbiguousMatchException if the interface
            // declared more than one aScan, so the lookup depends on the name being unique there.
            System.Reflection.MethodInfo methInfo = interf.GetMethod("aScan");
            // Exceptions from the COM call arrive wrapped in TargetInvocationException, unlike the
            // direct call in the other overload. The boxed result is unboxed to int.
            return (int)methInfo.Invoke(ocx, paramOrder);
        }
        /// <summary>
        /// Full overload: lStartPos goes by reference, so any value the control writes back is
        /// visible in the caller's variable after the call.
        /// </summary>
        public virtual int aScan(string sWhat2Scan, ref int lStartPos)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("aScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.aScan(sWhat2Scan, ref lStartPos);
        }
        /// <summary>
        /// Forwards directly to Clear on the control.
        /// </summary>
        public virtual void Clear()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Clear();
        }
        /// <summary>
        /// The item is passed as a variant by reference, so the caller must supply a variable and
        /// may see it changed after the call.
        /// </summary>
        public virtual void RemoveItem(ref object vItem)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RemoveItem(ref vItem);
        }
        /// <summary>
        /// Named CtlRefresh so it does not hide Control.Refresh; it refreshes the ActiveX control,
        /// not the host window.
        /// </summary>
        public virtual void CtlRefresh()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Refresh();
        }
        /// <summary>
        /// Returns the control's result as a plain object; the caller must convert it to whatever
        /// type it needs.
        /// </summary>
        public virtual object HwndFlexBox()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("HwndFlexBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.HwndFlexBox();
        }
        /// <summary>
        /// Same as HwndFlexBox: the value comes back as an untyped object for the caller to
        /// convert.
        /// </summary>
        public virtual object HwndListBox()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("HwndListBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.HwndListBox();
        }

        /// <summary>
        /// Short overload that adds an item by text alone. Reflection lets it leave the seven ref
        /// parameters of the COM method unspecified instead of requiring variables for each.
        /// </summary>
        public virtual void AddItem(string sListItem)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);

            // Eight slots, one per parameter of the full AddItem: the text, then sKey, bEnabeled,
            // vUnderlayingValue, sToolTipText, oPicture, oDownPicture and bVisible, each left as
            // Type.Missing.
            var paramOrder = new object[8];
            paramOrder[0] = sListItem;
            paramOrder[1] = Type.Missing;
            paramOrder[2] = Type.Missing;
            paramOrder[3] = Type.Missing;
            paramOrder[4] = Type.Missing;
            paramOrder[5] = Type.Missing;
            paramOrder[6] = Type.Missing;
            paramOrder[7] = Type.Missing;

            Type interf = typeof(_FlexComboBox);
            // Lookup by name, which requires the interface to declare a single AddItem; the return
            // value of Invoke is ignored, and COM errors surface wrapped in
            // TargetInvocationException.
            System.Reflection.MethodInfo methInfo = interf.GetMethod("AddItem");
            methInfo.Invoke(ocx, paramOrder);
        }
        /// <summary>
        /// Full overload: every argument after the text goes by reference, so the caller's
        /// variables may hold values written by the control after the call returns.
        /// </summary>
        public virtual void AddItem(string sListItem, ref string sKey, ref bool bEnabeled, ref object vUnderlayingValue, ref string sToolTipText, ref stdole.StdPicture oPicture, ref stdole.StdPicture oDownPicture, ref bool bVisible)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AddItem(sListItem, ref sKey, ref bEnabeled, ref vUnderlayingValue, ref sToolTipText, ref oPicture, ref oDownPicture, ref bVisible);
        }
        /// <summary>
        /// AxHost calls this after AttachInterfaces, so ocx is already set when the connection
        /// point is looked up on it. If ocx is null or registration fails, the exception is caught
        /// and discarded, no sink is connected, and no event of this class ever fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before the cookie because the cookie registers this exact
                // object as the listener for the __FlexComboBox interface.
                eventMulticaster = new AxFlexComboBoxEventMulticaster( this);
                // Registers the sink on the control's __FlexComboBox connection point; the cookie
                // is the only reference that can later undo it.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(__FlexComboBox));
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Disconnects the sink registered in CreateSink. If CreateSink failed and cookie is null,
        /// the exception is caught, so detaching never throws.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Called by AxHost once the COM object is running; GetOcx returns that object, and the
        /// cast to _FlexComboBox binds all members to it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement _FlexComboBox the cast throws, the exception is
                // caught, ocx stays null, and every member keeps throwing
                // InvalidActiveXStateException.
                ocx = (_FlexComboBox)GetOcx();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The Raise methods are internal, so only code in this assembly can call them. Each checks
        /// for subscribers first, so raising with none attached does nothing, and passes sender and
        /// arguments on unchanged.
        /// </summary>
        internal void RaiseOnPopUpItemsClick(object sender, __FlexComboBox_PopUpItemsClickEvent e)
        {
            if (PopUpItemsClick != null) PopUpItemsClick(sender, e);
        }
        internal void RaiseOnPopUpItems(object sender, __FlexComboBox_PopUpItemsEvent e)
        {
            if (PopUpItems != null) PopUpItems(sender, e);
        }
        internal void RaiseOnButtonClick(object sender, __FlexComboBox_ButtonClickEvent e)
        {
            if (ButtonClick != null) ButtonClick(sender, e);
        }
        /// <summary>
        /// Change and the two click events use plain EventArgs, so only the sender is of use to
        /// handlers.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if (Change != null) Change(sender, e);
        }
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (ClickEvent != null) ClickEvent(sender, e);
        }
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (DblClick != null) DblClick(sender, e);
        }
        /// <summary>
        /// Mouse arguments are forwarded as the generated event class, not converted into Windows
        /// Forms MouseEventArgs.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, __FlexComboBox_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }
        internal void RaiseOnMouseMoveEvent(object sender, __FlexComboBox_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }
        internal void RaiseOnMouseDownEvent(object sender, __FlexComboBox_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }
        /// <summary>
        /// Key arguments stay in the generated event classes; they are not converted into Windows
        /// Forms KeyEventArgs or KeyPressEventArgs.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, __FlexComboBox_KeyUpEvent e)
        {
            if (KeyUpEvent != null) KeyUpEvent(sender, e);
        }
        internal void RaiseOnKeyPressEvent(object sender, __FlexComboBox_KeyPressEvent e)
        {
            if (KeyPressEvent != null) KeyPressEvent(sender, e);
        }
        internal void RaiseOnKeyDownEvent(object sender, __FlexComboBox_KeyDownEvent e)
        {
            if (KeyDownEvent != null) KeyDownEvent(sender, e);
        }
    }
}
