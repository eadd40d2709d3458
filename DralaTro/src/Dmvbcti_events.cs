/*
 * Declares void callback delegate types, one per event kind, through which a subscriber receives
 * each event's fields as positional arguments. Every handler takes an int id first and then
 * event-specific values, all marked [In], so handlers only read what they are given and return
 * nothing. Every string parameter is marshaled as a COM BSTR when a delegate crosses into
 * unmanaged code. ComVisible(false) keeps each delegate type out of what the assembly exposes to
 * COM. The file holds no state and needs no call order, but reordering or retyping a parameter
 * changes the contract that both the raiser and every subscriber must follow.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Reports a state change for a channel: state, caller id number and name, and the unique id
    /// are all strings, even where they look numeric.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnNewstateEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
    
    /// <summary>
    /// Has the same signature as the success handler below, including an int VALRIVIK_Reason, so a
    /// handler method with this shape can be attached to either event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnOriginateFailureEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Privilege, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string context, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [In] int VALRIVIK_Reason, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Mirrors the failure handler argument for argument; success and failure differ only by which
    /// delegate type, and so which event, delivers them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnOriginateSuccessEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Privilege, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string context, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [In] int VALRIVIK_Reason, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Takes just the id and a single message string, and does not split that string into fields
    /// the way the other handlers do.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnOtherEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_EventMSG);
    
    /// <summary>
    /// Unlike the give-up and time-out handlers, this one carries VALRIVIK_From, an int timeout and
    /// a trailing VALRIVIK_ActionID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnParkedCallEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_From, [In] int timeout, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Has exactly the same parameters as the time-out handler below: extension, channel, and
    /// caller id number and name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnParkedCallGiveUpEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName);
    
    /// <summary>
    /// Shares its signature with the give-up handler, so the two are distinguished only by which
    /// delegate type delivers them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnParkedCallTimeOutEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName);
    
    /// <summary>
    /// Carries only the id and VALRIVIK_ActionID, like the other handlers named "Complete" apart
    /// from the channel and peer list ones.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnParkedCallsCompleteEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Has the longest string-only payload after the id: thirteen string fields ending in
    /// VALRIVIK_ActionID, with the port and the dynamic and NAT flags kept as strings rather than
    /// ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnPeerEntryEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channeltype, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChanObjectType, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_IPaddress, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Mask, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_IPport, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Dynamic, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Natsupport, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ACL, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Trunk, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Encrypt, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Passes peer, status, cause and time as strings, so any numeric interpretation of
    /// VALRIVIK_Time is left to the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnPeerStatusEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Peer, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_PeerStatus, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Cause, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Time, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// VALRIVIK_ListItems is a string here but an int in the show-channels completion handler, so
    /// the two counts cannot share one handler method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnPeerlistCompleteEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ListItems, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Position, original position and hold time are ints here, while the queue entry handler below
    /// passes VALRIVIK_Position as a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueCallerAbandonEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [In] int VALRIVIK_Position, [In] int VALRIVIK_OriginalPosition, [In] int VALRIVIK_HoldTime);
    
    /// <summary>
    /// VALRIVIK_Position comes in as a string and VALRIVIK_Wait as an int; keep these types when
    /// editing, because a mismatch changes the signature callers rely on.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueEntryEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Position, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [In] int VALRIVIK_Wait, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Ends with five ints (penalty, calls taken, last call, status, paused) after four strings;
    /// the same shape is used by the member status handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueMemberAddedEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Membership, [In] int VALRIVIK_Penalty, [In] int VALRIVIK_CallsTaken, [In] int VALRIVIK_LastCall, [In] int VALRIVIK_Status, [In] int VALRIVIK_Paused);
    
    /// <summary>
    /// Matches the member-added and member-status handlers argument for argument, then adds a
    /// trailing VALRIVIK_ActionID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueMemberEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Membership, [In] int VALRIVIK_Penalty, [In] int VALRIVIK_CallsTaken, [In] int VALRIVIK_LastCall, [In] int VALRIVIK_Status, [In] int VALRIVIK_Paused, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Puts VALRIVIK_Location before VALRIVIK_MemberName, the reverse of the member-added, member
    /// and member-status handlers, so a name and a location passed in the wrong slot will not be
    /// caught at compile time.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueMemberPausedEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [In] int VALRIVIK_Paused);
    
    /// <summary>
    /// Also orders location before member name, like the paused handler, and carries no status
    /// fields.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueMemberRemovedEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName);

    /// <summary>
    /// Identical in parameters to the member-added handler, with member name before location.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueMemberStatusEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Membership, [In] int VALRIVIK_Penalty, [In] int VALRIVIK_CallsTaken, [In] int VALRIVIK_LastCall, [In] int VALRIVIK_Status, [In] int VALRIVIK_Paused);
    
    /// <summary>
    /// Passes the counters (max, calls, hold time, completed, abandoned, service level, weight) as
    /// ints, but VALRIVIK_ServicelevelPerf as a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueParamsEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [In] int VALRIVIK_Max, [In] int VALRIVIK_Calls, [In] int VALRIVIK_HoldTime, [In] int VALRIVIK_Completed, [In] int VALRIVIK_Abandoned, [In] int VALRIVIK_ServiceLevel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ServicelevelPerf, [In] int VALRIVIK_Weight, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Completion signal that carries only the id and VALRIVIK_ActionID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnQueueStatusCompleteEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Delivers channel, domain and status, all as strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnRegistryEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Domain, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status);
    
    /// <summary>
    /// Takes the id and one message string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnReloadEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Message);
    
    /// <summary>
    /// Gives the old and new names together with the unique id, so a handler can relate the rename
    /// to the same unique id.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnRenameEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Oldname, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Newname, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
    
    /// <summary>
    /// priority is an int here but a string in the status handler below; the channel state comes
    /// both as a raw value and as a description, both strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnShowChannelEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [In, MarshalAs(UnmanagedType.BStr)] string context, [In, MarshalAs(UnmanagedType.BStr)] string extension, [In] int priority, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChannelState, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChannelStateDesc, [In, MarshalAs(UnmanagedType.BStr)] string application, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ApplicationData, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerIDnum, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Duration, [In, MarshalAs(UnmanagedType.BStr)] string accountcode, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_BridgedChannel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_BridgedUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// VALRIVIK_ListItems is an int here, unlike the string count in the peer list completion
    /// handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnShowChannelsCompleteEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_EventList, [In] int VALRIVIK_ListItems, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Both VALRIVIK_Shutdown and VALRIVIK_Restart are strings, so any yes/no meaning has to be
    /// parsed by the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnShutdownEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Shutdown, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Restart);
    
    /// <summary>
    /// Completion signal with only the id and VALRIVIK_ActionID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnStatusCompleteEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// seconds is the only int after the id; priority, state and link are strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnStatusEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Privilege, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Account, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [In, MarshalAs(UnmanagedType.BStr)] string context, [In, MarshalAs(UnmanagedType.BStr)] string extension, [In, MarshalAs(UnmanagedType.BStr)] string priority, [In] int seconds, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Link, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// Has the same fields as the parked-call handler except the timeout and VALRIVIK_ActionID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnUnParkedCallEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_From, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName);
    
    /// <summary>
    /// Carries only channel and unique id.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnUnholdEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
    
    /// <summary>
    /// Passes the two channels, unique ids and caller ids as numbered pairs, so the 1 and 2
    /// arguments must be kept in matching order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnUnlinkEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel1, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel2, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid1, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid2, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID1, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID2);
    
    /// <summary>
    /// Passes the event name and VALRIVIK_OrigMSG alongside channel and unique id.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnUserEventEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Event, [In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_OrigMSG);
    
    /// <summary>
    /// Completion signal with only the id and VALRIVIK_ActionID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
    
    /// <summary>
    /// channel is an int here, where every other handler in this file passes the channel as a
    /// string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnZapShowChannelsEventHandler([In] int id, [In] int channel, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Signalling, [In, MarshalAs(UnmanagedType.BStr)] string context, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DND, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Alarm, [In, MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
}
