/*
 * Checks how the bound wrapper unadvises sinks: removing a handler, removing the last one,
 * disposing the wrapper, and removing a handler that was never added or is already gone. Each add
 * advises a separate sink on the control's connection point, which stays referenced while a sink
 * remains. The control's Lookups count shows when the wrapper fetches the connection point. The
 * theories repeat the dispose and remove checks for every source interface in EveryProvider, both
 * dispatch and vtable.
 */
namespace LormeFen.Tests
{
    using System;
    using System.Collections.Generic;
    using LormeFen.Stubs;
    using Xunit;

    public class UnsubscribeTests
    {
        readonly StandInControl control = new StandInControl();
        readonly List<string> got = new List<string>();

        void First() { got.Add("first"); }
        void Second() { got.Add("second"); }

        [Fact]
        public void RemovingAHandlerUnadvisesOneOfItsOwnSinksOnly()
        {
            var events = EventInterfaceBinding.Bind<_IIvcEvents_Event>(control.Object);
            events.add_ReorderingFinished(First);
            // Adding the same handler twice advises two sinks, so First would fire from both.
            events.add_ReorderingFinished(First);
            events.add_ReorderingFinished(Second);

            // Only one of the two First sinks goes: First still fires once afterwards, and the
            // keys left are 2 and 3.
            events.remove_ReorderingFinished(First);
            control.Raise<_IIvcEvents>(s => s.ReorderingFinished());

            Assert.Equal(new[] { "first", "second" }, got);
            Assert.Equal(new[] { 2, 3 }, control.ConnectionPoint(typeof(_IIvcEvents)).Sinks.Keys);
            // The connection point stays referenced while two sinks remain.
            Assert.NotEqual(0, control.ConnectionPoint(typeof(_IIvcEvents)).References);
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionPointAndALaterAddLooksItUpAgain()
        {
            var events = EventInterfaceBinding.Bind<IIvcEvents_Event>(control.Object);
            events.ReorderingFinished += First;
            events.ReorderingFinished -= First;
            Assert.Empty(control.ConnectionPoint(typeof(IIvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(IIvcEvents)).References);

            events.ReorderingFinished += Second;
            control.Raise<IIvcEvents>(s => s.ReorderingFinished());

            // A count of two shows that the add after the release fetched the connection point
            // again.
            Assert.Equal(2, control.Lookups);
            Assert.Equal(new[] { "second" }, got);
        }

        static void Nothing() { }

        /// <summary>
        /// Pairs each source interface type with a binding and with one add and one remove of a
        /// do-nothing handler. Both the add_ and remove_ methods and the += and -= forms are
        /// covered.
        /// </summary>
        public static IEnumerable<object[]> EveryProvider()
        {
            yield return Case<_IIvcEvents_Event>(typeof(_IIvcEvents), e => e.add_ReorderingFinished(Nothing), e => e.remove_ReorderingFinished(Nothing));
            yield return Case<IIvcEvents_Event>(typeof(IIvcEvents), e => e.ReorderingFinished += Nothing, e => e.ReorderingFinished -= Nothing);
            yield return Case<_ITecEvents_Event>(typeof(_ITecEvents), e => e.add_SelChange(Nothing), e => e.remove_SelChange(Nothing));
            yield return Case<ITecEvents_Event>(typeof(ITecEvents), e => e.add_SelChange(Nothing), e => e.remove_SelChange(Nothing));
            yield return Case<_ITvcEvents_Event>(typeof(_ITvcEvents), e => e.add_OnDropDone(Nothing), e => e.remove_OnDropDone(Nothing));
            yield return Case<ITvcEvents_Event>(typeof(ITvcEvents), e => e.add_OnDropDone(Nothing), e => e.remove_OnDropDone(Nothing));
            yield return Case<_IWfvcEvents_Event>(typeof(_IWfvcEvents), e => e.add_OnWorkflowChanged(Nothing), e => e.remove_OnWorkflowChanged(Nothing));
            yield return Case<IWfvcEvents_Event>(typeof(IWfvcEvents), e => e.OnWorkflowChanged += Nothing, e => e.OnWorkflowChanged -= Nothing);
            yield return Case<IDmcEvents_Event>(typeof(IDmcEvents), e => e.add_OnDropDone(Nothing), e => e.remove_OnDropDone(Nothing));
            yield return Case<_IDmcEvents_Event>(typeof(_IDmcEvents), e => e.OnDropDone += Nothing, e => e.OnDropDone -= Nothing);
        }

        static object[] Case<T>(Type source, Action<T> add, Action<T> remove)
        {
            // Binding waits for the test's own StandInControl, which the static member data cannot
            // reach. The casts let a single theory signature serve every wrapper type T.
            Func<StandInControl, object> bind = control => EventInterfaceBinding.Bind<T>(control.Object);
            return new object[] { source, bind, (Action<object>)(e => add((T)e)), (Action<object>)(e => remove((T)e)) };
        }

        [Theory]
        [MemberData(nameof(EveryProvider))]
        public void DisposeUnadvisesEverySinkLeftAndReleasesTheConnectionPoint(Type source, Func<StandInControl, object> bind, Action<object> add, Action<object> remove)
        {
            var events = bind(control);
            add(events);
            add(events);
            // Two adds of the same handler leave two sinks for Dispose to clear.
            Assert.Equal(2, control.ConnectionPoint(source).Sinks.Count);

            ((IDisposable)events).Dispose();
            Assert.Empty(control.ConnectionPoint(source).Sinks);
            Assert.Equal(0, control.ConnectionPoint(source).References);

            // Nothing is left to unadvise, so a second Dispose changes nothing.
            ((IDisposable)events).Dispose();
            Assert.Equal(0, control.ConnectionPoint(source).References);
        }

        [Theory]
        [MemberData(nameof(EveryProvider))]
        public void RemovingBeforeTheFirstAddOrAfterTheLastRemoveChangesNothing(Type source, Func<StandInControl, object> bind, Action<object> add, Action<object> remove)
        {
            var events = bind(control);
            // Removing before any add finds nothing to unadvise and does not look up the
            // connection point, which is why Lookups ends at 1 after the single add.
            remove(events);
            add(events);
            remove(events);
            // This remove comes after the last sink is already gone and changes nothing.
            remove(events);

            Assert.Equal(1, control.Lookups);
            Assert.Empty(control.ConnectionPoint(source).Sinks);
            Assert.Equal(0, control.ConnectionPoint(source).References);
        }
    }
}
