using System.Windows.Forms;
using AxDralaTro;
namespace AxDralaTro {
/// <summary>
/// Each holder stores exactly what its constructor receives: nothing is checked, defaulted or
/// trimmed, and null or empty strings are kept as passed. The fields are public and writable, so
/// any code holding an instance can change what later readers see.
/// </summary>
public class _DMVBCTIEvents_OnOriginateFailureEvent {
public int id;
public string valriVik_Privilege;
/// <summary>
/// Two prefixes occur, valrivik_ and valriVik_. C# names are case-sensitive, so they are distinct
/// identifiers. Across the file, the channel, context, extension, priority, application,
/// accountcode and timeout fields use the all-lower form, and the rest use the mixed form.
/// </summary>
public string valrivik_channel;
public string valrivik_context;
public string valriVik_Exten;
/// <summary>
/// Reason is an int kept as received, with no range check.
/// </summary>
public int valriVik_Reason;
public string valriVik_Uniqueid;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnOriginateFailureEvent(int id, string valriVik_Privilege, string valrivik_channel, string valrivik_context, string valriVik_Exten, int valriVik_Reason, string valriVik_Uniqueid, string valriVik_ActionID) {
this.id = id;
this.valriVik_Privilege = valriVik_Privilege;
this.valrivik_channel = valrivik_channel;
this.valrivik_context = valrivik_context;
this.valriVik_Exten = valriVik_Exten;
this.valriVik_Reason = valriVik_Reason;
this.valriVik_Uniqueid = valriVik_Uniqueid;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnQueueCallerAbandonEvent {
public int id;
public string valriVik_Queue;
public string valrivik_channel;
public string valriVik_Uniqueid;
public string valriVik_Callerid;
public string valriVik_CalleridName;
/// <summary>
/// Position and OriginalPosition are stored independently. Nothing here relates them or checks
/// their order or sign.
/// </summary>
public int valriVik_Position;
public int valriVik_OriginalPosition;
public int valriVik_HoldTime;
public _DMVBCTIEvents_OnQueueCallerAbandonEvent(int id, string valriVik_Queue, string valrivik_channel, string valriVik_Uniqueid, string valriVik_Callerid, string valriVik_CalleridName, int valriVik_Position, int valriVik_OriginalPosition, int valriVik_HoldTime) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valrivik_channel = valrivik_channel;
this.valriVik_Uniqueid = valriVik_Uniqueid;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_Position = valriVik_Position;
this.valriVik_OriginalPosition = valriVik_OriginalPosition;
this.valriVik_HoldTime = valriVik_HoldTime;
}
}
/// <summary>
/// This is the only holder in the file with no id field. Code that keys or routes events by id
/// cannot treat it like the others.
/// </summary>
public class _DMVBCTIEvents_OnFAXMsgEvent {
public string valriVik_FAXMSG;
public _DMVBCTIEvents_OnFAXMsgEvent(string valriVik_FAXMSG) {
this.valriVik_FAXMSG = valriVik_FAXMSG;
}
}
public class _DMVBCTIEvents_OnHintEvent {
public int id;
public string valrivik_channel;
public string valrivik_extension;
public string valriVik_State;
public string valriVik_Watcher;
public _DMVBCTIEvents_OnHintEvent(int id, string valrivik_channel, string valrivik_extension, string valriVik_State, string valriVik_Watcher) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valrivik_extension = valrivik_extension;
this.valriVik_State = valriVik_State;
this.valriVik_Watcher = valriVik_Watcher;
}
}
public class _DMVBCTIEvents_OnHintCompleteEvent {
public int id;
/// <summary>
/// Nums is stored as given, and zero or negative values are not rejected.
/// </summary>
public int valriVik_Nums;
public _DMVBCTIEvents_OnHintCompleteEvent(int id, int valriVik_Nums) {
this.id = id;
this.valriVik_Nums = valriVik_Nums;
}
}
public class _DMVBCTIEvents_OnNewcalleridEvent {
public int id;
public string valrivik_channel;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public string valriVik_Uniqueid;
public string valriVik_CID_CallingPres;
public _DMVBCTIEvents_OnNewcalleridEvent(int id, string valrivik_channel, string valriVik_Callerid, string valriVik_CalleridName, string valriVik_Uniqueid, string valriVik_CID_CallingPres) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_Uniqueid = valriVik_Uniqueid;
this.valriVik_CID_CallingPres = valriVik_CID_CallingPres;
}
}
public class _DMVBCTIEvents_OnNewchannelEvent {
public int id;
public string valrivik_channel;
public string valriVik_State;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public string valriVik_Uniqueid;
public _DMVBCTIEvents_OnNewchannelEvent(int id, string valrivik_channel, string valriVik_State, string valriVik_Callerid, string valriVik_CalleridName, string valriVik_Uniqueid) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valriVik_State = valriVik_State;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_Uniqueid = valriVik_Uniqueid;
}
}
public class _DMVBCTIEvents_OnNewextenEvent {
public int id;
public string valrivik_channel;
public string valrivik_context;
public string valrivik_extension;
public string valrivik_priority;
public string valrivik_application;
public string valriVik_AppData;
/// <summary>
/// This holder carries CalleridName but no Callerid, unlike OnNewchannelEvent and
/// OnNewcalleridEvent. Code expecting both must cope with the number being absent.
/// </summary>
public string valriVik_CalleridName;
public string valriVik_Uniqueid;
public _DMVBCTIEvents_OnNewextenEvent(int id, string valrivik_channel, string valrivik_context, string valrivik_extension, string valrivik_priority, string valrivik_application, string valriVik_AppData, string valriVik_CalleridName, string valriVik_Uniqueid) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valrivik_context = valrivik_context;
this.valrivik_extension = valrivik_extension;
this.valrivik_priority = valrivik_priority;
this.valrivik_application = valrivik_application;
this.valriVik_AppData = valriVik_AppData;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_Uniqueid = valriVik_Uniqueid;
}
}
public class _DMVBCTIEvents_OnParkedCallEvent {
public int id;
public string valriVik_Exten;
public string valrivik_channel;
public string valriVik_From;
/// <summary>
/// Among the parking holders, only this one has a timeout. OnUnParkedCallEvent keeps From but no
/// timeout, and OnParkedCallGiveUpEvent has neither.
/// </summary>
public int valrivik_timeout;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnParkedCallEvent(int id, string valriVik_Exten, string valrivik_channel, string valriVik_From, int valrivik_timeout, string valriVik_Callerid, string valriVik_CalleridName, string valriVik_ActionID) {
this.id = id;
this.valriVik_Exten = valriVik_Exten;
this.valrivik_channel = valrivik_channel;
this.valriVik_From = valriVik_From;
this.valrivik_timeout = valrivik_timeout;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnParkedCallsCompleteEvent {
public int id;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnParkedCallsCompleteEvent(int id, string valriVik_ActionID) {
this.id = id;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnParkedCallGiveUpEvent {
public int id;
public string valriVik_Exten;
public string valrivik_channel;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public _DMVBCTIEvents_OnParkedCallGiveUpEvent(int id, string valriVik_Exten, string valrivik_channel, string valriVik_Callerid, string valriVik_CalleridName) {
this.id = id;
this.valriVik_Exten = valriVik_Exten;
this.valrivik_channel = valrivik_channel;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
}
}
public class _DMVBCTIEvents_OnPeerEntryEvent {
public int id;
public string valriVik_Channeltype;
public string valriVik_ObjectName;
public string valriVik_ChanObjectType;
public string valriVik_IPaddress;
public string valriVik_Mask;
/// <summary>
/// IPaddress, Mask and IPport are all kept as text and never parsed here. A consumer that needs a
/// numeric port must parse it and handle failure.
/// </summary>
public string valriVik_IPport;
public string valriVik_Dynamic;
public string valriVik_Natsupport;
public string valriVik_ACL;
public string valriVik_Trunk;
public string valriVik_Encrypt;
public string valriVik_Status;
public string valriVik_ActionID;
/// <summary>
/// All thirteen arguments after id are strings, so the compiler cannot detect a misordered call.
/// Named arguments at call sites keep them matched to the intended fields.
/// </summary>
public _DMVBCTIEvents_OnPeerEntryEvent(int id, string valriVik_Channeltype, string valriVik_ObjectName, string valriVik_ChanObjectType, string valriVik_IPaddress, string valriVik_Mask, string valriVik_IPport, string valriVik_Dynamic, string valriVik_Natsupport, string valriVik_ACL, string valriVik_Trunk, string valriVik_Encrypt, string valriVik_Status, string valriVik_ActionID) {
this.id = id;
this.valriVik_Channeltype = valriVik_Channeltype;
this.valriVik_ObjectName = valriVik_ObjectName;
this.valriVik_ChanObjectType = valriVik_ChanObjectType;
this.valriVik_IPaddress = valriVik_IPaddress;
this.valriVik_Mask = valriVik_Mask;
this.valriVik_IPport = valriVik_IPport;
this.valriVik_Dynamic = valriVik_Dynamic;
this.valriVik_Natsupport = valriVik_Natsupport;
this.valriVik_ACL = valriVik_ACL;
this.valriVik_Trunk = valriVik_Trunk;
this.valriVik_Encrypt = valriVik_Encrypt;
this.valriVik_Status = valriVik_Status;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnPeerlistCompleteEvent {
public int id;
/// <summary>
/// ListItems is a string here but an int in OnShowChannelsCompleteEvent.
/// </summary>
public string valriVik_ListItems;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnPeerlistCompleteEvent(int id, string valriVik_ListItems, string valriVik_ActionID) {
this.id = id;
this.valriVik_ListItems = valriVik_ListItems;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnPeerStatusEvent {
public int id;
public string valriVik_Peer;
public string valriVik_PeerStatus;
public string valriVik_Cause;
/// <summary>
/// Time is stored as text and not interpreted here.
/// </summary>
public string valriVik_Time;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnPeerStatusEvent(int id, string valriVik_Peer, string valriVik_PeerStatus, string valriVik_Cause, string valriVik_Time, string valriVik_ActionID) {
this.id = id;
this.valriVik_Peer = valriVik_Peer;
this.valriVik_PeerStatus = valriVik_PeerStatus;
this.valriVik_Cause = valriVik_Cause;
this.valriVik_Time = valriVik_Time;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnQueueEntryEvent {
public int id;
public string valriVik_Queue;
/// <summary>
/// Position is a string here, while OnQueueCallerAbandonEvent holds it as an int. Moving a value
/// between the two needs a conversion, and parsing can fail on non-numeric text.
/// </summary>
public string valriVik_Position;
public string valrivik_channel;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public int valriVik_Wait;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnQueueEntryEvent(int id, string valriVik_Queue, string valriVik_Position, string valrivik_channel, string valriVik_Callerid, string valriVik_CalleridName, int valriVik_Wait, string valriVik_ActionID) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valriVik_Position = valriVik_Position;
this.valrivik_channel = valrivik_channel;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_Wait = valriVik_Wait;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnQueueMemberEvent {
public int id;
public string valriVik_Queue;
public string valriVik_MemberName;
public string valriVik_Location;
public string valriVik_Membership;
public int valriVik_Penalty;
public int valriVik_CallsTaken;
public int valriVik_LastCall;
public int valriVik_Status;
/// <summary>
/// Status and Paused are plain ints. No meaning or range is attached to them here, so any mapping
/// to states belongs to the reader.
/// </summary>
public int valriVik_Paused;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnQueueMemberEvent(int id, string valriVik_Queue, string valriVik_MemberName, string valriVik_Location, string valriVik_Membership, int valriVik_Penalty, int valriVik_CallsTaken, int valriVik_LastCall, int valriVik_Status, int valriVik_Paused, string valriVik_ActionID) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valriVik_MemberName = valriVik_MemberName;
this.valriVik_Location = valriVik_Location;
this.valriVik_Membership = valriVik_Membership;
this.valriVik_Penalty = valriVik_Penalty;
this.valriVik_CallsTaken = valriVik_CallsTaken;
this.valriVik_LastCall = valriVik_LastCall;
this.valriVik_Status = valriVik_Status;
this.valriVik_Paused = valriVik_Paused;
this.valriVik_ActionID = valriVik_ActionID;
}
}
/// <summary>
/// This carries the same fields in the same order as OnQueueMemberEvent, minus ActionID. Values can
/// be copied across one for one, dropping only the last.
/// </summary>
public class _DMVBCTIEvents_OnQueueMemberAddedEvent {
public int id;
public string valriVik_Queue;
public string valriVik_MemberName;
public string valriVik_Location;
public string valriVik_Membership;
public int valriVik_Penalty;
public int valriVik_CallsTaken;
public int valriVik_LastCall;
public int valriVik_Status;
public int valriVik_Paused;
public _DMVBCTIEvents_OnQueueMemberAddedEvent(int id, string valriVik_Queue, string valriVik_MemberName, string valriVik_Location, string valriVik_Membership, int valriVik_Penalty, int valriVik_CallsTaken, int valriVik_LastCall, int valriVik_Status, int valriVik_Paused) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valriVik_MemberName = valriVik_MemberName;
this.valriVik_Location = valriVik_Location;
this.valriVik_Membership = valriVik_Membership;
this.valriVik_Penalty = valriVik_Penalty;
this.valriVik_CallsTaken = valriVik_CallsTaken;
this.valriVik_LastCall = valriVik_LastCall;
this.valriVik_Status = valriVik_Status;
this.valriVik_Paused = valriVik_Paused;
}
}
public class _DMVBCTIEvents_OnQueueMemberPausedEvent {
public int id;
public string valriVik_Queue;
public string valriVik_Location;
public string valriVik_MemberName;
public int valriVik_Paused;
/// <summary>
/// The constructor takes Location before MemberName, the reverse of OnQueueMemberEvent and
/// OnQueueMemberAddedEvent. Both are strings, so arguments passed in the other order still compile
/// and quietly swap the two fields.
/// </summary>
public _DMVBCTIEvents_OnQueueMemberPausedEvent(int id, string valriVik_Queue, string valriVik_Location, string valriVik_MemberName, int valriVik_Paused) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valriVik_Location = valriVik_Location;
this.valriVik_MemberName = valriVik_MemberName;
this.valriVik_Paused = valriVik_Paused;
}
}
public class _DMVBCTIEvents_OnQueueMemberRemovedEvent {
public int id;
public string valriVik_Queue;
public string valriVik_Location;
public string valriVik_MemberName;
/// <summary>
/// Location again comes before MemberName, as in OnQueueMemberPausedEvent and unlike the member and
/// member-added holders. Both are strings, so the compiler will not catch a swapped pair.
/// </summary>
public _DMVBCTIEvents_OnQueueMemberRemovedEvent(int id, string valriVik_Queue, string valriVik_Location, string valriVik_MemberName) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valriVik_Location = valriVik_Location;
this.valriVik_MemberName = valriVik_MemberName;
}
}
public class _DMVBCTIEvents_OnQueueParamsEvent {
public int id;
public string valriVik_Queue;
public int valriVik_Max;
public int valriVik_Calls;
public int valriVik_HoldTime;
public int valriVik_Completed;
public int valriVik_Abandoned;
public int valriVik_ServiceLevel;
public string valriVik_ServicelevelPerf;
public int valriVik_Weight;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnQueueParamsEvent(int id, string valriVik_Queue, int valriVik_Max, int valriVik_Calls, int valriVik_HoldTime, int valriVik_Completed, int valriVik_Abandoned, int valriVik_ServiceLevel, string valriVik_ServicelevelPerf, int valriVik_Weight, string valriVik_ActionID) {
this.id = id;
this.valriVik_Queue = valriVik_Queue;
this.valriVik_Max = valriVik_Max;
this.valriVik_Calls = valriVik_Calls;
this.valriVik_HoldTime = valriVik_HoldTime;
this.valriVik_Completed = valriVik_Completed;
this.valriVik_Abandoned = valriVik_Abandoned;
this.valriVik_ServiceLevel = valriVik_ServiceLevel;
this.valriVik_ServicelevelPerf = valriVik_ServicelevelPerf;
this.valriVik_Weight = valriVik_Weight;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnRegistryEvent {
public int id;
public string valrivik_channel;
public string valriVik_Domain;
public string valriVik_Status;
public _DMVBCTIEvents_OnRegistryEvent(int id, string valrivik_channel, string valriVik_Domain, string valriVik_Status) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valriVik_Domain = valriVik_Domain;
this.valriVik_Status = valriVik_Status;
}
}
public class _DMVBCTIEvents_OnReloadEvent {
public int id;
public string valriVik_Message;
public _DMVBCTIEvents_OnReloadEvent(int id, string valriVik_Message) {
this.id = id;
this.valriVik_Message = valriVik_Message;
}
}
public class _DMVBCTIEvents_OnRenameEvent {
public int id;
public string valriVik_Oldname;
public string valriVik_Newname;
public string valriVik_Uniqueid;
public _DMVBCTIEvents_OnRenameEvent(int id, string valriVik_Oldname, string valriVik_Newname, string valriVik_Uniqueid) {
this.id = id;
this.valriVik_Oldname = valriVik_Oldname;
this.valriVik_Newname = valriVik_Newname;
this.valriVik_Uniqueid = valriVik_Uniqueid;
}
}
public class _DMVBCTIEvents_OnShutdownEvent {
public int id;
/// <summary>
/// Shutdown and Restart stay strings, with no conversion to a flag. Readers must compare the text
/// themselves.
/// </summary>
public string valriVik_Shutdown;
public string valriVik_Restart;
public _DMVBCTIEvents_OnShutdownEvent(int id, string valriVik_Shutdown, string valriVik_Restart) {
this.id = id;
this.valriVik_Shutdown = valriVik_Shutdown;
this.valriVik_Restart = valriVik_Restart;
}
}
public class _DMVBCTIEvents_OnShowChannelsCompleteEvent {
public int id;
public string valriVik_EventList;
/// <summary>
/// ListItems is an int here, while EventList beside it stays a string.
/// </summary>
public int valriVik_ListItems;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnShowChannelsCompleteEvent(int id, string valriVik_EventList, int valriVik_ListItems, string valriVik_ActionID) {
this.id = id;
this.valriVik_EventList = valriVik_EventList;
this.valriVik_ListItems = valriVik_ListItems;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnUnholdEvent {
public int id;
public string valrivik_channel;
public string valriVik_Uniqueid;
public _DMVBCTIEvents_OnUnholdEvent(int id, string valrivik_channel, string valriVik_Uniqueid) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valriVik_Uniqueid = valriVik_Uniqueid;
}
}
public class _DMVBCTIEvents_OnUnParkedCallEvent {
public int id;
public string valriVik_Exten;
public string valrivik_channel;
public string valriVik_From;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public _DMVBCTIEvents_OnUnParkedCallEvent(int id, string valriVik_Exten, string valrivik_channel, string valriVik_From, string valriVik_Callerid, string valriVik_CalleridName) {
this.id = id;
this.valriVik_Exten = valriVik_Exten;
this.valrivik_channel = valrivik_channel;
this.valriVik_From = valriVik_From;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
}
}
public class _DMVBCTIEvents_OnUserEventEvent {
public int id;
public string valriVik_Event;
public string valrivik_channel;
public string valriVik_Uniqueid;
public string valriVik_OrigMSG;
public _DMVBCTIEvents_OnUserEventEvent(int id, string valriVik_Event, string valrivik_channel, string valriVik_Uniqueid, string valriVik_OrigMSG) {
this.id = id;
this.valriVik_Event = valriVik_Event;
this.valrivik_channel = valrivik_channel;
this.valriVik_Uniqueid = valriVik_Uniqueid;
this.valriVik_OrigMSG = valriVik_OrigMSG;
}
}
public class _DMVBCTIEvents_OnZapShowChannelsEvent {
public int id;
/// <summary>
/// Here valrivik_channel is an int, while every other holder declares a field of the same name as a
/// string. Code shared across event types cannot read it the same way without a conversion.
/// </summary>
public int valrivik_channel;
public string valriVik_Signalling;
public string valrivik_context;
public string valriVik_DND;
public string valriVik_Alarm;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnZapShowChannelsEvent(int id, int valrivik_channel, string valriVik_Signalling, string valrivik_context, string valriVik_DND, string valriVik_Alarm, string valriVik_ActionID) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valriVik_Signalling = valriVik_Signalling;
this.valrivik_context = valrivik_context;
this.valriVik_DND = valriVik_DND;
this.valriVik_Alarm = valriVik_Alarm;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnOtherEvent {
public int id;
public string valriVik_EventMSG;
public _DMVBCTIEvents_OnOtherEvent(int id, string valriVik_EventMSG) {
this.id = id;
this.valriVik_EventMSG = valriVik_EventMSG;
}
}
public class _DMVBCTIEvents_OnShowChannelEvent {
public int id;
public string valrivik_channel;
public string valriVik_Uniqueid;
public string valrivik_context;
public string valrivik_extension;
/// <summary>
/// Priority is an int here, but a string in OnNewextenEvent, OnFAGINewCallEvent and
/// OnAgentCalledEvent. Copying between them needs an explicit parse or format.
/// </summary>
public int valrivik_priority;
public string valriVik_ChannelState;
public string valriVik_ChannelStateDesc;
public string valrivik_application;
public string valriVik_ApplicationData;
public string valriVik_CallerIDnum;
/// <summary>
/// Duration is a string, whereas hold and wait times in the queue holders are ints. Arithmetic on
/// it needs a parse first.
/// </summary>
public string valriVik_Duration;
public string valrivik_accountcode;
public string valriVik_BridgedChannel;
public string valriVik_BridgedUniqueID;
public string valriVik_ActionID;
public _DMVBCTIEvents_OnShowChannelEvent(int id, string valrivik_channel, string valriVik_Uniqueid, string valrivik_context, string valrivik_extension, int valrivik_priority, string valriVik_ChannelState, string valriVik_ChannelStateDesc, string valrivik_application, string valriVik_ApplicationData, string valriVik_CallerIDnum, string valriVik_Duration, string valrivik_accountcode, string valriVik_BridgedChannel, string valriVik_BridgedUniqueID, string valriVik_ActionID) {
this.id = id;
this.valrivik_channel = valrivik_channel;
this.valriVik_Uniqueid = valriVik_Uniqueid;
this.valrivik_context = valrivik_context;
this.valrivik_extension = valrivik_extension;
this.valrivik_priority = valrivik_priority;
this.valriVik_ChannelState = valriVik_ChannelState;
this.valriVik_ChannelStateDesc = valriVik_ChannelStateDesc;
this.valrivik_application = valrivik_application;
this.valriVik_ApplicationData = valriVik_ApplicationData;
this.valriVik_CallerIDnum = valriVik_CallerIDnum;
this.valriVik_Duration = valriVik_Duration;
this.valrivik_accountcode = valrivik_accountcode;
this.valriVik_BridgedChannel = valriVik_BridgedChannel;
this.valriVik_BridgedUniqueID = valriVik_BridgedUniqueID;
this.valriVik_ActionID = valriVik_ActionID;
}
}
public class _DMVBCTIEvents_OnFAGINewCallEvent {
public int id;
public string valriVik_CallInfo;
public string valriVik_Network;
public string valriVik_NetworkScript;
public string valriVik_Request;
public string valrivik_channel;
public string valriVik_Language;
public string valriVik_Type;
public string valriVik_Uniqueid;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public string valriVik_CallingPres;
public string valriVik_CallingANI2;
public string valriVik_CallingTON;
public string valriVik_CallingTNS;
public string valriVik_DNID;
public string valriVik_RDNIS;
public string valrivik_context;
public string valrivik_extension;
public string valrivik_priority;
public string valriVik_Enhanced;
public string valrivik_accountcode;
/// <summary>
/// Every argument after id is a string, priority included, unlike OnShowChannelEvent. With
/// twenty-one positional strings, an ordering slip goes unnoticed.
/// </summary>
public _DMVBCTIEvents_OnFAGINewCallEvent(int id, string valriVik_CallInfo, string valriVik_Network, string valriVik_NetworkScript, string valriVik_Request, string valrivik_channel, string valriVik_Language, string valriVik_Type, string valriVik_Uniqueid, string valriVik_Callerid, string valriVik_CalleridName, string valriVik_CallingPres, string valriVik_CallingANI2, string valriVik_CallingTON, string valriVik_CallingTNS, string valriVik_DNID, string valriVik_RDNIS, string valrivik_context, string valrivik_extension, string valrivik_priority, string valriVik_Enhanced, string valrivik_accountcode) {
this.id = id;
this.valriVik_CallInfo = valriVik_CallInfo;
this.valriVik_Network = valriVik_Network;
this.valriVik_NetworkScript = valriVik_NetworkScript;
this.valriVik_Request = valriVik_Request;
this.valrivik_channel = valrivik_channel;
this.valriVik_Language = valriVik_Language;
this.valriVik_Type = valriVik_Type;
this.valriVik_Uniqueid = valriVik_Uniqueid;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_CallingPres = valriVik_CallingPres;
this.valriVik_CallingANI2 = valriVik_CallingANI2;
this.valriVik_CallingTON = valriVik_CallingTON;
this.valriVik_CallingTNS = valriVik_CallingTNS;
this.valriVik_DNID = valriVik_DNID;
this.valriVik_RDNIS = valriVik_RDNIS;
this.valrivik_context = valrivik_context;
this.valrivik_extension = valrivik_extension;
this.valrivik_priority = valrivik_priority;
this.valriVik_Enhanced = valriVik_Enhanced;
this.valrivik_accountcode = valrivik_accountcode;
}
}
public class _DMVBCTIEvents_OnAgentCalledEvent {
public int id;
public string valriVik_QueueName;
public string valriVik_AgentCalled;
public string valriVik_AgentName;
public string valriVik_ChannelCalling;
public string valriVik_UniqueidCalling;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public string valrivik_context;
public string valrivik_extension;
public string valrivik_priority;
public string valrivik_channel;
public string valriVik_Uniqueid;
/// <summary>
/// All twelve arguments after id are strings, so caller-side and agent-side values such as
/// ChannelCalling and channel can be exchanged without a compile error.
/// </summary>
public _DMVBCTIEvents_OnAgentCalledEvent(int id, string valriVik_QueueName, string valriVik_AgentCalled, string valriVik_AgentName, string valriVik_ChannelCalling, string valriVik_UniqueidCalling, string valriVik_Callerid, string valriVik_CalleridName, string valrivik_context, string valrivik_extension, string valrivik_priority, string valrivik_channel, string valriVik_Uniqueid) {
this.id = id;
this.valriVik_QueueName = valriVik_QueueName;
this.valriVik_AgentCalled = valriVik_AgentCalled;
this.valriVik_AgentName = valriVik_AgentName;
this.valriVik_ChannelCalling = valriVik_ChannelCalling;
this.valriVik_UniqueidCalling = valriVik_UniqueidCalling;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valrivik_context = valrivik_context;
this.valrivik_extension = valrivik_extension;
this.valrivik_priority = valrivik_priority;
this.valrivik_channel = valrivik_channel;
this.valriVik_Uniqueid = valriVik_Uniqueid;
}
}
public class _DMVBCTIEvents_OnDialEvent {
public int id;
/// <summary>
/// Source uses the all-lower prefix while its sibling fields use valriVik_. A reference spelled
/// with the other casing will not compile.
/// </summary>
public string valrivik_Source;
public string valriVik_Destination;
public string valriVik_Callerid;
public string valriVik_CalleridName;
public string valriVik_SrcUniqueID;
public string valriVik_DestUniqueID;
public _DMVBCTIEvents_OnDialEvent(int id, string valrivik_Source, string valriVik_Destination, string valriVik_Callerid, string valriVik_CalleridName, string valriVik_SrcUniqueID, string valriVik_DestUniqueID) {
this.id = id;
this.valrivik_Source = valrivik_Source;
this.valriVik_Destination = valriVik_Destination;
this.valriVik_Callerid = valriVik_Callerid;
this.valriVik_CalleridName = valriVik_CalleridName;
this.valriVik_SrcUniqueID = valriVik_SrcUniqueID;
this.valriVik_DestUniqueID = valriVik_DestUniqueID;
}
}
}
