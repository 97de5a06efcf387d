namespace AxFlexCombo
{
    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_ButtonClickEventHandler(object sender, __FlexComboBox_ButtonClickEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_KeyDownEventHandler(object sender, __FlexComboBox_KeyDownEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_KeyPressEventHandler(object sender, __FlexComboBox_KeyPressEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_KeyUpEventHandler(object sender, __FlexComboBox_KeyUpEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_MouseDownEventHandler(object sender, __FlexComboBox_MouseDownEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_MouseMoveEventHandler(object sender, __FlexComboBox_MouseMoveEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_MouseUpEventHandler(object sender, __FlexComboBox_MouseUpEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_PopUpItemsClickEventHandler(object sender, __FlexComboBox_PopUpItemsClickEvent e);

    /// <summary>
    ///		Delegate declaration.
    /// </summary>
    public delegate void __FlexComboBox_PopUpItemsEventHandler(object sender, __FlexComboBox_PopUpItemsEvent e);

    /// <summary>
    ///		Holds the event arguments for the event PopUpItemsClick.
    /// </summary>
    public class __FlexComboBox_PopUpItemsClickEvent
    {
        public short menuIndex;
        public int listItem;

        /// <summary>
        /// Both values are stored unchecked, so a negative or out-of-range menuIndex or listItem
        /// reaches handlers unchanged.
        /// </summary>
        public __FlexComboBox_PopUpItemsClickEvent(short menuIndex, int listItem)
        {
            this.menuIndex = menuIndex;
            this.listItem = listItem;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event PopUpItems.
    /// </summary>
    public class __FlexComboBox_PopUpItemsEvent
    {
        /// <summary>
        /// Stored by reference, not copied; any handler that changes elements of this array changes
        /// the one object every handler and the raiser hold.
        /// </summary>
        public System.Array menuItemsArray;
        public int listItem;

        /// <summary>
        /// No null check is made; a null array is kept as null, so handlers must test
        /// menuItemsArray before indexing it.
        /// </summary>
        public __FlexComboBox_PopUpItemsEvent(System.Array menuItemsArray, int listItem)
        {
            this.menuItemsArray = menuItemsArray;
            this.listItem = listItem;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event ButtonClick.
    /// </summary>
    public class __FlexComboBox_ButtonClickEvent
    {
        /// <summary>
        /// Public mutable field, so a handler can set it to true; it is kept on the object passed
        /// to every handler, so a later handler sees what an earlier one set.
        /// </summary>
        public bool cancel;

        /// <summary>
        /// The incoming value is stored as given, so a handler may find cancel already true before
        /// it writes anything.
        /// </summary>
        public __FlexComboBox_ButtonClickEvent(bool cancel)
        {
            this.cancel = cancel;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event MouseUp.
    /// </summary>
    public class __FlexComboBox_MouseUpEvent
    {
        public short button;
        public short shift;
        /// <summary>
        /// X and y are floats as passed in; no conversion to pixels or Windows Forms coordinates
        /// happens here.
        /// </summary>
        public float x;
        public float y;

        public __FlexComboBox_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event MouseMove.
    /// </summary>
    public class __FlexComboBox_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;
        /// <summary>
        /// Unlike MouseUp and MouseDown, MouseMove also carries the list item as a string; it may
        /// be null, since nothing here checks it.
        /// </summary>
        public string listItem;

        public __FlexComboBox_MouseMoveEvent(short button, short shift, float x, float y, string listItem)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.listItem = listItem;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event MouseDown.
    /// </summary>
    public class __FlexComboBox_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __FlexComboBox_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event KeyUp.
    /// </summary>
    public class __FlexComboBox_KeyUpEvent
    {
        /// <summary>
        /// Key codes and shift states are kept as short values, not Windows Forms Keys enums, and
        /// are not validated here.
        /// </summary>
        public short keyCode;
        public short shift;

        public __FlexComboBox_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event KeyPress.
    /// </summary>
    public class __FlexComboBox_KeyPressEvent
    {
        /// <summary>
        /// Public and writable, like every field in these classes; this type does nothing with a
        /// changed value.
        /// </summary>
        public short keyAscii;

        public __FlexComboBox_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    ///		Holds the event arguments for the event KeyDown.
    /// </summary>
    public class __FlexComboBox_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public __FlexComboBox_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
