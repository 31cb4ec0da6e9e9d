/*
 * Bridges a COM control's automation interface and its outgoing events to .NET. ZoomClass and the
 * _Zoom interface have no managed bodies: every property and method call goes to the control
 * through the runtime by dispatch id. Events on __Zoom_Event are served by __Zoom_EventProvider.
 * For each handler added, the provider advises a new __Zoom_SinkHelper on the control's connection
 * point for the __Zoom interface, and that helper holds only that handler. The provider's add,
 * remove and finalizer paths share one helper list and one connection point under a lock on the
 * provider. The point is released when the last helper is removed, or when the provider is
 * finalized or disposed.
 */
namespace BrilaNix {
    /// <summary>
    /// FHidden keeps the type out of type-library browsing. ClassInterfaceType.None gives the
    /// helper no class interface, so COM sees it only through __Zoom, the dispatch interface the
    /// control calls for each event.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __Zoom_SinkHelper : __Zoom {
        /// <summary>
        /// The provider's add_ methods set exactly one of these ten delegate fields on each new
        /// helper and leave the other nine null. Each helper therefore forwards one kind of event
        /// and ignores the rest.
        /// </summary>
        public __Zoom_KeyDownEventHandler m_KeyDownDelegate;
        public __Zoom_KeyPressEventHandler m_KeyPressDelegate;
        public __Zoom_KeyUpEventHandler m_KeyUpDelegate;
        public __Zoom_MouseDownEventHandler m_MouseDownDelegate;
        public __Zoom_MouseMoveEventHandler m_MouseMoveDelegate;
        public __Zoom_MouseUpEventHandler m_MouseUpDelegate;
        public __Zoom_ClickEventHandler m_ClickDelegate;
        public __Zoom_DblClickEventHandler m_DblClickDelegate;
        public __Zoom_MarkerChangeXEventHandler m_MarkerChangeXDelegate;
        public __Zoom_MarkerChangeYEventHandler m_MarkerChangeYDelegate;
        /// <summary>
        /// Connection-point cookie that Advise writes when the provider attaches this helper.
        /// remove_ and the finalizer hand it back to Unadvise to detach exactly this helper and no
        /// other. It stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the control through __Zoom for a key-down. KeyCode and Shift are by reference,
        /// so whatever the handler assigns goes back to the control when the call returns. With no
        /// KeyDown handler on this helper the call does nothing, and both values go back unchanged.
        /// </summary>
        public void KeyDown(ref  short KeyCode, ref  short Shift) {
            if (m_KeyDownDelegate!= null) {
                m_KeyDownDelegate.Invoke(ref KeyCode, ref Shift);
                return;
            }
        }
        /// <summary>
        /// Example: a handler that sets KeyAscii to 0 sends 0 back to the control through the ref
        /// parameter. Helpers created for other events return the value untouched.
        /// </summary>
        public void KeyPress(ref  short KeyAscii) {
            if (m_KeyPressDelegate!= null) {
                m_KeyPressDelegate.Invoke(ref KeyAscii);
                return;
            }
        }
        /// <summary>
        /// Same forwarding as KeyDown, but for key releases. Only a helper whose m_KeyUpDelegate
        /// was set by add_KeyUp reacts.
        /// </summary>
        public void KeyUp(ref  short KeyCode, ref  short Shift) {
            if (m_KeyUpDelegate!= null) {
                m_KeyUpDelegate.Invoke(ref KeyCode, ref Shift);
                return;
            }
        }
        /// <summary>
        /// Button and Shift are shorts and x and y are floats, all passed by reference. The handler
        /// sees the control's values and may overwrite any of them before they go back.
        /// </summary>
        public void MouseDown(ref  short Button, ref  short Shift, ref  float x, ref  float y) {
            if (m_MouseDownDelegate!= null) {
                m_MouseDownDelegate.Invoke(ref Button, ref Shift, ref x, ref y);
                return;
            }
        }
        /// <summary>
        /// Every helper implements the whole __Zoom interface, so a MouseMove raised to all advised
        /// sinks also reaches helpers made for other events. Those find this field null and return
        /// at once.
        /// </summary>
        public void MouseMove(ref  short Button, ref  short Shift, ref  float x, ref  float y) {
            if (m_MouseMoveDelegate!= null) {
                m_MouseMoveDelegate.Invoke(ref Button, ref Shift, ref x, ref y);
                return;
            }
        }
        /// <summary>
        /// Mirrors MouseDown for the button-release call and forwards only to m_MouseUpDelegate.
        /// </summary>
        public void MouseUp(ref  short Button, ref  short Shift, ref  float x, ref  float y) {
            if (m_MouseUpDelegate!= null) {
                m_MouseUpDelegate.Invoke(ref Button, ref Shift, ref x, ref y);
                return;
            }
        }
        /// <summary>
        /// Click and DblClick carry no arguments, so the helper only tests its delegate and calls
        /// it.
        /// </summary>
        public void Click() {
            if (m_ClickDelegate != null) {
                m_ClickDelegate.Invoke();
                return;
            }
        }
        /// <summary>
        /// Forwards the double-click call. A helper made for Click does not react here, because its
        /// m_DblClickDelegate is null.
        /// </summary>
        public void DblClick() {
            if (m_DblClickDelegate != null) {
                m_DblClickDelegate.Invoke();
                return;
            }
        }
        /// <summary>
        /// Distance is passed by value. Unlike the key and mouse events, nothing the handler
        /// changes flows back to the control.
        /// </summary>
        public void MarkerChangeX(int Distance) {
            if (m_MarkerChangeXDelegate != null) {
                m_MarkerChangeXDelegate.Invoke(Distance);
                return;
            }
        }
        /// <summary>
        /// Mirrors MarkerChangeX and forwards Distance to m_MarkerChangeYDelegate.
        /// </summary>
        public void MarkerChangeY(int Distance) {
            if (m_MarkerChangeYDelegate != null) {
                m_MarkerChangeYDelegate.Invoke(Distance);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so outside this assembly helpers are created only by the
        /// provider. It sets the values the runtime would give anyway: cookie 0 until Advise writes
        /// the real one, and no handlers until the calling add_ method assigns one.
        /// </summary>
        internal __Zoom_SinkHelper() {
            m_dwCookie = 0;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MarkerChangeXDelegate = null;
            m_MarkerChangeYDelegate = null;
        }
    }
    internal sealed partial class __Zoom_EventProvider: __Zoom_Event, global::System.IDisposable {
        /// <summary>
        /// The control object passed to the constructor, viewed as IConnectionPointContainer. Init
        /// asks it for the connection point each time the helper list starts over.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, kept in the order added. It is null before the first add_
        /// and again after the last helper is removed. remove_ methods scan it from index 0, so the
        /// earliest matching helper is removed first.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ and again after remove_ empties the list. The add_ methods use
        /// its null state to decide whether to call Init, and remove_ resets it together with the
        /// list.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sets up the connection point lazily, on the first add_ call and on the next one after the
        /// last helper is removed. The GUID must equal the one on the __Zoom interface, because
        /// FindConnectionPoint looks the connection point up by that id. Init also creates a new,
        /// empty helper list, so it must only run when no helpers are advised.
        /// </summary>
        void Init() {
            global::System.Guid eventsGuid = new global::System.Guid("DC6B3A86-3958-4BC0-B2D0-7C4BDA854376");
            // FindConnectionPoint writes m_ConnectionPoint directly through the out argument. Once
            // it returns, later add_ calls see a non-null point and skip Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            // A new list rather than a cleared one. Any helpers in a previous list were already
            // unadvised one by one in remove_ before that list was dropped.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Entry point for KeyDown += on the event interface. It runs under a lock on the provider,
        /// so the null test, Init and the list append cannot interleave with another add_, a
        /// remove_ or the finalizer. Example: the first add_KeyDown on a new provider finds
        /// m_ConnectionPoint null, runs Init, advises one helper and leaves a list of one. A second
        /// handler for any event reuses the point and makes the list two.
        /// </summary>
        public void add_KeyDown(__Zoom_KeyDownEventHandler handler) {
            // Monitor.Enter sits before the try, so the finally's Exit runs only once the lock is
            // actually held.
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                // A new helper is made for every handler, even one already added. Adding the same
                // delegate twice advises two sinks, and the handler then runs twice per event.
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                // Advise runs before the helper is stored in the list. If Advise throws, the list
                // is left unchanged and no cookie is orphaned.
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // The delegate is assigned after Advise. An event raised in between reaches a
                // helper whose field is still null, and that event is ignored.
                eventSinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                // Released in finally, so an exception from Init or Advise still frees the lock
                // and leaves the list as it was.
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Entry point for KeyDown -=. It finds the first helper whose KeyDown delegate equals the
        /// handler, detaches only that helper and stops. Delegate equality compares target and
        /// method, so a new delegate built from the same method and object matches. If the list is
        /// null or nothing matches, it does nothing.
        /// </summary>
        public void remove_KeyDown(__Zoom_KeyDownEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is advised, either before the first add_ or after the
                // last remove_, so there is nothing to search.
                if (m_aEventSinkHelpers!= null)  {
                    // The count is read once before the loop. The break after a match stops the
                    // loop as soon as RemoveAt shrinks the list, so the old bound is never used on
                    // the shorter list.
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers made for other events have this field null and are skipped
                        // without calling Equals. A null handler therefore matches nothing.
                        if ((eventSinkHelper.m_KeyDownDelegate!= null) && (eventSinkHelper.m_KeyDownDelegate.Equals(handler)))  {
                            // The helper leaves the list first, then its cookie is passed to
                            // Unadvise.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // eventSinkCount is the size before RemoveAt, so a value of 1 means
                            // the list is now empty. Example: with three helpers, removing one
                            // gives eventSinkCount 3, and the point stays. With one helper,
                            // eventSinkCount is 1, and the point is released.
                            if (eventSinkCount <= 1)  {
                                // ReleaseComObject drops this wrapper's hold on the connection
                                // point right away instead of waiting for the GC. Nulling both
                                // fields makes the next add_ of any event run Init and build a new
                                // list.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one match is removed per call. A handler added twice needs two
                            // removals before it stops running.
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// KeyPress counterpart of add_KeyDown: same lock, same lazy Init, same one helper per
        /// handler. The handler goes into m_KeyPressDelegate, so this helper answers only the
        /// control's KeyPress calls.
        /// </summary>
        public void add_KeyPress(__Zoom_KeyPressEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                // The cookie that Advise returns here is the value remove_KeyPress later hands to
                // Unadvise for this helper.
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Reads only m_KeyPressDelegate while scanning. A helper holding a handler for another
        /// event can never match here, and KeyPress handlers share the one list with all other
        /// events.
        /// </summary>
        public void remove_KeyPress(__Zoom_KeyPressEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_KeyPressDelegate!= null) && (eventSinkHelper.m_KeyPressDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The point is released here only when this removal empties the list,
                            // whatever event the earlier helpers served.
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in m_KeyUpDelegate. Example: one KeyDown handler and one KeyUp
        /// handler give a list of two helpers under one connection point, each with its own cookie.
        /// </summary>
        public void add_KeyUp(__Zoom_KeyUpEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Delegates of different types never compare equal. A method subscribed to both KeyDown
        /// and KeyUp is matched here only through its KeyUp helper, and its KeyDown subscription
        /// stays.
        /// </summary>
        public void remove_KeyUp(__Zoom_KeyUpEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_KeyUpDelegate!= null) && (eventSinkHelper.m_KeyUpDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the stored cookie detaches only this helper from the
                            // control. Every other helper keeps its own cookie and stays attached.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern for MouseDown. If Init or Advise throws, the finally still releases the
        /// lock and no helper is added to the list.
        /// </summary>
        public void add_MouseDown(__Zoom_MouseDownEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The search is linear over the helpers of all events. Its cost grows with the total
        /// number of handlers added, not only the MouseDown ones.
        /// </summary>
        public void remove_MouseDown(__Zoom_MouseDownEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_MouseDownDelegate!= null) && (eventSinkHelper.m_MouseDownDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                // Reached only when the MouseDown helper just removed was the last
                                // helper of any kind.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The handler lands in m_MouseMoveDelegate. Whichever add_ ran first set up the connection
        /// point, and MouseMove handlers share it with every other event.
        /// </summary>
        public void add_MouseMove(__Zoom_MouseMoveEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing the last MouseMove handler while helpers for other events remain keeps the
        /// connection point. Only an empty list releases it.
        /// </summary>
        public void remove_MouseMove(__Zoom_MouseMoveEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_MouseMoveDelegate!= null) && (eventSinkHelper.m_MouseMoveDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The handler is stored in m_MouseUpDelegate, and the new helper's other methods stay
        /// inert.
        /// </summary>
        public void add_MouseUp(__Zoom_MouseUpEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: list [KeyDown h1, MouseUp h2]. remove_MouseUp(h2) skips index 0 because its
        /// MouseUp field is null and matches at index 1. eventSinkCount is 2, so the list becomes
        /// [KeyDown h1] and the point stays.
        /// </summary>
        public void remove_MouseUp(__Zoom_MouseUpEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_MouseUpDelegate!= null) && (eventSinkHelper.m_MouseUpDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Click handlers take no arguments. The helper advised here forwards only the control's
        /// call with dispatch id 7.
        /// </summary>
        public void add_Click(__Zoom_ClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: the list holds one Click helper, so eventSinkCount is 1. After Unadvise the
        /// point is released and both fields are nulled, so the next add_ of any event calls Init
        /// again.
        /// </summary>
        public void remove_Click(__Zoom_ClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_ClickDelegate != null) && (eventSinkHelper.m_ClickDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Like add_Click, except m_DblClickDelegate is set, so only the dispatch id 8 call reaches
        /// the handler.
        /// </summary>
        public void add_DblClick(__Zoom_DblClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// If the handler is not found, or the call comes before any add_, everything stays
        /// unchanged and no error is raised.
        /// </summary>
        public void remove_DblClick(__Zoom_DblClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_DblClickDelegate!= null) && (eventSinkHelper.m_DblClickDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores a handler for MarkerChangeX, which receives an int Distance by value.
        /// </summary>
        public void add_MarkerChangeX(__Zoom_MarkerChangeXEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint== null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_MarkerChangeXDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matching uses delegate equality on m_MarkerChangeXDelegate, not reference identity, so
        /// passing an equal delegate instance is enough to detach it.
        /// </summary>
        public void remove_MarkerChangeX(__Zoom_MarkerChangeXEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers!= null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_MarkerChangeXDelegate!= null) && (eventSinkHelper.m_MarkerChangeXDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Last of the ten add_ methods. Each follows the same lock, Init, Advise, assign, append
        /// order, and only the delegate field differs.
        /// </summary>
        public void add_MarkerChangeY(__Zoom_MarkerChangeYEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)  {
                    Init();
                }
                global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = new __Zoom_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_MarkerChangeYDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The lock is held through Unadvise and ReleaseComObject. A concurrent add_ waits until
        /// the point is either still valid or null and ready for Init.
        /// </summary>
        public void remove_MarkerChangeY(__Zoom_MarkerChangeYEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null)  {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < eventSinkCount; index++) {
                        global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_MarkerChangeYDelegate != null) && (eventSinkHelper.m_MarkerChangeYDelegate.Equals(handler)))  {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (eventSinkCount <= 1)  {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Explicit __Zoom_Event implementation. += and -= on the interface land in add_KeyDown and
        /// remove_KeyDown, so all subscription logic lives in those public methods.
        /// </summary>
        event __Zoom_KeyDownEventHandler __Zoom_Event.KeyDown {
            add {
                add_KeyDown(value);
            }
            remove {
                remove_KeyDown(value);
            }
        }
        event __Zoom_KeyPressEventHandler __Zoom_Event.KeyPress {
            add {
                add_KeyPress(value);
            }
            remove {
                remove_KeyPress(value);
            }
        }
        event __Zoom_KeyUpEventHandler __Zoom_Event.KeyUp {
            add {
                add_KeyUp(value);
            }
            remove {
                remove_KeyUp(value);
            }
        }
        event __Zoom_MouseDownEventHandler __Zoom_Event.MouseDown {
            add {
                add_MouseDown(value);
            }
            remove {
                remove_MouseDown(value);
            }
        }
        event __Zoom_MouseMoveEventHandler __Zoom_Event.MouseMove {
            add {
                add_MouseMove(value);
            }
            remove {
                remove_MouseMove(value);
            }
        }
        event __Zoom_MouseUpEventHandler __Zoom_Event.MouseUp {
            add {
                add_MouseUp(value);
            }
            remove {
                remove_MouseUp(value);
            }
        }
        /// <summary>
        /// Same routing for Click. The event itself keeps no delegate list; the helpers in
        /// m_aEventSinkHelpers are the only record of subscribers.
        /// </summary>
        event __Zoom_ClickEventHandler __Zoom_Event.Click {
            add {
                add_Click(value);
            }
            remove {
                remove_Click(value);
            }
        }
        event __Zoom_DblClickEventHandler __Zoom_Event.DblClick {
            add {
                add_DblClick(value);
            }
            remove {
                remove_DblClick(value);
            }
        }
        event __Zoom_MarkerChangeXEventHandler __Zoom_Event.MarkerChangeX {
            add {
                add_MarkerChangeX(value);
            }
            remove {
                remove_MarkerChangeX(value);
            }
        }
        /// <summary>
        /// Routes MarkerChangeY subscriptions. Every one of the ten interface events follows this
        /// same add/remove pairing.
        /// </summary>
        event __Zoom_MarkerChangeYEventHandler __Zoom_Event.MarkerChangeY {
            add {
                add_MarkerChangeY(value);
            }
            remove {
                remove_MarkerChangeY(value);
            }
        }
        /// <summary>
        /// The argument is the control object. The cast queries it for IConnectionPointContainer
        /// and throws InvalidCastException if the object does not provide it. Nothing else is set
        /// up until the first add_.
        /// </summary>
        public __Zoom_EventProvider(object punk) {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(punk));
        }
        /// <summary>
        /// Runs from the GC, or from Dispose through reflection, and takes the same lock as add_
        /// and remove_.
        /// </summary>
        ~__Zoom_EventProvider() {
            global::System.Threading.Monitor.Enter(this);
            try {
                try {
                    // A null point means no helpers are advised, because none were added or
                    // remove_ already released everything, so there is nothing to detach.
                    if (m_ConnectionPoint != null)  {
                        // Every helper still listed is unadvised by its own cookie before the
                        // connection point is released. Exceptions are swallowed, because this
                        // also runs on the finalizer thread.
                        int eventSinkCount = m_aEventSinkHelpers.Count;
                        for (int index = 0;
                            index < eventSinkCount; index++) {
                            global::BrilaNix.__Zoom_SinkHelper eventSinkHelper = ((global::BrilaNix.__Zoom_SinkHelper)(m_aEventSinkHelpers[index]));
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        }
                        // The point is released only after every cookie is unadvised, because
                        // Unadvise is called on this point.
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (global::System.Exception) {
                }
            }
            finally {
                // The outer finally frees the lock even though the inner catch has already
                // absorbed any exception.
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Looks up the non-public instance method Finalize, which is the method the C# destructor
        /// syntax declares, and runs the cleanup now. SuppressFinalize then keeps the GC from
        /// running it again on the finalizer thread.
        /// </summary>
        public void Dispose() {
            GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// A ComImport class: creating one activates the COM class with this Guid. ComSourceInterfaces
    /// names __Zoom as the event interface, with the null characters ending the list. DefaultMember
    /// marks Factor, whose DispId is 0, as the default member. FControl marks the class as a
    /// control in the type library.
    /// </summary>
    [global::System.Reflection.DefaultMember("Factor")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("B04955B7-D924-427C-983A-293BDAEC4E1C")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("BrilaNix.__Zoom\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ComImport()]
    public class ZoomClass: _Zoom, Zoom, __Zoom_Event {
        /// <summary>
        /// DispId 0 is the automation default-value id and matches the DefaultMember attribute, so
        /// late-bound use of the object's value reaches Factor. Like every member here, its get and
        /// set are extern InternalCall, so each access is a call into the control and no managed
        /// field stores the value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual   extern  short Factor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed by the ezmArrowColors enum. The runtime passes the enum's underlying value to the
        /// control and casts the returned value back, without checking that it is a declared
        /// member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030000)]
        public virtual   extern  ezmArrowColors ArrowColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// bool properties on a COM interface are marshaled by default as VARIANT_BOOL, so false is
        /// 0 and true is -1 on the control's side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030001)]
        public virtual   extern  bool ShowMarkers {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Uses the ezmShowBars enum. As with ArrowColor, values go to the control as the enum's
        /// underlying integers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030002)]
        public virtual   extern  ezmShowBars ShowBars {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030003)]
        public virtual   extern  bool HasGrid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030004)]
        public virtual   extern  bool Locked {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030005)]
        public virtual   extern  bool FollowMouse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed short, so values set from managed code must fit −32768 to 32767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030006)]
        public virtual   extern  short Step {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// CurrentY and CurrentX are read-write ints. Each read asks the control again instead of
        /// reading a managed copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030007)]
        public virtual   extern  int CurrentY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030008)]
        public virtual   extern  int CurrentX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ClrDivs and the three Clr properties after it are uint. The value is passed to the
        /// control as-is, with no conversion in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030009)]
        public virtual   extern  uint ClrDivs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000a)]
        public virtual   extern  uint ClrMarkersT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000b)]
        public virtual   extern  uint ClrMarkersL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000c)]
        public virtual   extern  uint ClrGridB {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000d)]
        public virtual   extern  uint ClrGridA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Enabled is a plain bool property sent to the control through its dispatch id like the
        /// others.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803000e)]
        public virtual   extern  bool Enabled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Uses the ezmBorderStyle enum, passed as its underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803000f)]
        public virtual   extern  ezmBorderStyle BorderStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// DistanceY, DistanceX, SizeY and SizeX declare only a getter. Assigning them does not
        /// compile against this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030010)]
        public virtual   extern  int DistanceY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030011)]
        public virtual   extern  int DistanceX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030012)]
        public virtual   extern  int SizeY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030013)]
        public virtual   extern  int SizeX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// These extern events are served through the ComEventInterface attribute on __Zoom_Event.
        /// The runtime creates a __Zoom_EventProvider over this object, and each += advises one
        /// sink helper.
        /// </summary>
        public virtual   extern  event __Zoom_KeyDownEventHandler KeyDown;
        public virtual   extern  event __Zoom_KeyPressEventHandler KeyPress;
        public virtual   extern  event __Zoom_KeyUpEventHandler KeyUp;
        public virtual   extern  event __Zoom_MouseDownEventHandler MouseDown;
        public virtual   extern  event __Zoom_MouseMoveEventHandler MouseMove;
        public virtual   extern  event __Zoom_MouseUpEventHandler MouseUp;
        public virtual   extern  event __Zoom_ClickEventHandler Click;
        public virtual   extern  event __Zoom_DblClickEventHandler DblClick;
        public virtual   extern  event __Zoom_MarkerChangeXEventHandler MarkerChangeX;
        public virtual   extern  event __Zoom_MarkerChangeYEventHandler MarkerChangeY;
        /// <summary>
        /// Redraw takes no arguments and returns nothing. Its effect is up to the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809385)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual   extern  void Redraw();
        /// <summary>
        /// Both arguments are enums marked In, so the control receives their underlying values and
        /// nothing is written back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809386)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual   extern  void MarkerMove([global::System.Runtime.InteropServices.In()]ezmMarkers Marker, [global::System.Runtime.InteropServices.In()]ezmMarkerPos Direction);
        /// <summary>
        /// Uses a negative dispatch id, unlike the other methods here. It is called like any other
        /// dispatch method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual   extern  void ShowAboutBox();
    }
    /// <summary>
    /// Dual, dispatchable and non-extensible: the interface is callable through its vtable or
    /// through IDispatch by the ids below. ZoomClass repeats the same ids for the same members.
    /// </summary>
    [global::System.Reflection.DefaultMember("Factor")]
    [global::System.Runtime.InteropServices.Guid("962D4EA0-A152-48ED-B23B-5985F3CD48C1")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _Zoom {
        /// <summary>
        /// In a ComImport interface the declaration order sets the vtable slots for early-bound
        /// calls. Reordering or inserting members here shifts those slots and sends calls to the
        /// wrong entries in the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        short Factor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030000)]
        ezmArrowColors ArrowColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030001)]
        bool ShowMarkers {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030002)]
        ezmShowBars ShowBars {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030003)]
        bool HasGrid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030004)]
        bool Locked {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030005)]
        bool FollowMouse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The short range applies to Step here just as it does on ZoomClass.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030006)]
        short Step {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030007)]
        int CurrentY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030008)]
        int CurrentX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030009)]
        uint ClrDivs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000a)]
        uint ClrMarkersT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000b)]
        uint ClrMarkersL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000c)]
        uint ClrGridB {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000d)]
        uint ClrGridA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000e)]
        bool Enabled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [global::System.Runtime.InteropServices.DispId(0x6803000f)]
        ezmBorderStyle BorderStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The four getter-only properties, starting here, have no set slot in the vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030010)]
        int DistanceY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030011)]
        int DistanceX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030012)]
        int SizeY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(0x68030013)]
        int SizeX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Redraw, MarkerMove and ShowAboutBox follow the properties, so their slots come after all
        /// the property accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809385)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Redraw();
        [global::System.Runtime.InteropServices.DispId(1610809386)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarkerMove([global::System.Runtime.InteropServices.In()]ezmMarkers Marker, [global::System.Runtime.InteropServices.In()]ezmMarkerPos Direction);
        /// <summary>
        /// ShowAboutBox takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowAboutBox();
    }
    /// <summary>
    /// The control's coclass interface: _Zoom and its events, created as ZoomClass.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("962D4EA0-A152-48ED-B23B-5985F3CD48C1")]
    [global::System.Runtime.InteropServices.CoClass(typeof(ZoomClass))]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface Zoom: _Zoom, __Zoom_Event {
    }
    /// <summary>
    /// Dispatch-only interface for the control's events. The control calls a sink through IDispatch
    /// using DispIds 1 to 10, so the sink helper's methods are reached by these ids rather than by
    /// vtable position.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("DC6B3A86-3958-4BC0-B2D0-7C4BDA854376")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface __Zoom {
        /// <summary>
        /// In and Out on each ref parameter make the marshaler copy the value into the sink and
        /// copy it back after the handler returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short KeyCode, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift);
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short KeyAscii);
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short KeyCode, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift);
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Button, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float x, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float y);
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Button, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float x, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float y);
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Button, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float x, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float y);
        /// <summary>
        /// Click and DblClick, ids 7 and 8, pass no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DblClick();
        /// <summary>
        /// MarkerChangeX and MarkerChangeY, ids 9 and 10, take an int marked In only, so no value
        /// returns to the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarkerChangeX([global::System.Runtime.InteropServices.In()]int Distance);
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarkerChangeY([global::System.Runtime.InteropServices.In()]int Distance);
    }
    /// <summary>
    /// The control's events as .NET events. The ComEventInterface attribute names the provider
    /// that implements them on a control by advising one sink helper per added handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(__Zoom), typeof(__Zoom_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __Zoom_Event {
        /// <summary>
        /// Each event's delegate type has the same parameters as the __Zoom method of the same
        /// name, so the sink helper can pass its arguments straight through.
        /// </summary>
        event __Zoom_KeyDownEventHandler KeyDown;
        event __Zoom_KeyPressEventHandler KeyPress;
        event __Zoom_KeyUpEventHandler KeyUp;
        event __Zoom_MouseDownEventHandler MouseDown;
        event __Zoom_MouseMoveEventHandler MouseMove;
        event __Zoom_MouseUpEventHandler MouseUp;
        event __Zoom_ClickEventHandler Click;
        event __Zoom_DblClickEventHandler DblClick;
        event __Zoom_MarkerChangeXEventHandler MarkerChangeX;
        event __Zoom_MarkerChangeYEventHandler MarkerChangeY;
    }
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what the assembly exposes to COM; they
    /// are used only on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_KeyDownEventHandler([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short KeyCode, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_KeyPressEventHandler([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short KeyAscii);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_KeyUpEventHandler([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short KeyCode, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift);
    /// <summary>
    /// Parameters match __Zoom.MouseDown exactly, including the In/Out ref marking, so the helper
    /// forwards them unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_MouseDownEventHandler([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Button, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float x, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float y);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_MouseMoveEventHandler([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Button, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref short Shift, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float x, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()]ref float y);
    /// <summary>
    /// The Click and DblClick delegates take no arguments, matching their __Zoom methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_ClickEventHandler();
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_DblClickEventHandler();
    /// <summary>
    /// MarkerChangeX and MarkerChangeY share the same int Distance signature, but as separate
    /// delegate types their instances never compare equal in remove_.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_MarkerChangeXEventHandler([global::System.Runtime.InteropServices.In()]int Distance);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Zoom_MarkerChangeYEventHandler([global::System.Runtime.InteropServices.In()]int Distance);
}
