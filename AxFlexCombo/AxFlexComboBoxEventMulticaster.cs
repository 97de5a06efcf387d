/*
 * Turns each callback of the FlexCombo.__FlexComboBox interface into an event raised on the owning
 * AxFlexComboBox. Each method packs its arguments into an event-args object and calls the parent's
 * matching Raise method, passing the parent as the sender. For by-ref arguments it then writes the
 * object's fields back, so values left there by handlers return to the caller.
 */
namespace AxFlexCombo
{
    public class AxFlexComboBoxEventMulticaster : FlexCombo.__FlexComboBox
    {
        /// <summary>
        /// Owning control set in the constructor; it is both the target of every Raise call and the
        /// sender passed with it.
        /// </summary>
        AxFlexComboBox parent;

        public AxFlexComboBoxEventMulticaster(AxFlexComboBox parent)
        {
            this.parent = parent;
        }

        public virtual void PopUpItemsClick(ref short menuIndex, ref int listItem)
        {
            __FlexComboBox_PopUpItemsClickEvent e = new __FlexComboBox_PopUpItemsClickEvent(menuIndex, listItem);
            parent.RaiseOnPopUpItemsClick(parent, e);
            // The values are read back only after the Raise call returns, so the caller sees
            // whatever the handlers left in e.menuIndex and e.listItem.
            menuIndex = e.menuIndex;
            listItem = e.listItem;
        }

        public virtual void PopUpItems(ref System.Array menuItemsArray, ref int listItem)
        {
            __FlexComboBox_PopUpItemsEvent e = new __FlexComboBox_PopUpItemsEvent(menuItemsArray, listItem);
            parent.RaiseOnPopUpItems(parent, e);
            // The array reference is copied back as well, so a handler may substitute a different
            // array for menuItemsArray.
            menuItemsArray = e.menuItemsArray;
            listItem = e.listItem;
        }

        public virtual void ButtonClick(ref bool cancel)
        {
            __FlexComboBox_ButtonClickEvent e = new __FlexComboBox_ButtonClickEvent(cancel);
            parent.RaiseOnButtonClick(parent, e);
            // Whatever e.cancel holds after the handlers run goes back to the caller; for example,
            // false in and a handler setting true means the caller gets true.
            cancel = e.cancel;
        }

        public virtual void Change()
        {
            // Change, Click and DblClick carry no data, so each gets a new empty EventArgs and
            // nothing is copied back.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            __FlexComboBox_MouseUpEvent e = new __FlexComboBox_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y, ref string listItem)
        {
            __FlexComboBox_MouseMoveEvent e = new __FlexComboBox_MouseMoveEvent(button, shift, x, y, listItem);
            parent.RaiseOnMouseMoveEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
            // Besides the four mouse values, MouseMove also returns the listItem string a handler
            // leaves on the event object.
            listItem = e.listItem;
        }

        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            __FlexComboBox_MouseDownEvent e = new __FlexComboBox_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        public virtual void KeyUp(ref short keyCode, ref short shift)
        {
            __FlexComboBox_KeyUpEvent e = new __FlexComboBox_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            __FlexComboBox_KeyPressEvent e = new __FlexComboBox_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // A handler's value replaces the key; for example, if it sets e.keyAscii to 0, the
            // caller receives 0.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyDown(ref short keyCode, ref short shift)
        {
            __FlexComboBox_KeyDownEvent e = new __FlexComboBox_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }
    }
}
