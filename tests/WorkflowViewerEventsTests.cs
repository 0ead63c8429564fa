/*
 * Checks that the bound wrapper delivers all five events with their arguments, over the dispatch
 * source _IWfvcEvents and the vtable source IWfvcEvents. The three click and key events return a
 * default-processing answer. In the dispatch case the answer comes back through a ref flag preset
 * to true, and in the vtable case as a return value. Each of the five handlers gets its own sink
 * and every raise visits all five, so the answer lists hold five entries per answering raise,
 * fifteen in all. They also show what the sinks without a matching handler give back.
 */
namespace LormeFen.Tests
{
    using System.Collections.Generic;
    using LormeFen.Stubs;
    using Xunit;

    public class WorkflowViewerEventsTests
    {
        readonly StandInControl control = new StandInControl();
        readonly List<string> got = new List<string>();

        void OnWorkflowChanged() { got.Add("workflow"); }
        /// <summary>
        /// Records the mode by its enum name, so the expected text reads mode MD_STATION_V or mode
        /// MD_STATION_H.
        /// </summary>
        void OnViewerModeChanged(EViewerMode mode) { got.Add("mode " + mode); }

        [Fact]
        public void DispatchSinksDeliverEachEventAndTheDefaultProcessingAnswer()
        {
            var events = EventInterfaceBinding.Bind<_IWfvcEvents_Event>(control.Object);
            // Each click and key handler sets processDefault to false through its out parameter,
            // so a false marks the sink that answered.
            _IWfvcEvents_OnStationClickedEventHandler station = (int x, int y, int click, int id, out bool processDefault) =>
            {
                got.Add("station " + x + " " + y + " " + click + " " + id);
                processDefault = false;
            };
            _IWfvcEvents_OnObjectClickedEventHandler clicked = (int x, int y, int click, int id, out bool processDefault) =>
            {
                got.Add("object " + x + " " + y + " " + click + " " + id);
                processDefault = false;
            };
            _IWfvcEvents_OnKeyPressedEventHandler key = (int code, int keyEvent, int id, out bool processDefault) =>
            {
                got.Add("key " + code + " " + keyEvent + " " + id);
                processDefault = false;
            };
            events.add_OnWorkflowChanged(OnWorkflowChanged);
            events.add_OnViewerModeChanged(OnViewerModeChanged);
            events.add_OnStationClicked(station);
            events.add_OnObjectClicked(clicked);
            events.add_OnKeyPressed(key);
            var answers = new List<bool>();

            control.Raise<_IWfvcEvents>(s => s.OnWorkflowChanged());
            control.Raise<_IWfvcEvents>(s => s.OnViewerModeChanged(EViewerMode.MD_STATION_V));
            // processDefault is preset to true so that the sinks without the OnStationClicked
            // handler show up as true.
            control.Raise<_IWfvcEvents>(s => { bool processDefault = true; s.OnStationClicked(1, 2, 3, 4, ref processDefault); answers.Add(processDefault); });
            control.Raise<_IWfvcEvents>(s => { bool processDefault = true; s.OnObjectClicked(5, 6, 7, 8, ref processDefault); answers.Add(processDefault); });
            control.Raise<_IWfvcEvents>(s => { bool processDefault = true; s.OnKeyPressed(13, 1, 9, ref processDefault); answers.Add(processDefault); });

            // got gains exactly one entry per raise, so the sinks without the matching handler
            // stay silent.
            Assert.Equal(new[] { "workflow", "mode MD_STATION_V", "station 1 2 3 4", "object 5 6 7 8", "key 13 1 9" }, got);
            // Five sinks each time: only the one holding that event's handler turns default processing off.
            Assert.Equal(new[] { true, true, false, true, true, true, true, true, false, true, true, true, true, true, false }, answers);

            events.remove_OnWorkflowChanged(OnWorkflowChanged);
            events.remove_OnViewerModeChanged(OnViewerModeChanged);
            events.remove_OnStationClicked(station);
            events.remove_OnObjectClicked(clicked);
            events.remove_OnKeyPressed(key);
            Assert.Empty(control.ConnectionPoint(typeof(_IWfvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(_IWfvcEvents)).References);
        }

        [Fact]
        public void VtableSinksDeliverEachEventAndAnswerByReturnValue()
        {
            var events = EventInterfaceBinding.Bind<IWfvcEvents_Event>(control.Object);
            // These handlers return true, and the sinks without the matching handler return false.
            IWfvcEvents_OnStationClickedEventHandler station = (x, y, click, id) => { got.Add("station " + x + " " + y + " " + click + " " + id); return true; };
            IWfvcEvents_OnObjectClickedEventHandler clicked = (x, y, click, id) => { got.Add("object " + x + " " + y + " " + click + " " + id); return true; };
            IWfvcEvents_OnKeyPressedEventHandler key = (code, keyEvent, id) => { got.Add("key " + code + " " + keyEvent + " " + id); return true; };
            events.OnWorkflowChanged += OnWorkflowChanged;
            events.OnViewerModeChanged += OnViewerModeChanged;
            events.OnStationClicked += station;
            events.OnObjectClicked += clicked;
            events.OnKeyPressed += key;
            var answers = new List<bool>();

            control.Raise<IWfvcEvents>(s => s.OnWorkflowChanged());
            control.Raise<IWfvcEvents>(s => s.OnViewerModeChanged(EViewerMode.MD_STATION_H));
            control.Raise<IWfvcEvents>(s => answers.Add(s.OnStationClicked(1, 2, 3, 4)));
            control.Raise<IWfvcEvents>(s => answers.Add(s.OnObjectClicked(5, 6, 7, 8)));
            control.Raise<IWfvcEvents>(s => answers.Add(s.OnKeyPressed(13, 1, 9)));

            Assert.Equal(new[] { "workflow", "mode MD_STATION_H", "station 1 2 3 4", "object 5 6 7 8", "key 13 1 9" }, got);
            // The station raise gives false, false, true, false, false, since only the third sink,
            // advised with station, holds that handler. The object and key raises move the true to
            // the fourth and fifth positions.
            Assert.Equal(new[] { false, false, true, false, false, false, false, false, true, false, false, false, false, false, true }, answers);

            events.OnWorkflowChanged -= OnWorkflowChanged;
            events.OnViewerModeChanged -= OnViewerModeChanged;
            events.OnStationClicked -= station;
            events.OnObjectClicked -= clicked;
            events.OnKeyPressed -= key;
            // Removing with -= unadvises the sinks just as the remove_ methods did, leaving no
            // sink and no reference.
            Assert.Empty(control.ConnectionPoint(typeof(IWfvcEvents)).Sinks);
            Assert.Equal(0, control.ConnectionPoint(typeof(IWfvcEvents)).References);
        }
    }
}
