/*
 * Declares a public delegate type for each event named on _DMVBCTIEvents, so callers can attach
 * typed handlers to those events. Every delegate follows the usual .NET sender-plus-argument
 * shape. The first parameter is the raising object. The second is an argument object whose type
 * name is the delegate's name without its trailing Handler, and it carries that event's data.
 */
namespace AxDralaTro
{
    /// <summary>
    /// Each delegate is a separate type even though all share the same shape. A handler method can
    /// therefore bind to any of them through method-group conversion, but an existing instance of
    /// one delegate type cannot be assigned to a variable of another without wrapping it in a new
    /// delegate.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnAgentCalledEventHandler (object sender, _DMVBCTIEvents_OnAgentCalledEvent e);
    public delegate void _DMVBCTIEvents_OnAgentConnectEventHandler (object sender, _DMVBCTIEvents_OnAgentConnectEvent e);
    public delegate void _DMVBCTIEvents_OnAgentDumpEventHandler (object sender, _DMVBCTIEvents_OnAgentDumpEvent e);
    /// <summary>
    /// C# matches names case-sensitively, so Agentcallbacklogin and the similarly spelled names
    /// below must be written exactly as declared here. That holds in every subscription and in
    /// every argument type that refers to them.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnAgentcallbackloginEventHandler (object sender, _DMVBCTIEvents_OnAgentcallbackloginEvent e);
    public delegate void _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler (object sender, _DMVBCTIEvents_OnAgentcallbacklogoffEvent e);
    public delegate void _DMVBCTIEvents_OnAgentCompleteEventHandler (object sender, _DMVBCTIEvents_OnAgentCompleteEvent e);
    public delegate void _DMVBCTIEvents_OnAgentloginEventHandler (object sender, _DMVBCTIEvents_OnAgentloginEvent e);
    public delegate void _DMVBCTIEvents_OnAgentlogoffEventHandler (object sender, _DMVBCTIEvents_OnAgentlogoffEvent e);
    /// <summary>
    /// Adding handlers with += builds a multicast list. A plain invocation calls the handlers in
    /// the order they were added, and an exception thrown by one handler stops every handler after
    /// it from running.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnAgentsEventHandler (object sender, _DMVBCTIEvents_OnAgentsEvent e);
    public delegate void _DMVBCTIEvents_OnAlarmClearEventHandler (object sender, _DMVBCTIEvents_OnAlarmClearEvent e);
    public delegate void _DMVBCTIEvents_OnAlarmEventHandler (object sender, _DMVBCTIEvents_OnAlarmEvent e);
    public delegate void _DMVBCTIEvents_OnCdrEventHandler (object sender, _DMVBCTIEvents_OnCdrEvent e);
    public delegate void _DMVBCTIEvents_OnDBGetResponseEventHandler (object sender, _DMVBCTIEvents_OnDBGetResponseEvent e);
    public delegate void _DMVBCTIEvents_OnDNDStateEventHandler (object sender, _DMVBCTIEvents_OnDNDStateEvent e);
    public delegate void _DMVBCTIEvents_OnDTMFEventHandler (object sender, _DMVBCTIEvents_OnDTMFEvent e);
    public delegate void _DMVBCTIEvents_OnDialEventHandler (object sender, _DMVBCTIEvents_OnDialEvent e);
    /// <summary>
    /// Changing the parameter list of any of these public delegates breaks every method bound to
    /// it, because a handler must match the delegate's parameter types. Under C# delegate variance,
    /// a method whose second parameter is object still binds when the argument type is a reference
    /// type.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnExtensionStatusEventHandler (object sender, _DMVBCTIEvents_OnExtensionStatusEvent e);
    public delegate void _DMVBCTIEvents_OnFAGINewCallEventHandler (object sender, _DMVBCTIEvents_OnFAGINewCallEvent e);
    public delegate void _DMVBCTIEvents_OnFAXMsgEventHandler (object sender, _DMVBCTIEvents_OnFAXMsgEvent e);
    public delegate void _DMVBCTIEvents_OnHangupEventHandler (object sender, _DMVBCTIEvents_OnHangupEvent e);
    public delegate void _DMVBCTIEvents_OnHintEventHandler (object sender, _DMVBCTIEvents_OnHintEvent e);
    public delegate void _DMVBCTIEvents_OnHintCompleteEventHandler (object sender, _DMVBCTIEvents_OnHintCompleteEvent e);
    public delegate void _DMVBCTIEvents_OnHoldEventHandler (object sender, _DMVBCTIEvents_OnHoldEvent e);
    public delegate void _DMVBCTIEvents_OnJoinEventHandler (object sender, _DMVBCTIEvents_OnJoinEvent e);
    public delegate void _DMVBCTIEvents_OnLeaveEventHandler (object sender, _DMVBCTIEvents_OnLeaveEvent e);
    public delegate void _DMVBCTIEvents_OnLinkEventHandler (object sender, _DMVBCTIEvents_OnLinkEvent e);
    public delegate void _DMVBCTIEvents_OnMeetmeJoinEventHandler (object sender, _DMVBCTIEvents_OnMeetmeJoinEvent e);
    public delegate void _DMVBCTIEvents_OnMeetmeLeaveEventHandler (object sender, _DMVBCTIEvents_OnMeetmeLeaveEvent e);
    public delegate void _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler (object sender, _DMVBCTIEvents_OnMeetmeStopTalkingEvent e);
    public delegate void _DMVBCTIEvents_OnMeetmeTalkingEventHandler (object sender, _DMVBCTIEvents_OnMeetmeTalkingEvent e);
    public delegate void _DMVBCTIEvents_OnMessageWaitingEventHandler (object sender, _DMVBCTIEvents_OnMessageWaitingEvent e);
    public delegate void _DMVBCTIEvents_OnMusicOnHoldEventHandler (object sender, _DMVBCTIEvents_OnMusicOnHoldEvent e);
    public delegate void _DMVBCTIEvents_OnNewcalleridEventHandler (object sender, _DMVBCTIEvents_OnNewcalleridEvent e);
    public delegate void _DMVBCTIEvents_OnNewchannelEventHandler (object sender, _DMVBCTIEvents_OnNewchannelEvent e);
    public delegate void _DMVBCTIEvents_OnNewextenEventHandler (object sender, _DMVBCTIEvents_OnNewextenEvent e);
    public delegate void _DMVBCTIEvents_OnNewstateEventHandler (object sender, _DMVBCTIEvents_OnNewstateEvent e);
    public delegate void _DMVBCTIEvents_OnOriginateFailureEventHandler (object sender, _DMVBCTIEvents_OnOriginateFailureEvent e);
    public delegate void _DMVBCTIEvents_OnOriginateSuccessEventHandler (object sender, _DMVBCTIEvents_OnOriginateSuccessEvent e);
    /// <summary>
    /// Invoking an event backed by one of these delegates while it has no subscribers throws
    /// NullReferenceException unless the raiser tests for null first, for example with ?.Invoke.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnOtherEventHandler (object sender, _DMVBCTIEvents_OnOtherEvent e);
    public delegate void _DMVBCTIEvents_OnParkedCallEventHandler (object sender, _DMVBCTIEvents_OnParkedCallEvent e);
    public delegate void _DMVBCTIEvents_OnParkedCallGiveUpEventHandler (object sender, _DMVBCTIEvents_OnParkedCallGiveUpEvent e);
    public delegate void _DMVBCTIEvents_OnParkedCallTimeOutEventHandler (object sender, _DMVBCTIEvents_OnParkedCallTimeOutEvent e);
    public delegate void _DMVBCTIEvents_OnParkedCallsCompleteEventHandler (object sender, _DMVBCTIEvents_OnParkedCallsCompleteEvent e);
    public delegate void _DMVBCTIEvents_OnPeerEntryEventHandler (object sender, _DMVBCTIEvents_OnPeerEntryEvent e);
    public delegate void _DMVBCTIEvents_OnPeerStatusEventHandler (object sender, _DMVBCTIEvents_OnPeerStatusEvent e);
    public delegate void _DMVBCTIEvents_OnPeerlistCompleteEventHandler (object sender, _DMVBCTIEvents_OnPeerlistCompleteEvent e);
    /// <summary>
    /// Removing a handler with -= takes off the last added occurrence of that same target and
    /// method. Removing one that was never added leaves the list unchanged and does not throw.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnQueueCallerAbandonEventHandler (object sender, _DMVBCTIEvents_OnQueueCallerAbandonEvent e);
    public delegate void _DMVBCTIEvents_OnQueueEntryEventHandler (object sender, _DMVBCTIEvents_OnQueueEntryEvent e);
    public delegate void _DMVBCTIEvents_OnQueueMemberEventHandler (object sender, _DMVBCTIEvents_OnQueueMemberEvent e);
    public delegate void _DMVBCTIEvents_OnQueueMemberAddedEventHandler (object sender, _DMVBCTIEvents_OnQueueMemberAddedEvent e);
    public delegate void _DMVBCTIEvents_OnQueueMemberPausedEventHandler (object sender, _DMVBCTIEvents_OnQueueMemberPausedEvent e);
    public delegate void _DMVBCTIEvents_OnQueueMemberRemovedEventHandler (object sender, _DMVBCTIEvents_OnQueueMemberRemovedEvent e);
    public delegate void _DMVBCTIEvents_OnQueueMemberStatusEventHandler (object sender, _DMVBCTIEvents_OnQueueMemberStatusEvent e);
    public delegate void _DMVBCTIEvents_OnQueueParamsEventHandler (object sender, _DMVBCTIEvents_OnQueueParamsEvent e);
    public delegate void _DMVBCTIEvents_OnQueueStatusCompleteEventHandler (object sender, _DMVBCTIEvents_OnQueueStatusCompleteEvent e);
    public delegate void _DMVBCTIEvents_OnRegistryEventHandler (object sender, _DMVBCTIEvents_OnRegistryEvent e);
    public delegate void _DMVBCTIEvents_OnReloadEventHandler (object sender, _DMVBCTIEvents_OnReloadEvent e);
    public delegate void _DMVBCTIEvents_OnRenameEventHandler (object sender, _DMVBCTIEvents_OnRenameEvent e);
    /// <summary>
    /// The sender parameter is typed object, so a handler that needs the raising object's members
    /// must cast it. That cast fails if some other object raises the delegate.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnShowChannelEventHandler (object sender, _DMVBCTIEvents_OnShowChannelEvent e);
    public delegate void _DMVBCTIEvents_OnShowChannelsCompleteEventHandler (object sender, _DMVBCTIEvents_OnShowChannelsCompleteEvent e);
    public delegate void _DMVBCTIEvents_OnShutdownEventHandler (object sender, _DMVBCTIEvents_OnShutdownEvent e);
    public delegate void _DMVBCTIEvents_OnStatusEventHandler (object sender, _DMVBCTIEvents_OnStatusEvent e);
    public delegate void _DMVBCTIEvents_OnStatusCompleteEventHandler (object sender, _DMVBCTIEvents_OnStatusCompleteEvent e);
    public delegate void _DMVBCTIEvents_OnUnParkedCallEventHandler (object sender, _DMVBCTIEvents_OnUnParkedCallEvent e);
    public delegate void _DMVBCTIEvents_OnUnholdEventHandler (object sender, _DMVBCTIEvents_OnUnholdEvent e);
    public delegate void _DMVBCTIEvents_OnUnlinkEventHandler (object sender, _DMVBCTIEvents_OnUnlinkEvent e);
    /// <summary>
    /// UserEvent is followed by a second Event because each delegate name is the event name plus
    /// EventHandler, the same rule used for every other declaration here.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnUserEventEventHandler (object sender, _DMVBCTIEvents_OnUserEventEvent e);
    public delegate void _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler (object sender, _DMVBCTIEvents_OnZapShowChannelsCompleteEvent e);
    /// <summary>
    /// As with every delegate in this namespace, a handler runs on whatever thread invokes the
    /// delegate, because these declarations impose no thread or synchronisation context.
    /// </summary>
    public delegate void _DMVBCTIEvents_OnZapShowChannelsEventHandler (object sender, _DMVBCTIEvents_OnZapShowChannelsEvent e);
}
