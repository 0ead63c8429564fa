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
            events.add_ReorderingFinished(First);
            events.add_ReorderingFinished(Second);

            events.remove_ReorderingFinished(First);
            control.Raise<_IIvcEvents>(s => s.ReorderingFinished());

            Assert.Equal(new[] { "first", "second" }, got);
            Assert.Equal(new[] { 2, 3 }, control.ConnectionPoint(typeof(_IIvcEvents)).Sinks.Keys);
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

            Assert.Equal(2, control.Lookups);
            Assert.Equal(new[] { "second" }, got);
        }

        public static IEnumerable<object[]> ProvidersWhoseDisposeRunsFinalize()
        {
            yield return Case<_IIvcEvents_Event>(typeof(_IIvcEvents), e => { e.add_ReorderingFinished(() => { }); e.add_BeforeZonesChanged(() => { }); });
            yield return Case<IIvcEvents_Event>(typeof(IIvcEvents), e => { e.ReorderingFinished += () => { }; e.BeforeZonesChanged += () => { }; });
            yield return Case<_ITecEvents_Event>(typeof(_ITecEvents), e => { e.add_SelChange(() => { }); e.add_PopupRect(() => { }); });
            yield return Case<_ITvcEvents_Event>(typeof(_ITvcEvents), e => { e.add_OnDropDone(() => { }); e.add_OnDropDone(() => { }); });
            yield return Case<_IWfvcEvents_Event>(typeof(_IWfvcEvents), e => { e.add_OnWorkflowChanged(() => { }); e.add_OnWorkflowChanged(() => { }); });
            yield return Case<IDmcEvents_Event>(typeof(IDmcEvents), e => { e.add_OnDropDone(() => { }); e.add_OnDropDone(() => { }); });
        }

        static object[] Case<T>(Type source, Action<T> addTwoHandlers)
        {
            Func<StandInControl, object> bind = control =>
            {
                T events = EventInterfaceBinding.Bind<T>(control.Object);
                addTwoHandlers(events);
                return events;
            };
            return new object[] { source, bind };
        }

        [Theory]
        [MemberData(nameof(ProvidersWhoseDisposeRunsFinalize))]
        public void DisposeUnadvisesEverySinkLeftAndReleasesTheConnectionPoint(Type source, Func<StandInControl, object> bind)
        {
            var events = (IDisposable)bind(control);
            Assert.Equal(2, control.ConnectionPoint(source).Sinks.Count);

            events.Dispose();
            Assert.Empty(control.ConnectionPoint(source).Sinks);
            Assert.Equal(0, control.ConnectionPoint(source).References);

            // Nothing is left to unadvise, so a second Dispose changes nothing.
            events.Dispose();
            Assert.Equal(0, control.ConnectionPoint(source).References);
        }
    }
}
