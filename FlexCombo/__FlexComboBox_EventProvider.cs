/*
 * Bridges COM connection-point events from the control to .NET delegates. The constructor stores
 * the control as a connection point container, and the first add_ call runs Init, which looks up
 * the connection point and creates the helper list. Each add_ advises a new
 * __FlexComboBox_SinkHelper that carries one delegate and records it with its cookie. Each remove_
 * unadvises the first helper holding an equal delegate. When a removal takes the last helper, the
 * connection point is released and both fields are cleared, so the next add_ runs Init again.
 * Every add_ and remove_ locks on the instance, and all twelve events share one helper list.
 */
using System;

namespace FlexCombo;

internal sealed partial class __FlexComboBox_EventProvider : __FlexComboBox_Event, IDisposable {
    /// <summary>
    /// Set once by the constructor and never cleared, so Init can run again after the connection
    /// point has been released.
    /// </summary>
    private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one helper per live subscription, across all events. It is null until Init runs, and
    /// null again after the last removal or Cleanup.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null here means "not connected". The add_ methods test it to decide whether to call Init,
    /// and Cleanup returns early when it is null.
    /// </summary>
    private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Called only from add_ methods, inside their lock, when m_ConnectionPoint is null. It always
    /// replaces m_aEventSinkHelpers with a new, empty list.
    /// </summary>
    private void Init() {
        System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
        var iid = new Guid(
            new byte[] {
                0xa1, 0xb9, 0xda, 0x49, 0x5e, 
                0x2f, 0xd5, 0x11, 0x99, 0x3d, 
                0x00, 0x50, 0x04, 0xeb, 0x7e, 
                0x3f
            });

        // Asks the container for the connection point of the event interface identified by iid. If
        // this call throws, neither field below is set, m_ConnectionPoint stays null, and no
        // helper is created.
        m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
        m_ConnectionPoint = connectionPoint;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Adding the same handler twice creates two helpers and two advises. The handler then runs
    /// twice per event and needs two removals.
    /// </summary>
    public void add_PopUpItemsClick(__FlexComboBox_PopUpItemsClickEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            // A fresh helper per subscription gives each one its own cookie, which is what lets a
            // remove_ method unadvise exactly one subscription.
            __FlexComboBox_SinkHelper helper = new();
            // Advise runs before the delegate is stored, so an event raised in that gap reaches a
            // helper whose delegate is still null, and the helper ignores it. If Advise throws,
            // the helper is never added to the list.
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_PopUpItemsClickDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Removes only the first helper whose PopUpItemsClick delegate equals handler. A handler that
    /// was never added, or a call made with no helpers at all, changes nothing.
    /// </summary>
    public void remove_PopUpItemsClick(__FlexComboBox_PopUpItemsClickEventHandler handler) {
        lock (this) {
            // The count is taken before any removal. count > 1 below therefore means other
            // helpers, of any event, remain after this one is removed.
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate Equals compares target and method. A new delegate built from the
                    // same method on the same object therefore matches the one that was added.
                    if (helper.m_PopUpItemsClickDelegate is not null && helper.m_PopUpItemsClickDelegate.Equals(handler)) {
                        // The helper leaves the list before Unadvise is called, so if Unadvise
                        // throws, the helper is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with three helpers and a match at index 1, that helper is
                        // dropped and two remain, so the connection point stays. With one helper,
                        // count is 1 and the else branch runs.
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// Same steps as add_PopUpItemsClick, but the handler goes into m_PopUpItemsDelegate. The list
    /// is shared, so this helper counts toward the count test in every remove_ method.
    /// </summary>
    public void add_PopUpItems(__FlexComboBox_PopUpItemsEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_PopUpItemsDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Matches on m_PopUpItemsDelegate only. Helpers added for other events have this field null
    /// and are skipped by the null check.
    /// </summary>
    public void remove_PopUpItems(__FlexComboBox_PopUpItemsEventHandler handler) {
        lock (this) {
            // Example: one PopUpItems helper and one Click helper give count 2. Removing the
            // PopUpItems handler then keeps the connection point for the Click helper.
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_PopUpItemsDelegate is not null && helper.m_PopUpItemsDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// The handler gets cancel by ref through the helper, so whatever value it sets is passed back
    /// when the sink method returns.
    /// </summary>
    public void add_ButtonClick(__FlexComboBox_ButtonClickEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            // The cookie comes back through out and is stored on the helper, because Unadvise
            // needs it to detach this one sink.
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_ButtonClickDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// With a null or empty list, count is 0 and the do-while body is skipped, so a removal before
    /// any add does nothing.
    /// </summary>
    public void remove_ButtonClick(__FlexComboBox_ButtonClickEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    // Only helpers created by add_ButtonClick have a non-null
                    // m_ButtonClickDelegate, because each add_ method sets exactly one delegate
                    // field.
                    if (helper.m_ButtonClickDelegate is not null && helper.m_ButtonClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// If m_ConnectionPoint is null after an earlier last removal or Cleanup, Init runs again and
    /// builds a fresh list before this helper is advised.
    /// </summary>
    public void add_Change(__FlexComboBox_ChangeEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_ChangeDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Trace: helpers [Click, Change(h), Change(h)]. The loop stops at index 1 and removes that
    /// helper. The other Change(h) helper shifts to index 1 and stays subscribed.
    /// </summary>
    public void remove_Change(__FlexComboBox_ChangeEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_ChangeDelegate is not null && helper.m_ChangeDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// Click carries no arguments, so the helper calls this delegate directly.
    /// </summary>
    public void add_Click(__FlexComboBox_ClickEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_ClickDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// The loop breaks right after the first match, so the index shift caused by RemoveAt never
    /// reaches a later iteration.
    /// </summary>
    public void remove_Click(__FlexComboBox_ClickEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_ClickDelegate is not null && helper.m_ClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count still holds the size before RemoveAt. A value of 2 therefore means
                        // one helper, of some event, is left, and the connection point must stay
                        // for it.
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// The null check and Init both run under the same lock, so Init runs at most once per
    /// connected period.
    /// </summary>
    public void add_DblClick(__FlexComboBox_DblClickEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_DblClickDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Walks the list in insertion order, so with duplicates the earliest-added DblClick helper is
    /// the one removed.
    /// </summary>
    public void remove_DblClick(__FlexComboBox_DblClickEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_DblClickDelegate is not null && helper.m_DblClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// The button, shift and coordinate arguments reach this handler by ref through the helper.
    /// </summary>
    public void add_MouseUp(__FlexComboBox_MouseUpEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_MouseUpDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Unlike in Cleanup, an exception from Unadvise or ReleaseComObject here is not caught and
    /// reaches the code that removed the handler.
    /// </summary>
    public void remove_MouseUp(__FlexComboBox_MouseUpEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_MouseUpDelegate is not null && helper.m_MouseUpDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// A null handler is still advised and recorded. Its helper ignores every event, and its null
    /// delegate never matches in remove_MouseMove, so only Cleanup unadvises it.
    /// </summary>
    public void add_MouseMove(__FlexComboBox_MouseMoveEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_MouseMoveDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// After the only helper is removed, both fields are null and m_aEventSinkHelpers?.Count yields
    /// 0, so any further removals do nothing.
    /// </summary>
    public void remove_MouseMove(__FlexComboBox_MouseMoveEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_MouseMoveDelegate is not null && helper.m_MouseMoveDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// The lock is on this, so the add_, remove_ and Cleanup calls on one provider run one at a
    /// time.
    /// </summary>
    public void add_MouseDown(__FlexComboBox_MouseDownEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_MouseDownDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// The cast always succeeds here, because only add_ methods put items in the list and they add
    /// only helpers.
    /// </summary>
    public void remove_MouseDown(__FlexComboBox_MouseDownEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_MouseDownDelegate is not null && helper.m_MouseDownDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// KeyUp handlers get keyCode and shift by ref through the helper.
    /// </summary>
    public void add_KeyUp(__FlexComboBox_KeyUpEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_KeyUpDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Example: with helpers [KeyUp(h1), KeyUp(h2)], removing h2 fails the Equals test at index 0
    /// and matches at index 1. Since count is 2, the connection point is kept.
    /// </summary>
    public void remove_KeyUp(__FlexComboBox_KeyUpEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_KeyUpDelegate is not null && helper.m_KeyUpDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// keyAscii reaches this handler by ref, so a value the handler assigns is passed back when the
    /// sink method returns.
    /// </summary>
    public void add_KeyPress(__FlexComboBox_KeyPressEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_KeyPressDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Each remove_ method differs only in which delegate field it compares. A change to the shared
    /// teardown steps must be made in all twelve.
    /// </summary>
    public void remove_KeyPress(__FlexComboBox_KeyPressEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_KeyPressDelegate is not null && helper.m_KeyPressDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// The interface part of this class maps the explicit KeyDown accessors onto this method and
    /// remove_KeyDown.
    /// </summary>
    public void add_KeyDown(__FlexComboBox_KeyDownEventHandler handler) {
        lock (this) {
            if (m_ConnectionPoint is null) {
                Init();
            }
            __FlexComboBox_SinkHelper helper = new();
            m_ConnectionPoint.Advise(helper, out int cookie);
            helper.m_dwCookie = cookie;
            helper.m_KeyDownDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
    }

    /// <summary>
    /// Called after Dispose, this finds a null list, so count is 0 and nothing is unadvised.
    /// </summary>
    public void remove_KeyDown(__FlexComboBox_KeyDownEventHandler handler) {
        lock (this) {
            int count = m_aEventSinkHelpers?.Count ?? 0;
            int index = 0;
            if (0 < count) {
                do {
                    __FlexComboBox_SinkHelper helper = (__FlexComboBox_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_KeyDownDelegate is not null && helper.m_KeyDownDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1) {
                            break;
                        } else {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                    index++;
                } while (index < count);
            }
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException if pObject does not implement
    /// UCOMIConnectionPointContainer. No connection is made until the first add_ call.
    /// </summary>
    public __FlexComboBox_EventProvider(object pObject) => m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)pObject;

    /// <summary>
    /// Cleanup unadvises and releases everything, and SuppressFinalize then keeps the finalizer
    /// from running Cleanup again.
    /// </summary>
    public void Dispose() {
        Cleanup();
        GC.SuppressFinalize(this);
    }
}
