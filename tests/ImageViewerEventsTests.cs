/*
 * Binds providers for _IIvcEvents and IIvcEvents to a control object and subscribes a handler for
 * each of the eleven events. It raises each event once and compares the recorded strings with
 * Raised. Each handler has its own sink, so every raise reaches all eleven sinks, but only the
 * sink holding the matching handler records anything. As a result, each expected string appears
 * exactly once. The two cancellable events pass a ref bool that starts false, and only the
 * painting handlers set it. After all handlers are removed, the connection point holds no sinks
 * and no references.
 */
namespace LormeFen.Tests
{
    using System.Collections.Generic;
    using LormeFen.Stubs;
    using Xunit;

    public class ImageViewerEventsTests
    {
        /// <summary>
        /// One entry per raise, in raise order. "rects" appears because the raise passes that
        /// string as the rects object and the handler concatenates it.
        /// </summary>
        static readonly string[] Raised =
        {
            "down 1 10 20", "up 2 11 21", "move 12 22", "reordered",
            "before paint 1 2 3 4 5", "after paint 6 7 8 9 10",
            "before zone 3 rects True False 11", "after zone 4 rects False True 12",
            "active 5", "before zones", "after zones 6 16",
        };

        /// <summary>
        /// xUnit creates a new instance of the class for each fact, so each test gets its own
        /// control and its sinks and counts do not carry into the other test.
        /// </summary>
        readonly StandInControl control = new StandInControl();
        readonly List<string> got = new List<string>();

        void MouseButtonDown(int button, int x, int y) { got.Add("down " + button + " " + x + " " + y); }
        void MouseButtonUp(int button, int x, int y) { got.Add("up " + button + " " + x + " " + y); }
        void MouseMovedTo(int x, int y) { got.Add("move " + x + " " + y); }
        void ReorderingFinished() { got.Add("reordered"); }
        /// <summary>
        /// Sets cancel to true so that the raise can tell which sink held this handler.
        /// </summary>
        void BeforeCustomPaint(int left, int top, int width, int height, int dc, ref bool cancel)
        {
            got.Add("before paint " + left + " " + top + " " + width + " " + height + " " + dc);
            cancel = true;
        }
        void AfterCustomPaint(int left, int top, int width, int height, int dc) { got.Add("after paint " + left + " " + top + " " + width + " " + height + " " + dc); }
        /// <summary>
        /// Also sets cancel, which makes this the second of the two sinks that answer true.
        /// </summary>
        void BeforeZoneCustomDrawing(int zone, object rects, bool active, bool selected, int dc, ref bool cancel)
        {
            got.Add("before zone " + zone + " " + rects + " " + active + " " + selected + " " + dc);
            cancel = true;
        }
        void AfterZoneCustomDrawing(int zone, object rects, bool active, bool selected, int dc) { got.Add("after zone " + zone + " " + rects + " " + active + " " + selected + " " + dc); }
        void ActiveZoneChanged(int zone) { got.Add("active " + zone); }
        void BeforeZonesChanged() { got.Add("before zones"); }
        void AfterZonesChanged(int zone, int change) { got.Add("after zones " + zone + " " + change); }

