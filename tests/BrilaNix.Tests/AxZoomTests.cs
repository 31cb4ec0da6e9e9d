/*
 * Tests AxZoom in three stages. Before the control is attached, each member throws
 * InvalidActiveXStateException, and its ToString gives the member's kind and name. Once
 * Host.Attach has set the control and an AxZoomEventMulticaster is advised on ZoomControl,
 * property sets reach the control and read back the same, and MarkerMove reports distances through
 * AxZoom's events. Called directly, the multicaster raises AxZoom's events with the AxZoom as
 * sender and returns what the handlers left in its ref arguments.
 */
namespace BrilaNix.Tests
{
    using System.Windows.Forms;
    using AxBrilaNix;
    using Stubs;
    using Xunit;

    public class AxZoomTests
    {
        [Fact]
        public void MembersThrowForTheirNameAndKindBeforeTheControlIsAttached()
        {
            AxZoom zoom = new AxZoom();
            // The expected text is the kind of access, a colon, then the member name, so a getter
            // and a setter of one property give different messages.
            Assert.Equal("PropertyGet:Factor", Assert.Throws<AxHost.InvalidActiveXStateException>(() => zoom.Factor).ToString());
            Assert.Equal("PropertySet:Step", Assert.Throws<AxHost.InvalidActiveXStateException>(() => zoom.Step = 2).ToString());
            Assert.Equal("Invoke:MarkerMove", Assert.Throws<AxHost.InvalidActiveXStateException>(() => zoom.MarkerMove(ezmMarkers.zmmTopA, ezmMarkerPos.zmpIncrease)).ToString());
            // The host's own verb reaches AxZoom.ShowAboutBox through the delegate the constructor sets.
            Assert.Equal("Invoke:ShowAboutBox", Assert.Throws<AxHost.InvalidActiveXStateException>(() => ((AxHost)zoom).ShowAboutBox()).ToString());
            // A created control that is not a _Zoom leaves AxZoom unattached.
            Host.Attach(zoom, new object());
            // SizeX has only a getter and is still refused after Attach with a plain object, so
            // the failed attach leaves every member unattached, not just the setters.
            Assert.Equal("PropertyGet:SizeX", Assert.Throws<AxHost.InvalidActiveXStateException>(() => zoom.SizeX).ToString());
        }

        [Fact]
        public void AnAttachedAxZoomForwardsToTheControlAndRaisesItsEvents()
        {
            AxZoom zoom = new AxZoom();
            ZoomControl control = new ZoomControl(320, 240);
            Host.Attach(zoom, control);
            int cookie;
            // ZoomControl is its own connection point, so Advise is called on it directly and the
            // cookie is not needed. Without this sink, MarkerMove would change the markers but no
            // MarkerChangeX or MarkerChangeY handler would run, and distances would stay empty.
            control.Advise(new AxZoomEventMulticaster(zoom), out cookie);
            string distances = "";
            zoom.MarkerChangeX += (s, e) => distances += "X" + e.distance + " ";
            zoom.MarkerChangeY += (s, e) => distances += "Y" + e.distance;

            zoom.Factor = 4;
            zoom.Step = 5;
            zoom.CurrentX = 6;
            zoom.CurrentY = 7;
            zoom.ArrowColor = ezmArrowColors.zmcBlue;
            zoom.ShowBars = ezmShowBars.zmsTop;
            zoom.BorderStyle = ezmBorderStyle.zmbFixedSingle;
            zoom.ShowMarkers = true;
            zoom.HasGrid = false;
            zoom.Locked = true;
            zoom.FollowMouse = false;
            // CtlEnabled is the wrapper's name for the control's Enabled, as the check of
            // control.Enabled below shows.
            zoom.CtlEnabled = true;
            // The values are compared boxed, so Factor and Step are expected as (short)4 and
            // (short)5; a boxed int 4 is not equal to a boxed short 4.
            Assert.Equal(new object[] { (short)4, (short)5, 6, 7, ezmArrowColors.zmcBlue, ezmShowBars.zmsTop, ezmBorderStyle.zmbFixedSingle },
                new object[] { control.Factor, control.Step, control.CurrentX, control.CurrentY, control.ArrowColor, control.ShowBars, control.BorderStyle });
            Assert.Equal(new[] { true, false, true, false, true }, new[] { control.ShowMarkers, control.HasGrid, control.Locked, control.FollowMouse, control.Enabled });
            Assert.Equal(new object[] { (short)4, (short)5, 6, 7, ezmArrowColors.zmcBlue, ezmShowBars.zmsTop, ezmBorderStyle.zmbFixedSingle },
                new object[] { zoom.Factor, zoom.Step, zoom.CurrentX, zoom.CurrentY, zoom.ArrowColor, zoom.ShowBars, zoom.BorderStyle });
            Assert.Equal(new[] { true, false, true, false, true }, new[] { zoom.ShowMarkers, zoom.HasGrid, zoom.Locked, zoom.FollowMouse, zoom.CtlEnabled });

            // With Step 5 and every marker starting at 0, TopB goes to 5 and DistanceX = 5 - 0
            // gives "X5 ". The second move gives "X10 ". LeftA then goes to -5 and DistanceY = 0 -
            // (-5) gives "Y5".
            zoom.MarkerMove(ezmMarkers.zmmTopB, ezmMarkerPos.zmpIncrease);
            zoom.MarkerMove(ezmMarkers.zmmTopB, ezmMarkerPos.zmpIncrease);
            zoom.MarkerMove(ezmMarkers.zmmLeftA, ezmMarkerPos.zmpDecrease);
            zoom.Redraw();
            ((AxHost)zoom).ShowAboutBox();
            Assert.Equal("X5 X10 Y5", distances);
            // SizeX and SizeY come from the ZoomControl constructor. Each counter is 1 because
            // Redraw and the host's ShowAboutBox verb each reached the control once.
            Assert.Equal(new[] { 10, 5, 320, 240, 1, 1 }, new[] { zoom.DistanceX, zoom.DistanceY, zoom.SizeX, zoom.SizeY, control.RedrawCalls, control.AboutBoxCalls });
        }

