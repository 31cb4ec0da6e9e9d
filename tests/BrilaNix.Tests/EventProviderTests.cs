/*
 * Tests the provider that Host.Events creates from __Zoom_Event's attribute. Each handler added
 * through it advises its own helper sink on ZoomControl, which Host.Sinks counts. Every event
 * reaches only the handlers of its own kind and passes ref changes back to the caller. Each
 * removal unadvises a single helper, and Dispose unadvises all of them.
 */
namespace BrilaNix.Tests
{
    using System;
    using System.Collections.Generic;
    using Stubs;
    using Xunit;

    public class EventProviderTests
    {
        [Fact]
        public void EachEventReachesOnlyItsOwnHandlerAndEachRemovalUnadvisesIt()
        {
            ZoomControl control = new ZoomControl(100, 100);
            __Zoom_Event events = Host.Events(control);
            List<string> seen = new List<string>();
            __Zoom_KeyDownEventHandler keyDown = (ref short keyCode, ref short shift) => { seen.Add("KeyDown"); keyCode = 11; shift = 12; };
            __Zoom_KeyPressEventHandler keyPress = (ref short keyAscii) => seen.Add("KeyPress");
            __Zoom_KeyUpEventHandler keyUp = (ref short keyCode, ref short shift) => seen.Add("KeyUp");
            __Zoom_MouseDownEventHandler mouseDown = (ref short button, ref short shift, ref float x, ref float y) => { seen.Add("MouseDown"); button = 21; shift = 22; x = 23; y = 24; };
            __Zoom_MouseMoveEventHandler mouseMove = (ref short button, ref short shift, ref float x, ref float y) => seen.Add("MouseMove");
            __Zoom_MouseUpEventHandler mouseUp = (ref short button, ref short shift, ref float x, ref float y) => seen.Add("MouseUp");
            __Zoom_ClickEventHandler click = () => seen.Add("Click");
            __Zoom_DblClickEventHandler dblClick = () => seen.Add("DblClick");
            __Zoom_MarkerChangeXEventHandler markerChangeX = distance => seen.Add("MarkerChangeX " + distance);
            __Zoom_MarkerChangeYEventHandler markerChangeY = distance => seen.Add("MarkerChangeY " + distance);
            // Stays subscribed, so that no removal below is the last one.
            events.DblClick += () => { };
            events.KeyDown += keyDown;
            events.KeyPress += keyPress;
            events.KeyUp += keyUp;
            events.MouseDown += mouseDown;
            events.MouseMove += mouseMove;
            events.MouseUp += mouseUp;
            events.Click += click;
            events.DblClick += dblClick;
            events.MarkerChangeX += markerChangeX;
            events.MarkerChangeY += markerChangeY;
            // There are 11 sinks: one for each of the ten handlers plus the DblClick handler added
            // above, so each addition advises a separate helper.
            Assert.Equal(11, Host.Sinks(control));

            short a = 1, b = 2;
            float mouseX = 3, mouseY = 4;
            // Every event is raised on every sink, yet seen expects each name once, so a helper
            // ignores the events of other kinds.
            Action raiseAll = () =>
            {
                control.Raise(sink => sink.KeyDown(ref a, ref b));
                control.Raise(sink => sink.KeyPress(ref a));
                control.Raise(sink => sink.KeyUp(ref a, ref b));
                control.Raise(sink => sink.MouseDown(ref a, ref b, ref mouseX, ref mouseY));
                control.Raise(sink => sink.MouseMove(ref a, ref b, ref mouseX, ref mouseY));
                control.Raise(sink => sink.MouseUp(ref a, ref b, ref mouseX, ref mouseY));
                control.Raise(sink => sink.Click());
                control.Raise(sink => sink.DblClick());
                control.Raise(sink => sink.MarkerChangeX(7));
                control.Raise(sink => sink.MarkerChangeY(-8));
            };
            raiseAll();
            Assert.Equal(new[] { "KeyDown", "KeyPress", "KeyUp", "MouseDown", "MouseMove", "MouseUp", "Click", "DblClick", "MarkerChangeX 7", "MarkerChangeY -8" }, seen);
            // KeyDown's 11 and 12 were overwritten by MouseDown's 21 to 24, and the MouseMove and
            // MouseUp handlers leave the values alone.
            Assert.Equal(new[] { 21f, 22, 23, 24 }, new[] { a, b, mouseX, mouseY });

            events.KeyDown -= keyDown;
            events.KeyPress -= keyPress;
            events.KeyUp -= keyUp;
            events.MouseDown -= mouseDown;
            events.MouseMove -= mouseMove;
            events.MouseUp -= mouseUp;
            events.Click -= click;
            events.DblClick -= dblClick;
            events.MarkerChangeX -= markerChangeX;
            events.MarkerChangeY -= markerChangeY;
            // Only the sink of the kept DblClick handler remains.
            Assert.Equal(1, Host.Sinks(control));
            seen.Clear();
            raiseAll();
            // The remaining DblClick handler adds nothing, so an empty list shows that none of the
            // removed handlers ran.
            Assert.Empty(seen);
        }

        [Fact]
        public void ARemovalUnadvisesOnlyTheFirstMatchingHelper()
        {
            ZoomControl control = new ZoomControl(100, 100);
            __Zoom_Event events = Host.Events(control);
            int clicks = 0, others = 0;
            __Zoom_ClickEventHandler click = () => clicks++;
            events.Click += () => others++;
            events.Click += click;
            // The same delegate is added twice, which advises two helpers; with the first handler
            // there are three sinks.
            events.Click += click;

            // This removes one of the two helpers for click, so the Click raised next calls click
            // once and the first handler once.
            events.Click -= click;
            control.Raise(sink => sink.Click());
            Assert.Equal(new[] { 1, 1 }, new[] { clicks, others });

            events.Click -= click;
            // The previous removal took the last helper for click, so this one finds no match. The
            // test only expects the sink count and the click count to stay unchanged.
            events.Click -= click;
            control.Raise(sink => sink.Click());
            Assert.Equal(new[] { 1, 2 }, new[] { clicks, others });
            Assert.Equal(1, Host.Sinks(control));
        }

        [Fact]
        public void DisposeUnadvisesEveryHelper()
        {
            ZoomControl control = new ZoomControl(100, 100);
            __Zoom_Event events = Host.Events(control);
            events.KeyPress += (ref short keyAscii) => keyAscii = 0;
            events.Click += () => { };
            events.MarkerChangeX += distance => { };

            ((IDisposable)events).Dispose();
            // Dispose removes the helpers of all three events, even though no handler was removed.
            Assert.Equal(0, Host.Sinks(control));
        }
    }
}
