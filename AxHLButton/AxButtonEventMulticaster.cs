/*
 * Passes events from an HLButton.__Button source on to the AxButton that owns this object, by
 * calling that object's Raise methods with the AxButton as sender. Mouse events are packed into
 * event-argument objects, and after the handlers run, the values are copied back out.
 */
namespace AxHLButton
{
    public class AxButtonEventMulticaster : HLButton.__Button
    {
        /// <summary>
        /// Set once by the constructor; every method raises through it and also passes it as the
        /// sender.
        /// </summary>
        AxButton parent;

        public AxButtonEventMulticaster(AxButton parent)
        {
            this.parent = parent;
        }

        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            __Button_MouseUpEvent e = new __Button_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
            // Copying the fields back through the ref parameters lets a handler change the button,
            // shift or coordinates and have the caller see the new values.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            __Button_MouseMoveEvent e = new __Button_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            __Button_MouseDownEvent e = new __Button_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        public virtual void ClickSunken()
        {
            // Clicks carry no data, so handlers receive an empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickSunken(parent, e);
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
    }

}
