/*
 * Wraps a softphone object in a Windows Forms AxHost so it can sit on a form. Calls go one way,
 * into ocx. Events go the other: CreateSink advises an AxDorteZaEventMulticaster, built with this
 * host, on the object's connection point, and the internal RaiseOn methods invoke whatever
 * handlers the seven public events have collected. ocx must be bound before CreateSink runs, since
 * the connection point is looked up on it; EndInit keeps that order.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AxWeldaTro
{
    /// <summary>
    /// Hosts the softphone control. The class id of the control's coclass is not among the interop
    /// types of 003, so the one below only names this wrapper; under Mono no control is created from
    /// it (the replacement of stubs/control is attached instead). Every method and event below
    /// forwards to ocx with no logic of its own beyond the null check.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute(@"{3c5e8b1a-6f0d-4d2e-9a47-1b8c2f6e7d90}"), DesignTimeVisibleAttribute(true)]
    public class AxDorteZa : System.Windows.Forms.AxHost, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Typed view of the hosted object. It stays null until AttachInterfaces succeeds.
        /// </summary>
        private WeldaTro._DDorteZa ocx;
        /// <summary>
        /// Kept in a field so the sink given to Advise stays referenced for as long as this host
        /// is.
        /// </summary>
        private AxDorteZaEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection point and cookie of the sink handed to the control in CreateSink.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
        /// <summary>
        /// Zero until Advise fills it; DetachSink passes it back to Unadvise.
        /// </summary>
        private int cookie;
        /// <summary>
        /// Backing delegates for the seven public events; each is null until a handler is added and
        /// returns to null when the last one is removed, which is what the RaiseOn methods test.
        /// </summary>
        private _DDorteZaEvents_LevelsEventHandler LevelsEvent;
        private _DDorteZaEvents_AudioDevicesEventHandler AudioDevicesEvent;
        private _DDorteZaEvents_StateEventsEventHandler StateEventsEvent;
        private _DDorteZaEvents_MessagesEventHandler MessagesEvent;
        private _DDorteZaEvents_StateMessagesEventHandler StateMessagesEvent;
        private _DDorteZaEvents_URLEventHandler URLEvent;
        private _DDorteZaEvents_RegistrationEventHandler RegistrationEvent;

        /// <summary>
        /// The same class id as the ClsidAttribute; AxHost uses it when it tries to create the
        /// control.
        /// </summary>
        public AxDorteZa() : 
                base("3c5e8b1a-6f0d-4d2e-9a47-1b8c2f6e7d90")
        {
        }

        /// <summary>
        /// Each event's add and remove use Delegate.Combine and Delegate.Remove on its backing
        /// field; MethodImplOptions.Synchronized locks on this host for the duration, so two
        /// threads subscribing at once cannot overwrite each other's handler. Removing a handler
        /// that was never added leaves the field unchanged.
        /// </summary>
        public event _DDorteZaEvents_LevelsEventHandler Levels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.LevelsEvent = ((_DDorteZaEvents_LevelsEventHandler)(System.Delegate.Combine(this.LevelsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.LevelsEvent = ((_DDorteZaEvents_LevelsEventHandler)(System.Delegate.Remove(this.LevelsEvent, value)));
            }
        }

        public event _DDorteZaEvents_AudioDevicesEventHandler AudioDevices
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.AudioDevicesEvent = ((_DDorteZaEvents_AudioDevicesEventHandler)(System.Delegate.Combine(this.AudioDevicesEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.AudioDevicesEvent = ((_DDorteZaEvents_AudioDevicesEventHandler)(System.Delegate.Remove(this.AudioDevicesEvent, value)));
            }
        }

        public event _DDorteZaEvents_StateEventsEventHandler StateEvents
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.StateEventsEvent = ((_DDorteZaEvents_StateEventsEventHandler)(System.Delegate.Combine(this.StateEventsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.StateEventsEvent = ((_DDorteZaEvents_StateEventsEventHandler)(System.Delegate.Remove(this.StateEventsEvent, value)));
            }
        }

        public event _DDorteZaEvents_MessagesEventHandler Messages
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.MessagesEvent = ((_DDorteZaEvents_MessagesEventHandler)(System.Delegate.Combine(this.MessagesEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.MessagesEvent = ((_DDorteZaEvents_MessagesEventHandler)(System.Delegate.Remove(this.MessagesEvent, value)));
            }
        }

        public event _DDorteZaEvents_StateMessagesEventHandler StateMessages
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.StateMessagesEvent = ((_DDorteZaEvents_StateMessagesEventHandler)(System.Delegate.Combine(this.StateMessagesEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.StateMessagesEvent = ((_DDorteZaEvents_StateMessagesEventHandler)(System.Delegate.Remove(this.StateMessagesEvent, value)));
            }
        }

        public event _DDorteZaEvents_URLEventHandler URL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.URLEvent = ((_DDorteZaEvents_URLEventHandler)(System.Delegate.Combine(this.URLEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.URLEvent = ((_DDorteZaEvents_URLEventHandler)(System.Delegate.Remove(this.URLEvent, value)));
            }
        }

        public event _DDorteZaEvents_RegistrationEventHandler Registration
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.RegistrationEvent = ((_DDorteZaEvents_RegistrationEventHandler)(System.Delegate.Combine(this.RegistrationEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.RegistrationEvent = ((_DDorteZaEvents_RegistrationEventHandler)(System.Delegate.Remove(this.RegistrationEvent, value)));
            }
        }

        public virtual int Dial(string dialNum)
        {
            // Before ocx is bound, whether by GetOcx or by the stub, every call fails here; the
            // exception carries the method name, so its message shows which call came too early.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int result is passed back unchanged; the wrapper gives no meaning to its values.
            int _retVal = this.ocx.Dial(dialNum);
            return _retVal;
        }

        /// <summary>
        /// numCalls is passed through unchecked, so a zero or negative count reaches ocx as is.
        /// </summary>
        public virtual int InitIAX(int numCalls)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitIAX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.InitIAX(numCalls);
            return _retVal;
        }

        /// <summary>
        /// Only forwards the call: ocx stays bound and the sink stays advised afterwards.
        /// </summary>
        public virtual int Shutdown()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Shutdown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.Shutdown();
            return _retVal;
        }

        /// <summary>
        /// SelectLine and SendDTMF return void, so the caller gets no result code from them.
        /// </summary>
        public virtual void SelectLine(int callNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectLine(callNo);
        }

        public virtual void SendDTMF(string snum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendDTMF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendDTMF(snum);
        }

        /// <summary>
        /// It names no call, so what it acts on is left to ocx alone.
        /// </summary>
        public virtual int HangUp()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HangUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.HangUp();
            return _retVal;
        }

        /// <summary>
        /// callNo goes to ocx unchanged; the host keeps no record of calls of its own.
        /// </summary>
        public virtual int AcceptCall(int callNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcceptCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.AcceptCall(callNo);
            return _retVal;
        }

        /// <summary>
        /// All five arguments, the password included, go to ocx as given; port and refresh get no
        /// range check here.
        /// </summary>
        public virtual int RegisterEx(string userID, string password, string hostName, int port, int refresh)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegisterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.RegisterEx(userID, password, hostName, port, refresh);
            return _retVal;
        }

        /// <summary>
        /// The host keeps no list of registrations, so the caller must hold on to the id it passes
        /// here.
        /// </summary>
        public virtual int UnRegisterEx(int regID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnRegisterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.UnRegisterEx(regID);
            return _retVal;
        }

        /// <summary>
        /// Under Mono the base EndInit creates no control, so the interfaces and the sink are
        /// attached here when it has not done so.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // base.EndInit runs first; when it has already bound ocx, the null test stops the
            // interfaces and the sink from being attached a second time.
            base.EndInit();
            // AttachInterfaces must come first: CreateSink looks up the connection point through
            // ocx, and with ocx still null that step would throw and leave events unconnected.
            if (this.ocx == null) { this.AttachInterfaces(); this.CreateSink(); }
        }

        /// <summary>
        /// Any exception is caught and dropped: if the connection fails, no Raise method receives
        /// events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // If ocx does not expose IConnectionPointContainer, the cast after this line
                // throws InvalidCastException, which the catch drops, leaving connectionPoint
                // null.
                this.eventMulticaster = new AxDorteZaEventMulticaster(this);
                // Advises the sink on the control's _DDorteZaEvents connection point, as
                // AxHost.ConnectionPointCookie would (which Mono cannot construct).
                System.Guid iid = typeof(WeldaTro._DDorteZaEvents).GUID;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref iid, out this.connectionPoint);
                // The cookie returned here identifies this advise; DetachSink hands it back to
                // Unadvise.
                this.connectionPoint.Advise(this.eventMulticaster, out this.cookie);
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink never obtained a connection point, connectionPoint is null and
                // the resulting exception is dropped, so detaching after a failed advise does
                // nothing.
                this.connectionPoint.Unadvise(this.cookie);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Any exception is caught and dropped. When GetOcx fails (always under Mono) the
        /// in-process replacement of the control is attached instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx gives null when no control was created, and null casts without error; an
                // object that does not implement _DDorteZa makes the cast throw, and the catch
                // leaves ocx null.
                this.ocx = ((WeldaTro._DDorteZa)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
            // Runs for both a null result and a caught exception, so ocx ends up bound whenever
            // Stubs.Softphone.Create returns an object.
            if (this.ocx == null) this.ocx = Stubs.Softphone.Create();
        }

        internal void RaiseOnLevels(object sender, _DDorteZaEvents_LevelsEvent e)
        {
            // With no subscriber the backing field is null and the event is dropped; otherwise
            // each handler runs in the order it was added, with sender and e as given. The other
            // RaiseOn methods follow the same pattern for their own events.
            if ((this.LevelsEvent != null))
            {
                this.LevelsEvent(sender, e);
            }
        }

        internal void RaiseOnAudioDevices(object sender, _DDorteZaEvents_AudioDevicesEvent e)
        {
            if ((this.AudioDevicesEvent != null))
            {
                this.AudioDevicesEvent(sender, e);
            }
        }

        internal void RaiseOnStateEvents(object sender, _DDorteZaEvents_StateEventsEvent e)
        {
            if ((this.StateEventsEvent != null))
            {
                this.StateEventsEvent(sender, e);
            }
        }

        internal void RaiseOnMessages(object sender, _DDorteZaEvents_MessagesEvent e)
        {
            if ((this.MessagesEvent != null))
            {
                this.MessagesEvent(sender, e);
            }
        }

        internal void RaiseOnStateMessages(object sender, _DDorteZaEvents_StateMessagesEvent e)
        {
            if ((this.StateMessagesEvent != null))
            {
                this.StateMessagesEvent(sender, e);
            }
        }

        internal void RaiseOnURL(object sender, _DDorteZaEvents_URLEvent e)
        {
            if ((this.URLEvent != null))
            {
                this.URLEvent(sender, e);
            }
        }

        internal void RaiseOnRegistration(object sender, _DDorteZaEvents_RegistrationEvent e)
        {
            if ((this.RegistrationEvent != null))
            {
                this.RegistrationEvent(sender, e);
            }
        }
    }
}
