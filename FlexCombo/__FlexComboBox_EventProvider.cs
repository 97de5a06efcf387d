using System;

namespace FlexCombo;

internal sealed partial class __FlexComboBox_EventProvider : __FlexComboBox_Event, IDisposable {
    /// <summary>
    /// Supplied by the constructor and kept for the object's lifetime. Init asks it for the
    /// connection point again after every full release.
    /// </summary>
    private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per subscribed handler, in subscription order. It is null until the
    /// first add, and again after the last helper is removed.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// It is non-null exactly while a subscription is live. The add methods test this field, not
    /// the list, to decide whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point for the event interface named by the GUID below and starts an
    /// empty helper list. It runs only from the add methods, so nothing is looked up until a
    /// handler is subscribed.
    /// </summary>
    private void Init() {
        System.Runtime.InteropServices.UCOMIConnectionPoint b = null;
        var c = new Guid(
            new byte[] {
                0xa1, 0xb9, 0xda, 0x49, 0x5e, 
                0x2f, 0xd5, 0x11, 0x99, 0x3d, 
                0x00, 0x50, 0x04, 0xeb, 0x7e, 
                0x3f
            });

        // FindConnectionPoint takes the interface id by ref, so the GUID must sit in a local
        // variable rather than be passed inline.
        m_ConnectionPointContainer.FindConnectionPoint(ref c, out b);
        m_ConnectionPoint = b;
        // A new list is made on every Init. Any helpers from before a full release are not carried
        // over.
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Each handler gets its own sink helper and its own Advise call. Adding the same delegate
    /// twice makes two independent subscriptions with different cookies.
    /// </summary>
    public void add_PopUpItemsClick(__FlexComboBox_PopUpItemsClickEventHandler b) {
        lock (this) {
            // This is also true after the last handler was removed, because removal clears the
            // connection point. The next add then re-runs Init.
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            // The cookie from Advise is the only key Unadvise accepts, so it is stored on the
            // helper that owns it.
            c.m_dwCookie = d;
            // Only this event's delegate is set on the helper. Its other delegate fields stay
            // null, which lets each remove method skip helpers that belong to other events.
            c.m_PopUpItemsClickDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// This removes at most one subscription, the first helper in list order whose delegate of this
    /// event type equals the argument. An empty list or a delegate that matches nothing leaves
    /// everything unchanged.
    /// </summary>
    public void remove_PopUpItemsClick(__FlexComboBox_PopUpItemsClickEventHandler b) {
        lock (this) {
            // The count is taken before any removal. c > 1 below therefore means other helpers, of
            // any event, remain after this one is removed.
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    // Delegate Equals compares target and method, so an equivalent delegate
                    // created anew still matches. The null check skips helpers made for other
                    // events.
                    if (e.m_PopUpItemsClickDelegate is not null && e.m_PopUpItemsClickDelegate.Equals(b)) {
                        // Removing shifts later items down one index. The loop breaks right after
                        // this, so the stale index and count are never used again.
                        m_aEventSinkHelpers.RemoveAt(d);
                        // Unadvise comes before any release because it needs the live connection
                        // point.
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        // Example: with three helpers and a match at index 1, that helper is
                        // dropped and two remain, so the connection point stays. With one helper,
                        // c is 1 and the else branch runs.
                        if (c > 1) {
                            break;
                        } else {
                            // This was the last helper, so the connection point is released and
                            // both fields are cleared. A later add starts over through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// This follows the same pattern as add_PopUpItemsClick: one helper and one Advise per handler,
    /// with Init run lazily.
    /// </summary>
    public void add_PopUpItems(__FlexComboBox_PopUpItemsEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_PopUpItemsDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// This follows the same rules as remove_PopUpItemsClick: only the first match goes, and
    /// everything is released when the list held one helper.
    /// </summary>
    public void remove_PopUpItems(__FlexComboBox_PopUpItemsEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_PopUpItemsDelegate is not null && e.m_PopUpItemsDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern as the other add methods. Only m_ButtonClickDelegate is set on the
    /// helper.
    /// </summary>
    public void add_ButtonClick(__FlexComboBox_ButtonClickEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_ButtonClickDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules as the other remove methods. Only helpers carrying a ButtonClick delegate
    /// can match.
    /// </summary>
    public void remove_ButtonClick(__FlexComboBox_ButtonClickEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_ButtonClickDelegate is not null && e.m_ButtonClickDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern. Only m_ChangeDelegate is set on the new helper.
    /// </summary>
    public void add_Change(__FlexComboBox_ChangeEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_ChangeDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules. Only the first helper whose Change delegate equals the argument is
    /// removed.
    /// </summary>
    public void remove_Change(__FlexComboBox_ChangeEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_ChangeDelegate is not null && e.m_ChangeDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern. Only m_ClickDelegate is set on the new helper.
    /// </summary>
    public void add_Click(__FlexComboBox_ClickEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_ClickDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the Click delegate.
    /// </summary>
    public void remove_Click(__FlexComboBox_ClickEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_ClickDelegate is not null && e.m_ClickDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for DblClick.
    /// </summary>
    public void add_DblClick(__FlexComboBox_DblClickEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_DblClickDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the DblClick delegate.
    /// </summary>
    public void remove_DblClick(__FlexComboBox_DblClickEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_DblClickDelegate is not null && e.m_DblClickDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for MouseUp.
    /// </summary>
    public void add_MouseUp(__FlexComboBox_MouseUpEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_MouseUpDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the MouseUp delegate.
    /// </summary>
    public void remove_MouseUp(__FlexComboBox_MouseUpEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_MouseUpDelegate is not null && e.m_MouseUpDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for MouseMove.
    /// </summary>
    public void add_MouseMove(__FlexComboBox_MouseMoveEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_MouseMoveDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the MouseMove delegate.
    /// </summary>
    public void remove_MouseMove(__FlexComboBox_MouseMoveEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_MouseMoveDelegate is not null && e.m_MouseMoveDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for MouseDown.
    /// </summary>
    public void add_MouseDown(__FlexComboBox_MouseDownEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_MouseDownDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the MouseDown delegate.
    /// </summary>
    public void remove_MouseDown(__FlexComboBox_MouseDownEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_MouseDownDelegate is not null && e.m_MouseDownDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for KeyUp.
    /// </summary>
    public void add_KeyUp(__FlexComboBox_KeyUpEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_KeyUpDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the KeyUp delegate.
    /// </summary>
    public void remove_KeyUp(__FlexComboBox_KeyUpEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_KeyUpDelegate is not null && e.m_KeyUpDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for KeyPress.
    /// </summary>
    public void add_KeyPress(__FlexComboBox_KeyPressEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_KeyPressDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the KeyPress delegate.
    /// </summary>
    public void remove_KeyPress(__FlexComboBox_KeyPressEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_KeyPressDelegate is not null && e.m_KeyPressDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// Same subscription pattern, for KeyDown.
    /// </summary>
    public void add_KeyDown(__FlexComboBox_KeyDownEventHandler b) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper c = new();
            m_ConnectionPoint.Advise(c, out int d);
            c.m_dwCookie = d;
            c.m_KeyDownDelegate = b;
            m_aEventSinkHelpers.Add(c);
        }
    }

    /// <summary>
    /// Same removal rules, applied to the KeyDown delegate.
    /// </summary>
    public void remove_KeyDown(__FlexComboBox_KeyDownEventHandler b) {
        lock (this) {
            int c = m_aEventSinkHelpers?.Count ?? 0;
            int d = 0;
            if (0 < c) {
                do {
                    __FlexComboBox_SinkHelper e = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[d];
                    if (e.m_KeyDownDelegate is not null && e.m_KeyDownDelegate.Equals(b)) {
                        m_aEventSinkHelpers.RemoveAt(d);
                        m_ConnectionPoint.Unadvise(e.m_dwCookie);
                        if (c > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    d++;
                } while (d < c);
            }
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException if the object does not expose a connection point
    /// container. No connection point is looked up here; that waits for the first add.
    /// </summary>
    public __FlexComboBox_EventProvider(object b) => m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)b;

    /// <summary>
    /// Runs the finalization logic directly and then suppresses the finalizer, so that cleanup does
    /// not run a second time on the finalizer thread.
    /// </summary>
    public void Dispose() {
        Cleanup();
        GC.SuppressFinalize(this);
    }
}
