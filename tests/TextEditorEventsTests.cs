/*
 * Checks that the wrapper from EventInterfaceBinding.Bind delivers each of four events to its
 * handler, first over the dispatch source _ITecEvents and then over the vtable source ITecEvents.
 * Each test subscribes four handlers, raises each event through the StandInControl's connection
 * point and checks the arrival order in got. It then removes every handler and checks that no sink
 * and no reference to the connection point is left.
 */
namespace LormeFen.Tests
{
    using System.Collections.Generic;
    using LormeFen.Stubs;
    using Xunit;

    public class TextEditorEventsTests
    {
        readonly StandInControl control = new StandInControl();
        /// <summary>
        /// Records what the handlers saw, in arrival order. Three handlers add fixed strings, while
        /// CharacterProperties adds its argument, so the expected array can hold the character
        /// object itself.
        /// </summary>
        readonly List<object> got = new List<object>();
        readonly object character = new object();

        void SelChange() { got.Add("selection"); }
        void CharacterProperties(object properties) { got.Add(properties); }
        void PopupRect() { got.Add("popup"); }
        void TrainingDataChange() { got.Add("training"); }

        [Fact]
        public void DispatchSinksDeliverEachEvent()
        {
            var events = EventInterfaceBinding.Bind<_ITecEvents_Event>(control.Object);
            events.add_SelChange(SelChange);
            events.add_CharacterProperties(CharacterProperties);
            events.add_PopupRect(PopupRect);
            events.add_TrainingDataChange(TrainingDataChange);

            // Each add advised its own sink, so every raise reaches four sinks; got still gains
            // just one entry per raise, so the sinks without a handler for that event do nothing.
            control.Raise<_ITecEvents>(s => s.SelChange());
            control.Raise<_ITecEvents>(s => s.CharacterProperties(character));
            control.Raise<_ITecEvents>(s => s.PopupRect());
            control.Raise<_ITecEvents>(s => s.TrainingDataChange());
            Assert.Equal(new[] { "selection", character, "popup", "training" }, got);

            events.remove_SelChange(SelChange);
            events.remove_CharacterProperties(CharacterProperties);
            events.remove_PopupRect(PopupRect);
            events.remove_TrainingDataChange(TrainingDataChange);
            // References at 0 means the wrapper released the connection point once its last sink
            // was unadvised.
            Assert.Empty(control.ConnectionPoint(typeof(_ITecEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(_ITecEvents)).References);
        }

        [Fact]
        public void VtableSinksDeliverEachEvent()
        {
            var events = EventInterfaceBinding.Bind<ITecEvents_Event>(control.Object);
            events.add_SelChange(SelChange);
            events.add_CharacterProperties(CharacterProperties);
            events.add_PopupRect(PopupRect);
            events.add_TrainingDataChange(TrainingDataChange);

            control.Raise<ITecEvents>(s => s.SelChange());
            control.Raise<ITecEvents>(s => s.CharacterProperties(character));
            control.Raise<ITecEvents>(s => s.PopupRect());
            control.Raise<ITecEvents>(s => s.TrainingDataChange());
            Assert.Equal(new[] { "selection", character, "popup", "training" }, got);

            events.remove_SelChange(SelChange);
            events.remove_CharacterProperties(CharacterProperties);
            events.remove_PopupRect(PopupRect);
            events.remove_TrainingDataChange(TrainingDataChange);
            Assert.Empty(control.ConnectionPoint(typeof(ITecEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(ITecEvents)).References);
        }
    }
}
