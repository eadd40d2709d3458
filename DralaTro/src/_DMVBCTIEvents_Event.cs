/*
 * Declares the event side of the _DMVBCTIEvents COM source interface and the coclass interface
 * LANRELIX. Through ComEventInterface, the runtime implements adding or removing a handler on any
 * of these events by calling the matching add_ or remove_ method of _DMVBCTIEvents_EventProvider,
 * which manages the sink on the COM object's connection point. LANRELIX inherits both _DMVBCTI and
 * this event interface, so one reference can call methods and subscribe to events. Its CoClass
 * attribute lets code write new LANRELIX() to create a LANRELIXClass.
 */
namespace DralaTro
{
    /// <summary>
    /// The .NET event view of _DMVBCTIEvents: one event for each method of the source interface,
    /// typed by its delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DMVBCTIEvents), typeof(_DMVBCTIEvents_EventProvider))]
    public interface _DMVBCTIEvents_Event
    {
        /// <summary>
        /// Events here have no bodies: each subscription is forwarded to the provider, so this
        /// interface itself stores no handlers, and each delegate type fixes the arguments its
        /// handlers receive.
        /// </summary>
        event _DMVBCTIEvents_OnOriginateFailureEventHandler OnOriginateFailure;
        event _DMVBCTIEvents_OnQueueCallerAbandonEventHandler OnQueueCallerAbandon;
        event _DMVBCTIEvents_OnFAXMsgEventHandler OnFAXMsg;
        event _DMVBCTIEvents_OnHintEventHandler OnHint;
        event _DMVBCTIEvents_OnHintCompleteEventHandler OnHintComplete;
        event _DMVBCTIEvents_OnNewcalleridEventHandler OnNewcallerid;
        event _DMVBCTIEvents_OnNewchannelEventHandler OnNewchannel;
        event _DMVBCTIEvents_OnNewextenEventHandler OnNewexten;
        /// <summary>
        /// The AxDralaTro class _DMVBCTIEvents_OnNewstateEvent keeps the six values of this event
        /// as public fields, id first.
        /// </summary>
        event _DMVBCTIEvents_OnNewstateEventHandler OnNewstate;
        event _DMVBCTIEvents_OnParkedCallEventHandler OnParkedCall;
        event _DMVBCTIEvents_OnParkedCallsCompleteEventHandler OnParkedCallsComplete;
        event _DMVBCTIEvents_OnParkedCallGiveUpEventHandler OnParkedCallGiveUp;
        /// <summary>
        /// Its AxDralaTro holder keeps five values: id, extension, channel, caller id and caller id
        /// name.
        /// </summary>
        event _DMVBCTIEvents_OnParkedCallTimeOutEventHandler OnParkedCallTimeOut;
        event _DMVBCTIEvents_OnPeerEntryEventHandler OnPeerEntry;
        event _DMVBCTIEvents_OnPeerlistCompleteEventHandler OnPeerlistComplete;
        event _DMVBCTIEvents_OnPeerStatusEventHandler OnPeerStatus;
        event _DMVBCTIEvents_OnQueueEntryEventHandler OnQueueEntry;
        event _DMVBCTIEvents_OnQueueMemberEventHandler OnQueueMember;
        event _DMVBCTIEvents_OnQueueMemberAddedEventHandler OnQueueMemberAdded;
        event _DMVBCTIEvents_OnQueueMemberPausedEventHandler OnQueueMemberPaused;
        event _DMVBCTIEvents_OnQueueMemberRemovedEventHandler OnQueueMemberRemoved;
        /// <summary>
        /// Its AxDralaTro holder keeps ten values: the id, four strings from queue to membership,
        /// then five ints from penalty to paused.
        /// </summary>
        event _DMVBCTIEvents_OnQueueMemberStatusEventHandler OnQueueMemberStatus;
        event _DMVBCTIEvents_OnQueueParamsEventHandler OnQueueParams;
        /// <summary>
        /// Like OnZapShowChannelsComplete, its AxDralaTro holder carries only an id and
        /// mVB_ActionID.
        /// </summary>
        event _DMVBCTIEvents_OnQueueStatusCompleteEventHandler OnQueueStatusComplete;
        event _DMVBCTIEvents_OnRegistryEventHandler OnRegistry;
        event _DMVBCTIEvents_OnReloadEventHandler OnReload;
        event _DMVBCTIEvents_OnRenameEventHandler OnRename;
        event _DMVBCTIEvents_OnShutdownEventHandler OnShutdown;
        event _DMVBCTIEvents_OnShowChannelsCompleteEventHandler OnShowChannelsComplete;
        event _DMVBCTIEvents_OnUnholdEventHandler OnUnhold;
        event _DMVBCTIEvents_OnUnParkedCallEventHandler OnUnParkedCall;
        event _DMVBCTIEvents_OnUserEventEventHandler OnUserEvent;
        event _DMVBCTIEvents_OnZapShowChannelsEventHandler OnZapShowChannels;
        event _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler OnZapShowChannelsComplete;
        event _DMVBCTIEvents_OnOtherEventHandler OnOther;
        /// <summary>
        /// Its AxDralaTro holder keeps eight values, among them the int mVB_Reason and the string
        /// mVB_ActionID.
        /// </summary>
        event _DMVBCTIEvents_OnOriginateSuccessEventHandler OnOriginateSuccess;
        event _DMVBCTIEvents_OnShowChannelEventHandler OnShowChannel;
        event _DMVBCTIEvents_OnFAGINewCallEventHandler OnFAGINewCall;
        event _DMVBCTIEvents_OnAgentCalledEventHandler OnAgentCalled;
        event _DMVBCTIEvents_OnDialEventHandler OnDial;
        event _DMVBCTIEvents_OnHangupEventHandler OnHangup;
        event _DMVBCTIEvents_OnLinkEventHandler OnLink;
        event _DMVBCTIEvents_OnUnlinkEventHandler OnUnlink;
        event _DMVBCTIEvents_OnStatusEventHandler OnStatus;
        event _DMVBCTIEvents_OnStatusCompleteEventHandler OnStatusComplete;
        event _DMVBCTIEvents_OnAgentsEventHandler OnAgents;
        event _DMVBCTIEvents_OnAgentcallbackloginEventHandler OnAgentcallbacklogin;
        event _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler OnAgentcallbacklogoff;
        event _DMVBCTIEvents_OnAgentCompleteEventHandler OnAgentComplete;
        event _DMVBCTIEvents_OnAgentConnectEventHandler OnAgentConnect;
        event _DMVBCTIEvents_OnAgentDumpEventHandler OnAgentDump;
        event _DMVBCTIEvents_OnAgentloginEventHandler OnAgentlogin;
        event _DMVBCTIEvents_OnAgentlogoffEventHandler OnAgentlogoff;
        event _DMVBCTIEvents_OnAlarmEventHandler OnAlarm;
        event _DMVBCTIEvents_OnAlarmClearEventHandler OnAlarmClear;
        event _DMVBCTIEvents_OnCdrEventHandler OnCdr;
        event _DMVBCTIEvents_OnDBGetResponseEventHandler OnDBGetResponse;
        event _DMVBCTIEvents_OnDNDStateEventHandler OnDNDState;
        event _DMVBCTIEvents_OnDTMFEventHandler OnDTMF;
        event _DMVBCTIEvents_OnExtensionStatusEventHandler OnExtensionStatus;
        event _DMVBCTIEvents_OnHoldEventHandler OnHold;
        event _DMVBCTIEvents_OnJoinEventHandler OnJoin;
        event _DMVBCTIEvents_OnLeaveEventHandler OnLeave;
        event _DMVBCTIEvents_OnMeetmeJoinEventHandler OnMeetmeJoin;
        event _DMVBCTIEvents_OnMeetmeLeaveEventHandler OnMeetmeLeave;
        event _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler OnMeetmeStopTalking;
        event _DMVBCTIEvents_OnMeetmeTalkingEventHandler OnMeetmeTalking;
        event _DMVBCTIEvents_OnMessageWaitingEventHandler OnMessageWaiting;
        event _DMVBCTIEvents_OnMusicOnHoldEventHandler OnMusicOnHold;
    }

    /// <summary>
    /// The coclass interface of the control: its dispatch interface and its events.
    /// </summary>
    [System.Runtime.InteropServices.Guid("400ECEDA-8F6C-4F2A-899C-4EC3C03D33BE")]
    [System.Runtime.InteropServices.CoClass(typeof(LANRELIXClass))]
    [System.Runtime.InteropServices.ComImport()]
    public interface LANRELIX : _DMVBCTI, _DMVBCTIEvents_Event
    {
    }
}
