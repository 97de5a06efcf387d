namespace FlexCombo
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;

    /// <summary>
    /// COM coclass for the combo-box control; members dispatch by DispId through the runtime, so a
    /// DispId must match the control's type library or the call reaches the wrong member. Events
    /// come through the __FlexComboBox source interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("DDC8B96A-3B04-11D3-B695-00C0DF450F2E"), ComSourceInterfaces("FlexCombo.__FlexComboBox\0\0")]
    public class FlexComboBoxClass : _FlexComboBox, FlexComboBox, __FlexComboBox_Event
    {
        /// <summary>
        /// Every argument after sListItem is optional and passed by reference, so the control can
        /// overwrite the caller's variables. Omitted arguments default to an empty key, enabled and
        /// visible true, an empty underlying value and tooltip, and no pictures.
        /// </summary>
        [DispId(0x60030066), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.BStr)] string sListItem, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string sKey, [In, Out, Optional, DefaultParameterValue(true)] ref bool bEnabeled, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object vUnderlayingValue, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string sToolTipText, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref StdPicture oPicture, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref StdPicture oDownPicture, [In, Out, Optional, DefaultParameterValue(true)] ref bool bVisible);
        /// <summary>
        /// Returns a VARIANT rather than a typed handle, so callers must convert the boxed value
        /// before using it as a window handle.
        /// </summary>
        [DispId(0x60030069), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object HwndListBox();
        [DispId(0x6003006A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object HwndFlexBox();
        [DispId(0x60030077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030078)]
        public virtual extern void RemoveItem([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vItem);
        [DispId(0x60030079), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007A)]
        public virtual extern int aScan([In, MarshalAs(UnmanagedType.BStr)] string sWhat2Scan, [In, Out, Optional, DefaultParameterValue(1)] ref int lStartPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007B)]
        public virtual extern void SoftSeek([In, MarshalAs(UnmanagedType.BStr)] string New_Text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007C)]
        public virtual extern void RefreshControls();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007F)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Version();
    }
}

namespace FlexCombo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives events from the control and forwards each one to its delegate. A null delegate
    /// means no subscriber, and that event is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __FlexComboBox_SinkHelper : __FlexComboBox
    {
        /// <summary>
        /// Connection cookie for this sink; it stays 0 until the sink is advised to the control and
        /// identifies the connection when it is removed.
        /// </summary>
        public int m_dwCookie;
        public __FlexComboBox_PopUpItemsClickEventHandler m_PopUpItemsClickDelegate;
        public __FlexComboBox_PopUpItemsEventHandler m_PopUpItemsDelegate;
        public __FlexComboBox_ButtonClickEventHandler m_ButtonClickDelegate;
        public __FlexComboBox_ChangeEventHandler m_ChangeDelegate;
        public __FlexComboBox_ClickEventHandler m_ClickDelegate;
        public __FlexComboBox_DblClickEventHandler m_DblClickDelegate;
        public __FlexComboBox_MouseUpEventHandler m_MouseUpDelegate;
        public __FlexComboBox_MouseMoveEventHandler m_MouseMoveDelegate;
        public __FlexComboBox_MouseDownEventHandler m_MouseDownDelegate;
        public __FlexComboBox_KeyUpEventHandler m_KeyUpDelegate;
        public __FlexComboBox_KeyPressEventHandler m_KeyPressDelegate;
        public __FlexComboBox_KeyDownEventHandler m_KeyDownDelegate;

        /// <summary>
        /// Begins with no connection and no subscribers, so the control can fire events before any
        /// handler is attached and each one simply returns.
        /// </summary>
        internal __FlexComboBox_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PopUpItemsClickDelegate = null;
            this.m_PopUpItemsDelegate = null;
            this.m_ButtonClickDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
        }

        /// <summary>
        /// Arguments are passed by reference, so a handler can change the values the control sees
        /// after the event returns. The same holds for every event below that takes arguments.
        /// </summary>
        public void PopUpItemsClick(ref short b, ref int c)
        {
            if (this.m_PopUpItemsClickDelegate != null)
            {
                this.m_PopUpItemsClickDelegate(ref b, ref c);
            }
        }

        /// <summary>
        /// The array is passed by reference, so a handler may replace it entirely, not just edit
        /// its elements.
        /// </summary>
        public void PopUpItems(ref Array b, ref int c)
        {
            if (this.m_PopUpItemsDelegate != null)
            {
                this.m_PopUpItemsDelegate(ref b, ref c);
            }
        }

        /// <summary>
        /// A handler can set b to pass a result back to the control.
        /// </summary>
        public void ButtonClick(ref bool b)
        {
            if (this.m_ButtonClickDelegate != null)
            {
                this.m_ButtonClickDelegate(ref b);
            }
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        public void MouseUp(ref short b, ref short c, ref float d, ref float e)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref b, ref c, ref d, ref e);
            }
        }

        public void MouseMove(ref short b, ref short c, ref float d, ref float e, ref string f)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref b, ref c, ref d, ref e, ref f);
            }
        }

        public void MouseDown(ref short b, ref short c, ref float d, ref float e)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref b, ref c, ref d, ref e);
            }
        }

        public void KeyUp(ref short b, ref short c)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref b, ref c);
            }
        }

        public void KeyPress(ref short b)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref b);
            }
        }

        public void KeyDown(ref short b, ref short c)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref b, ref c);
            }
        }
    }
}
