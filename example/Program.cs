// Does the host's part for the image viewer's events, on the stand-in control from stubs/: binds
// _IIvcEvents_Event, adds a MouseButtonDown and a BeforeCustomPaint handler, has the control raise
// both with the values given on the command line, and removes the handlers again.
namespace LormeFen.Example
{
    using System;
    using LormeFen.Stubs;

    static class Program
    {
        static int Main(string[] args)
        {
            // All five arguments must parse as integers so that ConvertAll below can call
            // int.Parse without it throwing: for example, "1 10 20 300 200" passes, while "1 10
            // 20" or "1 a 20 300 200" prints the usage text.
            if (args.Length != 5 || !Array.TrueForAll(args, arg => int.TryParse(arg, out _)))
            {
                Console.Error.WriteLine("usage: Example <button> <x> <y> <width> <height>");
                // Exit code 2 marks a usage error, and the normal path returns 0.
                return 2;
            }
            int[] values = Array.ConvertAll(args, int.Parse);
            int button = values[0], x = values[1], y = values[2], width = values[3], height = values[4];

            var control = new StandInControl();
            var events = EventInterfaceBinding.Bind<_IIvcEvents_Event>(control.Object);
            _IIvcEvents_MouseButtonDownEventHandler mouseButtonDown = (b, posX, posY) =>
                Console.WriteLine("MouseButtonDown: button {0} at ({1}, {2})", b, posX, posY);
            // A lambda with a ref parameter must spell out every parameter type, and setting
            // cancel is the handler's only way to answer the control.
            _IIvcEvents_BeforeCustomPaintEventHandler beforeCustomPaint = (int left, int top, int w, int h, int dc, ref bool cancel) =>
            {
                Console.WriteLine("BeforeCustomPaint: {0}x{1} at ({2}, {3})", w, h, left, top);
                cancel = true;
            };
            events.add_MouseButtonDown(mouseButtonDown);
            events.add_BeforeCustomPaint(beforeCustomPaint);

            control.Raise<_IIvcEvents>(sink => sink.MouseButtonDown(button, x, y));
            // It starts false, so the line after the call shows whether a handler set it through
            // ref. With the handler above, it ends true.
            bool cancelled = false;
            control.Raise<_IIvcEvents>(sink => sink.BeforeCustomPaint(x, y, width, height, 0, ref cancelled));
            Console.WriteLine("Back at the control: CancelDefaultDrawing = {0}", cancelled);

            // The same delegate instances that were added are passed back for removal.
            events.remove_MouseButtonDown(mouseButtonDown);
            events.remove_BeforeCustomPaint(beforeCustomPaint);
            var connectionPoint = control.ConnectionPoint(typeof(_IIvcEvents));
            Console.WriteLine("Handlers removed: {0} sinks advised, connection point {1}", connectionPoint.Sinks.Count,
                connectionPoint.References == 0 ? "released" : "still held");
            return 0;
        }
    }
}
