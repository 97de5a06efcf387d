/*
 * Wraps a COM combo-box control for managed code: creating a FlexComboBoxClass makes the runtime
 * create the registered COM class named by the Guid, and every extern method, property accessor
 * and event accessor is forwarded to that COM object instead of running managed code. Calls reach
 * the control through the interfaces the class implements, _FlexComboBox and FlexComboBox, and
 * events are hooked through __FlexComboBox_Event, which is tied to the source interface
 * __FlexComboBox. The class declares no fields, so the managed side holds no state of its own;
 * items, selection, colours and fonts all live inside the COM object, and the control decides how
 * they interact.
 */
namespace FlexCombo
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;

    /// <summary>
    /// ComImport with ClassInterfaceType.None tells the runtime to generate no class interface and
    /// to build the object from the Guid, so if no COM class is registered under that Guid,
    /// construction throws a COMException. TypeLibTypeFlags.FControl marks the type as a control.
    /// ComSourceInterfaces takes a list of event source interface names separated by null
    /// characters and closed by an extra null, which is why the string ends in two nulls.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("DDC8B96A-3B04-11D3-B695-00C0DF450F2E"), ComSourceInterfaces("FlexCombo.__FlexComboBox\0\0")]
    public class FlexComboBoxClass : _FlexComboBox, FlexComboBox, __FlexComboBox_Event
    {
        /// <summary>
        /// The runtime treats members whose names begin with _VtblGap as placeholders that reserve
        /// vtable slots the wrapper does not expose by name, so the members after them line up with
        /// the COM layout. Removing, renaming or reordering these placeholders shifts every later
        /// slot, and calls would then reach the wrong COM entry.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _VtblGap7_482();
        /// <summary>
        /// A second placeholder of the same kind. It must stay in this position relative to the
        /// first one and to AddItem for the slot layout to hold.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _VtblGap490();
        /// <summary>
        /// Only sListItem is required. Every other parameter is optional, passed by reference and
        /// marshalled in both directions, so the control can write back into the caller's
        /// variables. When an argument is omitted, its DefaultParameterValue applies: an empty key,
        /// enabled true, an empty string wrapped in a VARIANT as the underlying value, an empty
        /// tooltip and visible true. The two pictures carry no stated default. Strings travel as
        /// BSTRs, and vUnderlayingValue travels as a VARIANT, so it can hold any type a VARIANT can
        /// hold.
        /// </summary>
        [DispId(0x60030066), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.BStr)] string sListItem, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string sKey, [In, Out, Optional, DefaultParameterValue(true)] ref bool bEnabeled, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object vUnderlayingValue, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string sToolTipText, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref StdPicture oPicture, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref StdPicture oDownPicture, [In, Out, Optional, DefaultParameterValue(true)] ref bool bVisible);
        /// <summary>
        /// The result comes back as a VARIANT and is unmarshalled to object, so callers must cast
        /// or convert it before using it as a number.
        /// </summary>
        [DispId(0x60030069), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object HwndListBox();
        /// <summary>
        /// Returns a VARIANT in the same way as HwndListBox, so the same conversion is needed
        /// before using the value.
        /// </summary>
        [DispId(0x6003006A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object HwndFlexBox();
        /// <summary>
        /// Like every member here, this DispId must match the number in the control's type library,
        /// because late-bound IDispatch callers find members by that number. If it is changed,
        /// those calls go to a different member or fail.
        /// </summary>
        [DispId(0x60030077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// The item is passed by reference as a VARIANT, so any VARIANT-compatible value can be
        /// sent, and the control may overwrite the caller's variable. Which kinds of value identify
        /// an item is up to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030078)]
        public virtual extern void RemoveItem([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vItem);
        [DispId(0x60030079), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Returns a 32-bit int. When lStartPos is omitted it defaults to 1, and because it is
        /// in/out by reference, the caller's variable may hold a different value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007A)]
        public virtual extern int aScan([In, MarshalAs(UnmanagedType.BStr)] string sWhat2Scan, [In, Out, Optional, DefaultParameterValue(1)] ref int lStartPos);
        /// <summary>
        /// New_Text is input only and is sent as a BSTR, so the control cannot change the caller's
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007B)]
        public virtual extern void SoftSeek([In, MarshalAs(UnmanagedType.BStr)] string New_Text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007C)]
        public virtual extern void RefreshControls();
        /// <summary>
        /// The BSTR result is converted to a managed string, and the string is built from the
        /// BSTR's length prefix rather than by scanning for a terminator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007F)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Version();
        /// <summary>
        /// Gets or sets the control's ListCollection interface reference. Both accessors go
        /// straight to the COM object, so reading this property does not take a managed snapshot of
        /// the items.
        /// </summary>
        [DispId(0x40030000)]
        public virtual extern ListCollection List { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030031)]
        public virtual extern bool MultiSelect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030030)]
        public virtual extern short Columns { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803002F)]
        public virtual extern enumListStyle ListStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803002E)]
        public virtual extern short ItemHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Colours are exchanged as unsigned 32-bit integers, and every colour property below uses
        /// the same type, so values are passed through without any managed Color conversion.
        /// </summary>
        [DispId(0x6803002D)]
        public virtual extern uint BackColorUnselected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803002C)]
        public virtual extern uint ForeColorDisabeled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803002B)]
        public virtual extern uint BackColorDisabeled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803002A)]
        public virtual extern uint ForeColorSelected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030029)]
        public virtual extern uint BackColorSelected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Fonts travel as stdole.StdFont interface references, and the same pattern holds for
        /// FontUnselected, FontSelected and ComboTxtFont.
        /// </summary>
        [DispId(0x68030028)]
        public virtual extern stdole.StdFont FontDisabeled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030027)]
        public virtual extern stdole.StdFont FontUnselected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030026)]
        public virtual extern enumAppearance Appearance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Declared as object rather than an integer because it is marshalled as a VARIANT, so the
        /// value read back can be of any VARIANT type and needs a cast before arithmetic.
        /// </summary>
        [DispId(0x68030025)]
        public virtual extern object ListIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030024)]
        public virtual extern stdole.StdFont FontSelected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030023)]
        public virtual extern bool CausesValidation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030022)]
        public virtual extern enumAlignMent Alignment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030021)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030020)]
        public virtual extern bool ExactMatch { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803001F)]
        public virtual extern uint ForeColorUnselected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The string has no MarshalAs attribute, so it uses the interop default for COM members, a
        /// BSTR, in both the getter and the setter.
        /// </summary>
        [DispId(0x6803001E)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803001D)]
        public virtual extern uint BackColorPicture { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803001C)]
        public virtual extern short LineWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Uses the same enumAppearance type as Appearance, so the same set of values is valid for
        /// both properties.
        /// </summary>
        [DispId(0x6803001B)]
        public virtual extern enumAppearance SelectedAppearence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803001A)]
        public virtual extern bool ListExitOnSelection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030019)]
        public virtual extern bool MousePreSelector { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030018)]
        public virtual extern bool DataChanged { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030017)]
        public virtual extern bool CopyColorItemsToIcons { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030016)]
        public virtual extern enumDropDownStyle DropDownStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// ListHeight and ListWidth are 16-bit shorts, so a value outside the short range cannot be
        /// passed without a cast that wraps it.
        /// </summary>
        [DispId(0x68030015)]
        public virtual extern short ListHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030014)]
        public virtual extern short ListWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030013)]
        public virtual extern uint ForeColorComboText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030012)]
        public virtual extern uint BackColorComboText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030011)]
        public virtual extern stdole.StdFont ComboTxtFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030010)]
        public virtual extern uint ButtonColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803000F)]
        public virtual extern bool ListOpenOnFocus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803000E)]
        public virtual extern bool ListCloseOnSelection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803000D)]
        public virtual extern bool IntegralHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803000C)]
        public virtual extern bool AutoSelectItem { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Takes a value of enumSort. Whether changing it reorders items that are already in the
        /// list is handled inside the control.
        /// </summary>
        [DispId(0x6803000B)]
        public virtual extern enumSort Sort { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x6803000A)]
        public virtual extern bool NoDeSelect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030009)]
        public virtual extern short ItemWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030008)]
        public virtual extern bool Locked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// MousePointer is a short, and MouseIcon below is a StdPicture reference, so the two are
        /// set independently.
        /// </summary>
        [DispId(0x68030007)]
        public virtual extern short MousePointer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030006)]
        public virtual extern stdole.StdPicture MouseIcon { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// SelLength, SelStart and TopIndex are 32-bit ints, while the sizing properties above are
        /// shorts, so their limits differ.
        /// </summary>
        [DispId(0x68030005)]
        public virtual extern int SelLength { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030004)]
        public virtual extern int SelStart { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Like Text, this string uses the default BSTR marshalling.
        /// </summary>
        [DispId(0x68030003)]
        public virtual extern string SelText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030002)]
        public virtual extern int TopIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030001)]
        public virtual extern bool ComboOpen { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x68030000)]
        public virtual extern bool FreeMemoryOnExit { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The runtime supplies the add and remove accessors of each event and forwards them
        /// through __FlexComboBox_Event, which this class implements. Handlers run when the control
        /// raises the matching event, with arguments shaped by each delegate type.
        /// </summary>
        public virtual extern event __FlexComboBox_KeyDownEventHandler KeyDown;
        public virtual extern event __FlexComboBox_KeyPressEventHandler KeyPress;
        public virtual extern event __FlexComboBox_KeyUpEventHandler KeyUp;
        /// <summary>
        /// The three mouse events follow the same accessor path as the key events above.
        /// </summary>
        public virtual extern event __FlexComboBox_MouseDownEventHandler MouseDown;
        public virtual extern event __FlexComboBox_MouseMoveEventHandler MouseMove;
        public virtual extern event __FlexComboBox_MouseUpEventHandler MouseUp;
        public virtual extern event __FlexComboBox_DblClickEventHandler DblClick;
        public virtual extern event __FlexComboBox_ClickEventHandler Click;
        public virtual extern event __FlexComboBox_ChangeEventHandler Change;
        /// <summary>
        /// ButtonClick, PopUpItems and PopUpItemsClick use the same forwarding, and each signature
        /// comes from its own delegate type.
        /// </summary>
        public virtual extern event __FlexComboBox_ButtonClickEventHandler ButtonClick;
        public virtual extern event __FlexComboBox_PopUpItemsEventHandler PopUpItems;
        public virtual extern event __FlexComboBox_PopUpItemsClickEventHandler PopUpItemsClick;
    }
}
