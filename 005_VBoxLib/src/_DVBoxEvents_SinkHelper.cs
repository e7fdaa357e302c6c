/*
 * Connects a COM event source to .NET delegates. _DVBoxEvents_EventProvider wraps the source's
 * IConnectionPointContainer, and on the first add it looks up one connection point and creates the
 * list of sinks. Each add creates a new _DVBoxEvents_SinkHelper, advises it on that connection
 * point, and stores the returned cookie and one delegate in it before listing it. When the source
 * calls a method on a helper, the helper forwards the call only if it holds that event's delegate.
 * Each remove unadvises the first helper with an equal delegate, and removing the last listed
 * helper releases the connection point, so the next add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace VBoxLib
{
    /// <summary>
    /// No class interface is generated for COM, so COM callers reach this object through the
    /// _DVBoxEvents methods it implements. The type is also flagged as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DVBoxEvents_SinkHelper : _DVBoxEvents
    {
        /// <summary>
        /// The provider fills one of these delegate fields per helper right after advising it, and
        /// the others stay null, so this helper ignores calls for those events. The fields are
        /// public because the provider writes and compares them directly.
        /// </summary>
        public _DVBoxEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DVBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DVBoxEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DVBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DVBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DVBoxEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DVBoxEvents_MouseWheelEventHandler m_MouseWheelDelegate;

        public _DVBoxEvents_DblClickEventHandler m_DblClickDelegate;

        public _DVBoxEvents_DragDropProc2EventHandler m_DragDropProc2Delegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. Remove passes it to Unadvise
        /// to end this one connection. It is zero until the provider stores it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Calls the stored delegate only when this helper holds a MouseDown handler. When the
        /// field is null the method does nothing, which is the normal case for helpers created for
        /// other events.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Same pattern for MouseMove: button, shift and coordinates are passed on unchanged.
        /// </summary>
        public void MouseMove(short button, short shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// MouseUp follows the same null check, so only a helper made by add_MouseUp reacts.
        /// </summary>
        public void MouseUp(short button, short shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// keyCode goes into the delegate by reference, so a handler that assigns it changes the
        /// caller's variable, and that value flows back out through this method's ref parameter.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// Same by-reference passing as KeyDown: a handler can overwrite keyAscii, and the new
        /// value returns to the caller.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }

        /// <summary>
        /// Mirrors KeyDown, including the ref keyCode that a handler may change.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// keys arrives unsigned and delta as a signed short, and both are passed on without
        /// conversion.
        /// </summary>
        public void MouseWheel(uint keys, short delta, int x, int y)
        {
            if (m_MouseWheelDelegate != null)
            {
                m_MouseWheelDelegate(keys, delta, x, y);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments and fires only on a helper created by add_DblClick.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }

        /// <summary>
        /// data is passed on as-is, including a null string.
        /// </summary>
        public void DragDropProc2(string data)
        {
            if (m_DragDropProc2Delegate != null)
            {
                m_DragDropProc2Delegate(data);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. Everything starts at zero or null, and
        /// the provider sets the cookie and one delegate after Advise succeeds.
        /// </summary>
        internal _DVBoxEvents_SinkHelper()
				{
				    m_dwCookie = 0;
				    m_MouseDownDelegate = null;
				    m_MouseMoveDelegate = null;
				    m_MouseUpDelegate = null;
				    m_KeyDownDelegate = null;
				    m_KeyPressDelegate = null;
				    m_KeyUpDelegate = null;
				    m_MouseWheelDelegate = null;
				    m_DblClickDelegate = null;
				    m_DragDropProc2Delegate = null;
				}
    }

    sealed partial class _DVBoxEvents_EventProvider : _DVBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object stored by the constructor. Only Init uses it, to look up the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers currently advised, in the order they were added. It is null before the first add
        /// and again after the last helper is removed, and Init recreates it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Also serves as the set-up flag: each add calls Init whenever this is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts a new empty sink list. Each add calls it under
        /// the lock whenever m_ConnectionPoint is null, which happens on the first add and again
        /// after the last remove has cleared both fields.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID of the outgoing event interface whose connection point is requested.
            Guid guid = new Guid(new byte[] { 0x49, 0x9b, 0x80, 0xfc, 0x03, 0xaa, 0xd6, 0x4d, 0x98, 0xe2, 0x0a, 0x6c, 0x1c, 0x62, 0x99, 0x37 });

            // Interop throws a failing HRESULT here as an exception. That skips the assignment
            // below and leaves m_ConnectionPoint null, so the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            
            m_ConnectionPoint = connectionPoint;

            // Each setup gets its own list, so helpers from an earlier connection point are never
            // kept alongside new ones.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Locks on the provider so that adds and removes for all events run one at a time. Each
        /// call advises a new helper, so adding the same handler twice makes two helpers with two
        /// cookies, and the handler runs twice per event.
        /// </summary>
        public void add_MouseDown(_DVBoxEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                // Set-up happens lazily here, before the first Advise on a fresh or released
                // provider.
                if (m_ConnectionPoint == null)
                    Init();

                // One helper per handler ties each cookie to exactly one delegate, which is how
                // remove finds the connection to drop.
                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                // If Advise throws, the helper is never listed and no cookie is kept for it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;

                // Listing the helper keeps a managed reference to it next to the cookie that
                // remove needs.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the first listed helper whose MouseDown delegate equals handler, using
        /// Delegate.Equals, which compares target and method. It removes that helper from the list
        /// and unadvises its cookie. Nothing happens if no helper matches or if nothing was ever
        /// added.
        /// </summary>
        public void remove_MouseDown(_DVBoxEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before any removal, so count == 1 below means this helper was
                    // the only one listed. With list [A], removing A sees count 1, so the
                    // connection point is released and both fields are set to null. With [A, B],
                    // removing B sees count 2 and the connection is kept.
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        // Helpers for other events have null here and are skipped, so only
                        // MouseDown entries are compared.
                        if (sinkHelper.m_MouseDownDelegate != null)
                        {
                            if (sinkHelper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                // Unadvise ends the connection for this cookie only, and the other
                                // helpers stay advised.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    // Drops the runtime callable wrapper's reference to the
                                    // connection point before the field is cleared.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaving at once matters: after RemoveAt the list is shorter than
                                // count, so continuing the loop could index past its end. It also
                                // means one call removes only one of several equal handlers.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, with the handler stored in the MouseMove slot. Handlers for
        /// different events share one connection point and one list.
        /// </summary>
        public void add_MouseMove(_DVBoxEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only each helper's MouseMove delegate is compared, so helpers created for other events
        /// are never removed here.
        /// </summary>
        public void remove_MouseMove(_DVBoxEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_MouseMoveDelegate != null)
                        {
                            if (sinkHelper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // The last-helper check counts helpers for every event, so the
                                // connection point survives while any event still has a handler.
                                // With one MouseDown and one MouseMove handler listed, removing
                                // the MouseMove one sees count 2 and keeps the connection.
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a MouseUp handler through its own newly advised helper.
        /// </summary>
        public void add_MouseUp(_DVBoxEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removing a handler that is not listed, or one already removed, leaves the list and the
        /// connection unchanged.
        /// </summary>
        public void remove_MouseUp(_DVBoxEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_MouseUpDelegate != null)
                        {
                            if (sinkHelper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The stored delegate later receives keyCode by reference from the helper's KeyDown.
        /// </summary>
        public void add_KeyDown(_DVBoxEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first helper whose KeyDown delegate equals handler, and releases the
        /// connection point if that helper was the only one listed.
        /// </summary>
        public void remove_KeyDown(_DVBoxEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_KeyDownDelegate != null)
                        {
                            if (sinkHelper.m_KeyDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a KeyPress handler, and a handler that changes keyAscii affects the value
        /// returned to the source.
        /// </summary>
        public void add_KeyPress(_DVBoxEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same search and release rules as remove_MouseDown, applied to the KeyPress slot.
        /// </summary>
        public void remove_KeyPress(_DVBoxEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_KeyPressDelegate != null)
                        {
                            if (sinkHelper.m_KeyPressDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a KeyUp handler on a new helper with its own cookie.
        /// </summary>
        public void add_KeyUp(_DVBoxEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only the KeyUp slot and stops after the first equal delegate.
        /// </summary>
        public void remove_KeyUp(_DVBoxEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_KeyUpDelegate != null)
                        {
                            if (sinkHelper.m_KeyUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a MouseWheel handler, setting up the connection point first if none is held.
        /// </summary>
        public void add_MouseWheel(_DVBoxEvents_MouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseWheelDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unadvises the first matching MouseWheel helper. When it was the last helper of any kind,
        /// both the connection point and the list are set to null.
        /// </summary>
        public void remove_MouseWheel(_DVBoxEvents_MouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_MouseWheelDelegate != null)
                        {
                            if (sinkHelper.m_MouseWheelDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a DblClick handler. Each call adds another helper, even for a handler already
        /// present.
        /// </summary>
        public void add_DblClick(_DVBoxEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only the DblClick slot, so a removal here never affects handlers for other
        /// events.
        /// </summary>
        public void remove_DblClick(_DVBoxEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_DblClickDelegate != null)
                        {
                            if (sinkHelper.m_DblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a DragDropProc2 handler, which will receive the event's string argument.
        /// </summary>
        public void add_DragDropProc2(_DVBoxEvents_DragDropProc2EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DVBoxEvents_SinkHelper sinkHelper = new _DVBoxEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DragDropProc2Delegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Last of the remove methods, with the same rules: first equal delegate only, and release
        /// on removing the sole helper.
        /// </summary>
        public void remove_DragDropProc2(_DVBoxEvents_DragDropProc2EventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _DVBoxEvents_SinkHelper sinkHelper = (_DVBoxEvents_SinkHelper)m_aEventSinkHelpers[index];

                        if (sinkHelper.m_DragDropProc2Delegate != null)
                        {
                            if (sinkHelper.m_DragDropProc2Delegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);

                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);

                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only casts and stores the source, and no connection is made until the first add. If the
        /// object does not implement IConnectionPointContainer, the cast throws
        /// InvalidCastException.
        /// </summary>
        public _DVBoxEvents_EventProvider(object obj)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            // Invokes Finalize through reflection. Dispatch is virtual, so whichever Finalize the
            // runtime type has is the one that runs.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the finalizer again after Dispose has
            // already run it.
            GC.SuppressFinalize(this);
        }
    }

}
