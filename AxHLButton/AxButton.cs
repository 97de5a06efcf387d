/*
 * Wraps an ActiveX button as a Windows Forms control through AxHost, creating it from the class ID
 * given in the attributes and the constructor. AttachInterfaces stores the COM object in ocx.
 * CreateSink then connects an event sink to that object's __Button connection point, and
 * DetachSink breaks that connection through the saved cookie. Every property passes straight
 * through to ocx, but first throws InvalidActiveXStateException while ocx is null; colors,
 * pictures and fonts are converted between OLE and .NET types in both directions. Mouse and click
 * notifications reach subscribers as .NET events through the internal Raise methods, and the mouse
 * events use three small argument classes with matching delegates.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using stdole;
using Font = System.Drawing.Font;
using HLButton;

namespace AxHLButton
{
    /// <summary>
    /// ClickEvent is the default designer event. Control already declares a member named Click, so
    /// the button's click is exposed under this other name.
    /// </summary>
    [DefaultEvent("ClickEvent")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{1934d22e-b3ed-11d4-bd44-9afbc85d1f31}")]
    public class AxButton : AxHost
    {
        /// <summary>
        /// Typed reference to the live ActiveX object, set only by AttachInterfaces. While it is
        /// null, every property accessor in this class throws instead of touching the control.
        /// </summary>
        private _Button ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it is kept in a field next to
        /// the cookie for as long as the connection exists.
        /// </summary>
        private AxButtonEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection; DetachSink calls Disconnect on it. It stays null if
        /// CreateSink never ran or threw before the assignment.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class ID, without braces, to AxHost, which creates and hosts the ActiveX
        /// instance. Constructing the wrapper does not set ocx, so properties throw until
        /// AttachInterfaces has run.
        /// </summary>
        public AxButton()
            : base("1934d22e-b3ed-11d4-bd44-9afbc85d1f31")
        {
        }

        /// <summary>
        /// Reads and writes the ActiveX object's own Enabled property. The Ctl prefix keeps it from
        /// hiding the Enabled that this class inherits from Control, and setting one does not set
        /// the other in this code. Hidden serialization stops the designer from emitting an
        /// assignment for it in generated code; the same holds for every property below.
        /// </summary>
        [DispId(1745027099)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                // This guard is repeated in every accessor of this class. Without an attached
                // object, both get and set throw rather than returning a default, and the
                // exception names the property and whether a get or a set failed.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Enabled;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Exposed as an Image, while the control holds an OLE picture. The getter converts with
        /// GetPictureFromIPicture, and the setter converts back with GetIPictureFromPicture and
        /// casts to StdPicture, the type the control's property is declared with.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027098)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image MouseIcon
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.MouseIcon = (StdPicture)AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// The VBRUN enumeration value is passed through unchanged in both directions; this wrapper
        /// makes no range check.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027097)]
        public virtual VBRUN.MousePointerConstants MousePointer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.MousePointer;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// ComAliasName marks the underlying COM type as a 32-bit OLE color. The getter turns it
        /// into a Color with GetColorFromOleColor, and the setter turns it back with
        /// GetOleColorFromColor. In the OLE layout the low byte is red, so 0x000000FF reads back as
        /// red and 0x00FF0000 as blue.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027096)]
        public virtual Color CtlBackColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.BackColor);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion as CtlBackColor, but against the control's
        /// BackColorOver property.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027095)]
        [ComAliasName("System.UInt32")]
        public virtual Color BackColorOver
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackColorOver", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.BackColorOver);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackColorOver", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BackColorOver = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion again, against BackColorDown; each of the three back
        /// colors is stored separately on the control.
        /// </summary>
        [DispId(1745027094)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BackColorDown
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackColorDown", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.BackColorDown);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackColorDown", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BackColorDown = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Enumeration from the HLButton type library, forwarded to the control as is.
        /// </summary>
        [DispId(1745027093)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual BtnBackStyle BackStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.BackStyle;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BackStyle = value;
            }
        }

        /// <summary>
        /// The property and its type share a name. Inside this class, BtnAppearance in a type
        /// position resolves to the enumeration, while this.ocx.BtnAppearance is member access on
        /// the control.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027092)]
        public virtual BtnAppearance BtnAppearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BtnAppearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.BtnAppearance;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BtnAppearance", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BtnAppearance = value;
            }
        }

        /// <summary>
        /// Enumeration value forwarded unchanged; it uses the same name-sharing pattern as
        /// BtnAppearance.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027091)]
        public virtual BtnSunkenEffects BtnSunkenEffects
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BtnSunkenEffects", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.BtnSunkenEffects;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BtnSunkenEffects", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BtnSunkenEffects = value;
            }
        }

        /// <summary>
        /// Enumeration value forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027090)]
        public virtual BtnContentEffects BtnContentEffects
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BtnContentEffects", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.BtnContentEffects;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BtnContentEffects", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.BtnContentEffects = value;
            }
        }

        /// <summary>
        /// Writes the control's own Width as a short, so values must fit in -32768..32767. This
        /// path is separate from the inherited Control.Width, and this code does no unit conversion
        /// between the two.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027089)]
        public virtual short CtlWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Width;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Width = value;
            }
        }

        /// <summary>
        /// Works like CtlWidth, for the control's Height. A value such as 40000 does not fit in a
        /// short; it cannot be assigned without an explicit cast, and an unchecked cast would wrap
        /// it to -25536.
        /// </summary>
        [DispId(1745027088)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short CtlHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Height;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Height = value;
            }
        }

        /// <summary>
        /// Reads and writes the ActiveX object's Name, which is kept apart from the Name this class
        /// inherits from Control; this code does not keep the two in step.
        /// </summary>
        [DispId(1745027087)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CtlName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Name;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Name = value;
            }
        }

        /// <summary>
        /// The string is passed to the control without any null or length check.
        /// </summary>
        [DispId(1745027086)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Caption;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Second caption string held by the control alongside Caption; this wrapper reads and
        /// writes the two independently.
        /// </summary>
        [DispId(1745027085)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CaptionDown
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionDown", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.CaptionDown;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionDown", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.CaptionDown = value;
            }
        }

        /// <summary>
        /// Converted between System.Drawing.Font and the OLE font. The getter uses
        /// GetFontFromIFont, and the setter uses GetIFontFromFont with a cast to StdFont, matching
        /// the ComAliasName above.
        /// </summary>
        [DispId(1745027084)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public virtual Font CaptionFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetFontFromIFont(this.ocx.CaptionFont);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionFont", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.CaptionFont = (StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Caption color, using the same OLE color conversion in both directions as the back
        /// colors.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027083)]
        [ComAliasName("System.UInt32")]
        public virtual Color CapColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CapColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.CapColor);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CapColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.CapColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Same OLE color conversion, against CapColorOver.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027082)]
        [ComAliasName("System.UInt32")]
        public virtual Color CapColorOver
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CapColorOver", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.CapColorOver);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CapColorOver", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.CapColorOver = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Same OLE color conversion, against CapColorDown.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027081)]
        public virtual Color CapColorDown
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CapColorDown", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.CapColorDown);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CapColorDown", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.CapColorDown = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The lower-case type and property names are used as they stand. The value is forwarded
        /// unchanged.
        /// </summary>
        [DispId(1745027080)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual picAutoFit picAutoFit
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("picAutoFit", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.picAutoFit;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("picAutoFit", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.picAutoFit = value;
            }
        }

        /// <summary>
        /// Enumeration forwarded unchanged; the type and the property share the lower-case name, as
        /// with picAutoFit.
        /// </summary>
        [DispId(1745027079)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual picDefaultArrange picDefaultArrange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("picDefaultArrange", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.picDefaultArrange;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("picDefaultArrange", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.picDefaultArrange = value;
            }
        }

        /// <summary>
        /// No range check is made in this wrapper, so negative or very large integers reach the
        /// control exactly as given.
        /// </summary>
        [DispId(1745027078)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PicCapSpacing
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PicCapSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.PicCapSpacing;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PicCapSpacing", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.PicCapSpacing = value;
            }
        }

        /// <summary>
        /// Tooltip background color, converted from and to an OLE color like the other color
        /// properties.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(1745027077)]
        public virtual Color ToolTipBackColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.ToolTipBackColor);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.ToolTipBackColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Tooltip text color, using the same OLE color conversion.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
        public virtual Color ToolTipForeColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(this.ocx.ToolTipForeColor);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.ToolTipForeColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Tooltip string forwarded to the control without any check.
        /// </summary>
        [DispId(1745027075)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ToolTipText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipText", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.ToolTipText;
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipText", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.ToolTipText = value;
            }
        }

        /// <summary>
        /// Uses the same Image and StdPicture conversions as MouseIcon, against the control's
        /// Picture property.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        [DispId(1745027074)]
        public virtual Image Picture
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetPictureFromIPicture(this.ocx.Picture);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Picture = (StdPicture)AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Same picture conversions, against PictureOver.
        /// </summary>
        [ComAliasName("stdole.StdPicture")]
        [DispId(1745027073)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Image PictureOver
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureOver", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetPictureFromIPicture(this.ocx.PictureOver);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureOver", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.PictureOver = (StdPicture)AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Same picture conversions, against PictureDown; each of the three pictures is held
        /// separately by the control.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image PictureDown
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureDown", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetPictureFromIPicture(this.ocx.PictureDown);
            }

            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureDown", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.PictureDown = (StdPicture)AxHost.GetIPictureFromPicture(value);
            }
        }




        /// <summary>
        /// Each mouse event has its own argument class holding button, shift, x and y. Subscribers
        /// receive whatever object RaiseOnMouseUpEvent was given, unchanged.
        /// </summary>
        public event __Button_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// Raised only through RaiseOnMouseMoveEvent; the arguments arrive as a
        /// __Button_MouseMoveEvent.
        /// </summary>
        public event __Button_MouseMoveEventHandler MouseMoveEvent;

        /// <summary>
        /// Raised only through RaiseOnMouseDownEvent; the arguments arrive as a
        /// __Button_MouseDownEvent.
        /// </summary>
        public event __Button_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        /// Raised from the control's ClickSunken callback, which is a separate callback from
        /// Click.
        /// </summary>
        public event EventHandler ClickSunken;

        /// <summary>
        /// Default designer event named in the class attribute; it uses plain EventHandler, so no
        /// click data beyond sender and EventArgs is carried.
        /// </summary>
        public event EventHandler ClickEvent;




        /// <summary>
        /// AxHost calls this to hook up events. It builds the multicaster around this wrapper and
        /// connects it to ocx for the __Button source interface. Because it reads ocx,
        /// AttachInterfaces must already have set it. Any exception is absorbed, which leaves the
        /// properties usable but no events connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxHLButton.AxButtonEventMulticaster(this);
                // The cookie is the only handle for undoing this connection later; if this
                // constructor throws, cookie keeps its previous value.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(HLButton.__Button));

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the event connection made in CreateSink through the saved cookie. If cookie is
        /// null because CreateSink failed, the resulting exception is caught here too, so AxHost's
        /// teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists. GetOcx returns that object, and the
        /// cast selects its _Button interface. If the cast throws, the exception is absorbed and
        /// ocx stays null, so every property accessor then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (HLButton._Button)this.GetOcx();

            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Internal entry point for raising MouseUpEvent. It does nothing when there are no
        /// subscribers; otherwise it passes sender and args through unchanged.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, __Button_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null) this.MouseUpEvent(sender, e);
        }

        /// <summary>
        /// Same pattern as RaiseOnMouseUpEvent, for MouseMoveEvent.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, __Button_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null) this.MouseMoveEvent(sender, e);
        }

        /// <summary>
        /// Same pattern, for MouseDownEvent.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, __Button_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null) this.MouseDownEvent(sender, e);
        }

        /// <summary>
        /// Raises ClickSunken only; it never raises ClickEvent, so handlers on one do not see the
        /// other.
        /// </summary>
        internal void RaiseOnClickSunken(object sender, System.EventArgs e)
        {
            if (this.ClickSunken != null) this.ClickSunken(sender, e);
        }

        /// <summary>
        /// Raises ClickEvent, passing sender and EventArgs through; it is a no-op with no
        /// subscribers.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (this.ClickEvent != null) this.ClickEvent(sender, e);
        }
    }




    /// <summary>
    /// Plain holder for the four values of a mouse-up notification. The fields are public, set once
    /// by the constructor and still writable afterwards, with no validation.
    /// </summary>
    public class __Button_MouseUpEvent
    {
        /// <summary>
        /// Both 16-bit values are copied as given; no code in this file interprets their bits.
        /// </summary>
        public short button;
        public short shift;
        /// <summary>
        /// Coordinates are stored as floats, with no scaling or conversion to pixels applied here.
        /// </summary>
        public float x;
        public float y;

        public __Button_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same layout and constructor as the mouse-up class. It is a distinct type so that the move
    /// event has its own handler signature.
    /// </summary>
    public class __Button_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __Button_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same four fields again, for mouse-down. Keeping three separate classes means a handler for
    /// one event cannot be attached to another.
    /// </summary>
    public class __Button_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __Button_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }




    /// <summary>
    /// Delegate types that pair each mouse event with its argument class. Handlers receive the
    /// sender first, following the usual .NET event pattern.
    /// </summary>
    public delegate void __Button_MouseUpEventHandler(object sender, __Button_MouseUpEvent e);

    public delegate void __Button_MouseMoveEventHandler(object sender, __Button_MouseMoveEvent e);

    public delegate void __Button_MouseDownEventHandler(object sender, __Button_MouseDownEvent e);
}