        [Fact]
        public void DispatchSinksDeliverTheValuesRaisedAndHandBackCancel()
        {
            var events = EventInterfaceBinding.Bind<_IIvcEvents_Event>(control.Object);
            // Eleven handlers, each advised on its own sink in this order. This order fixes the
            // order in which the sinks are later raised.
            events.add_MouseButtonDown(MouseButtonDown);
            events.add_MouseButtonUp(MouseButtonUp);
            events.add_MouseMovedTo(MouseMovedTo);
            events.add_ReorderingFinished(ReorderingFinished);
            events.add_BeforeCustomPaint(BeforeCustomPaint);
            events.add_AfterCustomPaint(AfterCustomPaint);
            events.add_BeforeZoneCustomDrawing(BeforeZoneCustomDrawing);
            events.add_AfterZoneCustomDrawing(AfterZoneCustomDrawing);
            events.add_ActiveZoneChanged(ActiveZoneChanged);
            events.add_BeforeZonesChanged(BeforeZonesChanged);
            events.add_AfterZonesChanged(AfterZonesChanged);
            var cancels = new List<bool>();

            control.Raise<_IIvcEvents>(s => s.MouseButtonDown(1, 10, 20));
            control.Raise<_IIvcEvents>(s => s.MouseButtonUp(2, 11, 21));
            control.Raise<_IIvcEvents>(s => s.MouseMovedTo(12, 22));
            control.Raise<_IIvcEvents>(s => s.ReorderingFinished());
            // cancel starts false on each of the eleven sinks. Only the sink holding
            // BeforeCustomPaint sets it, so this raise adds ten false answers and one true.
            control.Raise<_IIvcEvents>(s => { bool cancel = false; s.BeforeCustomPaint(1, 2, 3, 4, 5, ref cancel); cancels.Add(cancel); });
            control.Raise<_IIvcEvents>(s => s.AfterCustomPaint(6, 7, 8, 9, 10));
            // Same pattern as the paint raise: ten false answers and one true, from the sink
            // holding BeforeZoneCustomDrawing.
            control.Raise<_IIvcEvents>(s => { bool cancel = false; s.BeforeZoneCustomDrawing(3, "rects", true, false, 11, ref cancel); cancels.Add(cancel); });
            control.Raise<_IIvcEvents>(s => s.AfterZoneCustomDrawing(4, "rects", false, true, 12));
            control.Raise<_IIvcEvents>(s => s.ActiveZoneChanged(5));
            control.Raise<_IIvcEvents>(s => s.BeforeZonesChanged());
            control.Raise<_IIvcEvents>(s => s.AfterZonesChanged(6, 16));

            // Every sink without the matching handler stays silent, so the records match Raised
            // one for one.
            Assert.Equal(Raised, got);
            // One sink a handler: only the sink that holds the painting handler hands back true.
            Assert.Equal(2, cancels.FindAll(cancel => cancel).Count);
            // Each of the two cancellable raises records one answer per sink: 2 × 11 = 22.
            Assert.Equal(22, cancels.Count);

            events.remove_MouseButtonDown(MouseButtonDown);
            events.remove_MouseButtonUp(MouseButtonUp);
            events.remove_MouseMovedTo(MouseMovedTo);
            events.remove_ReorderingFinished(ReorderingFinished);
            events.remove_BeforeCustomPaint(BeforeCustomPaint);
            events.remove_AfterCustomPaint(AfterCustomPaint);
            events.remove_BeforeZoneCustomDrawing(BeforeZoneCustomDrawing);
            events.remove_AfterZoneCustomDrawing(AfterZoneCustomDrawing);
            events.remove_ActiveZoneChanged(ActiveZoneChanged);
            events.remove_BeforeZonesChanged(BeforeZonesChanged);
            events.remove_AfterZonesChanged(AfterZonesChanged);
            // After the eleven removes no sink is left advised. The zero count shows that the
            // connection point was released as well.
            Assert.Empty(control.ConnectionPoint(typeof(_IIvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(_IIvcEvents)).References);
        }

        [Fact]
        public void VtableSinksDeliverTheValuesRaisedAndHandBackCancel()
        {
            // Runs the same sequence through the IIvcEvents interface, subscribing with += and
            // unsubscribing with -=.
            var events = EventInterfaceBinding.Bind<IIvcEvents_Event>(control.Object);
            events.MouseButtonDown += MouseButtonDown;
            events.MouseButtonUp += MouseButtonUp;
            events.MouseMovedTo += MouseMovedTo;
            events.ReorderingFinished += ReorderingFinished;
            events.BeforeCustomPaint += BeforeCustomPaint;
            events.AfterCustomPaint += AfterCustomPaint;
            events.BeforeZoneCustomDrawing += BeforeZoneCustomDrawing;
            events.AfterZoneCustomDrawing += AfterZoneCustomDrawing;
            events.ActiveZoneChanged += ActiveZoneChanged;
            events.BeforeZonesChanged += BeforeZonesChanged;
            events.AfterZonesChanged += AfterZonesChanged;
            var cancels = new List<bool>();

            control.Raise<IIvcEvents>(s => s.MouseButtonDown(1, 10, 20));
            control.Raise<IIvcEvents>(s => s.MouseButtonUp(2, 11, 21));
            control.Raise<IIvcEvents>(s => s.MouseMovedTo(12, 22));
            control.Raise<IIvcEvents>(s => s.ReorderingFinished());
            // The cancel flag is passed by ref here too, so the counts checked below match those
            // in the dispatch test.
            control.Raise<IIvcEvents>(s => { bool cancel = false; s.BeforeCustomPaint(1, 2, 3, 4, 5, ref cancel); cancels.Add(cancel); });
            control.Raise<IIvcEvents>(s => s.AfterCustomPaint(6, 7, 8, 9, 10));
            control.Raise<IIvcEvents>(s => { bool cancel = false; s.BeforeZoneCustomDrawing(3, "rects", true, false, 11, ref cancel); cancels.Add(cancel); });
            control.Raise<IIvcEvents>(s => s.AfterZoneCustomDrawing(4, "rects", false, true, 12));
            control.Raise<IIvcEvents>(s => s.ActiveZoneChanged(5));
            control.Raise<IIvcEvents>(s => s.BeforeZonesChanged());
            control.Raise<IIvcEvents>(s => s.AfterZonesChanged(6, 16));

            // Same records as the dispatch test, so both interfaces deliver the raised values
            // unchanged.
            Assert.Equal(Raised, got);
            Assert.Equal(2, cancels.FindAll(cancel => cancel).Count);
            Assert.Equal(22, cancels.Count);

            events.MouseButtonDown -= MouseButtonDown;
            events.MouseButtonUp -= MouseButtonUp;
            events.MouseMovedTo -= MouseMovedTo;
            events.ReorderingFinished -= ReorderingFinished;
            events.BeforeCustomPaint -= BeforeCustomPaint;
            events.AfterCustomPaint -= AfterCustomPaint;
            events.BeforeZoneCustomDrawing -= BeforeZoneCustomDrawing;
            events.AfterZoneCustomDrawing -= AfterZoneCustomDrawing;
            events.ActiveZoneChanged -= ActiveZoneChanged;
            events.BeforeZonesChanged -= BeforeZonesChanged;
            events.AfterZonesChanged -= AfterZonesChanged;
            // As in the dispatch test, removing every handler empties the sink table and brings
            // the references on the connection point to zero.
            Assert.Empty(control.ConnectionPoint(typeof(IIvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(IIvcEvents)).References);
        }
    }
}
