#pragma warning disable CS1591

namespace FlexCombo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sharing the GUID of _ListCollection makes this interface the same COM interface under a
    /// friendlier name, and CoClass lets new ListCollection() create ListCollectionClass.
    /// </summary>
    [ComImport]
    [CoClass(typeof(ListCollectionClass))]
    [Guid("49DAB99A-2F5E-11D5-993D-005004EB7E3F")]
    public interface ListCollection : _ListCollection
    {
    }

    /// <summary>
    /// This GUID is the class identifier the runtime uses to create the object;
    /// ClassInterfaceType.None adds no generated class interface, so callers reach the object only
    /// through the interfaces listed.
    /// </summary>
    [ComImport]
    [Guid("DDC8B968-3B04-11D3-B695-00C0DF450F2E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ListCollectionClass : _ListCollection, ListCollection, IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard enumeration member; the custom marshaler wraps the
        /// IEnumVARIANT the object returns in an IEnumerator, which is what lets foreach run over
        /// the list.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The CoClass attribute lets callers write new FlexComboBox(), which creates
    /// FlexComboBoxClass through this interface.
    /// </summary>
    [ComImport]
    [CoClass(typeof(FlexComboBoxClass))]
    [Guid("49DAB99B-2F5E-11D5-993D-005004EB7E3F")]
    public interface FlexComboBox : _FlexComboBox, __FlexComboBox_Event
    {
    }

    /// <summary>
    /// The .NET view of the __FlexComboBox source interface. ComEventInterface names the provider
    /// that turns adding and removing a handler into Advise and Unadvise on the control.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__FlexComboBox), typeof(__FlexComboBox_EventProvider))]
    public interface __FlexComboBox_Event
    {
        /// <summary>
        /// Each event pairs by name with the __FlexComboBox method the control calls, and its
        /// delegate copies that method's parameters so values pass through unchanged.
        /// </summary>
        event __FlexComboBox_KeyDownEventHandler KeyDown;
        /// <summary>
        /// KeyAscii is passed by reference, so a value a handler assigns goes back to the control.
        /// </summary>
        event __FlexComboBox_KeyPressEventHandler KeyPress;
        event __FlexComboBox_KeyUpEventHandler KeyUp;
        event __FlexComboBox_MouseDownEventHandler MouseDown;
        event __FlexComboBox_MouseMoveEventHandler MouseMove;
        event __FlexComboBox_MouseUpEventHandler MouseUp;
        event __FlexComboBox_DblClickEventHandler DblClick;
        event __FlexComboBox_ClickEventHandler Click;
        event __FlexComboBox_ChangeEventHandler Change;
        /// <summary>
        /// Cancel is a ref flag: a handler can set it and the new value returns to the control,
        /// which decides what to do with it.
        /// </summary>
        event __FlexComboBox_ButtonClickEventHandler ButtonClick;
        /// <summary>
        /// The array is passed by reference, so a handler may fill it or replace it outright.
        /// </summary>
        event __FlexComboBox_PopUpItemsEventHandler PopUpItems;
        event __FlexComboBox_PopUpItemsClickEventHandler PopUpItemsClick;
    }

    /// <summary>
    /// FDual means members are reached through the vtable as well as IDispatch, so declaration
    /// order is slot order: adding, removing or reordering a member shifts every call after it.
    /// </summary>
    [ComImport]
    [Guid("49DAB99B-2F5E-11D5-993D-005004EB7E3F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _FlexComboBox
    {
        /// <summary>
        /// SpecialName placeholder that only holds vtable slots with no managed binding, so the
        /// members below land on the slots the control expects; it is not meant to be called.
        /// </summary>
        [SpecialName]
        void _VtblGap7_482();
        /// <summary>
        /// A second placeholder of the same kind; both must stay in place and in this order.
        /// </summary>
        [SpecialName]
        void _VtblGap490();
        /// <summary>
        /// Only sListItem is required; an omitted argument takes its DefaultParameterValue, so a
        /// call with one string sends empty strings for key, tooltip and underlying value and true
        /// for enabled and visible. All optional parameters are marshaled both ways, so the control
        /// may write values back into the caller's variables.
        /// </summary>
        [DispId(1610809446)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string sListItem, [Optional, DefaultParameterValue(""), In, Out, MarshalAs(UnmanagedType.BStr)] ref string sKey, [Optional, DefaultParameterValue(true), In, Out] ref bool bEnabeled, [Optional, DefaultParameterValue(""), In, Out, MarshalAs(UnmanagedType.Struct)] ref object vUnderlayingValue, [Optional, DefaultParameterValue(""), In, Out, MarshalAs(UnmanagedType.BStr)] ref string sToolTipText, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref stdole.StdPicture oPicture, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref stdole.StdPicture oDownPicture, [Optional, DefaultParameterValue(true), In, Out] ref bool bVisible);
        /// <summary>
        /// The result arrives as a VARIANT boxed in object, so the caller must check its runtime
        /// type before converting it.
        /// </summary>
        [DispId(1610809449)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HwndListBox();
        [DispId(1610809450)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HwndFlexBox();
        [DispId(1610809463)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// vItem crosses as a VARIANT, so any boxed value can be passed; being ref, it may come
        /// back changed.
        /// </summary>
        [DispId(1610809464)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vItem);
        [DispId(1610809465)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// When the caller omits lStartPos, 1 is sent; the int returned is whatever the control
        /// reports.
        /// </summary>
        [DispId(1610809466)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int aScan([In, MarshalAs(UnmanagedType.BStr)] string sWhat2Scan, [Optional, DefaultParameterValue(1), In, Out] ref int lStartPos);
        [DispId(1610809467)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SoftSeek([In, MarshalAs(UnmanagedType.BStr)] string New_Text);
        [DispId(1610809468)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshControls();
        /// <summary>
        /// The BSTR the control returns is converted to a managed string.
        /// </summary>
        [DispId(1610809471)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Version();
        /// <summary>
        /// The returned collection is enumerated through the dispatch -4 member declared on
        /// ListCollectionClass and _ListCollection.
        /// </summary>
        [DispId(1073938432)]
        ListCollection List { get; set; }
        [DispId(1745027121)]
        bool MultiSelect { get; set; }
        [DispId(1745027120)]
        short Columns { get; set; }
        [DispId(1745027119)]
        enumListStyle ListStyle { get; set; }
        [DispId(1745027118)]
        short ItemHeight { get; set; }
        /// <summary>
        /// Colors are carried as 32-bit unsigned numbers and passed through as is; nothing here
        /// converts them to or from System.Drawing.Color.
        /// </summary>
        [DispId(1745027117)]
        uint BackColorUnselected { get; set; }
        [DispId(1745027116)]
        uint ForeColorDisabeled { get; set; }
        [DispId(1745027115)]
        uint BackColorDisabeled { get; set; }
        [DispId(1745027114)]
        uint ForeColorSelected { get; set; }
        [DispId(1745027113)]
        uint BackColorSelected { get; set; }
        /// <summary>
        /// Fonts are COM StdFont objects from stdole, so a managed Font must be converted before
        /// assignment.
        /// </summary>
        [DispId(1745027112)]
        stdole.StdFont FontDisabeled { get; set; }
        [DispId(1745027111)]
        stdole.StdFont FontUnselected { get; set; }
        [DispId(1745027110)]
        enumAppearance Appearance { get; set; }
        /// <summary>
        /// Typed object rather than a number, so reads return a boxed value whose type the control
        /// chooses; check it before casting.
        /// </summary>
        [DispId(1745027109)]
        object ListIndex { get; set; }
        [DispId(1745027108)]
        stdole.StdFont FontSelected { get; set; }
        [DispId(1745027107)]
        bool CausesValidation { get; set; }
        [DispId(1745027106)]
        enumAlignMent Alignment { get; set; }
        [DispId(1745027105)]
        bool Enabled { get; set; }
        [DispId(1745027104)]
        bool ExactMatch { get; set; }
        [DispId(1745027103)]
        uint ForeColorUnselected { get; set; }
        /// <summary>
        /// With no MarshalAs, string properties on a COM interface cross as BSTR.
        /// </summary>
        [DispId(1745027102)]
        string Text { get; set; }
        [DispId(1745027101)]
        uint BackColorPicture { get; set; }
        [DispId(1745027100)]
        short LineWidth { get; set; }
        [DispId(1745027099)]
        enumAppearance SelectedAppearence { get; set; }
        [DispId(1745027098)]
        bool ListExitOnSelection { get; set; }
        [DispId(1745027097)]
        bool MousePreSelector { get; set; }
        [DispId(1745027096)]
        bool DataChanged { get; set; }
        [DispId(1745027095)]
        bool CopyColorItemsToIcons { get; set; }
        /// <summary>
        /// The enum value crosses as its underlying integer, so it must match a code the control
        /// knows.
        /// </summary>
        [DispId(1745027094)]
        enumDropDownStyle DropDownStyle { get; set; }
        [DispId(1745027093)]
        short ListHeight { get; set; }
        [DispId(1745027092)]
        short ListWidth { get; set; }
        [DispId(1745027091)]
        uint ForeColorComboText { get; set; }
        [DispId(1745027090)]
        uint BackColorComboText { get; set; }
        [DispId(1745027089)]
        stdole.StdFont ComboTxtFont { get; set; }
        [DispId(1745027088)]
        uint ButtonColor { get; set; }
        [DispId(1745027087)]
        bool ListOpenOnFocus { get; set; }
        [DispId(1745027086)]
        bool ListCloseOnSelection { get; set; }
        [DispId(1745027085)]
        bool IntegralHeight { get; set; }
        [DispId(1745027084)]
        bool AutoSelectItem { get; set; }
        [DispId(1745027083)]
        enumSort Sort { get; set; }
        [DispId(1745027082)]
        bool NoDeSelect { get; set; }
        [DispId(1745027081)]
        short ItemWidth { get; set; }
        [DispId(1745027080)]
        bool Locked { get; set; }
        [DispId(1745027079)]
        short MousePointer { get; set; }
        /// <summary>
        /// Takes a COM StdPicture, like the picture parameters of AddItem.
        /// </summary>
        [DispId(1745027078)]
        stdole.StdPicture MouseIcon { get; set; }
        [DispId(1745027077)]
        int SelLength { get; set; }
        [DispId(1745027076)]
        int SelStart { get; set; }
        [DispId(1745027075)]
        string SelText { get; set; }
        [DispId(1745027074)]
        int TopIndex { get; set; }
        [DispId(1745027073)]
        bool ComboOpen { get; set; }
        [DispId(1745027072)]
        bool FreeMemoryOnExit { get; set; }
    }

    /// <summary>
    /// Extending IEnumerable lets managed code treat the list as a normal collection; the GUID
    /// matches ListCollection.
    /// </summary>
    [ComImport]
    [Guid("49DAB99A-2F5E-11D5-993D-005004EB7E3F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ListCollection : IEnumerable
    {
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so calls bind to dispatch -4 with the
        /// custom marshaler instead of a plain vtable slot.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// InterfaceIsIDispatch means the control raises events through IDispatch.Invoke, matched by
    /// DispId, so the IDs 1 to 12 must equal the control's own while member order does not matter.
    /// </summary>
    [ComImport]
    [Guid("49DAB9A1-2F5E-11D5-993D-005004EB7E3F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __FlexComboBox
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as written, with no HRESULT rewriting of the
        /// call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In, Out] ref short KeyAscii);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        /// <summary>
        /// ListItem crosses as a BSTR by reference, unlike the numeric arguments beside it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ListItem);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void Change();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ButtonClick([In, Out] ref bool Cancel);
        /// <summary>
        /// The SAFEARRAY arrives as System.Array by reference, and ListItem is a 32-bit int, unlike
        /// the short MenuIndex of PopUpItemsClick.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopUpItems([In, Out] ref Array MenuItemsArray, [In, Out] ref int ListItem);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopUpItemsClick([In, Out] ref short MenuIndex, [In, Out] ref int ListItem);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of what COM sees; each delegate must mirror its
    /// __FlexComboBox method exactly, including ref and MarshalAs, or values reach handlers wrong.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FlexComboBox_ButtonClickEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __FlexComboBox_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void __FlexComboBox_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __FlexComboBox_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void __FlexComboBox_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __FlexComboBox_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __FlexComboBox_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __FlexComboBox_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// The BStr marshaling on ListItem repeats the source method's, so the string converts the same
    /// way in both.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FlexComboBox_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ListItem);

    [ComVisible(false)]
    public delegate void __FlexComboBox_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __FlexComboBox_PopUpItemsClickEventHandler([In, Out] ref short MenuIndex, [In, Out] ref int ListItem);

    /// <summary>
    /// Array is untyped, so a handler must inspect element types before reading or filling it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FlexComboBox_PopUpItemsEventHandler([In, Out] ref Array MenuItemsArray, [In, Out] ref int ListItem);

    /// <summary>
    /// Enum values cross to the control as plain integers; the numbers, not the names, are what it
    /// reads, so renumbering sends a different code.
    /// </summary>
    [Guid("49DAB99C-2F5E-11D5-993D-005004EB7E3F")]
    public enum enumAlignMent
    {
        LeftJustify = 0,
        RightJustify = 1,
        Center = 2,
    }

    /// <summary>
    /// Flat is 0 and ThreeD is 1; both Appearance and SelectedAppearence use these codes.
    /// </summary>
    [Guid("49DAB99E-2F5E-11D5-993D-005004EB7E3F")]
    public enum enumAppearance
    {
        Flat = 0,
        ThreeD = 1,
    }

    /// <summary>
    /// These codes are what DropDownStyle reads and writes.
    /// </summary>
    [Guid("49DAB99F-2F5E-11D5-993D-005004EB7E3F")]
    public enum enumDropDownStyle
    {
        DropDown = 0,
        DropdownList = 1,
    }

    /// <summary>
    /// Four codes, 0 to 3, for the ListStyle property; a value outside them is passed on unchecked.
    /// </summary>
    [Guid("49DAB99D-2F5E-11D5-993D-005004EB7E3F")]
    public enum enumListStyle
    {
        Normal = 0,
        CheckBox = 1,
        PictureBox = 2,
        ImageBox = 3,
    }

    /// <summary>
    /// NONE is 0, so a default-initialized enumSort variable selects it.
    /// </summary>
    [Guid("49DAB9A0-2F5E-11D5-993D-005004EB7E3F")]
    public enum enumSort
    {
        NONE = 0,
        Ascending = 1,
        Descending = 2,
    }
}
