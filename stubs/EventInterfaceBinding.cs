// Stand-in for the runtime's own step: on .NET Framework, adding a handler to a control's _Event
// interface makes the runtime create the provider that the interface's ComEventInterface attribute
// names, passing it the control. Mono has no such step (casting a COM object to an _Event
// interface throws InvalidCastException), so the example and the tests bind through this one.
namespace LormeFen.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class EventInterfaceBinding
    {
        /// <summary>Creates the provider that T names for the control and hands it back as T.</summary>
        public static T Bind<T>(object control)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
        }
    }
}
