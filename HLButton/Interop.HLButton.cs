/*
 * Declares the .NET view of a COM button control: the dual interface _Button for its properties,
 * the dispatch-only event interface __Button, the option enums, and one delegate type per event.
 * __Button_SinkHelper implements __Button; when the control raises an event, the matching sink
 * method checks its delegate field and, if one is set, calls it. The ref arguments are passed
 * straight through, so any change a handler makes to the button, shift or coordinate values goes
 * back to the caller.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HLButton
{


	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the __Button methods this class implements, not
	/// a generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __Button_SinkHelper : __Button
	{
		/// <summary>
		/// Only the constructor writes this field in the code shown, setting it to 0.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Each event has one delegate field. Null means the event is ignored, and assigning the
		/// field replaces any earlier handler.
		/// </summary>
		public __Button_MouseUpEventHandler m_MouseUpDelegate;
		public __Button_MouseMoveEventHandler m_MouseMoveDelegate;
		public __Button_MouseDownEventHandler m_MouseDownDelegate;
		public __Button_ClickSunkenEventHandler m_ClickSunkenDelegate;
		public __Button_ClickEventHandler m_ClickDelegate;
		/// <summary>
		/// If no handler is set, the call returns and all four arguments stay as the caller passed
		/// them.
		/// </summary>
		public void MouseUp([In][Out] ref short button, [In][Out] ref short shift, [In][Out] ref float x, [In][Out] ref float y)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
			}
		}

		public void MouseMove([In][Out] ref short button, [In][Out] ref short shift, [In][Out] ref float x, [In][Out] ref float y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
			}
		}

		public void MouseDown([In][Out] ref short button, [In][Out] ref short shift, [In][Out] ref float x, [In][Out] ref float y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
			}
		}

		/// <summary>
		/// Unlike the mouse events, ClickSunken and Click carry no arguments, so nothing flows back
		/// to the caller.
		/// </summary>
		public void ClickSunken()
		{
			if (m_ClickSunkenDelegate != null)
			{
				m_ClickSunkenDelegate();
			}
		}

		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		/// <summary>
		/// The constructor is internal, so only this assembly can create sinks. It starts every
		/// handler at null and the cookie at 0.
		/// </summary>
		internal __Button_SinkHelper()
		{
			m_dwCookie = 0;
			m_MouseUpDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseDownDelegate = null;
			m_ClickSunkenDelegate = null;
			m_ClickDelegate = null;
		}

	}

	/// <summary>
	/// Values go over COM as their ordinals (Flat = 0, HalfRaised = 1, Raised = 2), so reordering
	/// members changes what the control receives.
	/// </summary>
	[Guid("1934D230-B3ED-11D4-BD44-9AFBC85D1F31")]
	public enum BtnAppearance
	{
		Flat,
		HalfRaised,
		Raised
	}

	[Guid("1934D22F-B3ED-11D4-BD44-9AFBC85D1F31")]
	public enum BtnBackStyle
	{
		Transparent,
		Opaque
	}

	[Guid("1934D231-B3ED-11D4-BD44-9AFBC85D1F31")]
	public enum BtnContentEffects
	{
		bceYes,
		bceNo
	}

	[Guid("1934D232-B3ED-11D4-BD44-9AFBC85D1F31")]
	public enum BtnSunkenEffects
	{
		bseYes,
		bseNo
	}

	[ComImport]
	[Guid("1934D22D-B3ED-11D4-BD44-9AFBC85D1F31")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface _Button
	{
		/// <summary>
		/// This special-named member keeps the vtable slots ahead of the properties, so Enabled and
		/// the members after it bind to the right positions; it is not meant to be called.
		/// </summary>
		[SpecialName]
		void _VtblGap7_482();

		/// <summary>
		/// Late-bound callers reach each property by this DispId, so changing it breaks name-free
		/// dispatch calls.
		/// </summary>
		[DispId(1745027099)]
		bool Enabled { get; set; }

		[DispId(1745027098)]
		stdole.StdPicture MouseIcon { get; set; }

		[DispId(1745027097)]
		VBRUN.MousePointerConstants MousePointer { get; set; }

		/// <summary>
		/// Colors travel as raw unsigned 32-bit values, and no conversion is done on this side.
		/// </summary>
		[DispId(1745027096)]
		uint BackColor { get; set; }

		[DispId(1745027095)]
		uint BackColorOver { get; set; }

		[DispId(1745027094)]
		uint BackColorDown { get; set; }

		[DispId(1745027093)]
		BtnBackStyle BackStyle { get; set; }

		[DispId(1745027092)]
		BtnAppearance BtnAppearance { get; set; }

		[DispId(1745027091)]
		BtnSunkenEffects BtnSunkenEffects { get; set; }

		[DispId(1745027090)]
		BtnContentEffects BtnContentEffects { get; set; }

		[DispId(1745027089)]
		short Width { get; set; }

		[DispId(1745027088)]
		short Height { get; set; }

		[DispId(1745027087)]
		string Name { get; set; }

		[DispId(1745027086)]
		string Caption { get; set; }

		[DispId(1745027085)]
		string CaptionDown { get; set; }

		[DispId(1745027084)]
		stdole.StdFont CaptionFont { get; set; }

		[DispId(1745027083)]
		uint CapColor { get; set; }

		[DispId(1745027082)]
		uint CapColorOver { get; set; }

		[DispId(1745027081)]
		uint CapColorDown { get; set; }

		[DispId(1745027080)]
		picAutoFit picAutoFit { get; set; }

		[DispId(1745027079)]
		picDefaultArrange picDefaultArrange { get; set; }

		[DispId(1745027078)]
		int PicCapSpacing { get; set; }

		[DispId(1745027077)]
		uint ToolTipBackColor { get; set; }

		[DispId(1745027076)]
		uint ToolTipForeColor { get; set; }

		[DispId(1745027075)]
		string ToolTipText { get; set; }

		[DispId(1745027074)]
		stdole.StdPicture Picture { get; set; }

		[DispId(1745027073)]
		stdole.StdPicture PictureOver { get; set; }

		[DispId(1745027072)]
		stdole.StdPicture PictureDown { get; set; }
	}

	/// <summary>
	/// Events arrive only through IDispatch, keyed by DispIds 1 to 5, and the sink's same-named
	/// methods answer them.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("1934D235-B3ED-11D4-BD44-9AFBC85D1F31")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	public interface __Button
	{
		/// <summary>
		/// PreserveSig keeps the raw signature, so no HRESULT is turned into an exception on these
		/// calls.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		void Click();

		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		[DispId(2)]
		void ClickSunken();

		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		[DispId(3)]
		void MouseDown([In,Out] ref short Button, [In,Out] ref short Shift, [In,Out] ref float X, [In,Out] ref float Y);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		void MouseMove([In,Out] ref short Button, [In,Out] ref short Shift, [In,Out] ref float X, [In,Out] ref float Y);

		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		[DispId(5)]
		void MouseUp([In,Out] ref short Button, [In,Out] ref short Shift, [In,Out] ref float X, [In,Out] ref float Y);
	}

	/// <summary>
	/// The signatures match the __Button methods one for one, so the sink forwards arguments
	/// without conversion.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Button_ClickEventHandler();

	[ComVisible(false)]
	public delegate void __Button_ClickSunkenEventHandler();

	[ComVisible(false)]
	public delegate void __Button_MouseDownEventHandler([In,Out] ref short Button, [In,Out] ref short Shift, [In,Out] ref float X, [In,Out] ref float Y);

	[ComVisible(false)]
	public delegate void __Button_MouseMoveEventHandler([In,Out] ref short Button, [In,Out] ref short Shift, [In,Out] ref float X, [In,Out] ref float Y);

	[ComVisible(false)]
	public delegate void __Button_MouseUpEventHandler([In,Out] ref short Button, [In,Out] ref short Shift, [In,Out] ref float X, [In,Out] ref float Y);

	/// <summary>
	/// pafYes is 0 and pafNo is 1 when sent to the control.
	/// </summary>
	[Guid("1934D233-B3ED-11D4-BD44-9AFBC85D1F31")]
	public enum picAutoFit
	{
		pafYes,
		pafNo
	}

	[Guid("1934D234-B3ED-11D4-BD44-9AFBC85D1F31")]
	public enum picDefaultArrange
	{
		pdaLeft,
		pdaTop
	}

}
