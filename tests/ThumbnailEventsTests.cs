/*
 * Checks how the query events hand an answer back to the control through the bound wrapper. With
 * the dispatch source _ITvcEvents, the answer travels through a ref flag that the raising code
 * presets to true, and a handler sets it through its out parameter. With the vtable source
 * ITvcEvents, the answer is the method's return value. The drag, drop and done handlers each get
 * their own sink, and every raise visits all three sinks, so the collected answers also show what
 * a sink without a matching handler gives back.
 */
namespace LormeFen.Tests
{
    using System.Collections.Generic;
    using LormeFen.Stubs;
    using Xunit;

    public class ThumbnailEventsTests
    {
        readonly StandInControl control = new StandInControl();
        readonly List<string> got = new List<string>();
        readonly object document = new object();

        [Fact]
        public void DispatchSinksAnswerThroughTheFlagAndLeaveTheControlsValueWithoutAHandler()
        {
            var events = EventInterfaceBinding.Bind<_ITvcEvents_Event>(control.Object);
            // Answers with the incoming pageMove, so raising with false turns the preset true into
            // false.
            _ITvcEvents_OnQueryDragEnabledEventHandler drag = (bool pageMove, out bool enable) => enable = pageMove;
            _ITvcEvents_OnQueryDropEnabledEventHandler drop = (object source, bool pageMove, int count, int index, out bool enable) =>
            {
                got.Add("drop " + (source == document) + " " + pageMove + " " + count + " " + index);
                enable = false;
            };
            _ITvcEvents_OnDropDoneEventHandler done = () => got.Add("done");
            events.add_OnQueryDragEnabled(drag);
            events.add_OnQueryDropEnabled(drop);
            events.add_OnDropDone(done);
            var dragAnswers = new List<bool>();
            var dropAnswers = new List<bool>();

            // The flag starts at true so that a sink which leaves it alone shows up as true in
            // dragAnswers.
            control.Raise<_ITvcEvents>(s => { bool enable = true; s.OnQueryDragEnabled(false, ref enable); dragAnswers.Add(enable); });
            control.Raise<_ITvcEvents>(s => { bool enable = true; s.OnQueryDropEnabled(document, true, 3, 7, ref enable); dropAnswers.Add(enable); });
            control.Raise<_ITvcEvents>(s => s.OnDropDone());

            // The sinks answer in the order they were advised: drag, drop, done.
            Assert.Equal(new[] { false, true, true }, dragAnswers);
            // Only the drop sink sets false; the drag and done sinks pass the preset true back
            // unchanged.
            Assert.Equal(new[] { true, false, true }, dropAnswers);
            // The comparison with document yields True because the same object raised by the
            // control reaches the handler.
            Assert.Equal(new[] { "drop True True 3 7", "done" }, got);

            events.remove_OnQueryDragEnabled(drag);
            events.remove_OnQueryDropEnabled(drop);
            events.remove_OnDropDone(done);
            Assert.Empty(control.ConnectionPoint(typeof(_ITvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(_ITvcEvents)).References);
        }

        [Fact]
        public void VtableSinksAnswerByReturnValueAndFalseWithoutAHandler()
        {
            var events = EventInterfaceBinding.Bind<ITvcEvents_Event>(control.Object);
            // Returns the negation of pageMove, so raising with false gives true, while the drop
            // and done sinks return false, giving true, false, false.
            ITvcEvents_OnQueryDragEnabledEventHandler drag = pageMove => !pageMove;
            ITvcEvents_OnQueryDropEnabledEventHandler drop = (source, pageMove, count, index) =>
            {
                got.Add("drop " + (source == document) + " " + pageMove + " " + count + " " + index);
                return true;
            };
            ITvcEvents_OnDropDoneEventHandler done = () => got.Add("done");
            events.add_OnQueryDragEnabled(drag);
            events.add_OnQueryDropEnabled(drop);
            events.add_OnDropDone(done);
            var dragAnswers = new List<bool>();
            var dropAnswers = new List<bool>();

            control.Raise<ITvcEvents>(s => dragAnswers.Add(s.OnQueryDragEnabled(false)));
            control.Raise<ITvcEvents>(s => dropAnswers.Add(s.OnQueryDropEnabled(document, false, 2, 5)));
            control.Raise<ITvcEvents>(s => s.OnDropDone());

            Assert.Equal(new[] { true, false, false }, dragAnswers);
            // Here the drop handler returns true and the sinks without it return false, the
            // reverse of the dispatch case.
            Assert.Equal(new[] { false, true, false }, dropAnswers);
            Assert.Equal(new[] { "drop True False 2 5", "done" }, got);

            events.remove_OnQueryDragEnabled(drag);
            events.remove_OnQueryDropEnabled(drop);
            events.remove_OnDropDone(done);
            Assert.Empty(control.ConnectionPoint(typeof(ITvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(ITvcEvents)).References);
        }
    }
}
