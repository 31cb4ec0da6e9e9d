// A stand-in for the Zoom ActiveX control, the native Windows component that this repository
// wraps and that is not rebuilt here. It draws nothing. It keeps what is set, moves its markers,
// and raises the control's events on the sinks advised on its __Zoom connection point, so that
// the interop types and AxZoom can run under Mono, where there is no COM.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using BrilaNix;

    public class ZoomControl : _Zoom, IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        /// <summary>
        /// How many times Redraw and ShowAboutBox were called, so a run can see the call arrived.
        /// </summary>
        public int RedrawCalls;
        public int AboutBoxCalls;

        // Marker positions, indexed by ezmMarkers: LeftA, LeftB, TopA, TopB.
        private readonly int[] markers = new int[4];
        private readonly SortedDictionary<int, __Zoom> sinks = new SortedDictionary<int, __Zoom>();
        private int lastCookie;

        public ZoomControl(int sizeX, int sizeY)
        {
            this.SizeX = sizeX;
            this.SizeY = sizeY;
        }

        public short Factor { get; set; }
        public ezmArrowColors ArrowColor { get; set; }
        public bool ShowMarkers { get; set; }
        public ezmShowBars ShowBars { get; set; }
        public bool HasGrid { get; set; }
        public bool Locked { get; set; }
        public bool FollowMouse { get; set; }
        public short Step { get; set; }
        public int CurrentY { get; set; }
        public int CurrentX { get; set; }
        public uint ClrDivs { get; set; }
        public uint ClrMarkersT { get; set; }
        public uint ClrMarkersL { get; set; }
        public uint ClrGridB { get; set; }
        public uint ClrGridA { get; set; }
        public bool Enabled { get; set; }
        public ezmBorderStyle BorderStyle { get; set; }
        public int SizeY { get; }
        public int SizeX { get; }

        public int DistanceY
        {
            get { return this.markers[(int)ezmMarkers.zmmLeftB] - this.markers[(int)ezmMarkers.zmmLeftA]; }
        }

        public int DistanceX
        {
            get { return this.markers[(int)ezmMarkers.zmmTopB] - this.markers[(int)ezmMarkers.zmmTopA]; }
        }

        public void Redraw()
        {
            this.RedrawCalls++;
        }

        public void ShowAboutBox()
        {
            this.AboutBoxCalls++;
        }

        /// <summary>
        /// Moves the marker by Step and reports the new distance of its bar to every sink.
        /// </summary>
        public void MarkerMove(ezmMarkers marker, ezmMarkerPos direction)
        {
            this.markers[(int)marker] += direction == ezmMarkerPos.zmpIncrease ? this.Step : -this.Step;
            if (marker == ezmMarkers.zmmTopA || marker == ezmMarkers.zmmTopB)
            {
                int distance = this.DistanceX;
                this.Raise(sink => sink.MarkerChangeX(distance));
            }
            else
            {
                int distance = this.DistanceY;
                this.Raise(sink => sink.MarkerChangeY(distance));
            }
        }

        /// <summary>
        /// Calls the action on every advised sink, in the order they were advised. It stands for
        /// the user's keys, mouse and clicks on the control.
        /// </summary>
        public void Raise(Action<__Zoom> call)
        {
            foreach (__Zoom sink in new List<__Zoom>(this.sinks.Values))
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__Zoom).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (__Zoom)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
