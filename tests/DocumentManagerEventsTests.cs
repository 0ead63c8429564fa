/*
 * Binds providers for _IDmcEvents and IDmcEvents to a control object, subscribes three handlers,
 * raises each event, and checks both the answers and the calls the handlers saw. Each handler gets
 * its own sink, so every raise reaches three sinks in the order the handlers were added. Sinks
 * without a handler for the raised event answer with their default. After the three removes, the
 * connection point holds no sinks and no references.
 */
namespace LormeFen.Tests
{
    using System.Collections.Generic;
    using LormeFen.Stubs;
    using Xunit;

    public class DocumentManagerEventsTests
    {
        readonly StandInControl control = new StandInControl();
        readonly List<string> got = new List<string>();
        /// <summary>
        /// Compared by reference inside the handlers; the expected "True" shows that it reaches
        /// them as the same object.
        /// </summary>
        readonly object document = new object();

        [Fact]
        public void DispatchSinksAnswerThroughTheFlagAndLeaveTheControlsValueWithoutAHandler()
        {
            var events = EventInterfaceBinding.Bind<_IDmcEvents_Event>(control.Object);
            // Answers with pageMove, so raising with false makes the first sink overwrite the
            // caller's true with false.
            _IDmcEvents_OnQueryDragEnabledEventHandler drag = (bool pageMove, out bool enable) => enable = pageMove;
            _IDmcEvents_OnQueryDropEnabledEventHandler drop = (object source, bool pageMove, int count, int index, out bool enable) =>
            {
                got.Add("drop " + (source == document) + " " + pageMove + " " + count + " " + index);
                enable = false;
            };
            _IDmcEvents_OnDropDoneEventHandler done = () => got.Add("done");
            events.OnQueryDragEnabled += drag;
            events.OnQueryDropEnabled += drop;
            events.OnDropDone += done;
            var dragAnswers = new List<bool>();
            var dropAnswers = new List<bool>();

            // enable starts true on each raise. Sinks two and three have no drag handler and leave
            // it unchanged, giving false, true, true.
            control.Raise<_IDmcEvents>(s => { bool enable = true; s.OnQueryDragEnabled(false, ref enable); dragAnswers.Add(enable); });
            control.Raise<_IDmcEvents>(s => { bool enable = true; s.OnQueryDropEnabled(document, true, 3, 7, ref enable); dropAnswers.Add(enable); });
            control.Raise<_IDmcEvents>(s => s.OnDropDone());

            // The sinks answer in the order they were advised: drag, drop, done.
            Assert.Equal(new[] { false, true, true }, dragAnswers);
            Assert.Equal(new[] { true, false, true }, dropAnswers);
            // The drop handler ran once, on the second sink only, and received document, true, 3
            // and 7 exactly as raised.
            Assert.Equal(new[] { "drop True True 3 7", "done" }, got);

            events.OnQueryDragEnabled -= drag;
            events.OnQueryDropEnabled -= drop;
            events.OnDropDone -= done;
            // Removing the last handler releases the connection point, so the runtime's references
            // on it fall to zero.
            Assert.Empty(control.ConnectionPoint(typeof(_IDmcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(_IDmcEvents)).References);
        }

        [Fact]
        public void VtableSinksAnswerByReturnValueAndFalseWithoutAHandler()
        {
            var events = EventInterfaceBinding.Bind<IDmcEvents_Event>(control.Object);
            // Raised with false, the first sink answers true. The sinks without a drag handler
            // return false, giving true, false, false.
            IDmcEvents_OnQueryDragEnabledEventHandler drag = pageMove => !pageMove;
            IDmcEvents_OnQueryDropEnabledEventHandler drop = (source, pageMove, count, index) =>
            {
                got.Add("drop " + (source == document) + " " + pageMove + " " + count + " " + index);
                return true;
            };
            IDmcEvents_OnDropDoneEventHandler done = () => got.Add("done");
            events.add_OnQueryDragEnabled(drag);
            events.add_OnQueryDropEnabled(drop);
            events.add_OnDropDone(done);
            var dragAnswers = new List<bool>();
            var dropAnswers = new List<bool>();

            control.Raise<IDmcEvents>(s => dragAnswers.Add(s.OnQueryDragEnabled(false)));
            control.Raise<IDmcEvents>(s => dropAnswers.Add(s.OnQueryDropEnabled(document, false, 2, 5)));
            control.Raise<IDmcEvents>(s => s.OnDropDone());

            Assert.Equal(new[] { true, false, false }, dragAnswers);
            // Only the second sink holds the drop handler, which returns true; the other two sinks
            // return false.
            Assert.Equal(new[] { false, true, false }, dropAnswers);
            Assert.Equal(new[] { "drop True False 2 5", "done" }, got);

            events.remove_OnQueryDragEnabled(drag);
            events.remove_OnQueryDropEnabled(drop);
            events.remove_OnDropDone(done);
            Assert.Empty(control.ConnectionPoint(typeof(IDmcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(IDmcEvents)).References);
        }
    }
}
