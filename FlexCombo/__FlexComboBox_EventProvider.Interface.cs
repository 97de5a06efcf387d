/*
 * Exposes the control's twelve events as explicit implementations of __FlexComboBox_Event, and
 * each accessor forwards to the matching add_ or remove_ method in the other part of this partial
 * class. Teardown lives in Cleanup. Dispose calls it, and so does the finalizer when Dispose was
 * never called.
 */
using System;

namespace FlexCombo;

internal sealed partial class __FlexComboBox_EventProvider {
    /// <summary>
    /// Because these implementations are explicit, subscribers reach the events only through a
    /// __FlexComboBox_Event reference. Each += lands in add_KeyDown and advises a new sink.
    /// </summary>
    event __FlexComboBox_KeyDownEventHandler __FlexComboBox_Event.KeyDown {
        add => add_KeyDown(value);
        remove => remove_KeyDown(value);
    }

    event __FlexComboBox_KeyPressEventHandler __FlexComboBox_Event.KeyPress {
        add => add_KeyPress(value);
        remove => remove_KeyPress(value);
    }

    event __FlexComboBox_KeyUpEventHandler __FlexComboBox_Event.KeyUp {
        add => add_KeyUp(value);
        remove => remove_KeyUp(value);
    }

    event __FlexComboBox_MouseDownEventHandler __FlexComboBox_Event.MouseDown {
        add => add_MouseDown(value);
        remove => remove_MouseDown(value);
    }

    event __FlexComboBox_MouseMoveEventHandler __FlexComboBox_Event.MouseMove {
        add => add_MouseMove(value);
        remove => remove_MouseMove(value);
    }

    event __FlexComboBox_MouseUpEventHandler __FlexComboBox_Event.MouseUp {
        add => add_MouseUp(value);
        remove => remove_MouseUp(value);
    }

    event __FlexComboBox_DblClickEventHandler __FlexComboBox_Event.DblClick {
        add => add_DblClick(value);
        remove => remove_DblClick(value);
    }

    event __FlexComboBox_ClickEventHandler __FlexComboBox_Event.Click {
        add => add_Click(value);
        remove => remove_Click(value);
    }

    event __FlexComboBox_ChangeEventHandler __FlexComboBox_Event.Change {
        add => add_Change(value);
        remove => remove_Change(value);
    }

    event __FlexComboBox_ButtonClickEventHandler __FlexComboBox_Event.ButtonClick {
        add => add_ButtonClick(value);
        remove => remove_ButtonClick(value);
    }

    event __FlexComboBox_PopUpItemsEventHandler __FlexComboBox_Event.PopUpItems {
        add => add_PopUpItems(value);
        remove => remove_PopUpItems(value);
    }

    event __FlexComboBox_PopUpItemsClickEventHandler __FlexComboBox_Event.PopUpItemsClick {
        add => add_PopUpItemsClick(value);
        remove => remove_PopUpItemsClick(value);
    }

    /// <summary>
    /// Finalizer; Dispose runs the same cleanup.
    /// </summary>
    ~__FlexComboBox_EventProvider() => Cleanup();

    /// <summary>
    /// Unadvises every sink still held and releases the connection point.
    /// </summary>
    private void Cleanup() {
        // This is the same monitor the add_ and remove_ methods take, so teardown does not
        // interleave with a subscription change made on another thread.
        lock (this) {
            // Nothing is connected before the first add or after the last removal.
            if (m_ConnectionPoint is null) {
                return;
            }
            try {
                foreach (__FlexComboBox_SinkHelper helper in m_aEventSinkHelpers) {
                    // Each helper is unadvised with the cookie it got from Advise. An exception
                    // here skips the remaining helpers and the release, but the fields are still
                    // cleared below.
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            } catch (Exception) {
                // A finalizer must not throw.
            }
            // The fields are cleared outside the try. A second Cleanup, such as a repeated
            // Dispose, then returns early, and a later add_ starts over through Init.
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }
    }
}
