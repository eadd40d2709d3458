/*
 * Defines plain data holders, one per named event, that carry that event's values as public
 * fields. Each constructor takes one parameter per field, in declaration order, and copies it into
 * the field of the same name. Nothing is validated, converted or defaulted, so null or empty
 * strings pass through unchanged. The classes share no state and call nothing, so a producer
 * builds one with every value at once and consumers read the fields directly. The fields are
 * public and not readonly, so any code holding a reference can change them after construction, and
 * since no class overrides equality, two holders with equal fields still compare unequal with ==.
 */
using System.Windows.Forms;
using AxDralaTro;
namespace AxDralaTro {
/// <summary>
/// Reason is the only integer besides id; every other value stays a string, so any numeric meaning
/// in those must be parsed by the reader.
/// </summary>
public class _DMVBCTIEvents_OnOriginateFailureEvent {
public int id;
public string Privilege;
/// <summary>
/// Two prefixes occur,  and . C# names are case-sensitive, so they are distinct
/// identifiers. Across the file, the channel, context, extension, priority, application,
/// accountcode and timeout fields use the all-lower form, and the rest use the mixed form.
/// </summary>
public string channel;
public string context;
public string Exten;
public int Reason;
public string Uniqueid;
public string ActionID;
/// <summary>
/// Every parameter shares its name with a field, so the this. qualifier on each assignment is what
/// reaches the field. Written as id = id, the parameter would be assigned to itself and the field
/// would keep its default of 0 or null. The same pattern holds in every constructor below.
/// </summary>
public _DMVBCTIEvents_OnOriginateFailureEvent(int id, string Privilege, string channel, string context, string Exten, int Reason, string Uniqueid, string ActionID) {
this.id = id;
this.Privilege = Privilege;
this.channel = channel;
this.context = context;
this.Exten = Exten;
this.Reason = Reason;
this.Uniqueid = Uniqueid;
this.ActionID = ActionID;
}
}
/// <summary>
/// Position and OriginalPosition are ints here, whereas the queue entry holder stores Position as a
/// string, so code comparing the two must convert one side.
/// </summary>
public class _DMVBCTIEvents_OnQueueCallerAbandonEvent {
public int id;
public string Queue;
public string channel;
public string Uniqueid;
public string Callerid;
public string CalleridName;
public int Position;
public int OriginalPosition;
public int HoldTime;
/// <summary>
/// A call such as (1, q, ch, u, cid, name, 2, 5, 30) yields Position 2, OriginalPosition 5 and
/// HoldTime 30. Swapping the two positions still compiles, because both are int.
/// </summary>
public _DMVBCTIEvents_OnQueueCallerAbandonEvent(int id, string Queue, string channel, string Uniqueid, string Callerid, string CalleridName, int Position, int OriginalPosition, int HoldTime) {
this.id = id;
this.Queue = Queue;
this.channel = channel;
this.Uniqueid = Uniqueid;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.Position = Position;
this.OriginalPosition = OriginalPosition;
this.HoldTime = HoldTime;
}
}
/// <summary>
/// This is the only holder without an id field, so code that keys every event by id cannot do so
/// for this one.
/// </summary>
public class _DMVBCTIEvents_OnFAXMsgEvent {
public string FAXMSG;
public _DMVBCTIEvents_OnFAXMsgEvent(string FAXMSG) {
this.FAXMSG = FAXMSG;
}
}
public class _DMVBCTIEvents_OnHintEvent {
public int id;
public string channel;
public string extension;
public string State;
public string Watcher;
/// <summary>
/// channel, extension, State and Watcher are all strings, so the compiler cannot catch a caller
/// that passes them out of order.
/// </summary>
public _DMVBCTIEvents_OnHintEvent(int id, string channel, string extension, string State, string Watcher) {
this.id = id;
this.channel = channel;
this.extension = extension;
this.State = State;
this.Watcher = Watcher;
}
}
public class _DMVBCTIEvents_OnHintCompleteEvent {
public int id;
public int Nums;
/// <summary>
/// For example, new _DMVBCTIEvents_OnHintCompleteEvent(4, 12) leaves id at 4 and Nums at 12. Nums
/// is an int, unlike the string ListItems of the peer list completion holder.
/// </summary>
public _DMVBCTIEvents_OnHintCompleteEvent(int id, int Nums) {
this.id = id;
this.Nums = Nums;
}
}
public class _DMVBCTIEvents_OnNewcalleridEvent {
public int id;
public string channel;
public string Callerid;
public string CalleridName;
public string Uniqueid;
/// <summary>
/// CID_CallingPres is named differently from the CallingPres field of the new call holder further
/// down, so shared code must read each by its own name.
/// </summary>
public string CID_CallingPres;
public _DMVBCTIEvents_OnNewcalleridEvent(int id, string channel, string Callerid, string CalleridName, string Uniqueid, string CID_CallingPres) {
this.id = id;
this.channel = channel;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.Uniqueid = Uniqueid;
this.CID_CallingPres = CID_CallingPres;
}
}
public class _DMVBCTIEvents_OnNewchannelEvent {
public int id;
public string channel;
public string State;
public string Callerid;
public string CalleridName;
public string Uniqueid;
public _DMVBCTIEvents_OnNewchannelEvent(int id, string channel, string State, string Callerid, string CalleridName, string Uniqueid) {
this.id = id;
this.channel = channel;
this.State = State;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.Uniqueid = Uniqueid;
}
}
public class _DMVBCTIEvents_OnNewextenEvent {
public int id;
public string channel;
public string context;
public string extension;
/// <summary>
/// priority is a string here, as in the new call and agent called holders, while the show channel
/// holder stores it as an int.
/// </summary>
public string priority;
public string application;
public string AppData;
public string CalleridName;
public string Uniqueid;
public _DMVBCTIEvents_OnNewextenEvent(int id, string channel, string context, string extension, string priority, string application, string AppData, string CalleridName, string Uniqueid) {
this.id = id;
this.channel = channel;
this.context = context;
this.extension = extension;
this.priority = priority;
this.application = application;
this.AppData = AppData;
this.CalleridName = CalleridName;
this.Uniqueid = Uniqueid;
}
}
public class _DMVBCTIEvents_OnParkedCallEvent {
public int id;
public string Exten;
public string channel;
public string From;
/// <summary>
/// timeout is the only integer besides id; the other values are kept as strings.
/// </summary>
public int timeout;
public string Callerid;
public string CalleridName;
public string ActionID;
public _DMVBCTIEvents_OnParkedCallEvent(int id, string Exten, string channel, string From, int timeout, string Callerid, string CalleridName, string ActionID) {
this.id = id;
this.Exten = Exten;
this.channel = channel;
this.From = From;
this.timeout = timeout;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnParkedCallsCompleteEvent {
public int id;
public string ActionID;
public _DMVBCTIEvents_OnParkedCallsCompleteEvent(int id, string ActionID) {
this.id = id;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnParkedCallGiveUpEvent {
public int id;
public string Exten;
public string channel;
public string Callerid;
public string CalleridName;
public _DMVBCTIEvents_OnParkedCallGiveUpEvent(int id, string Exten, string channel, string Callerid, string CalleridName) {
this.id = id;
this.Exten = Exten;
this.channel = channel;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
}
}
/// <summary>
/// Every value after id, including IPport, Dynamic and Natsupport, is kept as a string, so port
/// numbers and flags are stored exactly as supplied and must be parsed before use as numbers or
/// booleans.
/// </summary>
public class _DMVBCTIEvents_OnPeerEntryEvent {
public int id;
public string Channeltype;
public string ObjectName;
public string ChanObjectType;
public string IPaddress;
public string Mask;
public string IPport;
public string Dynamic;
public string Natsupport;
public string ACL;
public string Trunk;
public string Encrypt;
public string Status;
public string ActionID;
/// <summary>
/// With thirteen string parameters after id, positional calls depend entirely on order. Named
/// arguments keep, for example, IPaddress and Mask from being swapped without any compile error.
/// </summary>
public _DMVBCTIEvents_OnPeerEntryEvent(int id, string Channeltype, string ObjectName, string ChanObjectType, string IPaddress, string Mask, string IPport, string Dynamic, string Natsupport, string ACL, string Trunk, string Encrypt, string Status, string ActionID) {
this.id = id;
this.Channeltype = Channeltype;
this.ObjectName = ObjectName;
this.ChanObjectType = ChanObjectType;
this.IPaddress = IPaddress;
this.Mask = Mask;
this.IPport = IPport;
this.Dynamic = Dynamic;
this.Natsupport = Natsupport;
this.ACL = ACL;
this.Trunk = Trunk;
this.Encrypt = Encrypt;
this.Status = Status;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnPeerlistCompleteEvent {
public int id;
/// <summary>
/// ListItems is a string here but an int in the show channels completion holder, so code treating
/// both completions alike needs a conversion.
/// </summary>
public string ListItems;
public string ActionID;
public _DMVBCTIEvents_OnPeerlistCompleteEvent(int id, string ListItems, string ActionID) {
this.id = id;
this.ListItems = ListItems;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnPeerStatusEvent {
public int id;
public string Peer;
public string PeerStatus;
public string Cause;
public string Time;
public string ActionID;
public _DMVBCTIEvents_OnPeerStatusEvent(int id, string Peer, string PeerStatus, string Cause, string Time, string ActionID) {
this.id = id;
this.Peer = Peer;
this.PeerStatus = PeerStatus;
this.Cause = Cause;
this.Time = Time;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnQueueEntryEvent {
public int id;
public string Queue;
/// <summary>
/// Position is a string here, unlike the int Position of the abandon holder.
/// </summary>
public string Position;
public string channel;
public string Callerid;
public string CalleridName;
public int Wait;
public string ActionID;
public _DMVBCTIEvents_OnQueueEntryEvent(int id, string Queue, string Position, string channel, string Callerid, string CalleridName, int Wait, string ActionID) {
this.id = id;
this.Queue = Queue;
this.Position = Position;
this.channel = channel;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.Wait = Wait;
this.ActionID = ActionID;
}
}
/// <summary>
/// This holder has the same fields and parameter order as the member added holder below, plus a
/// trailing ActionID. The two classes are unrelated types, so an instance of one cannot be passed
/// where the other is expected.
/// </summary>
public class _DMVBCTIEvents_OnQueueMemberEvent {
public int id;
public string Queue;
public string MemberName;
public string Location;
public string Membership;
public int Penalty;
public int CallsTaken;
public int LastCall;
public int Status;
public int Paused;
public string ActionID;
public _DMVBCTIEvents_OnQueueMemberEvent(int id, string Queue, string MemberName, string Location, string Membership, int Penalty, int CallsTaken, int LastCall, int Status, int Paused, string ActionID) {
this.id = id;
this.Queue = Queue;
this.MemberName = MemberName;
this.Location = Location;
this.Membership = Membership;
this.Penalty = Penalty;
this.CallsTaken = CallsTaken;
this.LastCall = LastCall;
this.Status = Status;
this.Paused = Paused;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnQueueMemberAddedEvent {
public int id;
public string Queue;
public string MemberName;
public string Location;
public string Membership;
public int Penalty;
public int CallsTaken;
public int LastCall;
public int Status;
public int Paused;
public _DMVBCTIEvents_OnQueueMemberAddedEvent(int id, string Queue, string MemberName, string Location, string Membership, int Penalty, int CallsTaken, int LastCall, int Status, int Paused) {
this.id = id;
this.Queue = Queue;
this.MemberName = MemberName;
this.Location = Location;
this.Membership = Membership;
this.Penalty = Penalty;
this.CallsTaken = CallsTaken;
this.LastCall = LastCall;
this.Status = Status;
this.Paused = Paused;
}
}
public class _DMVBCTIEvents_OnQueueMemberPausedEvent {
public int id;
public string Queue;
public string Location;
public string MemberName;
public int Paused;
/// <summary>
/// Location comes before MemberName here and in the removed holder, the reverse of the member and
/// member added holders. Because both are strings, a call written in the other order compiles and
/// silently swaps them.
/// </summary>
public _DMVBCTIEvents_OnQueueMemberPausedEvent(int id, string Queue, string Location, string MemberName, int Paused) {
this.id = id;
this.Queue = Queue;
this.Location = Location;
this.MemberName = MemberName;
this.Paused = Paused;
}
}
public class _DMVBCTIEvents_OnQueueMemberRemovedEvent {
public int id;
public string Queue;
public string Location;
public string MemberName;
public _DMVBCTIEvents_OnQueueMemberRemovedEvent(int id, string Queue, string Location, string MemberName) {
this.id = id;
this.Queue = Queue;
this.Location = Location;
this.MemberName = MemberName;
}
}
public class _DMVBCTIEvents_OnQueueParamsEvent {
public int id;
public string Queue;
public int Max;
public int Calls;
public int HoldTime;
public int Completed;
public int Abandoned;
public int ServiceLevel;
/// <summary>
/// ServicelevelPerf is a string while ServiceLevel is an int, and their names differ in the casing
/// of the l, so each reference must match its own spelling exactly.
/// </summary>
public string ServicelevelPerf;
public int Weight;
public string ActionID;
public _DMVBCTIEvents_OnQueueParamsEvent(int id, string Queue, int Max, int Calls, int HoldTime, int Completed, int Abandoned, int ServiceLevel, string ServicelevelPerf, int Weight, string ActionID) {
this.id = id;
this.Queue = Queue;
this.Max = Max;
this.Calls = Calls;
this.HoldTime = HoldTime;
this.Completed = Completed;
this.Abandoned = Abandoned;
this.ServiceLevel = ServiceLevel;
this.ServicelevelPerf = ServicelevelPerf;
this.Weight = Weight;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnRegistryEvent {
public int id;
public string channel;
public string Domain;
public string Status;
public _DMVBCTIEvents_OnRegistryEvent(int id, string channel, string Domain, string Status) {
this.id = id;
this.channel = channel;
this.Domain = Domain;
this.Status = Status;
}
}
public class _DMVBCTIEvents_OnReloadEvent {
public int id;
public string Message;
public _DMVBCTIEvents_OnReloadEvent(int id, string Message) {
this.id = id;
this.Message = Message;
}
}
public class _DMVBCTIEvents_OnRenameEvent {
public int id;
public string Oldname;
public string Newname;
public string Uniqueid;
/// <summary>
/// Oldname and Newname are both strings taken in that order, so reversing the arguments compiles
/// and inverts the rename.
/// </summary>
public _DMVBCTIEvents_OnRenameEvent(int id, string Oldname, string Newname, string Uniqueid) {
this.id = id;
this.Oldname = Oldname;
this.Newname = Newname;
this.Uniqueid = Uniqueid;
}
}
public class _DMVBCTIEvents_OnShutdownEvent {
public int id;
/// <summary>
/// Shutdown and Restart are stored as strings, not booleans. A member may share a name with its
/// enclosing type's wording here because the class name itself differs.
/// </summary>
public string Shutdown;
public string Restart;
public _DMVBCTIEvents_OnShutdownEvent(int id, string Shutdown, string Restart) {
this.id = id;
this.Shutdown = Shutdown;
this.Restart = Restart;
}
}
public class _DMVBCTIEvents_OnShowChannelsCompleteEvent {
public int id;
public string EventList;
/// <summary>
/// ListItems is an int while EventList is a string.
/// </summary>
public int ListItems;
public string ActionID;
public _DMVBCTIEvents_OnShowChannelsCompleteEvent(int id, string EventList, int ListItems, string ActionID) {
this.id = id;
this.EventList = EventList;
this.ListItems = ListItems;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnUnholdEvent {
public int id;
public string channel;
public string Uniqueid;
public _DMVBCTIEvents_OnUnholdEvent(int id, string channel, string Uniqueid) {
this.id = id;
this.channel = channel;
this.Uniqueid = Uniqueid;
}
}
/// <summary>
/// This holder has the same leading fields as the parked call holder but lacks timeout and
/// ActionID, so code handling both cannot read those two from this one.
/// </summary>
public class _DMVBCTIEvents_OnUnParkedCallEvent {
public int id;
public string Exten;
public string channel;
public string From;
public string Callerid;
public string CalleridName;
public _DMVBCTIEvents_OnUnParkedCallEvent(int id, string Exten, string channel, string From, string Callerid, string CalleridName) {
this.id = id;
this.Exten = Exten;
this.channel = channel;
this.From = From;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
}
}
public class _DMVBCTIEvents_OnUserEventEvent {
public int id;
/// <summary>
/// Event is an ordinary string field. Since C# is case-sensitive, the name does not clash with the
/// lowercase event keyword.
/// </summary>
public string Event;
public string channel;
public string Uniqueid;
public string OrigMSG;
public _DMVBCTIEvents_OnUserEventEvent(int id, string Event, string channel, string Uniqueid, string OrigMSG) {
this.id = id;
this.Event = Event;
this.channel = channel;
this.Uniqueid = Uniqueid;
this.OrigMSG = OrigMSG;
}
}
public class _DMVBCTIEvents_OnZapShowChannelsEvent {
public int id;
/// <summary>
/// Here channel is an int, while every other holder declares a field of the same name as a
/// string. Code shared across event types cannot read it the same way without a conversion.
/// </summary>
public int channel;
public string Signalling;
public string context;
public string DND;
public string Alarm;
public string ActionID;
/// <summary>
/// Because the channel parameter is an int, a channel held as text must be parsed before this
/// holder can be built.
/// </summary>
public _DMVBCTIEvents_OnZapShowChannelsEvent(int id, int channel, string Signalling, string context, string DND, string Alarm, string ActionID) {
this.id = id;
this.channel = channel;
this.Signalling = Signalling;
this.context = context;
this.DND = DND;
this.Alarm = Alarm;
this.ActionID = ActionID;
}
}
/// <summary>
/// This holder keeps only id and one message string, with no fields broken out.
/// </summary>
public class _DMVBCTIEvents_OnOtherEvent {
public int id;
public string EventMSG;
public _DMVBCTIEvents_OnOtherEvent(int id, string EventMSG) {
this.id = id;
this.EventMSG = EventMSG;
}
}
public class _DMVBCTIEvents_OnShowChannelEvent {
public int id;
public string channel;
public string Uniqueid;
public string context;
public string extension;
/// <summary>
/// priority is an int here, while the other holders that have it store it as a string.
/// </summary>
public int priority;
public string ChannelState;
public string ChannelStateDesc;
public string application;
public string ApplicationData;
/// <summary>
/// CallerIDnum uses a different name from the Callerid field found in most other holders, so
/// generic code looking for Callerid will not find it here.
/// </summary>
public string CallerIDnum;
public string Duration;
public string accountcode;
public string BridgedChannel;
public string BridgedUniqueID;
public string ActionID;
/// <summary>
/// The constructor takes sixteen parameters, fourteen of them strings. Only the int id and priority
/// positions are checked by type, so the string arguments must follow the declared order exactly.
/// </summary>
public _DMVBCTIEvents_OnShowChannelEvent(int id, string channel, string Uniqueid, string context, string extension, int priority, string ChannelState, string ChannelStateDesc, string application, string ApplicationData, string CallerIDnum, string Duration, string accountcode, string BridgedChannel, string BridgedUniqueID, string ActionID) {
this.id = id;
this.channel = channel;
this.Uniqueid = Uniqueid;
this.context = context;
this.extension = extension;
this.priority = priority;
this.ChannelState = ChannelState;
this.ChannelStateDesc = ChannelStateDesc;
this.application = application;
this.ApplicationData = ApplicationData;
this.CallerIDnum = CallerIDnum;
this.Duration = Duration;
this.accountcode = accountcode;
this.BridgedChannel = BridgedChannel;
this.BridgedUniqueID = BridgedUniqueID;
this.ActionID = ActionID;
}
}
public class _DMVBCTIEvents_OnFAGINewCallEvent {
public int id;
public string CallInfo;
public string Network;
public string NetworkScript;
public string Request;
public string channel;
public string Language;
public string Type;
public string Uniqueid;
public string Callerid;
public string CalleridName;
public string CallingPres;
public string CallingANI2;
public string CallingTON;
public string CallingTNS;
public string DNID;
public string RDNIS;
public string context;
public string extension;
public string priority;
public string Enhanced;
public string accountcode;
/// <summary>
/// After id, all twenty-one parameters are strings, so a misplaced argument is not caught at
/// compile time and simply lands in the wrong field.
/// </summary>
public _DMVBCTIEvents_OnFAGINewCallEvent(int id, string CallInfo, string Network, string NetworkScript, string Request, string channel, string Language, string Type, string Uniqueid, string Callerid, string CalleridName, string CallingPres, string CallingANI2, string CallingTON, string CallingTNS, string DNID, string RDNIS, string context, string extension, string priority, string Enhanced, string accountcode) {
this.id = id;
this.CallInfo = CallInfo;
this.Network = Network;
this.NetworkScript = NetworkScript;
this.Request = Request;
this.channel = channel;
this.Language = Language;
this.Type = Type;
this.Uniqueid = Uniqueid;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.CallingPres = CallingPres;
this.CallingANI2 = CallingANI2;
this.CallingTON = CallingTON;
this.CallingTNS = CallingTNS;
this.DNID = DNID;
this.RDNIS = RDNIS;
this.context = context;
this.extension = extension;
this.priority = priority;
this.Enhanced = Enhanced;
this.accountcode = accountcode;
}
}
public class _DMVBCTIEvents_OnAgentCalledEvent {
public int id;
public string QueueName;
public string AgentCalled;
public string AgentName;
public string ChannelCalling;
public string UniqueidCalling;
public string Callerid;
public string CalleridName;
public string context;
public string extension;
public string priority;
public string channel;
public string Uniqueid;
/// <summary>
/// Two channel and unique id pairs are taken: ChannelCalling and UniqueidCalling near the start,
/// and channel and Uniqueid at the very end. Mixing up the pairs compiles, because all four are
/// strings.
/// </summary>
public _DMVBCTIEvents_OnAgentCalledEvent(int id, string QueueName, string AgentCalled, string AgentName, string ChannelCalling, string UniqueidCalling, string Callerid, string CalleridName, string context, string extension, string priority, string channel, string Uniqueid) {
this.id = id;
this.QueueName = QueueName;
this.AgentCalled = AgentCalled;
this.AgentName = AgentName;
this.ChannelCalling = ChannelCalling;
this.UniqueidCalling = UniqueidCalling;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.context = context;
this.extension = extension;
this.priority = priority;
this.channel = channel;
this.Uniqueid = Uniqueid;
}
}
public class _DMVBCTIEvents_OnDialEvent {
public int id;
/// <summary>
/// Source uses the all-lower prefix while its sibling fields use . A reference spelled
/// with the other casing will not compile.
/// </summary>
public string Source;
public string Destination;
public string Callerid;
public string CalleridName;
public string SrcUniqueID;
public string DestUniqueID;
/// <summary>
/// This holder has no channel field. The two ends are Source and Destination, each paired by
/// position with SrcUniqueID or DestUniqueID, all of them strings.
/// </summary>
public _DMVBCTIEvents_OnDialEvent(int id, string Source, string Destination, string Callerid, string CalleridName, string SrcUniqueID, string DestUniqueID) {
this.id = id;
this.Source = Source;
this.Destination = Destination;
this.Callerid = Callerid;
this.CalleridName = CalleridName;
this.SrcUniqueID = SrcUniqueID;
this.DestUniqueID = DestUniqueID;
}
}
}
