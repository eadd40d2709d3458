/*
 * Exposes an ActiveX control, created from a fixed CLSID, as a Windows Forms control that the rest
 * of the program reaches through typed .NET properties, methods and events. Every property except
 * BackColor and ForeColor, and every method, forwards to the ocx field and throws
 * InvalidActiveXStateException while that field is null, so callers must wait until a control
 * object is attached. Events run the other way: an AxLANRELIXEventMulticaster built with this
 * control is advised on the control's _DMVBCTIEvents connection point. The internal RaiseOnOn
 * methods invoke whatever delegates the public event accessors have combined into the matching
 * private field. AttachInterfaces, CreateSink and the explicit EndInit decide which object ocx
 * refers to and how the multicaster is connected; when AttachInterfaces leaves ocx null, EndInit
 * substitutes the object from Stubs.CtiControl.Create() and advises the multicaster itself.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AxDralaTro
{
    /// <summary>
    /// ClsidAttribute names the COM class the host creates, and the constructor passes the same
    /// GUID without braces; both must name one class, because the constructor's string is the one
    /// AxHost creates the control from. DesignTimeVisible(true) lets the control be listed and
    /// placed in the Windows Forms designer.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute(@"{644d28ad-5e90-4d54-ade1-21ef5e5f5674}"), DesignTimeVisibleAttribute(true)]
    public class AxLANRELIX : System.Windows.Forms.AxHost, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Typed view of the attached control through its _DMVBCTI dispatch interface, or the
        /// object from Stubs.CtiControl.Create() when none could be obtained. It stays null until
        /// AttachInterfaces or EndInit assigns it, and every forwarding member checks it first.
        /// </summary>
        private DralaTro._DMVBCTI ocx;
        /// <summary>
        /// Sink advised on the control's event connection point. CreateSink and the fallback path
        /// in EndInit each replace it with a new instance that holds a reference back to this
        /// control.
        /// </summary>
        private AxLANRELIXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection made in CreateSink, disconnected in DetachSink. It is set only
        /// when the ConnectionPointCookie constructor succeeds; the fallback advise in EndInit
        /// keeps its handle in a local of the same name instead.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Each private delegate field from here on holds the combined handler list for the public
        /// event whose name is the field name without the Event suffix. Null means no handlers,
        /// which the matching RaiseOnOn method treats as nothing to do.
        /// </summary>
        private _DMVBCTIEvents_OnOriginateFailureEventHandler OnOriginateFailureEvent;
        private _DMVBCTIEvents_OnQueueCallerAbandonEventHandler OnQueueCallerAbandonEvent;
        private _DMVBCTIEvents_OnFAXMsgEventHandler OnFAXMsgEvent;
        private _DMVBCTIEvents_OnHintEventHandler OnHintEvent;
        private _DMVBCTIEvents_OnHintCompleteEventHandler OnHintCompleteEvent;
        private _DMVBCTIEvents_OnNewcalleridEventHandler OnNewcalleridEvent;
        private _DMVBCTIEvents_OnNewchannelEventHandler OnNewchannelEvent;
        private _DMVBCTIEvents_OnNewextenEventHandler OnNewextenEvent;
        private _DMVBCTIEvents_OnNewstateEventHandler OnNewstateEvent;
        private _DMVBCTIEvents_OnParkedCallEventHandler OnParkedCallEvent;
        private _DMVBCTIEvents_OnParkedCallsCompleteEventHandler OnParkedCallsCompleteEvent;
        private _DMVBCTIEvents_OnParkedCallGiveUpEventHandler OnParkedCallGiveUpEvent;
        private _DMVBCTIEvents_OnParkedCallTimeOutEventHandler OnParkedCallTimeOutEvent;
        private _DMVBCTIEvents_OnPeerEntryEventHandler OnPeerEntryEvent;
        private _DMVBCTIEvents_OnPeerlistCompleteEventHandler OnPeerlistCompleteEvent;
        private _DMVBCTIEvents_OnPeerStatusEventHandler OnPeerStatusEvent;
        private _DMVBCTIEvents_OnQueueEntryEventHandler OnQueueEntryEvent;
        private _DMVBCTIEvents_OnQueueMemberEventHandler OnQueueMemberEvent;
        private _DMVBCTIEvents_OnQueueMemberAddedEventHandler OnQueueMemberAddedEvent;
        private _DMVBCTIEvents_OnQueueMemberPausedEventHandler OnQueueMemberPausedEvent;
        private _DMVBCTIEvents_OnQueueMemberRemovedEventHandler OnQueueMemberRemovedEvent;
        private _DMVBCTIEvents_OnQueueMemberStatusEventHandler OnQueueMemberStatusEvent;
        private _DMVBCTIEvents_OnQueueParamsEventHandler OnQueueParamsEvent;
        private _DMVBCTIEvents_OnQueueStatusCompleteEventHandler OnQueueStatusCompleteEvent;
        private _DMVBCTIEvents_OnRegistryEventHandler OnRegistryEvent;
        private _DMVBCTIEvents_OnReloadEventHandler OnReloadEvent;
        private _DMVBCTIEvents_OnRenameEventHandler OnRenameEvent;
        private _DMVBCTIEvents_OnShutdownEventHandler OnShutdownEvent;
        private _DMVBCTIEvents_OnShowChannelsCompleteEventHandler OnShowChannelsCompleteEvent;
        private _DMVBCTIEvents_OnUnholdEventHandler OnUnholdEvent;
        private _DMVBCTIEvents_OnUnParkedCallEventHandler OnUnParkedCallEvent;
        private _DMVBCTIEvents_OnUserEventEventHandler OnUserEventEvent;
        private _DMVBCTIEvents_OnZapShowChannelsEventHandler OnZapShowChannelsEvent;
        private _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler OnZapShowChannelsCompleteEvent;
        /// <summary>
        /// The handler field for OnOther sits between the ZapShowChannels and OriginateSuccess
        /// fields; field order has no effect on behaviour, since each event touches only its own
        /// field.
        /// </summary>
        private _DMVBCTIEvents_OnOtherEventHandler OnOtherEvent;
        private _DMVBCTIEvents_OnOriginateSuccessEventHandler OnOriginateSuccessEvent;
        private _DMVBCTIEvents_OnShowChannelEventHandler OnShowChannelEvent;
        private _DMVBCTIEvents_OnFAGINewCallEventHandler OnFAGINewCallEvent;
        private _DMVBCTIEvents_OnAgentCalledEventHandler OnAgentCalledEvent;
        private _DMVBCTIEvents_OnDialEventHandler OnDialEvent;
        private _DMVBCTIEvents_OnHangupEventHandler OnHangupEvent;
        private _DMVBCTIEvents_OnLinkEventHandler OnLinkEvent;
        private _DMVBCTIEvents_OnUnlinkEventHandler OnUnlinkEvent;
        private _DMVBCTIEvents_OnStatusEventHandler OnStatusEvent;
        private _DMVBCTIEvents_OnStatusCompleteEventHandler OnStatusCompleteEvent;
        private _DMVBCTIEvents_OnAgentsEventHandler OnAgentsEvent;
        private _DMVBCTIEvents_OnAgentcallbackloginEventHandler OnAgentcallbackloginEvent;
        private _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler OnAgentcallbacklogoffEvent;
        private _DMVBCTIEvents_OnAgentCompleteEventHandler OnAgentCompleteEvent;
        private _DMVBCTIEvents_OnAgentConnectEventHandler OnAgentConnectEvent;
        private _DMVBCTIEvents_OnAgentDumpEventHandler OnAgentDumpEvent;
        private _DMVBCTIEvents_OnAgentloginEventHandler OnAgentloginEvent;
        private _DMVBCTIEvents_OnAgentlogoffEventHandler OnAgentlogoffEvent;
        private _DMVBCTIEvents_OnAlarmEventHandler OnAlarmEvent;
        private _DMVBCTIEvents_OnAlarmClearEventHandler OnAlarmClearEvent;
        private _DMVBCTIEvents_OnCdrEventHandler OnCdrEvent;
        private _DMVBCTIEvents_OnDBGetResponseEventHandler OnDBGetResponseEvent;
        private _DMVBCTIEvents_OnDNDStateEventHandler OnDNDStateEvent;
        private _DMVBCTIEvents_OnDTMFEventHandler OnDTMFEvent;
        private _DMVBCTIEvents_OnExtensionStatusEventHandler OnExtensionStatusEvent;
        private _DMVBCTIEvents_OnHoldEventHandler OnHoldEvent;
        private _DMVBCTIEvents_OnJoinEventHandler OnJoinEvent;
        private _DMVBCTIEvents_OnLeaveEventHandler OnLeaveEvent;
        private _DMVBCTIEvents_OnMeetmeJoinEventHandler OnMeetmeJoinEvent;
        private _DMVBCTIEvents_OnMeetmeLeaveEventHandler OnMeetmeLeaveEvent;
        private _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler OnMeetmeStopTalkingEvent;
        private _DMVBCTIEvents_OnMeetmeTalkingEventHandler OnMeetmeTalkingEvent;
        private _DMVBCTIEvents_OnMessageWaitingEventHandler OnMessageWaitingEvent;
        private _DMVBCTIEvents_OnMusicOnHoldEventHandler OnMusicOnHoldEvent;
        
        /// <summary>
        /// AxHost parses the GUID string and creates the COM object from it when the control is
        /// realized. The about-box delegate lets AxHost's About verb call AboutBox, which throws
        /// InvalidActiveXStateException if used before ocx is set.
        /// </summary>
        public AxLANRELIX() : 
                base("644d28ad-5e90-4d54-ade1-21ef5e5f5674")
        {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// DispId -501 is the standard OLE dispatch id for a back color, which lets AxHost match
        /// the control's own change notifications to this property. ComAliasName records that the
        /// COM-side value is a 32-bit OLE_COLOR, not a Color structure.
        /// </summary>
        [DispIdAttribute(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            // The getter reads from the control only when ocx is set and PropsValid() reports the
            // control's properties can be queried. In every other case it returns the value held
            // by base.BackColor, so reading never throws the InvalidActiveXStateException the
            // other properties raise.
            get
            {
                if ((this.ocx != null) && PropsValid())
                {
                    // GetColorFromOleColor unpacks the 0x00BBGGRR layout: for example 0x000000FF
                    // becomes red with R=255, G=0, B=0, while values with the high bit set are
                    // read as system-color indexes.
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is stored first and unconditionally, so a color assigned before
                // the control exists is kept and returned by the getter until ocx appears.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    // GetOleColorFromColor packs the color the other way, so Color.Red is sent as
                    // 0x000000FF; the control only ever sees the packed 32-bit value.
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// DispId -513 is the standard OLE dispatch id for a fore color; otherwise the property
        /// mirrors BackColor exactly, with the same cached fallback and write-through.
        /// </summary>
        [DispIdAttribute(-513), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                // As with BackColor, both ocx and PropsValid() must hold before the control is
                // asked; otherwise the value kept by the base class is returned instead of
                // throwing.
                if ((this.ocx != null) && PropsValid())
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                // The base value is set before the null check, so the color survives a write made
                // while the control is absent.
                base.ForeColor = value;
                if ((this.ocx != null))
                {
                    // Converted to the packed 0x00BBGGRR form before it reaches the control.
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// DispIds 300 to 308 number the CTI_ settings in declaration order. Hidden serialization
        /// stops the designer from writing these values into generated code, which matters because
        /// both accessors throw while ocx is null; set them in code once the control is attached.
        /// </summary>
        [DispIdAttribute(300), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CTI_HostName
        {
            // Unlike BackColor there is no cached value to fall back on: without a control the
            // read fails with InvalidActiveXStateException naming this property and PropertyGet.
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_HostName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_HostName;
            }
            // Nothing is stored on the wrapper side, so a write made before attachment is not
            // deferred; it throws with PropertySet and the value is lost.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_HostName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_HostName = value;
            }
        }
        
        /// <summary>
        /// Passed through as a plain int; range checking, if any, belongs to the control, so values
        /// outside 0 to 65535 are not rejected here.
        /// </summary>
        [DispIdAttribute(301), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTI_Port
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_Port;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_Port = value;
            }
        }
        
        /// <summary>
        /// The path string goes to the control exactly as given, null and empty strings included;
        /// the wrapper neither checks nor normalizes it.
        /// </summary>
        [DispIdAttribute(302), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CTI_DebugFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DebugFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_DebugFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DebugFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_DebugFile = value;
            }
        }
        
        /// <summary>
        /// Forwarded as an int with no clamping, so any level value, negative ones included,
        /// reaches the control unchanged.
        /// </summary>
        [DispIdAttribute(303), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTI_DebugLevel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DebugLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_DebugLevel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DebugLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_DebugLevel = value;
            }
        }
        
        /// <summary>
        /// A second file-path setting kept separate from CTI_DebugFile, with DispId 304; the
        /// wrapper forwards it without relating the two.
        /// </summary>
        [DispIdAttribute(304), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CTI_UserLogFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UserLogFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_UserLogFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UserLogFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_UserLogFile = value;
            }
        }
        
        /// <summary>
        /// Integer level paired with CTI_UserLogFile; like every setting here it is read from and
        /// written to the control on each access rather than cached.
        /// </summary>
        [DispIdAttribute(305), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTI_UserLogLevel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UserLogLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_UserLogLevel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UserLogLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_UserLogLevel = value;
            }
        }
        
        /// <summary>
        /// The int is handed over untouched; what the values select is decided inside the control,
        /// not here.
        /// </summary>
        [DispIdAttribute(306), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTI_ThreadType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ThreadType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_ThreadType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ThreadType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_ThreadType = value;
            }
        }
        
        /// <summary>
        /// No unit conversion happens in the wrapper, so the caller must use whatever unit the
        /// control expects.
        /// </summary>
        [DispIdAttribute(307), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTI_Timeout
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Timeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_Timeout;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Timeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_Timeout = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool at the COM boundary, so callers pass whatever integer the
        /// control defines; nothing here maps true or false.
        /// </summary>
        [DispIdAttribute(308), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTI_DisableNewextenEvent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DisableNewextenEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CTI_DisableNewextenEvent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DisableNewextenEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CTI_DisableNewextenEvent = value;
            }
        }
        
        /// <summary>
        /// DispIds 320 to 325 cover the FAGI_ settings. The address is forwarded as a string with
        /// no parsing or validation on this side.
        /// </summary>
        [DispIdAttribute(320), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FAGI_IP
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_IP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAGI_IP;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_IP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAGI_IP = value;
            }
        }
        
        /// <summary>
        /// Same pass-through as CTI_Port but a separate control setting under DispId 321; the two
        /// ports are independent values.
        /// </summary>
        [DispIdAttribute(321), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAGI_Port
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAGI_Port;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAGI_Port = value;
            }
        }
        
        /// <summary>
        /// Path string forwarded verbatim to the control's FAGI_DebugFile setting, null included.
        /// </summary>
        [DispIdAttribute(322), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FAGI_DebugFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DebugFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAGI_DebugFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DebugFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAGI_DebugFile = value;
            }
        }
        
        /// <summary>
        /// Integer level for the FAGI_ side, stored by the control separately from CTI_DebugLevel.
        /// </summary>
        [DispIdAttribute(323), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAGI_DebugLevel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DebugLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAGI_DebugLevel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DebugLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAGI_DebugLevel = value;
            }
        }
        
        /// <summary>
        /// Forwarded int with the same shape as CTI_ThreadType but held as a distinct setting under
        /// DispId 324.
        /// </summary>
        [DispIdAttribute(324), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAGI_ThreadType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_ThreadType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAGI_ThreadType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_ThreadType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAGI_ThreadType = value;
            }
        }
        
        /// <summary>
        /// Independent of CTI_Timeout; changing one does not touch the other, since each accessor
        /// addresses its own member on the control.
        /// </summary>
        [DispIdAttribute(325), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAGI_Timeout
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Timeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAGI_Timeout;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Timeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAGI_Timeout = value;
            }
        }
        
        /// <summary>
        /// DispIds 327 to 333, then 360 to 363, number the FAX_ settings. The host name string is
        /// forwarded without any lookup here.
        /// </summary>
        [DispIdAttribute(327), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FAX_HostName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_HostName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_HostName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_HostName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_HostName = value;
            }
        }
        
        /// <summary>
        /// Passed straight through as an int; no default is supplied by the wrapper, so reading it
        /// returns whatever the control holds.
        /// </summary>
        [DispIdAttribute(328), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_Port
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_Port;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_Port = value;
            }
        }
        
        /// <summary>
        /// An int flag or mode value that the wrapper forwards without interpretation.
        /// </summary>
        [DispIdAttribute(329), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_Fine
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Fine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_Fine;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Fine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_Fine = value;
            }
        }
        
        /// <summary>
        /// Count forwarded as is; zero and negative values are not filtered here.
        /// </summary>
        [DispIdAttribute(330), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_MaxDials
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_MaxDials", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_MaxDials;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_MaxDials", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_MaxDials = value;
            }
        }
        
        /// <summary>
        /// Forwarded int, a separate setting from FAX_MaxDials under DispId 331.
        /// </summary>
        [DispIdAttribute(331), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_MaxTries
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_MaxTries", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_MaxTries;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_MaxTries", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_MaxTries = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded unchanged; its unit is whatever the control expects.
        /// </summary>
        [DispIdAttribute(332), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_KillTime
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_KillTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_KillTime;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_KillTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_KillTime = value;
            }
        }
        
        /// <summary>
        /// The address string is forwarded verbatim; no format check happens here.
        /// </summary>
        [DispIdAttribute(333), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FAX_FaxEmail
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_FaxEmail", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_FaxEmail;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_FaxEmail", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_FaxEmail = value;
            }
        }
        
        /// <summary>
        /// A property distinct from FAX_KillTime with its own DispId 360; the wrapper does not
        /// relate the two values.
        /// </summary>
        [DispIdAttribute(360), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_TimeOut
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_TimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_TimeOut;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_TimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_TimeOut = value;
            }
        }
        
        /// <summary>
        /// Path string for the FAX_ side, stored by the control separately from the CTI_ and FAGI_
        /// debug files.
        /// </summary>
        [DispIdAttribute(361), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FAX_DebugFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_DebugFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_DebugFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_DebugFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_DebugFile = value;
            }
        }
        
        /// <summary>
        /// Integer level for the FAX_ side, forwarded without clamping.
        /// </summary>
        [DispIdAttribute(362), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_DebugLevel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_DebugLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_DebugLevel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_DebugLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_DebugLevel = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool at the COM boundary; the caller passes the integer the control
        /// defines.
        /// </summary>
        [DispIdAttribute(363), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FAX_SendMail
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_SendMail", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FAX_SendMail;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_SendMail", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FAX_SendMail = value;
            }
        }
        
        /// <summary>
        /// DispIds 364 and 365 hold the DB_ settings; the port is forwarded without range checking.
        /// </summary>
        [DispIdAttribute(364), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DB_Port
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DB_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DB_Port;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DB_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DB_Port = value;
            }
        }
        
        /// <summary>
        /// Address string forwarded verbatim to the control's DB_IP member.
        /// </summary>
        [DispIdAttribute(365), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DB_IP
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DB_IP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DB_IP;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DB_IP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DB_IP = value;
            }
        }
        
        /// <summary>
        /// Every event below uses custom accessors that store handlers in the private field of the
        /// same name plus Event. Synchronized locks this control instance for each add or remove,
        /// so two threads subscribing at once cannot lose one another's Combine result.
        /// </summary>
        public event _DMVBCTIEvents_OnOriginateFailureEventHandler OnOriginateFailure
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns value itself, so the first handler
                // becomes the whole list; later ones append, and adding the same handler twice
                // makes it run twice.
                this.OnOriginateFailureEvent = ((_DMVBCTIEvents_OnOriginateFailureEventHandler)(System.Delegate.Combine(this.OnOriginateFailureEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence: with handlers h1, h2, h1,
                // removing h1 leaves h1, h2. Removing a handler that was never added leaves the
                // list unchanged, and removing the only one sets the field back to null.
                this.OnOriginateFailureEvent = ((_DMVBCTIEvents_OnOriginateFailureEventHandler)(System.Delegate.Remove(this.OnOriginateFailureEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers end up in OnQueueCallerAbandonEvent and are run by RaiseOnOnQueueCallerAbandon
        /// with a _DMVBCTIEvents_OnQueueCallerAbandonEvent argument.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueCallerAbandonEventHandler OnQueueCallerAbandon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueCallerAbandonEvent = ((_DMVBCTIEvents_OnQueueCallerAbandonEventHandler)(System.Delegate.Combine(this.OnQueueCallerAbandonEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueCallerAbandonEvent = ((_DMVBCTIEvents_OnQueueCallerAbandonEventHandler)(System.Delegate.Remove(this.OnQueueCallerAbandonEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnFAXMsgEvent; RaiseOnOnFAXMsg is the only member that invokes the list,
        /// passing the sender it receives.
        /// </summary>
        public event _DMVBCTIEvents_OnFAXMsgEventHandler OnFAXMsg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnFAXMsgEvent = ((_DMVBCTIEvents_OnFAXMsgEventHandler)(System.Delegate.Combine(this.OnFAXMsgEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnFAXMsgEvent = ((_DMVBCTIEvents_OnFAXMsgEventHandler)(System.Delegate.Remove(this.OnFAXMsgEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions go to OnHintEvent under the instance lock; RaiseOnOnHint invokes them with
        /// a _DMVBCTIEvents_OnHintEvent argument.
        /// </summary>
        public event _DMVBCTIEvents_OnHintEventHandler OnHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnHintEvent = ((_DMVBCTIEvents_OnHintEventHandler)(System.Delegate.Combine(this.OnHintEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnHintEvent = ((_DMVBCTIEvents_OnHintEventHandler)(System.Delegate.Remove(this.OnHintEvent, value)));
            }
        }
        
        /// <summary>
        /// A separate event from OnHint with its own field, so subscribing to one does not deliver
        /// the other.
        /// </summary>
        public event _DMVBCTIEvents_OnHintCompleteEventHandler OnHintComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnHintCompleteEvent = ((_DMVBCTIEvents_OnHintCompleteEventHandler)(System.Delegate.Combine(this.OnHintCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnHintCompleteEvent = ((_DMVBCTIEvents_OnHintCompleteEventHandler)(System.Delegate.Remove(this.OnHintCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are combined into OnNewcalleridEvent and run in subscription order by
        /// RaiseOnOnNewcallerid.
        /// </summary>
        public event _DMVBCTIEvents_OnNewcalleridEventHandler OnNewcallerid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnNewcalleridEvent = ((_DMVBCTIEvents_OnNewcalleridEventHandler)(System.Delegate.Combine(this.OnNewcalleridEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnNewcalleridEvent = ((_DMVBCTIEvents_OnNewcalleridEventHandler)(System.Delegate.Remove(this.OnNewcalleridEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnNewchannelEvent; with no subscribers RaiseOnOnNewchannel returns without
        /// doing anything.
        /// </summary>
        public event _DMVBCTIEvents_OnNewchannelEventHandler OnNewchannel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnNewchannelEvent = ((_DMVBCTIEvents_OnNewchannelEventHandler)(System.Delegate.Combine(this.OnNewchannelEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnNewchannelEvent = ((_DMVBCTIEvents_OnNewchannelEventHandler)(System.Delegate.Remove(this.OnNewchannelEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers go to OnNewextenEvent, invoked by RaiseOnOnNewexten. CTI_DisableNewextenEvent
        /// and CTI_SendNewexten are forwarded to the control; nothing in this class filters this
        /// event itself.
        /// </summary>
        public event _DMVBCTIEvents_OnNewextenEventHandler OnNewexten
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnNewextenEvent = ((_DMVBCTIEvents_OnNewextenEventHandler)(System.Delegate.Combine(this.OnNewextenEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnNewextenEvent = ((_DMVBCTIEvents_OnNewextenEventHandler)(System.Delegate.Remove(this.OnNewextenEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnNewstateEvent and raised through RaiseOnOnNewstate with a
        /// _DMVBCTIEvents_OnNewstateEvent argument.
        /// </summary>
        public event _DMVBCTIEvents_OnNewstateEventHandler OnNewstate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnNewstateEvent = ((_DMVBCTIEvents_OnNewstateEventHandler)(System.Delegate.Combine(this.OnNewstateEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnNewstateEvent = ((_DMVBCTIEvents_OnNewstateEventHandler)(System.Delegate.Remove(this.OnNewstateEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers live in OnParkedCallEvent; RaiseOnOnParkedCall calls them synchronously on the
        /// thread that raises it.
        /// </summary>
        public event _DMVBCTIEvents_OnParkedCallEventHandler OnParkedCall
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnParkedCallEvent = ((_DMVBCTIEvents_OnParkedCallEventHandler)(System.Delegate.Combine(this.OnParkedCallEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnParkedCallEvent = ((_DMVBCTIEvents_OnParkedCallEventHandler)(System.Delegate.Remove(this.OnParkedCallEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate field OnParkedCallsCompleteEvent, raised by RaiseOnOnParkedCallsComplete,
        /// independent of OnParkedCall.
        /// </summary>
        public event _DMVBCTIEvents_OnParkedCallsCompleteEventHandler OnParkedCallsComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnParkedCallsCompleteEvent = ((_DMVBCTIEvents_OnParkedCallsCompleteEventHandler)(System.Delegate.Combine(this.OnParkedCallsCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnParkedCallsCompleteEvent = ((_DMVBCTIEvents_OnParkedCallsCompleteEventHandler)(System.Delegate.Remove(this.OnParkedCallsCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnParkedCallGiveUpEvent; adding and removing follow the same locked Combine
        /// and Remove rule as OnOriginateFailure.
        /// </summary>
        public event _DMVBCTIEvents_OnParkedCallGiveUpEventHandler OnParkedCallGiveUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnParkedCallGiveUpEvent = ((_DMVBCTIEvents_OnParkedCallGiveUpEventHandler)(System.Delegate.Combine(this.OnParkedCallGiveUpEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnParkedCallGiveUpEvent = ((_DMVBCTIEvents_OnParkedCallGiveUpEventHandler)(System.Delegate.Remove(this.OnParkedCallGiveUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are combined into OnParkedCallTimeOutEvent and invoked by
        /// RaiseOnOnParkedCallTimeOut.
        /// </summary>
        public event _DMVBCTIEvents_OnParkedCallTimeOutEventHandler OnParkedCallTimeOut
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnParkedCallTimeOutEvent = ((_DMVBCTIEvents_OnParkedCallTimeOutEventHandler)(System.Delegate.Combine(this.OnParkedCallTimeOutEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnParkedCallTimeOutEvent = ((_DMVBCTIEvents_OnParkedCallTimeOutEventHandler)(System.Delegate.Remove(this.OnParkedCallTimeOutEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnPeerEntryEvent; RaiseOnOnPeerEntry passes on a _DMVBCTIEvents_OnPeerEntryEvent
        /// argument.
        /// </summary>
        public event _DMVBCTIEvents_OnPeerEntryEventHandler OnPeerEntry
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnPeerEntryEvent = ((_DMVBCTIEvents_OnPeerEntryEventHandler)(System.Delegate.Combine(this.OnPeerEntryEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPeerEntryEvent = ((_DMVBCTIEvents_OnPeerEntryEventHandler)(System.Delegate.Remove(this.OnPeerEntryEvent, value)));
            }
        }
        
        /// <summary>
        /// Its own field, OnPeerlistCompleteEvent, so it is delivered independently of OnPeerEntry
        /// even when both have handlers.
        /// </summary>
        public event _DMVBCTIEvents_OnPeerlistCompleteEventHandler OnPeerlistComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnPeerlistCompleteEvent = ((_DMVBCTIEvents_OnPeerlistCompleteEventHandler)(System.Delegate.Combine(this.OnPeerlistCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPeerlistCompleteEvent = ((_DMVBCTIEvents_OnPeerlistCompleteEventHandler)(System.Delegate.Remove(this.OnPeerlistCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions land in OnPeerStatusEvent and are run by RaiseOnOnPeerStatus.
        /// </summary>
        public event _DMVBCTIEvents_OnPeerStatusEventHandler OnPeerStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnPeerStatusEvent = ((_DMVBCTIEvents_OnPeerStatusEventHandler)(System.Delegate.Combine(this.OnPeerStatusEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPeerStatusEvent = ((_DMVBCTIEvents_OnPeerStatusEventHandler)(System.Delegate.Remove(this.OnPeerStatusEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are stored in OnQueueEntryEvent and invoked by RaiseOnOnQueueEntry in the order
        /// they were added.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueEntryEventHandler OnQueueEntry
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueEntryEvent = ((_DMVBCTIEvents_OnQueueEntryEventHandler)(System.Delegate.Combine(this.OnQueueEntryEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueEntryEvent = ((_DMVBCTIEvents_OnQueueEntryEventHandler)(System.Delegate.Remove(this.OnQueueEntryEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnQueueMemberEvent; removing a handler that is not subscribed is harmless
        /// because Delegate.Remove returns the list unchanged.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueMemberEventHandler OnQueueMember
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueMemberEvent = ((_DMVBCTIEvents_OnQueueMemberEventHandler)(System.Delegate.Combine(this.OnQueueMemberEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueMemberEvent = ((_DMVBCTIEvents_OnQueueMemberEventHandler)(System.Delegate.Remove(this.OnQueueMemberEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnQueueMemberAddedEvent and raised through RaiseOnOnQueueMemberAdded.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueMemberAddedEventHandler OnQueueMemberAdded
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueMemberAddedEvent = ((_DMVBCTIEvents_OnQueueMemberAddedEventHandler)(System.Delegate.Combine(this.OnQueueMemberAddedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueMemberAddedEvent = ((_DMVBCTIEvents_OnQueueMemberAddedEventHandler)(System.Delegate.Remove(this.OnQueueMemberAddedEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers go to OnQueueMemberPausedEvent; RaiseOnOnQueueMemberPaused invokes them with
        /// the argument it receives.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueMemberPausedEventHandler OnQueueMemberPaused
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueMemberPausedEvent = ((_DMVBCTIEvents_OnQueueMemberPausedEventHandler)(System.Delegate.Combine(this.OnQueueMemberPausedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueMemberPausedEvent = ((_DMVBCTIEvents_OnQueueMemberPausedEventHandler)(System.Delegate.Remove(this.OnQueueMemberPausedEvent, value)));
            }
        }
        
        /// <summary>
        /// Combined into OnQueueMemberRemovedEvent, a separate list from OnQueueMemberAdded.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueMemberRemovedEventHandler OnQueueMemberRemoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueMemberRemovedEvent = ((_DMVBCTIEvents_OnQueueMemberRemovedEventHandler)(System.Delegate.Combine(this.OnQueueMemberRemovedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueMemberRemovedEvent = ((_DMVBCTIEvents_OnQueueMemberRemovedEventHandler)(System.Delegate.Remove(this.OnQueueMemberRemovedEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnQueueMemberStatusEvent and run by RaiseOnOnQueueMemberStatus.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueMemberStatusEventHandler OnQueueMemberStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueMemberStatusEvent = ((_DMVBCTIEvents_OnQueueMemberStatusEventHandler)(System.Delegate.Combine(this.OnQueueMemberStatusEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueMemberStatusEvent = ((_DMVBCTIEvents_OnQueueMemberStatusEventHandler)(System.Delegate.Remove(this.OnQueueMemberStatusEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnQueueParamsEvent; RaiseOnOnQueueParams passes a
        /// _DMVBCTIEvents_OnQueueParamsEvent argument.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueParamsEventHandler OnQueueParams
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueParamsEvent = ((_DMVBCTIEvents_OnQueueParamsEventHandler)(System.Delegate.Combine(this.OnQueueParamsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueParamsEvent = ((_DMVBCTIEvents_OnQueueParamsEventHandler)(System.Delegate.Remove(this.OnQueueParamsEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are kept in OnQueueStatusCompleteEvent and raised by
        /// RaiseOnOnQueueStatusComplete.
        /// </summary>
        public event _DMVBCTIEvents_OnQueueStatusCompleteEventHandler OnQueueStatusComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnQueueStatusCompleteEvent = ((_DMVBCTIEvents_OnQueueStatusCompleteEventHandler)(System.Delegate.Combine(this.OnQueueStatusCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQueueStatusCompleteEvent = ((_DMVBCTIEvents_OnQueueStatusCompleteEventHandler)(System.Delegate.Remove(this.OnQueueStatusCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions go to OnRegistryEvent under the instance lock and are invoked by
        /// RaiseOnOnRegistry.
        /// </summary>
        public event _DMVBCTIEvents_OnRegistryEventHandler OnRegistry
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnRegistryEvent = ((_DMVBCTIEvents_OnRegistryEventHandler)(System.Delegate.Combine(this.OnRegistryEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnRegistryEvent = ((_DMVBCTIEvents_OnRegistryEventHandler)(System.Delegate.Remove(this.OnRegistryEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnReloadEvent, raised by RaiseOnOnReload. CTI_Reload is forwarded to the
        /// control, and this class does not raise OnReload itself.
        /// </summary>
        public event _DMVBCTIEvents_OnReloadEventHandler OnReload
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnReloadEvent = ((_DMVBCTIEvents_OnReloadEventHandler)(System.Delegate.Combine(this.OnReloadEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnReloadEvent = ((_DMVBCTIEvents_OnReloadEventHandler)(System.Delegate.Remove(this.OnReloadEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers combine into OnRenameEvent and run through RaiseOnOnRename.
        /// </summary>
        public event _DMVBCTIEvents_OnRenameEventHandler OnRename
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnRenameEvent = ((_DMVBCTIEvents_OnRenameEventHandler)(System.Delegate.Combine(this.OnRenameEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnRenameEvent = ((_DMVBCTIEvents_OnRenameEventHandler)(System.Delegate.Remove(this.OnRenameEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnShutdownEvent; RaiseOnOnShutdown invokes the list, and a handler that throws
        /// stops the handlers after it.
        /// </summary>
        public event _DMVBCTIEvents_OnShutdownEventHandler OnShutdown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnShutdownEvent = ((_DMVBCTIEvents_OnShutdownEventHandler)(System.Delegate.Combine(this.OnShutdownEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnShutdownEvent = ((_DMVBCTIEvents_OnShutdownEventHandler)(System.Delegate.Remove(this.OnShutdownEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnShowChannelsCompleteEvent, a separate list from OnShowChannel.
        /// </summary>
        public event _DMVBCTIEvents_OnShowChannelsCompleteEventHandler OnShowChannelsComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnShowChannelsCompleteEvent = ((_DMVBCTIEvents_OnShowChannelsCompleteEventHandler)(System.Delegate.Combine(this.OnShowChannelsCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnShowChannelsCompleteEvent = ((_DMVBCTIEvents_OnShowChannelsCompleteEventHandler)(System.Delegate.Remove(this.OnShowChannelsCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers live in OnUnholdEvent and are raised by RaiseOnOnUnhold, independently of
        /// OnHold.
        /// </summary>
        public event _DMVBCTIEvents_OnUnholdEventHandler OnUnhold
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnUnholdEvent = ((_DMVBCTIEvents_OnUnholdEventHandler)(System.Delegate.Combine(this.OnUnholdEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnUnholdEvent = ((_DMVBCTIEvents_OnUnholdEventHandler)(System.Delegate.Remove(this.OnUnholdEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnUnParkedCallEvent and invoked by RaiseOnOnUnParkedCall.
        /// </summary>
        public event _DMVBCTIEvents_OnUnParkedCallEventHandler OnUnParkedCall
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnUnParkedCallEvent = ((_DMVBCTIEvents_OnUnParkedCallEventHandler)(System.Delegate.Combine(this.OnUnParkedCallEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnUnParkedCallEvent = ((_DMVBCTIEvents_OnUnParkedCallEventHandler)(System.Delegate.Remove(this.OnUnParkedCallEvent, value)));
            }
        }
        
        /// <summary>
        /// The event is named OnUserEvent, so its field carries a doubled suffix, OnUserEventEvent;
        /// RaiseOnOnUserEvent reads that field.
        /// </summary>
        public event _DMVBCTIEvents_OnUserEventEventHandler OnUserEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnUserEventEvent = ((_DMVBCTIEvents_OnUserEventEventHandler)(System.Delegate.Combine(this.OnUserEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnUserEventEvent = ((_DMVBCTIEvents_OnUserEventEventHandler)(System.Delegate.Remove(this.OnUserEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers go to OnZapShowChannelsEvent and run through RaiseOnOnZapShowChannels.
        /// </summary>
        public event _DMVBCTIEvents_OnZapShowChannelsEventHandler OnZapShowChannels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnZapShowChannelsEvent = ((_DMVBCTIEvents_OnZapShowChannelsEventHandler)(System.Delegate.Combine(this.OnZapShowChannelsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnZapShowChannelsEvent = ((_DMVBCTIEvents_OnZapShowChannelsEventHandler)(System.Delegate.Remove(this.OnZapShowChannelsEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnZapShowChannelsCompleteEvent, a list separate from OnZapShowChannels.
        /// </summary>
        public event _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler OnZapShowChannelsComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnZapShowChannelsCompleteEvent = ((_DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler)(System.Delegate.Combine(this.OnZapShowChannelsCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnZapShowChannelsCompleteEvent = ((_DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler)(System.Delegate.Remove(this.OnZapShowChannelsCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions are stored in OnOtherEvent; RaiseOnOnOther invokes them with a
        /// _DMVBCTIEvents_OnOtherEvent argument.
        /// </summary>
        public event _DMVBCTIEvents_OnOtherEventHandler OnOther
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnOtherEvent = ((_DMVBCTIEvents_OnOtherEventHandler)(System.Delegate.Combine(this.OnOtherEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOtherEvent = ((_DMVBCTIEvents_OnOtherEventHandler)(System.Delegate.Remove(this.OnOtherEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers combine into OnOriginateSuccessEvent, separate from OnOriginateFailureEvent, so
        /// each outcome has its own subscribers.
        /// </summary>
        public event _DMVBCTIEvents_OnOriginateSuccessEventHandler OnOriginateSuccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnOriginateSuccessEvent = ((_DMVBCTIEvents_OnOriginateSuccessEventHandler)(System.Delegate.Combine(this.OnOriginateSuccessEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOriginateSuccessEvent = ((_DMVBCTIEvents_OnOriginateSuccessEventHandler)(System.Delegate.Remove(this.OnOriginateSuccessEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnShowChannelEvent and raised by RaiseOnOnShowChannel.
        /// </summary>
        public event _DMVBCTIEvents_OnShowChannelEventHandler OnShowChannel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnShowChannelEvent = ((_DMVBCTIEvents_OnShowChannelEventHandler)(System.Delegate.Combine(this.OnShowChannelEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnShowChannelEvent = ((_DMVBCTIEvents_OnShowChannelEventHandler)(System.Delegate.Remove(this.OnShowChannelEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnFAGINewCallEvent; RaiseOnOnFAGINewCall invokes the list synchronously and
        /// returns only after every handler has returned.
        /// </summary>
        public event _DMVBCTIEvents_OnFAGINewCallEventHandler OnFAGINewCall
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnFAGINewCallEvent = ((_DMVBCTIEvents_OnFAGINewCallEventHandler)(System.Delegate.Combine(this.OnFAGINewCallEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnFAGINewCallEvent = ((_DMVBCTIEvents_OnFAGINewCallEventHandler)(System.Delegate.Remove(this.OnFAGINewCallEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are combined into OnAgentCalledEvent and run by RaiseOnOnAgentCalled.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentCalledEventHandler OnAgentCalled
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentCalledEvent = ((_DMVBCTIEvents_OnAgentCalledEventHandler)(System.Delegate.Combine(this.OnAgentCalledEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentCalledEvent = ((_DMVBCTIEvents_OnAgentCalledEventHandler)(System.Delegate.Remove(this.OnAgentCalledEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnDialEvent; with no handlers, RaiseOnOnDial does nothing.
        /// </summary>
        public event _DMVBCTIEvents_OnDialEventHandler OnDial
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnDialEvent = ((_DMVBCTIEvents_OnDialEventHandler)(System.Delegate.Combine(this.OnDialEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDialEvent = ((_DMVBCTIEvents_OnDialEventHandler)(System.Delegate.Remove(this.OnDialEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnHangupEvent and invoked through RaiseOnOnHangup with its
        /// _DMVBCTIEvents_OnHangupEvent argument.
        /// </summary>
        public event _DMVBCTIEvents_OnHangupEventHandler OnHangup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnHangupEvent = ((_DMVBCTIEvents_OnHangupEventHandler)(System.Delegate.Combine(this.OnHangupEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnHangupEvent = ((_DMVBCTIEvents_OnHangupEventHandler)(System.Delegate.Remove(this.OnHangupEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers go to OnLinkEvent and run via RaiseOnOnLink.
        /// </summary>
        public event _DMVBCTIEvents_OnLinkEventHandler OnLink
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnLinkEvent = ((_DMVBCTIEvents_OnLinkEventHandler)(System.Delegate.Combine(this.OnLinkEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnLinkEvent = ((_DMVBCTIEvents_OnLinkEventHandler)(System.Delegate.Remove(this.OnLinkEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnUnlinkEvent, independent of OnLink.
        /// </summary>
        public event _DMVBCTIEvents_OnUnlinkEventHandler OnUnlink
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnUnlinkEvent = ((_DMVBCTIEvents_OnUnlinkEventHandler)(System.Delegate.Combine(this.OnUnlinkEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnUnlinkEvent = ((_DMVBCTIEvents_OnUnlinkEventHandler)(System.Delegate.Remove(this.OnUnlinkEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions land in OnStatusEvent and are raised by RaiseOnOnStatus.
        /// </summary>
        public event _DMVBCTIEvents_OnStatusEventHandler OnStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnStatusEvent = ((_DMVBCTIEvents_OnStatusEventHandler)(System.Delegate.Combine(this.OnStatusEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnStatusEvent = ((_DMVBCTIEvents_OnStatusEventHandler)(System.Delegate.Remove(this.OnStatusEvent, value)));
            }
        }
        
        /// <summary>
        /// Its own list, OnStatusCompleteEvent, raised by RaiseOnOnStatusComplete.
        /// </summary>
        public event _DMVBCTIEvents_OnStatusCompleteEventHandler OnStatusComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnStatusCompleteEvent = ((_DMVBCTIEvents_OnStatusCompleteEventHandler)(System.Delegate.Combine(this.OnStatusCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnStatusCompleteEvent = ((_DMVBCTIEvents_OnStatusCompleteEventHandler)(System.Delegate.Remove(this.OnStatusCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are kept in OnAgentsEvent and invoked by RaiseOnOnAgents.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentsEventHandler OnAgents
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentsEvent = ((_DMVBCTIEvents_OnAgentsEventHandler)(System.Delegate.Combine(this.OnAgentsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentsEvent = ((_DMVBCTIEvents_OnAgentsEventHandler)(System.Delegate.Remove(this.OnAgentsEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnAgentcallbackloginEvent; the lower-case spelling must match exactly when
        /// subscribing from code.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentcallbackloginEventHandler OnAgentcallbacklogin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentcallbackloginEvent = ((_DMVBCTIEvents_OnAgentcallbackloginEventHandler)(System.Delegate.Combine(this.OnAgentcallbackloginEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentcallbackloginEvent = ((_DMVBCTIEvents_OnAgentcallbackloginEventHandler)(System.Delegate.Remove(this.OnAgentcallbackloginEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnAgentcallbacklogoffEvent, separate from OnAgentcallbacklogin.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler OnAgentcallbacklogoff
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentcallbacklogoffEvent = ((_DMVBCTIEvents_OnAgentcallbacklogoffEventHandler)(System.Delegate.Combine(this.OnAgentcallbacklogoffEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentcallbacklogoffEvent = ((_DMVBCTIEvents_OnAgentcallbacklogoffEventHandler)(System.Delegate.Remove(this.OnAgentcallbacklogoffEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers combine into OnAgentCompleteEvent and run via RaiseOnOnAgentComplete.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentCompleteEventHandler OnAgentComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentCompleteEvent = ((_DMVBCTIEvents_OnAgentCompleteEventHandler)(System.Delegate.Combine(this.OnAgentCompleteEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentCompleteEvent = ((_DMVBCTIEvents_OnAgentCompleteEventHandler)(System.Delegate.Remove(this.OnAgentCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnAgentConnectEvent and raised by RaiseOnOnAgentConnect.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentConnectEventHandler OnAgentConnect
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentConnectEvent = ((_DMVBCTIEvents_OnAgentConnectEventHandler)(System.Delegate.Combine(this.OnAgentConnectEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentConnectEvent = ((_DMVBCTIEvents_OnAgentConnectEventHandler)(System.Delegate.Remove(this.OnAgentConnectEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnAgentDumpEvent; RaiseOnOnAgentDump passes its argument through unchanged.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentDumpEventHandler OnAgentDump
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentDumpEvent = ((_DMVBCTIEvents_OnAgentDumpEventHandler)(System.Delegate.Combine(this.OnAgentDumpEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentDumpEvent = ((_DMVBCTIEvents_OnAgentDumpEventHandler)(System.Delegate.Remove(this.OnAgentDumpEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers go to OnAgentloginEvent, a different event from OnAgentcallbacklogin.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentloginEventHandler OnAgentlogin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentloginEvent = ((_DMVBCTIEvents_OnAgentloginEventHandler)(System.Delegate.Combine(this.OnAgentloginEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentloginEvent = ((_DMVBCTIEvents_OnAgentloginEventHandler)(System.Delegate.Remove(this.OnAgentloginEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnAgentlogoffEvent and raised through RaiseOnOnAgentlogoff.
        /// </summary>
        public event _DMVBCTIEvents_OnAgentlogoffEventHandler OnAgentlogoff
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAgentlogoffEvent = ((_DMVBCTIEvents_OnAgentlogoffEventHandler)(System.Delegate.Combine(this.OnAgentlogoffEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAgentlogoffEvent = ((_DMVBCTIEvents_OnAgentlogoffEventHandler)(System.Delegate.Remove(this.OnAgentlogoffEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnAlarmEvent and invoked by RaiseOnOnAlarm.
        /// </summary>
        public event _DMVBCTIEvents_OnAlarmEventHandler OnAlarm
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAlarmEvent = ((_DMVBCTIEvents_OnAlarmEventHandler)(System.Delegate.Combine(this.OnAlarmEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAlarmEvent = ((_DMVBCTIEvents_OnAlarmEventHandler)(System.Delegate.Remove(this.OnAlarmEvent, value)));
            }
        }
        
        /// <summary>
        /// Its own field, OnAlarmClearEvent, separate from OnAlarm.
        /// </summary>
        public event _DMVBCTIEvents_OnAlarmClearEventHandler OnAlarmClear
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnAlarmClearEvent = ((_DMVBCTIEvents_OnAlarmClearEventHandler)(System.Delegate.Combine(this.OnAlarmClearEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnAlarmClearEvent = ((_DMVBCTIEvents_OnAlarmClearEventHandler)(System.Delegate.Remove(this.OnAlarmClearEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers live in OnCdrEvent and run via RaiseOnOnCdr.
        /// </summary>
        public event _DMVBCTIEvents_OnCdrEventHandler OnCdr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnCdrEvent = ((_DMVBCTIEvents_OnCdrEventHandler)(System.Delegate.Combine(this.OnCdrEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnCdrEvent = ((_DMVBCTIEvents_OnCdrEventHandler)(System.Delegate.Remove(this.OnCdrEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnDBGetResponseEvent and raised by RaiseOnOnDBGetResponse. CTI_DBGet and
        /// FAGI_DBGet are forwarded to the control, and this class does not raise this event
        /// itself.
        /// </summary>
        public event _DMVBCTIEvents_OnDBGetResponseEventHandler OnDBGetResponse
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnDBGetResponseEvent = ((_DMVBCTIEvents_OnDBGetResponseEventHandler)(System.Delegate.Combine(this.OnDBGetResponseEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDBGetResponseEvent = ((_DMVBCTIEvents_OnDBGetResponseEventHandler)(System.Delegate.Remove(this.OnDBGetResponseEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnDNDStateEvent and invoked through RaiseOnOnDNDState.
        /// </summary>
        public event _DMVBCTIEvents_OnDNDStateEventHandler OnDNDState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnDNDStateEvent = ((_DMVBCTIEvents_OnDNDStateEventHandler)(System.Delegate.Combine(this.OnDNDStateEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDNDStateEvent = ((_DMVBCTIEvents_OnDNDStateEventHandler)(System.Delegate.Remove(this.OnDNDStateEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers combine into OnDTMFEvent and run via RaiseOnOnDTMF.
        /// </summary>
        public event _DMVBCTIEvents_OnDTMFEventHandler OnDTMF
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnDTMFEvent = ((_DMVBCTIEvents_OnDTMFEventHandler)(System.Delegate.Combine(this.OnDTMFEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDTMFEvent = ((_DMVBCTIEvents_OnDTMFEventHandler)(System.Delegate.Remove(this.OnDTMFEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnExtensionStatusEvent and raised by RaiseOnOnExtensionStatus.
        /// </summary>
        public event _DMVBCTIEvents_OnExtensionStatusEventHandler OnExtensionStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnExtensionStatusEvent = ((_DMVBCTIEvents_OnExtensionStatusEventHandler)(System.Delegate.Combine(this.OnExtensionStatusEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnExtensionStatusEvent = ((_DMVBCTIEvents_OnExtensionStatusEventHandler)(System.Delegate.Remove(this.OnExtensionStatusEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnHoldEvent; it has its own subscribers, separate from OnUnhold.
        /// </summary>
        public event _DMVBCTIEvents_OnHoldEventHandler OnHold
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnHoldEvent = ((_DMVBCTIEvents_OnHoldEventHandler)(System.Delegate.Combine(this.OnHoldEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnHoldEvent = ((_DMVBCTIEvents_OnHoldEventHandler)(System.Delegate.Remove(this.OnHoldEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers go to OnJoinEvent and are run by RaiseOnOnJoin.
        /// </summary>
        public event _DMVBCTIEvents_OnJoinEventHandler OnJoin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnJoinEvent = ((_DMVBCTIEvents_OnJoinEventHandler)(System.Delegate.Combine(this.OnJoinEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnJoinEvent = ((_DMVBCTIEvents_OnJoinEventHandler)(System.Delegate.Remove(this.OnJoinEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnLeaveEvent, separate from OnJoin.
        /// </summary>
        public event _DMVBCTIEvents_OnLeaveEventHandler OnLeave
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnLeaveEvent = ((_DMVBCTIEvents_OnLeaveEventHandler)(System.Delegate.Combine(this.OnLeaveEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnLeaveEvent = ((_DMVBCTIEvents_OnLeaveEventHandler)(System.Delegate.Remove(this.OnLeaveEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnMeetmeJoinEvent and raised through RaiseOnOnMeetmeJoin.
        /// </summary>
        public event _DMVBCTIEvents_OnMeetmeJoinEventHandler OnMeetmeJoin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMeetmeJoinEvent = ((_DMVBCTIEvents_OnMeetmeJoinEventHandler)(System.Delegate.Combine(this.OnMeetmeJoinEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMeetmeJoinEvent = ((_DMVBCTIEvents_OnMeetmeJoinEventHandler)(System.Delegate.Remove(this.OnMeetmeJoinEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers combine into OnMeetmeLeaveEvent and run via RaiseOnOnMeetmeLeave.
        /// </summary>
        public event _DMVBCTIEvents_OnMeetmeLeaveEventHandler OnMeetmeLeave
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMeetmeLeaveEvent = ((_DMVBCTIEvents_OnMeetmeLeaveEventHandler)(System.Delegate.Combine(this.OnMeetmeLeaveEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMeetmeLeaveEvent = ((_DMVBCTIEvents_OnMeetmeLeaveEventHandler)(System.Delegate.Remove(this.OnMeetmeLeaveEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnMeetmeStopTalkingEvent, separate from OnMeetmeTalking.
        /// </summary>
        public event _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler OnMeetmeStopTalking
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMeetmeStopTalkingEvent = ((_DMVBCTIEvents_OnMeetmeStopTalkingEventHandler)(System.Delegate.Combine(this.OnMeetmeStopTalkingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMeetmeStopTalkingEvent = ((_DMVBCTIEvents_OnMeetmeStopTalkingEventHandler)(System.Delegate.Remove(this.OnMeetmeStopTalkingEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in OnMeetmeTalkingEvent and invoked by RaiseOnOnMeetmeTalking.
        /// </summary>
        public event _DMVBCTIEvents_OnMeetmeTalkingEventHandler OnMeetmeTalking
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMeetmeTalkingEvent = ((_DMVBCTIEvents_OnMeetmeTalkingEventHandler)(System.Delegate.Combine(this.OnMeetmeTalkingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMeetmeTalkingEvent = ((_DMVBCTIEvents_OnMeetmeTalkingEventHandler)(System.Delegate.Remove(this.OnMeetmeTalkingEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers live in OnMessageWaitingEvent and run via RaiseOnOnMessageWaiting.
        /// </summary>
        public event _DMVBCTIEvents_OnMessageWaitingEventHandler OnMessageWaiting
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMessageWaitingEvent = ((_DMVBCTIEvents_OnMessageWaitingEventHandler)(System.Delegate.Combine(this.OnMessageWaitingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMessageWaitingEvent = ((_DMVBCTIEvents_OnMessageWaitingEventHandler)(System.Delegate.Remove(this.OnMessageWaitingEvent, value)));
            }
        }
        
        /// <summary>
        /// Stored in OnMusicOnHoldEvent, the last event declared, and raised by
        /// RaiseOnOnMusicOnHold.
        /// </summary>
        public event _DMVBCTIEvents_OnMusicOnHoldEventHandler OnMusicOnHold
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMusicOnHoldEvent = ((_DMVBCTIEvents_OnMusicOnHoldEventHandler)(System.Delegate.Combine(this.OnMusicOnHoldEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMusicOnHoldEvent = ((_DMVBCTIEvents_OnMusicOnHoldEventHandler)(System.Delegate.Remove(this.OnMusicOnHoldEvent, value)));
            }
        }
        
        /// <summary>
        /// Every method below forwards its arguments in the same order and returns the control's
        /// result untouched. Each one first throws InvalidActiveXStateException, naming the method
        /// and MethodInvoke, when ocx is null. This one returns void, so the caller gets no result
        /// value; any failure reported by the control can only arrive as an exception.
        /// </summary>
        public virtual void FAGI_Sleep(int mvb_id, int mvb_ms)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Sleep", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FAGI_Sleep(mvb_id, mvb_ms);
        }
        
        /// <summary>
        /// The id comes first, as in the other FAGI_ methods that take mvb_id. The returned string,
        /// null included, is handed back without parsing, so interpreting it is up to the caller.
        /// </summary>
        public virtual string FAGI_Dial(int mvb_id, string mvb_dialresource, int mvb_timeout, string mvb_option, string mvb_url)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Dial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Dial(mvb_id, mvb_dialresource, mvb_timeout, mvb_option, mvb_url);
            return _retVal;
        }
        
        /// <summary>
        /// Conference number, options and pin are all strings and reach the control unchanged; an
        /// empty pin is forwarded as empty, not replaced.
        /// </summary>
        public virtual string FAGI_MeetMe(int mvb_id, string mvb_confno, string mvb_options, string mvb_pin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_MeetMe", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_MeetMe(mvb_id, mvb_confno, mvb_options, mvb_pin);
            return _retVal;
        }
        
        /// <summary>
        /// Command and user are forwarded as given; this wrapper does not validate the command
        /// text.
        /// </summary>
        public virtual string FAGI_MeetMeAdmin(int mvb_id, string mvb_confno, string mvb_command, string mvb_user)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_MeetMeAdmin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_MeetMeAdmin(mvb_id, mvb_confno, mvb_command, mvb_user);
            return _retVal;
        }
        
        /// <summary>
        /// File format, name base and options pass through in that order, so swapping the two
        /// middle strings is not caught here.
        /// </summary>
        public virtual string FAGI_Monitor(int mvb_id, string mvb_file_format, string mvb_fname_base, string mvb_options)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Monitor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Monitor(mvb_id, mvb_file_format, mvb_fname_base, mvb_options);
            return _retVal;
        }
        
        /// <summary>
        /// Takes only the id; the control's reply string is returned directly.
        /// </summary>
        public virtual string FAGI_StopMonitor(int mvb_id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_StopMonitor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_StopMonitor(mvb_id);
            return _retVal;
        }
        
        /// <summary>
        /// Priority travels as a string, not an int, so a value such as "1" must be passed in text
        /// form.
        /// </summary>
        public virtual string FAGI_Goto(int mvb_id, string mvb_context, string mvb_extension, string mvb_priority)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Goto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Goto(mvb_id, mvb_context, mvb_extension, mvb_priority);
            return _retVal;
        }
        
        /// <summary>
        /// Variable name and value are forwarded verbatim; no quoting or escaping is added.
        /// </summary>
        public virtual string FAGI_SetGlobalVar(int mvb_id, string mvb_variable, string mvb_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetGlobalVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetGlobalVar(mvb_id, mvb_variable, mvb_value);
            return _retVal;
        }
        
        /// <summary>
        /// A single account string follows the id; the control's response is returned unchanged.
        /// </summary>
        public virtual string FAGI_SetAccount(int mvb_id, string mvb_accountcode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetAccount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetAccount(mvb_id, mvb_accountcode);
            return _retVal;
        }
        
        /// <summary>
        /// The seconds argument is a plain int with no lower bound enforced here, so zero or
        /// negative values reach the control.
        /// </summary>
        public virtual string FAGI_Wait(int mvb_id, int mvb_seconds)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Wait", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Wait(mvb_id, mvb_seconds);
            return _retVal;
        }
        
        /// <summary>
        /// Same argument shape as FAGI_Wait but a separate control method, so the two are not
        /// interchangeable.
        /// </summary>
        public virtual string FAGI_WaitMusicOnHold(int mvb_id, int mvb_seconds)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_WaitMusicOnHold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_WaitMusicOnHold(mvb_id, mvb_seconds);
            return _retVal;
        }
        
        /// <summary>
        /// Seconds forwarded as an int; the wrapper does not convert units.
        /// </summary>
        public virtual string FAGI_AbsoluteTimeout(int mvb_id, int mvb_seconds)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_AbsoluteTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_AbsoluteTimeout(mvb_id, mvb_seconds);
            return _retVal;
        }
        
        /// <summary>
        /// The only method that takes an object rather than plain values. The DralaTro.ICallBack
        /// reference is handed to the control, and the int result is returned unchanged.
        /// </summary>
        public virtual int FAGI_SetCallHandler(DralaTro.ICallBack mvb_Callback)
        {
            // Guarded like every other method: a call before attachment throws instead of holding
            // the callback until a control appears.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetCallHandler", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAGI_SetCallHandler(mvb_Callback);
            return _retVal;
        }
        
        /// <summary>
        /// Variable name and channel are forwarded in that order, after the id.
        /// </summary>
        public virtual string FAGI_GetFullVar(int mvb_id, string mvb_variablename, string mvb_channel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetFullVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetFullVar(mvb_id, mvb_variablename, mvb_channel);
            return _retVal;
        }
        
        /// <summary>
        /// The channel string may be empty or null; either is forwarded as given.
        /// </summary>
        public virtual string FAGI_Hangup(int mvb_id, string mvb_channel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Hangup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Hangup(mvb_id, mvb_channel);
            return _retVal;
        }
        
        /// <summary>
        /// Only the id is sent, which makes this the simplest FAGI_ call with a result.
        /// </summary>
        public virtual string FAGI_NoOp(int mvb_id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_NoOp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_NoOp(mvb_id);
            return _retVal;
        }
        
        /// <summary>
        /// The widest FAGI_ call, with eight arguments mixing strings and ints. The order is id,
        /// filename, format, escape digits, timeout, offset samples, beep, silence; beep is a
        /// string, not a flag.
        /// </summary>
        public virtual string FAGI_RecordFile(int mvb_id, string mVB_Filename, string mvb_format, string mvb_escapedigits, int mvb_timeout, int mvb_offsetsamples, string mvb_beep, int mvb_silence)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_RecordFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_RecordFile(mvb_id, mVB_Filename, mvb_format, mvb_escapedigits, mvb_timeout, mvb_offsetsamples, mvb_beep, mvb_silence);
            return _retVal;
        }
        
        /// <summary>
        /// Timeout is an int forwarded as is; the returned string is whatever the control reports.
        /// </summary>
        public virtual string FAGI_ReceiveChar(int mvb_id, int mvb_timeout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_ReceiveChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_ReceiveChar(mvb_id, mvb_timeout);
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as FAGI_ReceiveChar but a separate control method.
        /// </summary>
        public virtual string FAGI_ReceiveText(int mvb_id, int mvb_timeout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_ReceiveText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_ReceiveText(mvb_id, mvb_timeout);
            return _retVal;
        }
        
        /// <summary>
        /// The FAGI_Say methods share a shape: id, one value string and an escape-digits string,
        /// forwarded in that order.
        /// </summary>
        public virtual string FAGI_SayAlpha(int mvb_id, string mvb_string, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayAlpha(mvb_id, mvb_string, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// The balance is passed as a string, so no numeric formatting happens on this side.
        /// </summary>
        public virtual string FAGI_SayBalance(int mvb_id, string mvb_balance, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayBalance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayBalance(mvb_id, mvb_balance, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// The date-time value is a string; the wrapper performs no date parsing.
        /// </summary>
        public virtual string FAGI_SayDate(int mvb_id, string mvb_datetimestr, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayDate(mvb_id, mvb_datetimestr, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// Extends FAGI_SayDate with format and time-zone strings; all five arguments keep their
        /// order.
        /// </summary>
        public virtual string FAGI_SayDateTime(int mvb_id, string mvb_datetimestr, string mvb_escapedigits, string mvb_format, string mvb_timezone)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayDateTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayDateTime(mvb_id, mvb_datetimestr, mvb_escapedigits, mvb_format, mvb_timezone);
            return _retVal;
        }
        
        /// <summary>
        /// Digits travel as a string, so leading zeros survive; an int would drop them.
        /// </summary>
        public virtual string FAGI_SayDigits(int mvb_id, string mvb_digits, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayDigits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayDigits(mvb_id, mvb_digits, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// The float value is a string, so the caller controls its exact text, including the
        /// decimal separator.
        /// </summary>
        public virtual string FAGI_SayFloat(int mvb_id, string mvb_floatval, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayFloat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayFloat(mvb_id, mvb_floatval, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// The number is a string, like the other Say values, not an int.
        /// </summary>
        public virtual string FAGI_SayNumber(int mvb_id, string mvb_number, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayNumber(mvb_id, mvb_number, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// Phone number forwarded as text with its escape digits.
        /// </summary>
        public virtual string FAGI_SayPhoneNo(int mvb_id, string mvb_phoneno, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayPhoneNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayPhoneNo(mvb_id, mvb_phoneno, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// Text and escape digits are passed unchanged to the control's phonetic routine.
        /// </summary>
        public virtual string FAGI_SayPhonetic(int mvb_id, string mvb_string, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayPhonetic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayPhonetic(mvb_id, mvb_string, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// A date-time string like FAGI_SayDate but sent to a different control method.
        /// </summary>
        public virtual string FAGI_SayTime(int mvb_id, string mvb_datetimestr, string mvb_escapedigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SayTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SayTime(mvb_id, mvb_datetimestr, mvb_escapedigits);
            return _retVal;
        }
        
        /// <summary>
        /// The payload string is forwarded verbatim; nothing is encoded here.
        /// </summary>
        public virtual string FAGI_SendImage(int mvb_id, string mvb_string)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SendImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SendImage(mvb_id, mvb_string);
            return _retVal;
        }
        
        /// <summary>
        /// Text forwarded unchanged after the id.
        /// </summary>
        public virtual string FAGI_SendText(int mvb_id, string mvb_string)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SendText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SendText(mvb_id, mvb_string);
            return _retVal;
        }
        
        /// <summary>
        /// The number argument is a string, so formatting characters are kept as given.
        /// </summary>
        public virtual string FAGI_SetCallerID(int mvb_id, string mvb_number)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetCallerID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetCallerID(mvb_id, mvb_number);
            return _retVal;
        }
        
        /// <summary>
        /// Context name forwarded as a string.
        /// </summary>
        public virtual string FAGI_SetContext(int mvb_id, string mvb_context)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetContext(mvb_id, mvb_context);
            return _retVal;
        }
        
        /// <summary>
        /// Extension forwarded as a string, so non-numeric extensions pass through.
        /// </summary>
        public virtual string FAGI_SetExtension(int mvb_id, string mvb_extension)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetExtension", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetExtension(mvb_id, mvb_extension);
            return _retVal;
        }
        
        /// <summary>
        /// The switch and the class are both strings; the switch is not converted to a bool here.
        /// </summary>
        public virtual string FAGI_SetMusic(int mvb_id, string mvb_musicswitch, string mvb_musicclass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetMusic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetMusic(mvb_id, mvb_musicswitch, mvb_musicclass);
            return _retVal;
        }
        
        /// <summary>
        /// Priority is a string, matching FAGI_Goto, not an int.
        /// </summary>
        public virtual string FAGI_SetPriority(int mvb_id, string mvb_priority)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetPriority", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetPriority(mvb_id, mvb_priority);
            return _retVal;
        }
        
        /// <summary>
        /// Name and value are forwarded verbatim; compare FAGI_SetGlobalVar, which has the same
        /// shape but calls a different control method.
        /// </summary>
        public virtual string FAGI_SetVar(int mvb_id, string mvb_variablename, string mvb_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetVar(mvb_id, mvb_variablename, mvb_value);
            return _retVal;
        }
        
        /// <summary>
        /// The sample offset is the only int after the id; the filename and escape digits are
        /// strings.
        /// </summary>
        public virtual string FAGI_StreamFile(int mvb_id, string mVB_Filename, string mvb_escapedigits, int mvb_sampleoffset)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_StreamFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_StreamFile(mvb_id, mVB_Filename, mvb_escapedigits, mvb_sampleoffset);
            return _retVal;
        }
        
        /// <summary>
        /// The mode is passed as a string, not an int or bool.
        /// </summary>
        public virtual string FAGI_SetTDDMode(int mvb_id, string mvb_tddmode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_SetTDDMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_SetTDDMode(mvb_id, mvb_tddmode);
            return _retVal;
        }
        
        /// <summary>
        /// Timeout is an int, forwarded without conversion.
        /// </summary>
        public virtual string FAGI_WaitForDigit(int mvb_id, int mvb_timeout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_WaitForDigit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_WaitForDigit(mvb_id, mvb_timeout);
            return _retVal;
        }
        
        /// <summary>
        /// Takes no id: the source string and the attribute name are the only inputs, so these
        /// GetRes methods work on text the caller already holds.
        /// </summary>
        public virtual string FAGI_GetResAttribute(string mvb_Source, string mvb_Attribute)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetResAttribute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetResAttribute(mvb_Source, mvb_Attribute);
            return _retVal;
        }
        
        /// <summary>
        /// The name GetResFeild, spelled as it stands, must match the control's member; the source
        /// and field name are forwarded unchanged.
        /// </summary>
        public virtual string FAGI_GetResFeild(string mvb_Source, string mvb_Name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetResFeild", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetResFeild(mvb_Source, mvb_Name);
            return _retVal;
        }
        
        /// <summary>
        /// Only the source string reaches the control; the extracted string is returned directly.
        /// </summary>
        public virtual string FAGI_GetResMessage(string mvb_Source)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetResMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetResMessage(mvb_Source);
            return _retVal;
        }
        
        /// <summary>
        /// Same input as FAGI_GetResMessage but a different control method.
        /// </summary>
        public virtual string FAGI_GetResResult(string mvb_Source)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetResResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetResResult(mvb_Source);
            return _retVal;
        }
        
        /// <summary>
        /// Returns an int rather than a string, so the status comes back as a number the caller
        /// compares directly.
        /// </summary>
        public virtual int FAGI_GetResStatus(string mvb_Source)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetResStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAGI_GetResStatus(mvb_Source);
            return _retVal;
        }
        
        /// <summary>
        /// These MySQL_ methods take no id and keep no state in the wrapper; every call goes
        /// straight to the control. The error number is returned as the control's int.
        /// </summary>
        public virtual int MySQL_GetErrorNo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_GetErrorNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_GetErrorNo();
            return _retVal;
        }
        
        /// <summary>
        /// The error text is returned as the control's string, null included.
        /// </summary>
        public virtual string MySQL_GetErrorText()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_GetErrorText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.MySQL_GetErrorText();
            return _retVal;
        }
        
        /// <summary>
        /// The database name is forwarded verbatim; the int result is returned unchanged.
        /// </summary>
        public virtual int MySQL_SelectDB(string dBName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_SelectDB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_SelectDB(dBName);
            return _retVal;
        }
        
        /// <summary>
        /// The SQL text is forwarded exactly as given, and bufferd is an int, not a bool; the
        /// wrapper does not inspect either.
        /// </summary>
        public virtual int MySQL_Query(string sql, int bufferd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_Query", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_Query(sql, bufferd);
            return _retVal;
        }
        
        /// <summary>
        /// The charset name string is forwarded as is.
        /// </summary>
        public virtual int MySQL_SetCharSet(string charSetName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_SetCharSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_SetCharSet(charSetName);
            return _retVal;
        }
        
        /// <summary>
        /// The mode is passed as an int, so the caller supplies whatever value the control defines.
        /// </summary>
        public virtual int MySQL_SetAutoCommit(int commitmode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_SetAutoCommit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_SetAutoCommit(commitmode);
            return _retVal;
        }
        
        /// <summary>
        /// No arguments; the int result comes straight from the control.
        /// </summary>
        public virtual int MySQL_Ping()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_Ping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_Ping();
            return _retVal;
        }
        
        /// <summary>
        /// Returns the control's int; the wrapper does not record whether FAX_Init succeeded, so
        /// later FAX_ calls are not blocked by a failed init.
        /// </summary>
        public virtual int FAX_Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_Init();
            return _retVal;
        }
        
        /// <summary>
        /// Void, so nothing reports whether freeing happened; the wrapper keeps no FAX_ state to
        /// clear.
        /// </summary>
        public virtual void FAX_Free()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FAX_Free();
        }
        
        /// <summary>
        /// Numbers and filename are strings, and delayhours is an int forwarded without bounds, so
        /// zero or negative values reach the control.
        /// </summary>
        public virtual int FAX_Send(string faxnumbers, string faxfilename, int delayhours)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Send", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_Send(faxnumbers, faxfilename, delayhours);
            return _retVal;
        }
        
        /// <summary>
        /// Remote path first, then local path; swapping them is not detected here.
        /// </summary>
        public virtual int FAX_GetFile(string remotefile, string localfile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_GetFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_GetFile(remotefile, localfile);
            return _retVal;
        }
        
        /// <summary>
        /// Only the remote file name is forwarded.
        /// </summary>
        public virtual int FAX_DeleteFile(string remotefile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_DeleteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_DeleteFile(remotefile);
            return _retVal;
        }
        
        /// <summary>
        /// The job id is an int passed through unchanged.
        /// </summary>
        public virtual int FAX_KillJob(int jobID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_KillJob", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_KillJob(jobID);
            return _retVal;
        }
        
        /// <summary>
        /// Two format strings forwarded in the order receive, then job.
        /// </summary>
        public virtual int FAX_Option(string rcvFmt, string jobFmt)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Option", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_Option(rcvFmt, jobFmt);
            return _retVal;
        }
        
        /// <summary>
        /// The name FAX_RecivedList, spelled as it stands, must match the control's member; the
        /// list arrives as one string for the caller to split.
        /// </summary>
        public virtual string FAX_RecivedList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_RecivedList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAX_RecivedList();
            return _retVal;
        }
        
        /// <summary>
        /// Returns the control's single string; no splitting happens here.
        /// </summary>
        public virtual string FAX_JobList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_JobList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAX_JobList();
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as FAX_JobList but a separate control method.
        /// </summary>
        public virtual string FAX_DoneList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_DoneList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAX_DoneList();
            return _retVal;
        }
        
        /// <summary>
        /// User and password strings are forwarded as given; the wrapper keeps no copy of either.
        /// </summary>
        public virtual int FAX_Login(string mvb_user, string mvb_pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAX_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAX_Login(mvb_user, mvb_pass);
            return _retVal;
        }
        
        /// <summary>
        /// The pool size int is forwarded unchecked, so zero or negative values reach the control.
        /// </summary>
        public virtual int FAGI_Init(int mvb_ThreadPoolSize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.FAGI_Init(mvb_ThreadPoolSize);
            return _retVal;
        }
        
        /// <summary>
        /// Void, with no result to report; the wrapper clears none of its own fields.
        /// </summary>
        public virtual void FAGI_Free()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FAGI_Free();
        }
        
        /// <summary>
        /// Takes only the id and returns the control's reply string.
        /// </summary>
        public virtual string FAGI_Answer(int mvb_id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Answer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Answer(mvb_id);
            return _retVal;
        }
        
        /// <summary>
        /// Timeout is an int forwarded as is after the id.
        /// </summary>
        public virtual string FAGI_AutoHangup(int mvb_id, int mvb_timeout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_AutoHangup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_AutoHangup(mvb_id, mvb_timeout);
            return _retVal;
        }
        
        /// <summary>
        /// The channel string follows the id.
        /// </summary>
        public virtual string FAGI_ChannelStatus(int mvb_id, string mvb_channel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_ChannelStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_ChannelStatus(mvb_id, mvb_channel);
            return _retVal;
        }
        
        /// <summary>
        /// Seven arguments: id, filename, escape digits, skip milliseconds, then three
        /// control-character strings for fast-forward, rewind and pause, each forwarded in that
        /// order.
        /// </summary>
        public virtual string FAGI_ControlStreamFile(int mvb_id, string mVB_Filename, string mvb_escapedigits, int mvb_skipms, string mvb_ffchar, string mvb_rewchr, string mvb_pausechr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_ControlStreamFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_ControlStreamFile(mvb_id, mVB_Filename, mvb_escapedigits, mvb_skipms, mvb_ffchar, mvb_rewchr, mvb_pausechr);
            return _retVal;
        }
        
        /// <summary>
        /// Family and key strings follow the id.
        /// </summary>
        public virtual string FAGI_DBDel(int mvb_id, string mvb_family, string mvb_key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DBDel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_DBDel(mvb_id, mvb_family, mvb_key);
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as FAGI_DBDel, but the third string is a key tree and a different control
        /// method is called.
        /// </summary>
        public virtual string FAGI_DBDeltree(int mvb_id, string mvb_family, string mvb_keytree)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DBDeltree", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_DBDeltree(mvb_id, mvb_family, mvb_keytree);
            return _retVal;
        }
        
        /// <summary>
        /// Family and key are forwarded; the value comes back in the returned string.
        /// </summary>
        public virtual string FAGI_DBGet(int mvb_id, string mvb_family, string mvb_key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DBGet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_DBGet(mvb_id, mvb_family, mvb_key);
            return _retVal;
        }
        
        /// <summary>
        /// Family, key and value are forwarded in that order after the id.
        /// </summary>
        public virtual string FAGI_DBPut(int mvb_id, string mvb_family, string mvb_key, string mvb_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_DBPut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_DBPut(mvb_id, mvb_family, mvb_key, mvb_value);
            return _retVal;
        }
        
        /// <summary>
        /// Application name and options are forwarded verbatim after the id.
        /// </summary>
        public virtual string FAGI_Exec(int mvb_id, string mvb_application, string mvb_options)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_Exec", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_Exec(mvb_id, mvb_application, mvb_options);
            return _retVal;
        }
        
        /// <summary>
        /// The filename is a string, while timeout and max digits are ints, in that order.
        /// </summary>
        public virtual string FAGI_GetData(int mvb_id, string mVB_Filename, int mvb_timeout, int mvb_maxdigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetData(mvb_id, mVB_Filename, mvb_timeout, mvb_maxdigits);
            return _retVal;
        }
        
        /// <summary>
        /// Note the order filename, escape digits, timeout: it differs from FAGI_GetData, where the
        /// timeout comes before a digit count.
        /// </summary>
        public virtual string FAGI_GetOption(int mvb_id, string mVB_Filename, string mvb_escape_digits, int mvb_timeout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetOption(mvb_id, mVB_Filename, mvb_escape_digits, mvb_timeout);
            return _retVal;
        }
        
        /// <summary>
        /// The variable name is forwarded; compare FAGI_GetFullVar, which adds a channel.
        /// </summary>
        public virtual string FAGI_GetVar(int mvb_id, string mvb_variablename)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FAGI_GetVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.FAGI_GetVar(mvb_id, mvb_variablename);
            return _retVal;
        }
        
        /// <summary>
        /// The CTI_ methods mostly end with an actionID string, forwarded last. This wrapper does
        /// not generate one; CTI_GetActionID is forwarded to the control and nothing here calls it.
        /// </summary>
        public virtual string CTI_BindUser(string userNo, string deviceNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_BindUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_BindUser(userNo, deviceNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same argument shape as CTI_BindUser but a separate control method.
        /// </summary>
        public virtual string CTI_SplitUser(string userNo, string deviceNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SplitUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SplitUser(userNo, deviceNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// User number, item name, then actionID, forwarded unchanged.
        /// </summary>
        public virtual string CTI_GetUserItem(string userNo, string userItem, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetUserItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetUserItem(userNo, userItem, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Only the actionID is passed; the bindings come back as one string.
        /// </summary>
        public virtual string CTI_GetUserBinds(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetUserBinds", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetUserBinds(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as CTI_GetUserBinds, calling the device-side method.
        /// </summary>
        public virtual string CTI_GetDeviceBinds(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetDeviceBinds", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetDeviceBinds(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only; the returned string is passed through.
        /// </summary>
        public virtual string CTI_GetDeviceDials(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetDeviceDials", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetDeviceDials(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded to the control's contexts query.
        /// </summary>
        public virtual string CTI_GetDeviceContexts(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetDeviceContexts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetDeviceContexts(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Device number, item name and actionID, in that order.
        /// </summary>
        public virtual string CTI_GetDeviceItem(string deviceNo, string deviceItem, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetDeviceItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetDeviceItem(deviceNo, deviceItem, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// User number and actionID are forwarded; the result string is returned directly.
        /// </summary>
        public virtual string CTI_GetUserDevice(string userNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetUserDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetUserDevice(userNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Mirror of CTI_GetUserDevice, keyed by device number.
        /// </summary>
        public virtual string CTI_GetDeviceUser(string deviceNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetDeviceUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetDeviceUser(deviceNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, extension, caller id and actionID, in that order.
        /// </summary>
        public virtual string CTI_PickUp(string channel, string extension, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_PickUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_PickUp(channel, extension, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// fixExten is the only int, sitting between extension and variable; the rest are strings.
        /// </summary>
        public virtual string CTI_ChanSpy(string channel, string extension, int fixExten, string variable, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ChanSpy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ChanSpy(channel, extension, fixExten, variable, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Seven arguments, all strings, forwarded in order from channel through actionID.
        /// </summary>
        public virtual string CTI_Conference(string channel, string confNo, string confOptions, string confPin, string variable, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Conference", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Conference(channel, confNo, confOptions, confPin, variable, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Parameter names keep their qM prefix; all five are strings forwarded in order.
        /// </summary>
        public virtual string CTI_QM(string qMChannel, string qMCallerID, string qMAgentNo, string qMUniqueID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_QM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_QM(qMChannel, qMCallerID, qMAgentNo, qMUniqueID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, command, args, variable, caller id and actionID, all strings.
        /// </summary>
        public virtual string CTI_AGI(string channel, string command, string args, string variable, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_AGI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_AGI(channel, command, args, variable, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same six arguments as CTI_AGI, but a different control method.
        /// </summary>
        public virtual string CTI_DeadAGI(string channel, string command, string args, string variable, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DeadAGI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_DeadAGI(channel, command, args, variable, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// aminMode is the only int, fourth after the three channel strings; the name is kept as it
        /// stands.
        /// </summary>
        public virtual string CTI_ThreeWay(string channel1, string channel2, string newChannel, int aminMode, string variable, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ThreeWay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ThreeWay(channel1, channel2, newChannel, aminMode, variable, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Conference number, command, user number and actionID, all strings.
        /// </summary>
        public virtual string CTI_ConfControl(string confNo, string command, string userNumber, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ConfControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ConfControl(confNo, command, userNumber, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// One of the few CTI_ methods returning an int, so the count comes back as a number rather
        /// than text.
        /// </summary>
        public virtual int CTI_GetConfUserCount(string confNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetConfUserCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.CTI_GetConfUserCount(confNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, park extension, caller id and actionID, forwarded as given.
        /// </summary>
        public virtual string CTI_UnPark(string channel, string parkExt, string callerID, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UnPark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_UnPark(channel, parkExt, callerID, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only; the result string is returned unchanged.
        /// </summary>
        public virtual string CTI_Hints(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Hints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Hints(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The text is forwarded as is and the control's result string returned; the wrapper
        /// computes nothing itself.
        /// </summary>
        public virtual string CTI_MD5(string mVB_Text)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_MD5", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_MD5(mVB_Text);
            return _retVal;
        }
        
        /// <summary>
        /// Filename first, then actionID.
        /// </summary>
        public virtual string CTI_FileExists(string mVB_Filename, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_FileExists", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_FileExists(mVB_Filename, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The flag is an int, forwarded alongside the actionID; this wrapper does not relate it to
        /// CTI_DisableNewextenEvent.
        /// </summary>
        public virtual string CTI_SendNewexten(int mVB_Flag, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SendNewexten", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SendNewexten(mVB_Flag, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Void and argument-free. The wrapper enforces no order between MySQL_Init, MySQL_Connect
        /// and the query methods; any required sequence lives in the control.
        /// </summary>
        public virtual void MySQL_Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MySQL_Init();
        }
        
        /// <summary>
        /// User, password and database name are forwarded in that order; the int result is returned
        /// unchanged.
        /// </summary>
        public virtual int MySQL_Connect(string user, string passwd, string dBName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_Connect(user, passwd, dBName);
            return _retVal;
        }
        
        /// <summary>
        /// Void; the wrapper holds no connection state to reset.
        /// </summary>
        public virtual void MySQL_Free()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MySQL_Free();
        }
        
        /// <summary>
        /// Returns the control's int with no widening, so the caller sees exactly the int the
        /// control reports.
        /// </summary>
        public virtual int MySQL_GetLastInsertID()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_GetLastInsertID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_GetLastInsertID();
            return _retVal;
        }
        
        /// <summary>
        /// Void; nothing is recorded about whether a result was held.
        /// </summary>
        public virtual void MySQL_FreeResult()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_FreeResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MySQL_FreeResult();
        }
        
        /// <summary>
        /// Returns an int per call; the loop a caller writes around it depends on the values the
        /// control defines.
        /// </summary>
        public virtual int MySQL_FetchRow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_FetchRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_FetchRow();
            return _retVal;
        }
        
        /// <summary>
        /// The field index is an int forwarded without bounds checks; the name keeps the Feild
        /// spelling.
        /// </summary>
        public virtual int MySQL_GetFeildLength(int feildnum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_GetFeildLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.MySQL_GetFeildLength(feildnum);
            return _retVal;
        }
        
        /// <summary>
        /// Returns the field as a string regardless of the column type; any conversion is up to the
        /// caller.
        /// </summary>
        public virtual string MySQL_GetFeild(int feildnum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MySQL_GetFeild", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.MySQL_GetFeild(feildnum);
            return _retVal;
        }
        
        /// <summary>
        /// mix is an int placed between format and actionID; the other arguments are strings.
        /// </summary>
        public virtual string CTI_Monitor(string channel, string file, string format, int mix, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Monitor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Monitor(channel, file, format, mix, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Module name and actionID are forwarded.
        /// </summary>
        public virtual string CTI_ModuleCheck(string module, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ModuleCheck", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ModuleCheck(module, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Module, load type and actionID, all strings.
        /// </summary>
        public virtual string CTI_ModuleLoad(string module, string loadType, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ModuleLoad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ModuleLoad(module, loadType, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Two channel strings, then the timeout int, then actionID.
        /// </summary>
        public virtual string CTI_Park(string channel, string channel2, int timeout, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Park", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Park(channel, channel2, timeout, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded to the control's parked-calls query.
        /// </summary>
        public virtual string CTI_ParkedCalls(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ParkedCalls", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ParkedCalls(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only; the settings come back as one string.
        /// </summary>
        public virtual string CTI_PBXSettings(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_PBXSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_PBXSettings(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as CTI_PBXSettings, calling the status method.
        /// </summary>
        public virtual string CTI_PBXStatus(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_PBXStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_PBXStatus(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded unchanged.
        /// </summary>
        public virtual string CTI_PBXShowChannels(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_PBXShowChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_PBXShowChannels(actionID);
            return _retVal;
        }
        
        public virtual string CTI_QueueAdd(string queue, string @interface, int penalty, int paused, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_QueueAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_QueueAdd(queue, @interface, penalty, paused, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Queue, interface and actionID, a subset of CTI_QueueAdd in the same order.
        /// </summary>
        public virtual string CTI_QueueRemove(string queue, string @interface, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_QueueRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_QueueRemove(queue, @interface, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The order here is interface, paused, queue: the reverse of CTI_QueueAdd's queue-first
        /// order, so positional arguments are easy to swap by mistake.
        /// </summary>
        public virtual string CTI_QueuePause(string @interface, int paused, string queue, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_QueuePause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_QueuePause(@interface, paused, queue, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Queue, interface and actionID, in the same order as CTI_QueueRemove.
        /// </summary>
        public virtual string CTI_QueueStatus(string queue, string @interface, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_QueueStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_QueueStatus(queue, @interface, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Priority is a string, like FAGI_Goto; six strings in all, forwarded in order.
        /// </summary>
        public virtual string CTI_Redirect(string channel, string extraChannel, string exten, string context, string priority, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Redirect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Redirect(channel, extraChannel, exten, context, priority, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Module name and actionID are forwarded.
        /// </summary>
        public virtual string CTI_Reload(string module, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Reload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Reload(module, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// append is an int, not a bool, placed after the user field.
        /// </summary>
        public virtual string CTI_SetCDRUserField(string channel, string userField, int append, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SetCDRUserField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SetCDRUserField(channel, userField, append, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Digits are a string and the timeout an int, forwarded in that order.
        /// </summary>
        public virtual string CTI_SendDTMF(string channel, string digits, int timeout, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SendDTMF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SendDTMF(channel, digits, timeout, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, message and actionID, all strings.
        /// </summary>
        public virtual string CTI_SendText(string channel, string message, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SendText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SendText(channel, message, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded to the control's peer list.
        /// </summary>
        public virtual string CTI_SIPpeers(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SIPpeers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SIPpeers(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Peer name, then actionID.
        /// </summary>
        public virtual string CTI_SIPshowpeer(string peer, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SIPshowpeer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SIPshowpeer(peer, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel and actionID; pairs with CTI_Monitor, which takes extra format arguments.
        /// </summary>
        public virtual string CTI_StopMonitor(string channel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_StopMonitor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_StopMonitor(channel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// These CTI_Zap methods take the channel as an int, not a string, followed by the
        /// actionID.
        /// </summary>
        public virtual string CTI_ZapDialOffhook(int zapChannel, string number, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ZapDialOffhook", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ZapDialOffhook(zapChannel, number, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The channel number is an int forwarded unchanged.
        /// </summary>
        public virtual string CTI_ZapHangup(int zapChannel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ZapHangup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ZapHangup(zapChannel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same int-channel shape as CTI_ZapHangup.
        /// </summary>
        public virtual string CTI_ZapTransfer(int zapChannel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ZapTransfer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ZapTransfer(zapChannel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Separate control method from CTI_ZapDNDon; the wrapper holds no state between them.
        /// </summary>
        public virtual string CTI_ZapDNDoff(int zapChannel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ZapDNDoff", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ZapDNDoff(zapChannel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The int channel and actionID are forwarded.
        /// </summary>
        public virtual string CTI_ZapDNDon(int zapChannel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ZapDNDon", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ZapDNDon(zapChannel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded unchanged.
        /// </summary>
        public virtual string CTI_ZapShowChannels(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ZapShowChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ZapShowChannels(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The timeout is the last argument, after the actionID, unlike most CTI_ calls where
        /// actionID comes last. The call returns only when the control does, so a long timeout
        /// blocks the calling thread for that long.
        /// </summary>
        public virtual string CTI_WaitEvent(string eventName, string actionID, int waitTimeout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_WaitEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_WaitEvent(eventName, actionID, waitTimeout);
            return _retVal;
        }
        
        /// <summary>
        /// Device number, then actionID.
        /// </summary>
        public virtual string CTI_DeviceList(string deviceNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_DeviceList(deviceNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// User number, then actionID.
        /// </summary>
        public virtual string CTI_UserList(string userNo, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_UserList(userNo, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only.
        /// </summary>
        public virtual string CTI_VoiceMailList(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_VoiceMailList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_VoiceMailList(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only; the returned text is passed through.
        /// </summary>
        public virtual string CTI_UpTime(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_UpTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_UpTime(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded to the control.
        /// </summary>
        public virtual string CTI_MOHList(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_MOHList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_MOHList(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Extension, context and actionID, in that order.
        /// </summary>
        public virtual string CTI_ExtensionState(string exten, string context, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ExtensionState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ExtensionState(exten, context, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Takes no actionID. Six strings are forwarded in order, and credentials are passed
        /// straight to the control without being stored here.
        /// </summary>
        public virtual string CTI_Login(string username, string password, string authType, string key, string filters, string eventmask)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Login(username, password, authType, key, filters, eventmask);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, variable name and actionID; compare CTI_SetVar, which adds a value before the
        /// actionID.
        /// </summary>
        public virtual string CTI_GetVar(string channel, string variable, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetVar(channel, variable, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Returns an int and takes no arguments; this wrapper's own fields, ocx included, are left
        /// untouched.
        /// </summary>
        public virtual int CTI_Free()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.CTI_Free();
            return _retVal;
        }
        
        /// <summary>
        /// Channel and actionID are forwarded.
        /// </summary>
        public virtual string CTI_Hangup(string channel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Hangup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Hangup(channel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel and actionID; the status text comes back as one string.
        /// </summary>
        public virtual string CTI_Status(string channel, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Status", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Status(channel, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded unchanged.
        /// </summary>
        public virtual string CTI_Ping(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Ping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Ping(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, variable, value and actionID, in that order.
        /// </summary>
        public virtual string CTI_SetVar(string channel, string variable, string value, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_SetVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_SetVar(channel, variable, value, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The prefix is forwarded and the control returns the id string; nothing here caches or
        /// counts ids.
        /// </summary>
        public virtual string CTI_GetActionID(string preFix)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetActionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetActionID(preFix);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, timeout int, then actionID.
        /// </summary>
        public virtual string CTI_AbsoluteTimeout(string channel, int timeout, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_AbsoluteTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_AbsoluteTimeout(channel, timeout, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded to the control's agent list.
        /// </summary>
        public virtual string CTI_Agents(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Agents", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Agents(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Agent, extension and context strings, then two ints, ackCall and wrapupTime, then
        /// actionID.
        /// </summary>
        public virtual string CTI_AgentCallbackLogin(string agent, string exten, string context, int ackCall, int wrapupTime, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_AgentCallbackLogin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_AgentCallbackLogin(agent, exten, context, ackCall, wrapupTime, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// soft is an int, not a bool, placed between agent and actionID.
        /// </summary>
        public virtual string CTI_AgentLogoff(string agent, int soft, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_AgentLogoff", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_AgentLogoff(agent, soft, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, extension, context and actionID, all strings.
        /// </summary>
        public virtual string CTI_Axfer(string channel, string exten, string context, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Axfer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Axfer(channel, exten, context, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Auth type and actionID are forwarded.
        /// </summary>
        public virtual string CTI_Challenge(string authType, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Challenge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Challenge(authType, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, file name and actionID.
        /// </summary>
        public virtual string CTI_ChangeMonitor(string channel, string fileName, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ChangeMonitor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ChangeMonitor(channel, fileName, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The command text is forwarded verbatim; no escaping happens on this side.
        /// </summary>
        public virtual string CTI_Command(string command, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Command", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Command(command, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Family, key and actionID, like FAGI_DBGet minus the id.
        /// </summary>
        public virtual string CTI_DBGet(string family, string key, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DBGet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_DBGet(family, key, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Family, key, value and actionID, in that order.
        /// </summary>
        public virtual string CTI_DBPut(string family, string key, string val, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_DBPut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_DBPut(family, key, val, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The event mask string is forwarded unchanged.
        /// </summary>
        public virtual string CTI_Events(string eventmask, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Events", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Events(eventmask, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Channel, code and actionID.
        /// </summary>
        public virtual string CTI_FeatureCode(string channel, string code, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_FeatureCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_FeatureCode(channel, code, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as CTI_FeatureCode but sends a name to a different control method.
        /// </summary>
        public virtual string CTI_FeatureName(string channel, string name, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_FeatureName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_FeatureName(channel, name, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// The filter string is forwarded unchanged.
        /// </summary>
        public virtual string CTI_Filters(string filters, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Filters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Filters(filters, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Returns an int; the level and text are forwarded with no local logging.
        /// </summary>
        public virtual int CTI_FileLog(int logLevel, string logInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_FileLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.CTI_FileLog(logLevel, logInfo);
            return _retVal;
        }
        
        /// <summary>
        /// Takes a source string and a name, with no actionID; nothing is parsed here.
        /// </summary>
        public virtual string CTI_GetResResult(string sourceString, string name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetResResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_GetResResult(sourceString, name);
            return _retVal;
        }
        
        /// <summary>
        /// Returns an int taken from the response string the caller supplies; the wrapper does no
        /// comparison itself.
        /// </summary>
        public virtual int CTI_GetResSuccess(string responseString)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_GetResSuccess", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.CTI_GetResSuccess(responseString);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only, forwarded unchanged.
        /// </summary>
        public virtual string CTI_IAXnetstats(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_IAXnetstats", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_IAXnetstats(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only; compare CTI_IAXShowpeers, a separate control method.
        /// </summary>
        public virtual string CTI_IAXpeers(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_IAXpeers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_IAXpeers(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only.
        /// </summary>
        public virtual string CTI_IAXShowpeers(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_IAXShowpeers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_IAXShowpeers(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// actionID only; the command list comes back as a string.
        /// </summary>
        public virtual string CTI_ListCommands(string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_ListCommands", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_ListCommands(actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Mailbox and actionID are forwarded.
        /// </summary>
        public virtual string CTI_MailboxCount(string mailbox, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_MailboxCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_MailboxCount(mailbox, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Same shape as CTI_MailboxCount, calling the status method.
        /// </summary>
        public virtual string CTI_MailboxStatus(string mailbox, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_MailboxStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_MailboxStatus(mailbox, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the designer's About
        /// verb throws the same exception while ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Returns the control's int unchanged; the wrapper gates no feature on it.
        /// </summary>
        public virtual int IsProfessional()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsProfessional", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.IsProfessional();
            return _retVal;
        }
        
        /// <summary>
        /// Returns the control's int; no wrapper state changes, whether the call succeeds or fails.
        /// </summary>
        public virtual int CTI_Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _retVal = this.ocx.CTI_Init();
            return _retVal;
        }
        
        /// <summary>
        /// The widest method, with twelve arguments: channel, context, exten and priority strings,
        /// the timeout int, caller id, variable, account, application, data, the async int, then
        /// actionID. Every one is forwarded positionally, so keep this order when calling.
        /// </summary>
        public virtual string CTI_Originate(string channel, string context, string exten, string priority, int timeout, string callerID, string variable, string account, string application, string data, int async, string actionID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTI_Originate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _retVal = this.ocx.CTI_Originate(channel, context, exten, priority, timeout, callerID, variable, account, application, data, async, actionID);
            return _retVal;
        }
        
        /// <summary>
        /// Creates a new multicaster and advises it on the control's _DMVBCTIEvents connection
        /// point. If that throws, for example because ocx is null or the object offers no such
        /// point, the exception is discarded, cookie stays unset and no events are delivered
        /// through this path.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxLANRELIXEventMulticaster(this);
                // The ConnectionPointCookie constructor performs the Advise itself; the cookie it
                // returns is what DetachSink later disconnects.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DralaTro._DMVBCTIEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Unadvises the multicaster connected by CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink never assigned cookie, this call throws NullReferenceException,
                // which the surrounding catch absorbs; the advise made by EndInit's fallback is
                // not reached by this call.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Fetches the control instance from AxHost and casts it to _DMVBCTI.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A null instance casts to null without error, while an object lacking _DMVBCTI
                // throws InvalidCastException, which is discarded and leaves ocx as it was. In
                // both cases EndInit then sees ocx null and switches to its fallback.
                this.ocx = ((DralaTro._DMVBCTI)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        // Mono never creates the native control: when GetOcx fails the in-process replacement is
        // attached and the multicaster advised on its connection point (no ConnectionPointCookie).
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // AxHost's own EndInit runs first, so whatever it does to realize the control happens
            // before ocx is inspected.
            base.EndInit();
            // Called directly here instead of waiting for AxHost, so ocx reflects whatever
            // instance exists at this moment.
            AttachInterfaces();
            // Null at this point means no usable control object; everything inside builds the
            // alternative object and its event path.
            if ((this.ocx == null))
            {
                // This local shadows the cookie field, so the handle from Advise stays local and
                // is not kept once EndInit returns.
                int cookie;
                System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
                // The GUID is taken from the event interface type, the same interface CreateSink
                // names, so both paths look up the same connection point.
                System.Guid iid = typeof(DralaTro._DMVBCTIEvents).GUID;
                // The object from Create must implement _DMVBCTI for this assignment, and
                // IConnectionPointContainer for the cast below. If the cast fails,
                // InvalidCastException propagates out of EndInit, because nothing here catches it.
                this.ocx = Stubs.CtiControl.Create();
                // A new multicaster replaces any earlier one and is built with this control, like
                // the one CreateSink makes.
                this.eventMulticaster = new AxLANRELIXEventMulticaster(this);
                ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.ocx).FindConnectionPoint(ref iid, out cp);
                // Advise registers the multicaster as the sink; cp is not checked for null first,
                // so a missing connection point surfaces as NullReferenceException from EndInit.
                cp.Advise(this.eventMulticaster, out cookie);
            }
        }
        
        /// <summary>
        /// Each RaiseOnOn method invokes the whole handler list synchronously on the calling
        /// thread, in subscription order, passing sender and e unchanged. The null check skips the
        /// call when nobody subscribed. An exception from one handler stops the remaining ones and
        /// propagates to the caller.
        /// </summary>
        internal void RaiseOnOnOriginateFailure(object sender, _DMVBCTIEvents_OnOriginateFailureEvent e)
        {
            if ((this.OnOriginateFailureEvent != null))
            {
                this.OnOriginateFailureEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnQueueCallerAbandon handlers with no marshalling to the UI thread, so a
        /// handler that updates controls must switch threads itself if raised off that thread.
        /// </summary>
        internal void RaiseOnOnQueueCallerAbandon(object sender, _DMVBCTIEvents_OnQueueCallerAbandonEvent e)
        {
            if ((this.OnQueueCallerAbandonEvent != null))
            {
                this.OnQueueCallerAbandonEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Does nothing when the OnFAXMsg list is empty; otherwise every handler receives the same
        /// event-args instance.
        /// </summary>
        internal void RaiseOnOnFAXMsg(object sender, _DMVBCTIEvents_OnFAXMsgEvent e)
        {
            if ((this.OnFAXMsgEvent != null))
            {
                this.OnFAXMsgEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnHint subscribers directly; this method holds no lock, unlike the accessors
        /// that change the list.
        /// </summary>
        internal void RaiseOnOnHint(object sender, _DMVBCTIEvents_OnHintEvent e)
        {
            if ((this.OnHintEvent != null))
            {
                this.OnHintEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnHintComplete handlers in the order they were added.
        /// </summary>
        internal void RaiseOnOnHintComplete(object sender, _DMVBCTIEvents_OnHintCompleteEvent e)
        {
            if ((this.OnHintCompleteEvent != null))
            {
                this.OnHintCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the sender it is given, not necessarily this control, on to the OnNewcallerid
        /// handlers.
        /// </summary>
        internal void RaiseOnOnNewcallerid(object sender, _DMVBCTIEvents_OnNewcalleridEvent e)
        {
            if ((this.OnNewcalleridEvent != null))
            {
                this.OnNewcalleridEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Skips the call when OnNewchannelEvent is null, which is its state until the first
        /// handler is added and after the last is removed.
        /// </summary>
        internal void RaiseOnOnNewchannel(object sender, _DMVBCTIEvents_OnNewchannelEvent e)
        {
            if ((this.OnNewchannelEvent != null))
            {
                this.OnNewchannelEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnNewexten handlers; nothing here consults CTI_DisableNewextenEvent before raising.
        /// </summary>
        internal void RaiseOnOnNewexten(object sender, _DMVBCTIEvents_OnNewextenEvent e)
        {
            if ((this.OnNewextenEvent != null))
            {
                this.OnNewextenEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnNewstate subscribers synchronously and returns when the last one finishes.
        /// </summary>
        internal void RaiseOnOnNewstate(object sender, _DMVBCTIEvents_OnNewstateEvent e)
        {
            if ((this.OnNewstateEvent != null))
            {
                this.OnNewstateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnParkedCall handlers with the received event-args object, unmodified.
        /// </summary>
        internal void RaiseOnOnParkedCall(object sender, _DMVBCTIEvents_OnParkedCallEvent e)
        {
            if ((this.OnParkedCallEvent != null))
            {
                this.OnParkedCallEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnParkedCallsComplete list, separate from OnParkedCall's.
        /// </summary>
        internal void RaiseOnOnParkedCallsComplete(object sender, _DMVBCTIEvents_OnParkedCallsCompleteEvent e)
        {
            if ((this.OnParkedCallsCompleteEvent != null))
            {
                this.OnParkedCallsCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnParkedCallGiveUp handlers; a throwing handler prevents later ones from
        /// running.
        /// </summary>
        internal void RaiseOnOnParkedCallGiveUp(object sender, _DMVBCTIEvents_OnParkedCallGiveUpEvent e)
        {
            if ((this.OnParkedCallGiveUpEvent != null))
            {
                this.OnParkedCallGiveUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes sender and e through to OnParkedCallTimeOut handlers.
        /// </summary>
        internal void RaiseOnOnParkedCallTimeOut(object sender, _DMVBCTIEvents_OnParkedCallTimeOutEvent e)
        {
            if ((this.OnParkedCallTimeOutEvent != null))
            {
                this.OnParkedCallTimeOutEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnPeerEntry subscribers on the current thread.
        /// </summary>
        internal void RaiseOnOnPeerEntry(object sender, _DMVBCTIEvents_OnPeerEntryEvent e)
        {
            if ((this.OnPeerEntryEvent != null))
            {
                this.OnPeerEntryEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnPeerlistComplete handlers when any exist.
        /// </summary>
        internal void RaiseOnOnPeerlistComplete(object sender, _DMVBCTIEvents_OnPeerlistCompleteEvent e)
        {
            if ((this.OnPeerlistCompleteEvent != null))
            {
                this.OnPeerlistCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls every OnPeerStatus handler with the same arguments.
        /// </summary>
        internal void RaiseOnOnPeerStatus(object sender, _DMVBCTIEvents_OnPeerStatusEvent e)
        {
            if ((this.OnPeerStatusEvent != null))
            {
                this.OnPeerStatusEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnQueueEntry handlers in subscription order.
        /// </summary>
        internal void RaiseOnOnQueueEntry(object sender, _DMVBCTIEvents_OnQueueEntryEvent e)
        {
            if ((this.OnQueueEntryEvent != null))
            {
                this.OnQueueEntryEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnQueueMember list; empty means nothing happens.
        /// </summary>
        internal void RaiseOnOnQueueMember(object sender, _DMVBCTIEvents_OnQueueMemberEvent e)
        {
            if ((this.OnQueueMemberEvent != null))
            {
                this.OnQueueMemberEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event through to OnQueueMemberAdded subscribers.
        /// </summary>
        internal void RaiseOnOnQueueMemberAdded(object sender, _DMVBCTIEvents_OnQueueMemberAddedEvent e)
        {
            if ((this.OnQueueMemberAddedEvent != null))
            {
                this.OnQueueMemberAddedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnQueueMemberPaused handlers synchronously.
        /// </summary>
        internal void RaiseOnOnQueueMemberPaused(object sender, _DMVBCTIEvents_OnQueueMemberPausedEvent e)
        {
            if ((this.OnQueueMemberPausedEvent != null))
            {
                this.OnQueueMemberPausedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnQueueMemberRemoved subscribers with sender and e.
        /// </summary>
        internal void RaiseOnOnQueueMemberRemoved(object sender, _DMVBCTIEvents_OnQueueMemberRemovedEvent e)
        {
            if ((this.OnQueueMemberRemovedEvent != null))
            {
                this.OnQueueMemberRemovedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls the OnQueueMemberStatus handlers, if any.
        /// </summary>
        internal void RaiseOnOnQueueMemberStatus(object sender, _DMVBCTIEvents_OnQueueMemberStatusEvent e)
        {
            if ((this.OnQueueMemberStatusEvent != null))
            {
                this.OnQueueMemberStatusEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnQueueParams list on the calling thread.
        /// </summary>
        internal void RaiseOnOnQueueParams(object sender, _DMVBCTIEvents_OnQueueParamsEvent e)
        {
            if ((this.OnQueueParamsEvent != null))
            {
                this.OnQueueParamsEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnQueueStatusComplete handlers in order.
        /// </summary>
        internal void RaiseOnOnQueueStatusComplete(object sender, _DMVBCTIEvents_OnQueueStatusCompleteEvent e)
        {
            if ((this.OnQueueStatusCompleteEvent != null))
            {
                this.OnQueueStatusCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes sender and e unchanged to OnRegistry subscribers.
        /// </summary>
        internal void RaiseOnOnRegistry(object sender, _DMVBCTIEvents_OnRegistryEvent e)
        {
            if ((this.OnRegistryEvent != null))
            {
                this.OnRegistryEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnReload handlers; nothing is reloaded on the wrapper side.
        /// </summary>
        internal void RaiseOnOnReload(object sender, _DMVBCTIEvents_OnReloadEvent e)
        {
            if ((this.OnReloadEvent != null))
            {
                this.OnReloadEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnRename list synchronously.
        /// </summary>
        internal void RaiseOnOnRename(object sender, _DMVBCTIEvents_OnRenameEvent e)
        {
            if ((this.OnRenameEvent != null))
            {
                this.OnRenameEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnShutdown handlers; the wrapper changes none of its own state, and ocx stays set.
        /// </summary>
        internal void RaiseOnOnShutdown(object sender, _DMVBCTIEvents_OnShutdownEvent e)
        {
            if ((this.OnShutdownEvent != null))
            {
                this.OnShutdownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnShowChannelsComplete subscribers.
        /// </summary>
        internal void RaiseOnOnShowChannelsComplete(object sender, _DMVBCTIEvents_OnShowChannelsCompleteEvent e)
        {
            if ((this.OnShowChannelsCompleteEvent != null))
            {
                this.OnShowChannelsCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnUnhold handlers with the received arguments.
        /// </summary>
        internal void RaiseOnOnUnhold(object sender, _DMVBCTIEvents_OnUnholdEvent e)
        {
            if ((this.OnUnholdEvent != null))
            {
                this.OnUnholdEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event to OnUnParkedCall subscribers.
        /// </summary>
        internal void RaiseOnOnUnParkedCall(object sender, _DMVBCTIEvents_OnUnParkedCallEvent e)
        {
            if ((this.OnUnParkedCallEvent != null))
            {
                this.OnUnParkedCallEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Reads OnUserEventEvent, the doubled-suffix field behind OnUserEvent.
        /// </summary>
        internal void RaiseOnOnUserEvent(object sender, _DMVBCTIEvents_OnUserEventEvent e)
        {
            if ((this.OnUserEventEvent != null))
            {
                this.OnUserEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnZapShowChannels handlers in subscription order.
        /// </summary>
        internal void RaiseOnOnZapShowChannels(object sender, _DMVBCTIEvents_OnZapShowChannelsEvent e)
        {
            if ((this.OnZapShowChannelsEvent != null))
            {
                this.OnZapShowChannelsEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnZapShowChannelsComplete list.
        /// </summary>
        internal void RaiseOnOnZapShowChannelsComplete(object sender, _DMVBCTIEvents_OnZapShowChannelsCompleteEvent e)
        {
            if ((this.OnZapShowChannelsCompleteEvent != null))
            {
                this.OnZapShowChannelsCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes sender and e through to OnOther subscribers.
        /// </summary>
        internal void RaiseOnOnOther(object sender, _DMVBCTIEvents_OnOtherEvent e)
        {
            if ((this.OnOtherEvent != null))
            {
                this.OnOtherEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnOriginateSuccess handlers, a separate list from OnOriginateFailure's.
        /// </summary>
        internal void RaiseOnOnOriginateSuccess(object sender, _DMVBCTIEvents_OnOriginateSuccessEvent e)
        {
            if ((this.OnOriginateSuccessEvent != null))
            {
                this.OnOriginateSuccessEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnShowChannel subscribers on the current thread.
        /// </summary>
        internal void RaiseOnOnShowChannel(object sender, _DMVBCTIEvents_OnShowChannelEvent e)
        {
            if ((this.OnShowChannelEvent != null))
            {
                this.OnShowChannelEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnFAGINewCall handlers synchronously; the caller waits until every handler
        /// returns.
        /// </summary>
        internal void RaiseOnOnFAGINewCall(object sender, _DMVBCTIEvents_OnFAGINewCallEvent e)
        {
            if ((this.OnFAGINewCallEvent != null))
            {
                this.OnFAGINewCallEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnAgentCalled list when it is non-empty.
        /// </summary>
        internal void RaiseOnOnAgentCalled(object sender, _DMVBCTIEvents_OnAgentCalledEvent e)
        {
            if ((this.OnAgentCalledEvent != null))
            {
                this.OnAgentCalledEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event to OnDial handlers unchanged.
        /// </summary>
        internal void RaiseOnOnDial(object sender, _DMVBCTIEvents_OnDialEvent e)
        {
            if ((this.OnDialEvent != null))
            {
                this.OnDialEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnHangup subscribers; an exception in one skips those after it.
        /// </summary>
        internal void RaiseOnOnHangup(object sender, _DMVBCTIEvents_OnHangupEvent e)
        {
            if ((this.OnHangupEvent != null))
            {
                this.OnHangupEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnLink handlers in order.
        /// </summary>
        internal void RaiseOnOnLink(object sender, _DMVBCTIEvents_OnLinkEvent e)
        {
            if ((this.OnLinkEvent != null))
            {
                this.OnLinkEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnUnlink list.
        /// </summary>
        internal void RaiseOnOnUnlink(object sender, _DMVBCTIEvents_OnUnlinkEvent e)
        {
            if ((this.OnUnlinkEvent != null))
            {
                this.OnUnlinkEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnStatus subscribers with sender and e.
        /// </summary>
        internal void RaiseOnOnStatus(object sender, _DMVBCTIEvents_OnStatusEvent e)
        {
            if ((this.OnStatusEvent != null))
            {
                this.OnStatusEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnStatusComplete handlers.
        /// </summary>
        internal void RaiseOnOnStatusComplete(object sender, _DMVBCTIEvents_OnStatusCompleteEvent e)
        {
            if ((this.OnStatusCompleteEvent != null))
            {
                this.OnStatusCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnAgents subscribers synchronously.
        /// </summary>
        internal void RaiseOnOnAgents(object sender, _DMVBCTIEvents_OnAgentsEvent e)
        {
            if ((this.OnAgentsEvent != null))
            {
                this.OnAgentsEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event to OnAgentcallbacklogin handlers.
        /// </summary>
        internal void RaiseOnOnAgentcallbacklogin(object sender, _DMVBCTIEvents_OnAgentcallbackloginEvent e)
        {
            if ((this.OnAgentcallbackloginEvent != null))
            {
                this.OnAgentcallbackloginEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnAgentcallbacklogoff list.
        /// </summary>
        internal void RaiseOnOnAgentcallbacklogoff(object sender, _DMVBCTIEvents_OnAgentcallbacklogoffEvent e)
        {
            if ((this.OnAgentcallbacklogoffEvent != null))
            {
                this.OnAgentcallbacklogoffEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnAgentComplete subscribers.
        /// </summary>
        internal void RaiseOnOnAgentComplete(object sender, _DMVBCTIEvents_OnAgentCompleteEvent e)
        {
            if ((this.OnAgentCompleteEvent != null))
            {
                this.OnAgentCompleteEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnAgentConnect handlers on the calling thread.
        /// </summary>
        internal void RaiseOnOnAgentConnect(object sender, _DMVBCTIEvents_OnAgentConnectEvent e)
        {
            if ((this.OnAgentConnectEvent != null))
            {
                this.OnAgentConnectEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnAgentDump handlers with the received arguments.
        /// </summary>
        internal void RaiseOnOnAgentDump(object sender, _DMVBCTIEvents_OnAgentDumpEvent e)
        {
            if ((this.OnAgentDumpEvent != null))
            {
                this.OnAgentDumpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnAgentlogin list in subscription order.
        /// </summary>
        internal void RaiseOnOnAgentlogin(object sender, _DMVBCTIEvents_OnAgentloginEvent e)
        {
            if ((this.OnAgentloginEvent != null))
            {
                this.OnAgentloginEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes sender and e to OnAgentlogoff subscribers.
        /// </summary>
        internal void RaiseOnOnAgentlogoff(object sender, _DMVBCTIEvents_OnAgentlogoffEvent e)
        {
            if ((this.OnAgentlogoffEvent != null))
            {
                this.OnAgentlogoffEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnAlarm handlers when any are present.
        /// </summary>
        internal void RaiseOnOnAlarm(object sender, _DMVBCTIEvents_OnAlarmEvent e)
        {
            if ((this.OnAlarmEvent != null))
            {
                this.OnAlarmEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnAlarmClear subscribers.
        /// </summary>
        internal void RaiseOnOnAlarmClear(object sender, _DMVBCTIEvents_OnAlarmClearEvent e)
        {
            if ((this.OnAlarmClearEvent != null))
            {
                this.OnAlarmClearEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls the OnCdr handlers synchronously.
        /// </summary>
        internal void RaiseOnOnCdr(object sender, _DMVBCTIEvents_OnCdrEvent e)
        {
            if ((this.OnCdrEvent != null))
            {
                this.OnCdrEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnDBGetResponse subscribers; this class does not pair responses with the CTI_DBGet
        /// or FAGI_DBGet calls that are forwarded to the control.
        /// </summary>
        internal void RaiseOnOnDBGetResponse(object sender, _DMVBCTIEvents_OnDBGetResponseEvent e)
        {
            if ((this.OnDBGetResponseEvent != null))
            {
                this.OnDBGetResponseEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnDNDState handlers with sender and e.
        /// </summary>
        internal void RaiseOnOnDNDState(object sender, _DMVBCTIEvents_OnDNDStateEvent e)
        {
            if ((this.OnDNDStateEvent != null))
            {
                this.OnDNDStateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event to OnDTMF subscribers on the current thread.
        /// </summary>
        internal void RaiseOnOnDTMF(object sender, _DMVBCTIEvents_OnDTMFEvent e)
        {
            if ((this.OnDTMFEvent != null))
            {
                this.OnDTMFEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnExtensionStatus list.
        /// </summary>
        internal void RaiseOnOnExtensionStatus(object sender, _DMVBCTIEvents_OnExtensionStatusEvent e)
        {
            if ((this.OnExtensionStatusEvent != null))
            {
                this.OnExtensionStatusEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnHold handlers, separate from OnUnhold's.
        /// </summary>
        internal void RaiseOnOnHold(object sender, _DMVBCTIEvents_OnHoldEvent e)
        {
            if ((this.OnHoldEvent != null))
            {
                this.OnHoldEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnJoin subscribers in order.
        /// </summary>
        internal void RaiseOnOnJoin(object sender, _DMVBCTIEvents_OnJoinEvent e)
        {
            if ((this.OnJoinEvent != null))
            {
                this.OnJoinEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the OnLeave list.
        /// </summary>
        internal void RaiseOnOnLeave(object sender, _DMVBCTIEvents_OnLeaveEvent e)
        {
            if ((this.OnLeaveEvent != null))
            {
                this.OnLeaveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnMeetmeJoin handlers.
        /// </summary>
        internal void RaiseOnOnMeetmeJoin(object sender, _DMVBCTIEvents_OnMeetmeJoinEvent e)
        {
            if ((this.OnMeetmeJoinEvent != null))
            {
                this.OnMeetmeJoinEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the event to OnMeetmeLeave subscribers.
        /// </summary>
        internal void RaiseOnOnMeetmeLeave(object sender, _DMVBCTIEvents_OnMeetmeLeaveEvent e)
        {
            if ((this.OnMeetmeLeaveEvent != null))
            {
                this.OnMeetmeLeaveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnMeetmeStopTalking handlers synchronously.
        /// </summary>
        internal void RaiseOnOnMeetmeStopTalking(object sender, _DMVBCTIEvents_OnMeetmeStopTalkingEvent e)
        {
            if ((this.OnMeetmeStopTalkingEvent != null))
            {
                this.OnMeetmeStopTalkingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnMeetmeTalking list.
        /// </summary>
        internal void RaiseOnOnMeetmeTalking(object sender, _DMVBCTIEvents_OnMeetmeTalkingEvent e)
        {
            if ((this.OnMeetmeTalkingEvent != null))
            {
                this.OnMeetmeTalkingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Calls OnMessageWaiting subscribers with sender and e.
        /// </summary>
        internal void RaiseOnOnMessageWaiting(object sender, _DMVBCTIEvents_OnMessageWaitingEvent e)
        {
            if ((this.OnMessageWaitingEvent != null))
            {
                this.OnMessageWaitingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs OnMusicOnHold handlers, the last event in the list, under the same null-check rule
        /// as every other raise method.
        /// </summary>
        internal void RaiseOnOnMusicOnHold(object sender, _DMVBCTIEvents_OnMusicOnHoldEvent e)
        {
            if ((this.OnMusicOnHoldEvent != null))
            {
                this.OnMusicOnHoldEvent(sender, e);
            }
        }
    }
}
