// Hosts AxZoom on the stand-in control: usage ZoomHost factor step [TopA+|TopB-|LeftA+|... ...]
namespace ZoomHost
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxBrilaNix;
    using BrilaNix;
    using Stubs;

    public static class Program
    {
        public static void Main(string[] args)
        {
            AxZoom zoom = new AxZoom();
            try
            {
                Console.WriteLine("Factor: " + zoom.Factor);
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("Before attaching: " + e.GetType().Name + " " + e);
            }

            // AxHost's part: create the control, hand it to AxZoom and attach its interfaces.
            ZoomControl control = new ZoomControl(320, 240);
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(zoom, control);
            typeof(AxZoom).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(zoom, null);
            // AxHost's part, as its ConnectionPointCookie does: advise AxZoom's sink on the control.
            Guid events = typeof(__Zoom).GUID;
            IConnectionPoint connectionPoint;
            control.FindConnectionPoint(ref events, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxZoomEventMulticaster(zoom), out cookie);
            // The runtime's part: create the provider that __Zoom_Event's attribute names.
            ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__Zoom_Event), typeof(ComEventInterfaceAttribute));
            __Zoom_Event zoomEvents = (__Zoom_Event)Activator.CreateInstance(eventInterface.EventProvider, control);

            // The caller's part, from the arguments: factor, step, then marker moves.
            zoom.Factor = short.Parse(args[0]);
            zoom.Step = short.Parse(args[1]);
            zoom.MarkerChangeX += (sender, e) => Console.WriteLine("MarkerChangeX: " + e.distance);
            zoom.MarkerChangeY += (sender, e) => Console.WriteLine("MarkerChangeY: " + e.distance);
            for (int index = 2; index < args.Length; index++)
            {
                string move = args[index];
                ezmMarkers marker = (ezmMarkers)Enum.Parse(typeof(ezmMarkers), "zmm" + move.Substring(0, move.Length - 1));
                zoom.MarkerMove(marker, move.EndsWith("+") ? ezmMarkerPos.zmpIncrease : ezmMarkerPos.zmpDecrease);
            }
            zoom.Redraw();
            Console.WriteLine("Factor: " + zoom.Factor + ", Step: " + zoom.Step + ", DistanceX: " + zoom.DistanceX + ", DistanceY: " + zoom.DistanceY);

            zoomEvents.KeyPress += (ref short keyAscii) => keyAscii = (short)char.ToUpper((char)keyAscii);
            short key = (short)'a';
            control.Raise(sink => sink.KeyPress(ref key));
            Console.WriteLine("KeyPress: 'a' came back as '" + (char)key + "'");
        }
    }
}
