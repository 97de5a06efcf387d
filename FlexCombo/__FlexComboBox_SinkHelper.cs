/*
 * Receives the control's events as a COM sink and forwards each one to a .NET delegate. The
 * provider creates one helper per subscription, sets one of its delegate fields and passes it to
 * Advise. Each helper therefore forwards that one event and ignores the rest, whose delegates are
 * null. Every method passes its arguments on by ref, so values a handler changes are visible to
 * the caller when the method returns.
 */
namespace FlexCombo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees the helper only
    /// through the interfaces it implements, here __FlexComboBox.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __FlexComboBox_SinkHelper : __FlexComboBox
    {
        /// <summary>
        /// Set by the provider from Advise's out value and passed back to Unadvise. It is 0 until
        /// then.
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
        /// Internal, so only code in this assembly, such as the provider, can create helpers. Every
        /// delegate starts null and is set after Advise.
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
        /// The null check turns events this helper has no delegate for into no-ops. An exception
        /// thrown by a delegate propagates out of this method.
        /// </summary>
        public void PopUpItemsClick(ref short menuIndex, ref int listItem)
        {
            if (this.m_PopUpItemsClickDelegate != null)
            {
                this.m_PopUpItemsClickDelegate(ref menuIndex, ref listItem);
            }
        }

        public void PopUpItems(ref Array menuItemsArray, ref int listItem)
        {
            if (this.m_PopUpItemsDelegate != null)
            {
                this.m_PopUpItemsDelegate(ref menuItemsArray, ref listItem);
            }
        }

        /// <summary>
        /// A handler can set cancel to pass a result back to the control.
        /// </summary>
        public void ButtonClick(ref bool cancel)
        {
            if (this.m_ButtonClickDelegate != null)
            {
                this.m_ButtonClickDelegate(ref cancel);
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

        public void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
            }
        }

        /// <summary>
        /// Unlike the other mouse events, MouseMove also passes listItem by ref.
        /// </summary>
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y, ref string listItem)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref button, ref shift, ref x, ref y, ref listItem);
            }
        }

        public void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
            }
        }

        public void KeyUp(ref short keyCode, ref short shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref keyCode, ref shift);
            }
        }

        public void KeyPress(ref short keyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }

        public void KeyDown(ref short keyCode, ref short shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref keyCode, ref shift);
            }
        }
    }
}
