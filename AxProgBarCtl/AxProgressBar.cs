/*
 * Hosts a COM progress bar control in a Windows Forms AxHost so it can be placed on forms and
 * driven from .NET code. AxHost creates the COM object from the class identifier. AttachInterfaces
 * then stores its interface in ocx, and CreateSink registers an event sink built around this
 * wrapper. Most properties and Reset forward directly to ocx and throw
 * InvalidActiveXStateException while it is null. Text, Font, BackColor and ForeColor instead fall
 * back to the inherited Control values. RaiseOnTileClick hands tile-click data to TileClick
 * subscribers, and DetachSink ends the event connection using the stored cookie.
 */
namespace AxProgBarCtl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    /// Designers select Value and TileClick by default for this control. The Clsid attribute and
    /// the string passed to the base constructor carry the same class identifier, once with braces
    /// and once without.
    /// </summary>
    [DefaultProperty("Value")]
    [DefaultEvent("TileClick")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{ae5d15f2-93f4-46f7-88b2-31aae3ba29aa}")]
    public class AxProgressBar : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted COM object. It stays null until AttachInterfaces succeeds,
        /// and every wrapper member checks it before use.
        /// </summary>
        private ProgBarCtl._ProgressBar ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. The field holds a reference to
        /// it for as long as the connection lasts.
        /// </summary>
        private AxProgressBarEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is registered. DetachSink uses it to disconnect. It
        /// stays null if CreateSink did not get as far as creating it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// The base AxHost uses this identifier to create the COM object when the control's handle
        /// is first needed, not in this constructor.
        /// </summary>
        public AxProgressBar() : 
                base("ae5d15f2-93f4-46f7-88b2-31aae3ba29aa")
        {
        }

        /// <summary>
        /// Shows the pattern repeated by most properties below: a null ocx raises
        /// InvalidActiveXStateException, naming the property and whether a get or set failed, and
        /// otherwise the value passes straight to the COM object. The DispId gives the dispatch id
        /// the control uses for the member, and the Hidden setting keeps designers from writing the
        /// value into form code.
        /// </summary>
        [DispId(1745027087)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextAreaHeight
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextAreaHeight", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAreaHeight;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextAreaHeight", ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAreaHeight = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern as TextAreaHeight, applied to the boolean tile-click setting.
        /// </summary>
        [DispId(1745027086)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ClickableTiles
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("ClickableTiles", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClickableTiles;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("ClickableTiles", ActiveXInvokeKind.PropertySet);
                }
                ocx.ClickableTiles = value;
            }
        }

        /// <summary>
        /// Forwards the horizontal text alignment as the control's own enumeration type, so no
        /// value conversion takes place.
        /// </summary>
        [DispId(1745027085)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ProgBarCtl.TextAlignConstants TextAlign
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextAlign", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlign;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextAlign", ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlign = value;
            }
        }

        /// <summary>
        /// Forwards the vertical text alignment as the control's own enumeration type, so no value
        /// conversion takes place.
        /// </summary>
        [DispId(1745027084)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ProgBarCtl.TextVAlignConstants TextVAlign
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextVAlign", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextVAlign;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextVAlign", ActiveXInvokeKind.PropertySet);
                }
                ocx.TextVAlign = value;
            }
        }

        [DispId(-517)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override string Text
        {
            // Reads from the COM object only when ocx exists and AxHost's PropsValid check allows
            // it. Otherwise it returns the text held by the base Control, so reading never throws.
            get
            {
			if (ocx != null && this.PropsValid())
                    return ocx.Text;
		return base.Text;
            }
            set
            {
			// The base value is stored first, so text set before the COM object exists is still
			// kept. It is then pushed to the control once ocx is available.
			base.Text = value;
		if(ocx != null) 
		{
                    ocx.Text = value;
		}
            }
        }

        /// <summary>
        /// Forwards the format string unchanged. Any parsing or validation of it happens inside the
        /// control.
        /// </summary>
        [DispId(1745027083)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PercentFormat
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("PercentFormat", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PercentFormat;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("PercentFormat", ActiveXInvokeKind.PropertySet);
                }
                ocx.PercentFormat = value;
            }
        }

        /// <summary>
        /// Forwards the format string unchanged, in the same way as PercentFormat.
        /// </summary>
        [DispId(1745027082)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ValueFormat
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("ValueFormat", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ValueFormat;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("ValueFormat", ActiveXInvokeKind.PropertySet);
                }
                ocx.ValueFormat = value;
            }
        }

        /// <summary>
        /// Plain forwarding of a boolean. The wrapper attaches no behaviour of its own to it.
        /// </summary>
        [DispId(1745027081)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoAppEvents
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("DoAppEvents", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoAppEvents;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("DoAppEvents", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoAppEvents = value;
            }
        }

        [DispId(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[ComAliasName("stdole.StdFont")]
        public override Font Font
        {
            // Converts the control's IFont into a System.Drawing.Font on read. It falls back to
            // the base Font while ocx is null or PropsValid is false.
            get
            {
			if (ocx != null && this.PropsValid())
                    return AxHost.GetFontFromIFont(ocx.Font);
		return base.Font;
            }
            set
            {
			base.Font = value;
		if(ocx != null) 
		{
                    // GetIFontFromFont builds the COM font object, which is cast to the StdFont
                    // type the control's interface expects.
                    ocx.Font = (stdole.StdFont) AxHost.GetIFontFromFont(value);
		}
            }
        }

        /// <summary>
        /// No range check happens in the wrapper. MinValue, MaxValue and Value are each passed to
        /// the control exactly as given, and any clamping is the control's own.
        /// </summary>
        [DispId(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double MaxValue
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("MaxValue", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaxValue;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("MaxValue", ActiveXInvokeKind.PropertySet);
                }
                ocx.MaxValue = value;
            }
        }

        [DispId(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double MinValue
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("MinValue", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinValue;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("MinValue", ActiveXInvokeKind.PropertySet);
                }
                ocx.MinValue = value;
            }
        }

        /// <summary>
        /// Declared as the DefaultProperty on the class. Setting it while ocx is null throws, just
        /// as for the other forwarded properties.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Value
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertySet);
                }
                ocx.Value = value;
            }
        }

        /// <summary>
        /// Forwards the control's style enumeration unchanged.
        /// </summary>
        [DispId(1745027078)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ProgBarCtl.ProgressBarStyles Style
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("Style", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Style;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("Style", ActiveXInvokeKind.PropertySet);
                }
                ocx.Style = value;
            }
        }

        /// <summary>
        /// Uses the control's border enumeration. TextBorderStyle below shares the same type.
        /// </summary>
        [DispId(-504)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ProgBarCtl.BorderStyleConstants BorderStyle
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        [DispId(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ProgBarCtl.BorderStyleConstants TextBorderStyle
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextBorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextBorderStyle;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextBorderStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.TextBorderStyle = value;
            }
        }

        /// <summary>
        /// Forwards the orientation enumeration unchanged.
        /// </summary>
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ProgBarCtl.OrientationConstants Orientation
        {
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("Orientation", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Orientation;
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("Orientation", ActiveXInvokeKind.PropertySet);
                }
                ocx.Orientation = value;
            }
        }

        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
	[ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            // The control stores colours as unsigned OLE colour values, which GetColorFromOleColor
            // turns back into a Color.
            get
            {
			if (ocx != null && this.PropsValid())
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
		return base.BackColor;
            }
            set
            {
			// For example, Color.Red (R 255, G 0, B 0) becomes the OLE value 0x000000FF, because
			// red occupies the low byte. The base colour is set first so it survives before the
			// control exists.
			base.BackColor = value;
		if(ocx != null) 
		{
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
		}
            }
        }

        [DispId(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
	[ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            // Same fallback rule as BackColor: the control's value is returned only when ocx is
            // set and PropsValid holds.
            get
            {
			if (ocx != null && this.PropsValid())
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
		return base.ForeColor;
            }
            set
            {
			base.ForeColor = value;
		if(ocx != null) 
		{
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
		}
            }
        }

        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[ComAliasName("System.UInt32")]
        public virtual Color TextColor
        {
            // Unlike BackColor and ForeColor, this colour has no base-class fallback, so reading
            // it before the control exists throws.
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextColor", ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.TextColor);
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.TextColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[ComAliasName("System.UInt32")]
        public virtual Color TextBkColor
        {
            // Converted in the same way as TextColor and subject to the same rule that a null ocx
            // throws.
            get
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextBkColor", ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.TextBkColor);
            }
            set
            {
		if(ocx == null)
                {
			throw new InvalidActiveXStateException("TextBkColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.TextBkColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Forwards to the control's Reset. It reports MethodInvoke as the failure kind when ocx is
        /// null.
        /// </summary>
        public virtual void Reset()
        {
   	if(ocx == null)
                {
			throw new InvalidActiveXStateException("Reset", ActiveXInvokeKind.MethodInvoke);
                }
            ocx.Reset();
        }

        protected override void CreateSink()
        {
            // Uses the ocx that AttachInterfaces stored, so the sink can only connect after that
            // step has succeeded. Any exception from building the sink or the connection is
            // discarded, which leaves TileClick with no source of events.
            try 
	    {
                eventMulticaster = new AxProgressBarEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(ProgBarCtl.__ProgressBar));
            } 
	    catch (Exception ) 
	    {
            }
        }

        protected override void DetachSink()
        {
            // Any exception from Disconnect is discarded, including one raised when cookie was
            // never assigned.
            try 
	    {
                cookie.Disconnect();
            } 
	    catch (Exception ) 
	    {
            }
        }

        protected override void AttachInterfaces()
        {
            // GetOcx returns the COM object that AxHost created. If the cast to the progress bar
            // interface throws, the exception is discarded and ocx keeps its previous value.
            try 
	    {
                ocx = (ProgBarCtl._ProgressBar) GetOcx();
            } 
	    catch (Exception ) 
	    {
            }
        }

        /// <summary>
        /// Backing delegate for TileClick. Handlers are combined into it by the event accessors and
        /// invoked by RaiseOnTileClick.
        /// </summary>
        private __ProgressBar_TileClickEventHandler TileClickEvent;

        public event __ProgressBar_TileClickEventHandler TileClick
        {
            // Synchronized locks on this instance, so concurrent adds and removes of handlers do
            // not lose one another.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                TileClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                TileClickEvent -= value;
            }
        }

        /// <summary>
        /// Called from within the assembly with already-built event data. It does nothing when no
        /// handler is subscribed.
        /// </summary>
        internal void RaiseOnTileClick(object sender, __ProgressBar_TileClickEvent e)
        {
            if (TileClickEvent != null) 
            {
                TileClickEvent(sender, e);
            }
        }

    }

    /// <summary>
    /// Carries the three values of a tile click as public fields, each set once by the constructor.
    /// </summary>
    public class __ProgressBar_TileClickEvent
    {
        public int tileNumber;
        public int tileCount;
        public short button;

        public __ProgressBar_TileClickEvent(int tileNumber,                                        int tileCount,                                        short button)
        {
            this.tileNumber = tileNumber;
            this.tileCount = tileCount;
            this.button = button;
        }

    }
    /// <summary>
    /// Signature that TileClick handlers must match: the raising object followed by the tile click
    /// data.
    /// </summary>
    public delegate void __ProgressBar_TileClickEventHandler(object sender, __ProgressBar_TileClickEvent e);
}
