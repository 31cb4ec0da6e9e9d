/*
 * Does by hand what AxHost and the runtime do on Windows, so that the tests can attach a control,
 * create the event provider and count advised sinks.
 */
namespace BrilaNix.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using AxBrilaNix;
    using Stubs;

    /// <summary>
    /// Does the parts that AxHost and the runtime do on Windows, as the example does.
    /// </summary>
    internal static class Host
    {
        public static void Attach(AxZoom zoom, object control)
        {
            // The private instance field is set before AttachInterfaces runs, so that
            // AttachInterfaces works on the object passed in.
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(zoom, control);
            typeof(AxZoom).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(zoom, null);
        }

        public static __Zoom_Event Events(ZoomControl control)
        {
            // The ComEventInterfaceAttribute on __Zoom_Event names the provider type, and that
            // type is created with the control as its only constructor argument.
            ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__Zoom_Event), typeof(ComEventInterfaceAttribute));
            return (__Zoom_Event)Activator.CreateInstance(eventInterface.EventProvider, control);
        }

        public static int Sinks(ZoomControl control)
        {
            int count = 0;
            // Raise calls the action once for each advised sink, so the count equals the number of
            // sinks.
            control.Raise(sink => count++);
            return count;
        }
    }
}
