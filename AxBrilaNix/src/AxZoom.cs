/*
 * Wraps a COM zoom control for Windows Forms. AxZoom hosts the ActiveX object through AxHost,
 * passes each property and method on to the `ocx` interface pointer, and exposes the control's
 * notifications as .NET events. AxZoom connects AxZoomEventMulticaster as the event sink in
 * CreateSink, and incoming notifications arrive there. Each sink method packs its arguments into
 * one of the __Zoom_*Event classes and calls the matching internal RaiseOn* method on AxZoom,
 * which invokes any subscribed handlers. For key and mouse notifications, the sink copies the
 * event object's fields back into its ref parameters afterwards, so values changed by a handler
 * return to the caller. Every member that touches the control throws InvalidActiveXStateException
 * while `ocx` is null.
 */
namespace AxBrilaNix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Event sink registered with the control's connection point for the __Zoom source interface.
    /// ClassInterfaceType.None means COM sees only the implemented __Zoom interface and no
    /// generated class interface. Each method turns one COM notification into a call on the owning
    /// AxZoom.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxZoomEventMulticaster : BrilaNix.__Zoom
    {
        /// <summary>
        /// The AxZoom whose RaiseOn* methods receive every notification. It is also passed as the
        /// sender, so handlers see the wrapper control rather than this sink.
        /// </summary>
        private AxZoom parent;

        /// <summary>
        /// Called from AxZoom.CreateSink with the control itself. Nothing here checks for null, so
        /// a null parent would fail at the first notification.
        /// </summary>
        public AxZoomEventMulticaster(AxZoom parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the two ref arguments in a mutable event object so handlers can edit them, raises
        /// KeyDownEvent, then writes the possibly edited values back to the caller.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, ref short shift)
        {
            __Zoom_KeyDownEvent e = new __Zoom_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // The copy-back must come after the raise so handler edits take effect. If a handler
            // sets e.keyCode from 65 to 0, the caller's keyCode becomes 0. With no handler
            // subscribed, the original 65 is written back unchanged.
            keyCode = e.keyCode;
            shift = e.shift;
        }

        /// <summary>
        /// Same round trip as KeyDown with a single value: the handler can replace keyAscii, and
        /// the new value flows back through the ref parameter.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            __Zoom_KeyPressEvent e = new __Zoom_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// Mirrors KeyDown for key release: keyCode and shift go out in a __Zoom_KeyUpEvent and are
        /// copied back after KeyUpEvent runs.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, ref short shift)
        {
            __Zoom_KeyUpEvent e = new __Zoom_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        /// <summary>
        /// All four ref values (button, shift, x, y) are boxed into one event object and copied
        /// back in the same order, so a handler may alter the reported position or buttons.
        /// </summary>
        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            __Zoom_MouseDownEvent e = new __Zoom_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Identical round trip to MouseDown but raises MouseMoveEvent. It runs once per move
        /// notification from the control, so handlers here are called often.
        /// </summary>
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            __Zoom_MouseMoveEvent e = new __Zoom_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Identical round trip to MouseDown but raises MouseUpEvent.
        /// </summary>
        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            __Zoom_MouseUpEvent e = new __Zoom_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Carries no data, so a fresh EventArgs is passed and nothing is copied back.
        /// </summary>
        public virtual void Click()
        {
            this.parent.RaiseOnClickEvent(this.parent, new EventArgs());
        }

        /// <summary>
        /// Like Click, data-free; raises the DblClick event.
        /// </summary>
        public virtual void DblClick()
        {
            this.parent.RaiseOnDblClick(this.parent, new EventArgs());
        }

        /// <summary>
        /// distance is passed by value, so unlike the key and mouse methods, a handler that changes
        /// e.distance has no effect on the control.
        /// </summary>
        public virtual void MarkerChangeX(int distance)
        {
            this.parent.RaiseOnMarkerChangeX(this.parent, new __Zoom_MarkerChangeXEvent(distance));
        }

        /// <summary>
        /// Same as MarkerChangeX for the Y marker; the distance is one-way.
        /// </summary>
        public virtual void MarkerChangeY(int distance)
        {
            this.parent.RaiseOnMarkerChangeY(this.parent, new __Zoom_MarkerChangeYEvent(distance));
        }
    }

    /// <summary>
    /// Argument object for KeyDownEvent. The fields are public and mutable because the sink reads
    /// them back after handlers run.
    /// </summary>
    public class __Zoom_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public __Zoom_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Argument object for KeyPressEvent; keyAscii is read back by the sink after handlers return.
    /// </summary>
    public class __Zoom_KeyPressEvent
    {
        public short keyAscii;

        public __Zoom_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Argument object for KeyUpEvent, read back the same way as __Zoom_KeyDownEvent.
    /// </summary>
    public class __Zoom_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public __Zoom_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Argument object for MarkerChangeX. The sink never reads it back after raising, so edits to
    /// distance stay local.
    /// </summary>
    public class __Zoom_MarkerChangeXEvent
    {
        public int distance;

        public __Zoom_MarkerChangeXEvent(int distance)
        {
            this.distance = distance;
        }
    }

    /// <summary>
    /// Argument object for MarkerChangeY; like the X variant, it is one-way.
    /// </summary>
    public class __Zoom_MarkerChangeYEvent
    {
        public int distance;

        public __Zoom_MarkerChangeYEvent(int distance)
        {
            this.distance = distance;
        }
    }

    /// <summary>
    /// Argument object for MouseDownEvent; all four fields are copied back to the caller after
    /// handlers run.
    /// </summary>
    public class __Zoom_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __Zoom_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Argument object for MouseMoveEvent, with the same four read-back fields as the mouse-down
    /// object.
    /// </summary>
    public class __Zoom_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __Zoom_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Argument object for MouseUpEvent, with the same four read-back fields as the mouse-down
    /// object.
    /// </summary>
    public class __Zoom_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __Zoom_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Windows Forms host for the ActiveX control with the given class id. DefaultEvent and
    /// DefaultProperty name the event and property the designer picks first. The class id in the
    /// attribute matches the string passed to the base constructor.
    /// </summary>
    [DesignTimeVisible(true), DefaultEvent("KeyDownEvent"), DefaultProperty("Factor"), AxHost.Clsid("{b04955b7-d924-427c-983a-293bdaec4e1c}")]
    public class AxZoom : AxHost
    {
        /// <summary>
        /// Control interface obtained in AttachInterfaces. It stays null until then, or for good if
        /// the cast fails, and every property and method checks it before use.
        /// </summary>
        private BrilaNix._Zoom ocx;
        /// <summary>
        /// Sink created in CreateSink. Kept in a field so it stays reachable for as long as the
        /// connection exists.
        /// </summary>
        private AxZoomEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is attached. DetachSink uses it to disconnect.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Handler lists for the events below. Each is null until the first subscriber and returns
        /// to null when the last one is removed.
        /// </summary>
        private __Zoom_KeyDownEventHandler keyDownEvent;
        private __Zoom_KeyPressEventHandler keyPressEvent;
        private __Zoom_KeyUpEventHandler keyUpEvent;
        private __Zoom_MarkerChangeXEventHandler markerChangeX;
        private __Zoom_MarkerChangeYEventHandler markerChangeY;
        private __Zoom_MouseDownEventHandler mouseDownEvent;
        private __Zoom_MouseMoveEventHandler mouseMoveEvent;
        private __Zoom_MouseUpEventHandler mouseUpEvent;
        private EventHandler clickEvent;
        private EventHandler dblClick;

        /// <summary>
        /// Passes the control's class id to AxHost, which uses it to create the ActiveX object.
        /// </summary>
        public AxZoom() : base("b04955b7-d924-427c-983a-293bdaec4e1c")
        {
            // Registers ShowAboutBox as the about-box callback AxHost uses. That method forwards
            // to the control and throws if `ocx` is still null.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.ShowAboutBox));
        }

        /// <summary>
        /// Custom accessors store handlers in the keyDownEvent field, which RaiseOnKeyDownEvent
        /// invokes.
        /// </summary>
        public event __Zoom_KeyDownEventHandler KeyDownEvent
        {
            // Synchronized on an instance accessor locks the AxZoom instance itself, so concurrent
            // add and remove calls do not lose updates to the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combine with a null field simply returns value, so the first subscription needs
                // no special case.
                this.keyDownEvent = (__Zoom_KeyDownEventHandler) Delegate.Combine(this.keyDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remove returns the field unchanged if value was never added, and returns null
                // once the last handler is gone.
                this.keyDownEvent = (__Zoom_KeyDownEventHandler) Delegate.Remove(this.keyDownEvent, value);
            }
        }

        public event __Zoom_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyPressEvent = (__Zoom_KeyPressEventHandler) Delegate.Combine(this.keyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyPressEvent = (__Zoom_KeyPressEventHandler) Delegate.Remove(this.keyPressEvent, value);
            }
        }

        public event __Zoom_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyUpEvent = (__Zoom_KeyUpEventHandler) Delegate.Combine(this.keyUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyUpEvent = (__Zoom_KeyUpEventHandler) Delegate.Remove(this.keyUpEvent, value);
            }
        }

        public event __Zoom_MarkerChangeXEventHandler MarkerChangeX
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.markerChangeX = (__Zoom_MarkerChangeXEventHandler) Delegate.Combine(this.markerChangeX, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.markerChangeX = (__Zoom_MarkerChangeXEventHandler) Delegate.Remove(this.markerChangeX, value);
            }
        }

        public event __Zoom_MarkerChangeYEventHandler MarkerChangeY
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.markerChangeY = (__Zoom_MarkerChangeYEventHandler) Delegate.Combine(this.markerChangeY, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.markerChangeY = (__Zoom_MarkerChangeYEventHandler) Delegate.Remove(this.markerChangeY, value);
            }
        }

        public event __Zoom_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDownEvent = (__Zoom_MouseDownEventHandler) Delegate.Combine(this.mouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDownEvent = (__Zoom_MouseDownEventHandler) Delegate.Remove(this.mouseDownEvent, value);
            }
        }

        public event __Zoom_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMoveEvent = (__Zoom_MouseMoveEventHandler) Delegate.Combine(this.mouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMoveEvent = (__Zoom_MouseMoveEventHandler) Delegate.Remove(this.mouseMoveEvent, value);
            }
        }

        public event __Zoom_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpEvent = (__Zoom_MouseUpEventHandler) Delegate.Combine(this.mouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpEvent = (__Zoom_MouseUpEventHandler) Delegate.Remove(this.mouseUpEvent, value);
            }
        }

        /// <summary>
        /// Named ClickEvent and backed by its own field, apart from the Click event that Control
        /// already provides. RaiseOnClickEvent invokes this list.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.clickEvent = (EventHandler) Delegate.Combine(this.clickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.clickEvent = (EventHandler) Delegate.Remove(this.clickEvent, value);
            }
        }

        /// <summary>
        /// Backed by the dblClick field. Its list is separate from any double-click event inherited
        /// from Control.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.dblClick = (EventHandler) Delegate.Combine(this.dblClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.dblClick = (EventHandler) Delegate.Remove(this.dblClick, value);
            }
        }

        /// <summary>
        /// Pure pass-through to the control's ArrowColor. DesignerSerializationVisibility.Hidden
        /// keeps the designer from writing it into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030000)]
        public virtual BrilaNix.ezmArrowColors ArrowColor
        {
            get
            {
                // `ocx` is null before AttachInterfaces succeeds, such as before the handle
                // exists. The exception names the member and says whether it was a get or a set.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ArrowColor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ArrowColor = value;
            }
        }

        [DispId(0x6803000f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual BrilaNix.ezmBorderStyle BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Color property bridged to the control's OLE color value. The ComAliasName marks the
        /// underlying COM type as a 32-bit unsigned value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030009), ComAliasName("System.UInt32")]
        public virtual Color ClrDivs
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrDivs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // AxHost converts the OLE color to a System.Drawing.Color on read.
                return AxHost.GetColorFromOleColor(this.ocx.ClrDivs);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrDivs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Reverse conversion on write, so callers always work in Color and never in raw
                // OLE values.
                this.ocx.ClrDivs = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Reads and writes the control's own Enabled property, which is separate from the Enabled
        /// property this class inherits from Control.
        /// </summary>
        [DispId(0x6803000e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides it from the property grid as well as from serialization; the
        /// value is still read and written live on the control.
        /// </summary>
        [DispId(0x68030008), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrentX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentX = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030007), Browsable(false)]
        public virtual int CurrentY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentY = value;
            }
        }

        /// <summary>
        /// Forwards to the control's Factor, which carries dispatch id 0 and is also the class's
        /// DefaultProperty.
        /// </summary>
        [DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Factor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Factor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Factor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Factor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Factor = value;
            }
        }

        [DispId(0x68030006), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Step
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Step", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Step;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Step", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Step = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030005)]
        public virtual bool FollowMouse
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FollowMouse", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FollowMouse;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FollowMouse", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FollowMouse = value;
            }
        }

        [DispId(0x68030003), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasGrid
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasGrid;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HasGrid = value;
            }
        }

        [DispId(0x68030004), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Locked
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Locked;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Locked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000d), ComAliasName("System.UInt32")]
        public virtual Color ClrGridA
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrGridA", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ClrGridA);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrGridA", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClrGridA = AxHost.GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000c), ComAliasName("System.UInt32")]
        public virtual Color ClrGridB
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrGridB", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ClrGridB);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrGridB", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClrGridB = AxHost.GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000b), ComAliasName("System.UInt32")]
        public virtual Color ClrMarkersL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrMarkersL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ClrMarkersL);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrMarkersL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClrMarkersL = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispId(0x6803000a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color ClrMarkersT
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrMarkersT", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ClrMarkersT);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClrMarkersT", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClrMarkersT = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispId(0x68030002), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual BrilaNix.ezmShowBars ShowBars
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowBars;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowBars = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030001)]
        public virtual bool ShowMarkers
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMarkers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMarkers;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMarkers", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMarkers = value;
            }
        }

        /// <summary>
        /// Read-only: it has no setter, and the value comes straight from the control each time it
        /// is read.
        /// </summary>
        [DispId(0x68030013), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SizeX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SizeX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeX;
            }
        }

        [DispId(0x68030012), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SizeY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SizeY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeY;
            }
        }

        /// <summary>
        /// Read-only pass-through. It sits beside the distance values that MarkerChangeX reports,
        /// but this getter queries the control directly.
        /// </summary>
        [DispId(0x68030011), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DistanceX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DistanceX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DistanceX;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030010)]
        public virtual int DistanceY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DistanceY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DistanceY;
            }
        }

        /// <summary>
        /// AxHost calls this to bind to the created object. Any exception, including a failed cast
        /// to _Zoom, is swallowed and leaves `ocx` null. Every wrapper member then throws
        /// InvalidActiveXStateException instead of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (BrilaNix._Zoom) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connects the sink so the control's notifications reach the RaiseOn* methods. It uses
        /// `ocx` as the connection-point source, so it depends on AttachInterfaces having set it.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxZoomEventMulticaster(this);
                // typeof(__Zoom) selects which source interface to connect. If this throws, the
                // exception is swallowed, cookie stays unset, and no events are ever raised.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BrilaNix.__Zoom));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie. Failures are swallowed, including the
        /// case where cookie was never assigned.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // After disconnecting, the control no longer calls the sink, though the sink and
                // cookie fields keep their references.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called only by the sink. It invokes the handler list only when at least one subscriber
        /// exists, so an unsubscribed event is a no-op.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.clickEvent != null)
            {
                this.clickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (this.dblClick != null)
            {
                this.dblClick(sender, e);
            }
        }

        /// <summary>
        /// Handlers run synchronously on the sink's call, which is why the sink can read edited
        /// fields from e as soon as this returns.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, __Zoom_KeyDownEvent e)
        {
            if (this.keyDownEvent != null)
            {
                this.keyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, __Zoom_KeyPressEvent e)
        {
            if (this.keyPressEvent != null)
            {
                this.keyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, __Zoom_KeyUpEvent e)
        {
            if (this.keyUpEvent != null)
            {
                this.keyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null-guarded invoke. e is not read back afterwards.
        /// </summary>
        internal void RaiseOnMarkerChangeX(object sender, __Zoom_MarkerChangeXEvent e)
        {
            if (this.markerChangeX != null)
            {
                this.markerChangeX(sender, e);
            }
        }

        internal void RaiseOnMarkerChangeY(object sender, __Zoom_MarkerChangeYEvent e)
        {
            if (this.markerChangeY != null)
            {
                this.markerChangeY(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, __Zoom_MouseDownEvent e)
        {
            if (this.mouseDownEvent != null)
            {
                this.mouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, __Zoom_MouseMoveEvent e)
        {
            if (this.mouseMoveEvent != null)
            {
                this.mouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, __Zoom_MouseUpEvent e)
        {
            if (this.mouseUpEvent != null)
            {
                this.mouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the marker and direction to the control's MarkerMove, throwing first if `ocx`
        /// is null.
        /// </summary>
        public virtual void MarkerMove(BrilaNix.ezmMarkers marker, BrilaNix.ezmMarkerPos direction)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MarkerMove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MarkerMove(marker, direction);
        }

        /// <summary>
        /// Asks the control to redraw. Like every method here, it throws
        /// InvalidActiveXStateException if the interface is not yet attached.
        /// </summary>
        public virtual void Redraw()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Redraw();
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so AxHost's about-box
        /// request ends up in the control's ShowAboutBox.
        /// </summary>
        public virtual void ShowAboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowAboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAboutBox();
        }
    }

    /// <summary>
    /// Handler signatures for the events above. Each takes the sending AxZoom and the matching
    /// mutable argument object.
    /// </summary>
    public delegate void __Zoom_KeyDownEventHandler(object sender, __Zoom_KeyDownEvent e);

    public delegate void __Zoom_KeyPressEventHandler(object sender, __Zoom_KeyPressEvent e);

    public delegate void __Zoom_KeyUpEventHandler(object sender, __Zoom_KeyUpEvent e);

    public delegate void __Zoom_MarkerChangeXEventHandler(object sender, __Zoom_MarkerChangeXEvent e);

    public delegate void __Zoom_MarkerChangeYEventHandler(object sender, __Zoom_MarkerChangeYEvent e);

    public delegate void __Zoom_MouseDownEventHandler(object sender, __Zoom_MouseDownEvent e);

    public delegate void __Zoom_MouseMoveEventHandler(object sender, __Zoom_MouseMoveEvent e);

    public delegate void __Zoom_MouseUpEventHandler(object sender, __Zoom_MouseUpEvent e);
}