        [Fact]
        public void TheControlsCallsReachTheEventsAndWhatHandlersLeaveGoesBack()
        {
            AxZoom zoom = new AxZoom();
            // No control is attached, because the test plays the control's part by calling the
            // sink's methods directly.
            AxZoomEventMulticaster sink = new AxZoomEventMulticaster(zoom);
            string seen = "";
            // Each handler writes into its event arguments, and the assertions after each call
            // expect those values back in the ref variables.
            zoom.KeyDownEvent += (s, e) => { Assert.Same(zoom, s); e.keyCode = 11; e.shift = 12; };
            zoom.KeyPressEvent += (s, e) => { Assert.Same(zoom, s); e.keyAscii = 13; };
            zoom.KeyUpEvent += (s, e) => { Assert.Same(zoom, s); e.keyCode = 14; e.shift = 15; };
            zoom.MouseDownEvent += (s, e) => { Assert.Same(zoom, s); e.button = 21; e.shift = 22; e.x = 23; e.y = 24; };
            zoom.MouseMoveEvent += (s, e) => { Assert.Same(zoom, s); e.button = 31; e.shift = 32; e.x = 33; e.y = 34; };
            zoom.MouseUpEvent += (s, e) => { Assert.Same(zoom, s); e.button = 41; e.shift = 42; e.x = 43; e.y = 44; };
            zoom.ClickEvent += (s, e) => seen += s == zoom ? "Click " : "?";
            zoom.DblClick += (s, e) => seen += s == zoom ? "DblClick " : "?";
            zoom.MarkerChangeX += (s, e) => seen += s == zoom ? "X" + e.distance + " " : "?";
            zoom.MarkerChangeY += (s, e) => seen += s == zoom ? "Y" + e.distance : "?";

            // The same variables are passed to every call, so each call starts from what the
            // previous handler left; for example, KeyPress receives 11 and returns 13.
            short a = 1, b = 2;
            float x = 3, y = 4;
            sink.KeyDown(ref a, ref b);
            Assert.Equal(new[] { 11, 12 }, new int[] { a, b });
            sink.KeyPress(ref a);
            Assert.Equal(13, a);
            sink.KeyUp(ref a, ref b);
            Assert.Equal(new[] { 14, 15 }, new int[] { a, b });
            sink.MouseDown(ref a, ref b, ref x, ref y);
            // Writing 21f makes the expected array float[], and in new[] { a, b, x, y } the short
            // values are widened to float so the two arrays compare element by element.
            Assert.Equal(new[] { 21f, 22, 23, 24 }, new[] { a, b, x, y });
            sink.MouseMove(ref a, ref b, ref x, ref y);
            Assert.Equal(new[] { 31f, 32, 33, 34 }, new[] { a, b, x, y });
            sink.MouseUp(ref a, ref b, ref x, ref y);
            Assert.Equal(new[] { 41f, 42, 43, 44 }, new[] { a, b, x, y });
            sink.Click();
            sink.DblClick();
            sink.MarkerChangeX(5);
            // A negative distance is passed through unchanged.
            sink.MarkerChangeY(-6);
            Assert.Equal("Click DblClick X5 Y-6", seen);
        }

        [Fact]
        public void WithoutAHandlerTheArgumentsComeBackUnchangedAndARemovedHandlerIsNotCalled()
        {
            AxZoom zoom = new AxZoom();
            AxZoomEventMulticaster sink = new AxZoomEventMulticaster(zoom);
            short button = 1, shift = 2;
            float x = 3, y = 4;
            sink.MouseDown(ref button, ref shift, ref x, ref y);
            sink.Click();
            // With no handlers attached, the ref arguments come back as they went in, and Click
            // with no handler does not throw.
            Assert.Equal(new[] { 1f, 2, 3, 4 }, new[] { button, shift, x, y });

            int calls = 0;
            // The handler clears keyAscii, so a call that should not happen would show up both in
            // calls and in key.
            __Zoom_KeyPressEventHandler handler = (s, e) => { calls++; e.keyAscii = 0; };
            zoom.KeyPressEvent += handler;
            zoom.KeyPressEvent -= handler;
            short key = 65;
            sink.KeyPress(ref key);
            Assert.Equal(0, calls);
            Assert.Equal(65, key);
        }
    }
}
