/*
 * Receives callbacks through the DralaTro._DMVBCTIEvents interface and turns each into an event on
 * the AxLANRELIX instance it was built with. Every callback follows the same path: its arguments
 * are copied in order into a new args object whose type name matches the callback, and that object
 * is passed, with the parent as sender, to the parent's RaiseOnOn method of the same name. The
 * only shared state is the parent reference, set once in the constructor. Nothing is buffered,
 * filtered or reordered, so events reach the parent synchronously, in call order and on the
 * caller's thread. Any exception from a raise method propagates back to whoever invoked the
 * callback.
 */
using System.Runtime.InteropServices;

namespace AxDralaTro
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
	/// reach these members only through the implemented _DMVBCTIEvents interface. A new public
	/// method added here is not exposed to COM unless the interface declares it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxLANRELIXEventMulticaster : DralaTro._DMVBCTIEvents
	{
		/// <summary>
		/// This is the target of every forwarded event. It is assigned only in the constructor and
		/// never checked, so it must be non-null: otherwise each callback builds its args object
		/// and then throws NullReferenceException on the raise call.
		/// </summary>
		private AxLANRELIX parent;
		/// <summary>
		/// The constructor only stores the reference and registers with no event source. The object
		/// starts forwarding only when something calls its interface methods.
		/// </summary>
		public AxLANRELIXEventMulticaster(AxLANRELIX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Arguments go to the args constructor strictly by position. Several neighbours are
		/// strings, so swapping two of them would compile and silently mislabel data. mVB_Reason is
		/// the only int besides id.
		/// </summary>
		public virtual void OnOriginateFailure(int id, string mVB_Privilege, string mvb_channel, string mvb_context, string mVB_Exten, int mVB_Reason, string mVB_Uniqueid, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnOriginateFailureEvent e = new _DMVBCTIEvents_OnOriginateFailureEvent(id, mVB_Privilege, mvb_channel, mvb_context, mVB_Exten, mVB_Reason, mVB_Uniqueid, mVB_ActionID);
			// Each callback pairs with a RaiseOnOn method on the parent of the same stem. Renaming
			// a callback here does not rename the parent method, and the two must be kept in step
			// by hand.
			parent.RaiseOnOnOriginateFailure(parent, e);
		}
		/// <summary>
		/// Position, original position and hold time are three adjacent ints. Their order must
		/// match the args constructor exactly, because the compiler cannot catch a swap among
		/// same-typed values.
		/// </summary>
		public virtual void OnQueueCallerAbandon(int id, string mVB_Queue, string mvb_channel, string mVB_Uniqueid, string mVB_Callerid, string mVB_CalleridName, int mVB_Position, int mVB_OriginalPosition, int mVB_HoldTime)
		{
			_DMVBCTIEvents_OnQueueCallerAbandonEvent e = new _DMVBCTIEvents_OnQueueCallerAbandonEvent(id, mVB_Queue, mvb_channel, mVB_Uniqueid, mVB_Callerid, mVB_CalleridName, mVB_Position, mVB_OriginalPosition, mVB_HoldTime);
			parent.RaiseOnOnQueueCallerAbandon(parent, e);
		}
		/// <summary>
		/// This is the only callback without an id parameter; the args object carries just the
		/// single message string.
		/// </summary>
		public virtual void OnFAXMsg(string mVB_FAXMSG)
		{
			_DMVBCTIEvents_OnFAXMsgEvent e = new _DMVBCTIEvents_OnFAXMsgEvent(mVB_FAXMSG);
			parent.RaiseOnOnFAXMsg(parent, e);
		}
		/// <summary>
		/// Handlers receive the parent as sender, not this multicaster, so code that inspects
		/// sender sees the AxLANRELIX instance.
		/// </summary>
		public virtual void OnHint(int id, string mvb_channel, string mvb_extension, string mVB_State, string mVB_Watcher)
		{
			_DMVBCTIEvents_OnHintEvent e = new _DMVBCTIEvents_OnHintEvent(id, mvb_channel, mvb_extension, mVB_State, mVB_Watcher);
			parent.RaiseOnOnHint(parent, e);
		}
		/// <summary>
		/// Carries only the id and the int mVB_Nums; no strings are forwarded.
		/// </summary>
		public virtual void OnHintComplete(int id, int mVB_Nums)
		{
			_DMVBCTIEvents_OnHintCompleteEvent e = new _DMVBCTIEvents_OnHintCompleteEvent(id, mVB_Nums);
			parent.RaiseOnOnHintComplete(parent, e);
		}
		/// <summary>
		/// A fresh args object is built on every call, so a handler that keeps e is unaffected by
		/// later callbacks, which create their own objects.
		/// </summary>
		public virtual void OnNewcallerid(int id, string mvb_channel, string mVB_Callerid, string mVB_CalleridName, string mVB_Uniqueid, string mVB_CID_CallingPres)
		{
			_DMVBCTIEvents_OnNewcalleridEvent e = new _DMVBCTIEvents_OnNewcalleridEvent(id, mvb_channel, mVB_Callerid, mVB_CalleridName, mVB_Uniqueid, mVB_CID_CallingPres);
			parent.RaiseOnOnNewcallerid(parent, e);
		}
		/// <summary>
		/// The parameter list and order are the same as OnNewstate's, but each builds a different
		/// args type and uses a different raise method, which keeps the two apart for handlers.
		/// </summary>
		public virtual void OnNewchannel(int id, string mvb_channel, string mVB_State, string mVB_Callerid, string mVB_CalleridName, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnNewchannelEvent e = new _DMVBCTIEvents_OnNewchannelEvent(id, mvb_channel, mVB_State, mVB_Callerid, mVB_CalleridName, mVB_Uniqueid);
			parent.RaiseOnOnNewchannel(parent, e);
		}
		/// <summary>
		/// mvb_priority arrives here as a string, while OnShowChannel receives its priority as an
		/// int, so the two args types differ in that slot.
		/// </summary>
		public virtual void OnNewexten(int id, string mvb_channel, string mvb_context, string mvb_extension, string mvb_priority, string mvb_application, string mVB_AppData, string mVB_CalleridName, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnNewextenEvent e = new _DMVBCTIEvents_OnNewextenEvent(id, mvb_channel, mvb_context, mvb_extension, mvb_priority, mvb_application, mVB_AppData, mVB_CalleridName, mVB_Uniqueid);
			parent.RaiseOnOnNewexten(parent, e);
		}
		public virtual void OnNewstate(int id, string mvb_channel, string mVB_State, string mVB_Callerid, string mVB_CalleridName, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnNewstateEvent e = new _DMVBCTIEvents_OnNewstateEvent(id, mvb_channel, mVB_State, mVB_Callerid, mVB_CalleridName, mVB_Uniqueid);
			parent.RaiseOnOnNewstate(parent, e);
		}
		/// <summary>
		/// mvb_timeout is an int sitting between the From string and the caller id strings, and the
		/// constructor call must follow that same layout.
		/// </summary>
		public virtual void OnParkedCall(int id, string mVB_Exten, string mvb_channel, string mVB_From, int mvb_timeout, string mVB_Callerid, string mVB_CalleridName, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnParkedCallEvent e = new _DMVBCTIEvents_OnParkedCallEvent(id, mVB_Exten, mvb_channel, mVB_From, mvb_timeout, mVB_Callerid, mVB_CalleridName, mVB_ActionID);
			parent.RaiseOnOnParkedCall(parent, e);
		}
		/// <summary>
		/// Like OnQueueStatusComplete, OnStatusComplete and OnZapShowChannelsComplete, this
		/// forwards just the id and the ActionID string.
		/// </summary>
		public virtual void OnParkedCallsComplete(int id, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnParkedCallsCompleteEvent e = new _DMVBCTIEvents_OnParkedCallsCompleteEvent(id, mVB_ActionID);
			parent.RaiseOnOnParkedCallsComplete(parent, e);
		}
		/// <summary>
		/// OnParkedCallGiveUp and OnParkedCallTimeOut have identical signatures. Only the args type
		/// and raise method tell them apart, so copying one to make the other needs both names
		/// changed.
		/// </summary>
		public virtual void OnParkedCallGiveUp(int id, string mVB_Exten, string mvb_channel, string mVB_Callerid, string mVB_CalleridName)
		{
			_DMVBCTIEvents_OnParkedCallGiveUpEvent e = new _DMVBCTIEvents_OnParkedCallGiveUpEvent(id, mVB_Exten, mvb_channel, mVB_Callerid, mVB_CalleridName);
			parent.RaiseOnOnParkedCallGiveUp(parent, e);
		}
		public virtual void OnParkedCallTimeOut(int id, string mVB_Exten, string mvb_channel, string mVB_Callerid, string mVB_CalleridName)
		{
			_DMVBCTIEvents_OnParkedCallTimeOutEvent e = new _DMVBCTIEvents_OnParkedCallTimeOutEvent(id, mVB_Exten, mvb_channel, mVB_Callerid, mVB_CalleridName);
			parent.RaiseOnOnParkedCallTimeOut(parent, e);
		}
		/// <summary>
		/// Fourteen parameters: after id come thirteen strings, including address, port and flag
		/// fields, all passed as text. None is parsed or validated before the event is raised.
		/// </summary>
		public virtual void OnPeerEntry(int id, string mVB_Channeltype, string mVB_ObjectName, string mVB_ChanObjectType, string mVB_IPaddress, string mVB_Mask, string mVB_IPport, string mVB_Dynamic, string mVB_Natsupport, string mVB_ACL, string mVB_Trunk, string mVB_Encrypt, string mVB_Status, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnPeerEntryEvent e = new _DMVBCTIEvents_OnPeerEntryEvent(id, mVB_Channeltype, mVB_ObjectName, mVB_ChanObjectType, mVB_IPaddress, mVB_Mask, mVB_IPport, mVB_Dynamic, mVB_Natsupport, mVB_ACL, mVB_Trunk, mVB_Encrypt, mVB_Status, mVB_ActionID);
			parent.RaiseOnOnPeerEntry(parent, e);
		}
		/// <summary>
		/// mVB_ListItems is a string here, whereas OnShowChannelsComplete takes its list item count
		/// as an int.
		/// </summary>
		public virtual void OnPeerlistComplete(int id, string mVB_ListItems, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnPeerlistCompleteEvent e = new _DMVBCTIEvents_OnPeerlistCompleteEvent(id, mVB_ListItems, mVB_ActionID);
			parent.RaiseOnOnPeerlistComplete(parent, e);
		}
		/// <summary>
		/// mVB_Time is forwarded as a string, with no conversion.
		/// </summary>
		public virtual void OnPeerStatus(int id, string mVB_Peer, string mVB_PeerStatus, string mVB_Cause, string mVB_Time, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnPeerStatusEvent e = new _DMVBCTIEvents_OnPeerStatusEvent(id, mVB_Peer, mVB_PeerStatus, mVB_Cause, mVB_Time, mVB_ActionID);
			parent.RaiseOnOnPeerStatus(parent, e);
		}
		/// <summary>
		/// mVB_Position is a string here but an int in OnQueueCallerAbandon and OnJoin. mVB_Wait is
		/// the only int after id.
		/// </summary>
		public virtual void OnQueueEntry(int id, string mVB_Queue, string mVB_Position, string mvb_channel, string mVB_Callerid, string mVB_CalleridName, int mVB_Wait, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnQueueEntryEvent e = new _DMVBCTIEvents_OnQueueEntryEvent(id, mVB_Queue, mVB_Position, mvb_channel, mVB_Callerid, mVB_CalleridName, mVB_Wait, mVB_ActionID);
			parent.RaiseOnOnQueueEntry(parent, e);
		}
		/// <summary>
		/// The five ints (penalty, calls taken, last call, status, paused) sit together, which
		/// makes their order the easiest to break unnoticed when editing.
		/// </summary>
		public virtual void OnQueueMember(int id, string mVB_Queue, string mVB_MemberName, string mVB_Location, string mVB_Membership, int mVB_Penalty, int mVB_CallsTaken, int mVB_LastCall, int mVB_Status, int mVB_Paused, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnQueueMemberEvent e = new _DMVBCTIEvents_OnQueueMemberEvent(id, mVB_Queue, mVB_MemberName, mVB_Location, mVB_Membership, mVB_Penalty, mVB_CallsTaken, mVB_LastCall, mVB_Status, mVB_Paused, mVB_ActionID);
			parent.RaiseOnOnQueueMember(parent, e);
		}
		/// <summary>
		/// Carries the same fields as OnQueueMember without the trailing ActionID.
		/// </summary>
		public virtual void OnQueueMemberAdded(int id, string mVB_Queue, string mVB_MemberName, string mVB_Location, string mVB_Membership, int mVB_Penalty, int mVB_CallsTaken, int mVB_LastCall, int mVB_Status, int mVB_Paused)
		{
			_DMVBCTIEvents_OnQueueMemberAddedEvent e = new _DMVBCTIEvents_OnQueueMemberAddedEvent(id, mVB_Queue, mVB_MemberName, mVB_Location, mVB_Membership, mVB_Penalty, mVB_CallsTaken, mVB_LastCall, mVB_Status, mVB_Paused);
			parent.RaiseOnOnQueueMemberAdded(parent, e);
		}
		/// <summary>
		/// Location comes before MemberName here and in OnQueueMemberRemoved, the reverse of
		/// OnQueueMember, OnQueueMemberAdded and OnQueueMemberStatus. Both are strings, so keep
		/// each method's own order when touching its constructor call.
		/// </summary>
		public virtual void OnQueueMemberPaused(int id, string mVB_Queue, string mVB_Location, string mVB_MemberName, int mVB_Paused)
		{
			_DMVBCTIEvents_OnQueueMemberPausedEvent e = new _DMVBCTIEvents_OnQueueMemberPausedEvent(id, mVB_Queue, mVB_Location, mVB_MemberName, mVB_Paused);
			parent.RaiseOnOnQueueMemberPaused(parent, e);
		}
		public virtual void OnQueueMemberRemoved(int id, string mVB_Queue, string mVB_Location, string mVB_MemberName)
		{
			_DMVBCTIEvents_OnQueueMemberRemovedEvent e = new _DMVBCTIEvents_OnQueueMemberRemovedEvent(id, mVB_Queue, mVB_Location, mVB_MemberName);
			parent.RaiseOnOnQueueMemberRemoved(parent, e);
		}
		/// <summary>
		/// The parameter list is identical to OnQueueMemberAdded's; only the separate args type and
		/// raise method distinguish the two events.
		/// </summary>
		public virtual void OnQueueMemberStatus(int id, string mVB_Queue, string mVB_MemberName, string mVB_Location, string mVB_Membership, int mVB_Penalty, int mVB_CallsTaken, int mVB_LastCall, int mVB_Status, int mVB_Paused)
		{
			_DMVBCTIEvents_OnQueueMemberStatusEvent e = new _DMVBCTIEvents_OnQueueMemberStatusEvent(id, mVB_Queue, mVB_MemberName, mVB_Location, mVB_Membership, mVB_Penalty, mVB_CallsTaken, mVB_LastCall, mVB_Status, mVB_Paused);
			parent.RaiseOnOnQueueMemberStatus(parent, e);
		}
		/// <summary>
		/// Mixes seven ints with three strings. mVB_ServicelevelPerf is text while mVB_ServiceLevel
		/// is an int, so that pair cannot be swapped by mistake, but the seven ints can be swapped
		/// among themselves.
		/// </summary>
		public virtual void OnQueueParams(int id, string mVB_Queue, int mVB_Max, int mVB_Calls, int mVB_HoldTime, int mVB_Completed, int mVB_Abandoned, int mVB_ServiceLevel, string mVB_ServicelevelPerf, int mVB_Weight, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnQueueParamsEvent e = new _DMVBCTIEvents_OnQueueParamsEvent(id, mVB_Queue, mVB_Max, mVB_Calls, mVB_HoldTime, mVB_Completed, mVB_Abandoned, mVB_ServiceLevel, mVB_ServicelevelPerf, mVB_Weight, mVB_ActionID);
			parent.RaiseOnOnQueueParams(parent, e);
		}
		public virtual void OnQueueStatusComplete(int id, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnQueueStatusCompleteEvent e = new _DMVBCTIEvents_OnQueueStatusCompleteEvent(id, mVB_ActionID);
			parent.RaiseOnOnQueueStatusComplete(parent, e);
		}
		/// <summary>
		/// All three fields after id are strings and are forwarded verbatim.
		/// </summary>
		public virtual void OnRegistry(int id, string mvb_channel, string mVB_Domain, string mVB_Status)
		{
			_DMVBCTIEvents_OnRegistryEvent e = new _DMVBCTIEvents_OnRegistryEvent(id, mvb_channel, mVB_Domain, mVB_Status);
			parent.RaiseOnOnRegistry(parent, e);
		}
		public virtual void OnReload(int id, string mVB_Message)
		{
			_DMVBCTIEvents_OnReloadEvent e = new _DMVBCTIEvents_OnReloadEvent(id, mVB_Message);
			parent.RaiseOnOnReload(parent, e);
		}
		/// <summary>
		/// The old name precedes the new name, in both the parameters and the args constructor.
		/// </summary>
		public virtual void OnRename(int id, string mVB_Oldname, string mVB_Newname, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnRenameEvent e = new _DMVBCTIEvents_OnRenameEvent(id, mVB_Oldname, mVB_Newname, mVB_Uniqueid);
			parent.RaiseOnOnRename(parent, e);
		}
		/// <summary>
		/// The shutdown and restart values arrive as strings, not booleans, and are passed through
		/// unchanged.
		/// </summary>
		public virtual void OnShutdown(int id, string mVB_Shutdown, string mVB_Restart)
		{
			_DMVBCTIEvents_OnShutdownEvent e = new _DMVBCTIEvents_OnShutdownEvent(id, mVB_Shutdown, mVB_Restart);
			parent.RaiseOnOnShutdown(parent, e);
		}
		/// <summary>
		/// The mVB_EventList string is followed by an int item count, then the ActionID string.
		/// </summary>
		public virtual void OnShowChannelsComplete(int id, string mVB_EventList, int mVB_ListItems, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnShowChannelsCompleteEvent e = new _DMVBCTIEvents_OnShowChannelsCompleteEvent(id, mVB_EventList, mVB_ListItems, mVB_ActionID);
			parent.RaiseOnOnShowChannelsComplete(parent, e);
		}
		/// <summary>
		/// Mirrors OnHold: the same channel and unique id strings, raised through a separate
		/// method.
		/// </summary>
		public virtual void OnUnhold(int id, string mvb_channel, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnUnholdEvent e = new _DMVBCTIEvents_OnUnholdEvent(id, mvb_channel, mVB_Uniqueid);
			parent.RaiseOnOnUnhold(parent, e);
		}
		/// <summary>
		/// Carries OnParkedCall's fields without the timeout and the ActionID.
		/// </summary>
		public virtual void OnUnParkedCall(int id, string mVB_Exten, string mvb_channel, string mVB_From, string mVB_Callerid, string mVB_CalleridName)
		{
			_DMVBCTIEvents_OnUnParkedCallEvent e = new _DMVBCTIEvents_OnUnParkedCallEvent(id, mVB_Exten, mvb_channel, mVB_From, mVB_Callerid, mVB_CalleridName);
			parent.RaiseOnOnUnParkedCall(parent, e);
		}
		/// <summary>
		/// The event string and the original message string are both passed on without being
		/// parsed.
		/// </summary>
		public virtual void OnUserEvent(int id, string mVB_Event, string mvb_channel, string mVB_Uniqueid, string mVB_OrigMSG)
		{
			_DMVBCTIEvents_OnUserEventEvent e = new _DMVBCTIEvents_OnUserEventEvent(id, mVB_Event, mvb_channel, mVB_Uniqueid, mVB_OrigMSG);
			parent.RaiseOnOnUserEvent(parent, e);
		}
		/// <summary>
		/// Here mvb_channel is an int, unlike most callbacks, where it is a string. OnAlarm,
		/// OnAlarmClear and OnDNDState also take it as an int.
		/// </summary>
		public virtual void OnZapShowChannels(int id, int mvb_channel, string mVB_Signalling, string mvb_context, string mVB_DND, string mVB_Alarm, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnZapShowChannelsEvent e = new _DMVBCTIEvents_OnZapShowChannelsEvent(id, mvb_channel, mVB_Signalling, mvb_context, mVB_DND, mVB_Alarm, mVB_ActionID);
			parent.RaiseOnOnZapShowChannels(parent, e);
		}
		public virtual void OnZapShowChannelsComplete(int id, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnZapShowChannelsCompleteEvent e = new _DMVBCTIEvents_OnZapShowChannelsCompleteEvent(id, mVB_ActionID);
			parent.RaiseOnOnZapShowChannelsComplete(parent, e);
		}
		/// <summary>
		/// Takes only an id and one message string, and leaves any structure inside that string to
		/// the handlers.
		/// </summary>
		public virtual void OnOther(int id, string mVB_EventMSG)
		{
			_DMVBCTIEvents_OnOtherEvent e = new _DMVBCTIEvents_OnOtherEvent(id, mVB_EventMSG);
			parent.RaiseOnOnOther(parent, e);
		}
		/// <summary>
		/// The signature is the same as OnOriginateFailure's; the two events differ only in args
		/// type and raise method.
		/// </summary>
		public virtual void OnOriginateSuccess(int id, string mVB_Privilege, string mvb_channel, string mvb_context, string mVB_Exten, int mVB_Reason, string mVB_Uniqueid, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnOriginateSuccessEvent e = new _DMVBCTIEvents_OnOriginateSuccessEvent(id, mVB_Privilege, mvb_channel, mvb_context, mVB_Exten, mVB_Reason, mVB_Uniqueid, mVB_ActionID);
			parent.RaiseOnOnOriginateSuccess(parent, e);
		}
		/// <summary>
		/// Sixteen parameters. mvb_priority is the only int after id, and mVB_Duration is forwarded
		/// as a string.
		/// </summary>
		public virtual void OnShowChannel(int id, string mvb_channel, string mVB_Uniqueid, string mvb_context, string mvb_extension, int mvb_priority, string mVB_ChannelState, string mVB_ChannelStateDesc, string mvb_application, string mVB_ApplicationData, string mVB_CallerIDnum, string mVB_Duration, string mvb_accountcode, string mVB_BridgedChannel, string mVB_BridgedUniqueID, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnShowChannelEvent e = new _DMVBCTIEvents_OnShowChannelEvent(id, mvb_channel, mVB_Uniqueid, mvb_context, mvb_extension, mvb_priority, mVB_ChannelState, mVB_ChannelStateDesc, mvb_application, mVB_ApplicationData, mVB_CallerIDnum, mVB_Duration, mvb_accountcode, mVB_BridgedChannel, mVB_BridgedUniqueID, mVB_ActionID);
			parent.RaiseOnOnShowChannel(parent, e);
		}
		/// <summary>
		/// Twenty-one strings follow id, all passed by position, so any edit must be checked name
		/// by name against the args constructor.
		/// </summary>
		public virtual void OnFAGINewCall(int id, string mVB_CallInfo, string mVB_Network, string mVB_NetworkScript, string mVB_Request, string mvb_channel, string mVB_Language, string mVB_Type, string mVB_Uniqueid, string mVB_Callerid, string mVB_CalleridName, string mVB_CallingPres, string mVB_CallingANI2, string mVB_CallingTON, string mVB_CallingTNS, string mVB_DNID, string mVB_RDNIS, string mvb_context, string mvb_extension, string mvb_priority, string mVB_Enhanced, string mvb_accountcode)
		{
			_DMVBCTIEvents_OnFAGINewCallEvent e = new _DMVBCTIEvents_OnFAGINewCallEvent(id, mVB_CallInfo, mVB_Network, mVB_NetworkScript, mVB_Request, mvb_channel, mVB_Language, mVB_Type, mVB_Uniqueid, mVB_Callerid, mVB_CalleridName, mVB_CallingPres, mVB_CallingANI2, mVB_CallingTON, mVB_CallingTNS, mVB_DNID, mVB_RDNIS, mvb_context, mvb_extension, mvb_priority, mVB_Enhanced, mvb_accountcode);
			parent.RaiseOnOnFAGINewCall(parent, e);
		}
		/// <summary>
		/// Carries two channel and unique id pairs: the calling side early in the list, and
		/// mvb_channel with mVB_Uniqueid at the end.
		/// </summary>
		public virtual void OnAgentCalled(int id, string mVB_QueueName, string mVB_AgentCalled, string mVB_AgentName, string mVB_ChannelCalling, string mVB_UniqueidCalling, string mVB_Callerid, string mVB_CalleridName, string mvb_context, string mvb_extension, string mvb_priority, string mvb_channel, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnAgentCalledEvent e = new _DMVBCTIEvents_OnAgentCalledEvent(id, mVB_QueueName, mVB_AgentCalled, mVB_AgentName, mVB_ChannelCalling, mVB_UniqueidCalling, mVB_Callerid, mVB_CalleridName, mvb_context, mvb_extension, mvb_priority, mvb_channel, mVB_Uniqueid);
			parent.RaiseOnOnAgentCalled(parent, e);
		}
		/// <summary>
		/// The source and destination unique ids come after the caller id fields.
		/// </summary>
		public virtual void OnDial(int id, string mvb_Source, string mVB_Destination, string mVB_Callerid, string mVB_CalleridName, string mVB_SrcUniqueID, string mVB_DestUniqueID)
		{
			_DMVBCTIEvents_OnDialEvent e = new _DMVBCTIEvents_OnDialEvent(id, mvb_Source, mVB_Destination, mVB_Callerid, mVB_CalleridName, mVB_SrcUniqueID, mVB_DestUniqueID);
			parent.RaiseOnOnDial(parent, e);
		}
		/// <summary>
		/// The cause arrives both as an int and as a separate string, and each is forwarded
		/// unchanged.
		/// </summary>
		public virtual void OnHangup(int id, string mvb_channel, string mVB_Uniqueid, int mVB_Cause, string mVB_Cause_txt)
		{
			_DMVBCTIEvents_OnHangupEvent e = new _DMVBCTIEvents_OnHangupEvent(id, mvb_channel, mVB_Uniqueid, mVB_Cause, mVB_Cause_txt);
			parent.RaiseOnOnHangup(parent, e);
		}
		/// <summary>
		/// The numbered fields are grouped by kind rather than by side (Channel1, Channel2, then
		/// Uniqueid1, Uniqueid2, then CallerID1, CallerID2), and the args constructor receives them
		/// in that same grouping. OnUnlink uses the same layout.
		/// </summary>
		public virtual void OnLink(int id, string mVB_Channel1, string mVB_Channel2, string mVB_Uniqueid1, string mVB_Uniqueid2, string mVB_CallerID1, string mVB_CallerID2)
		{
			_DMVBCTIEvents_OnLinkEvent e = new _DMVBCTIEvents_OnLinkEvent(id, mVB_Channel1, mVB_Channel2, mVB_Uniqueid1, mVB_Uniqueid2, mVB_CallerID1, mVB_CallerID2);
			parent.RaiseOnOnLink(parent, e);
		}
		public virtual void OnUnlink(int id, string mVB_Channel1, string mVB_Channel2, string mVB_Uniqueid1, string mVB_Uniqueid2, string mVB_CallerID1, string mVB_CallerID2)
		{
			_DMVBCTIEvents_OnUnlinkEvent e = new _DMVBCTIEvents_OnUnlinkEvent(id, mVB_Channel1, mVB_Channel2, mVB_Uniqueid1, mVB_Uniqueid2, mVB_CallerID1, mVB_CallerID2);
			parent.RaiseOnOnUnlink(parent, e);
		}
		/// <summary>
		/// mvb_seconds is the only int after id; mvb_priority stays a string here.
		/// </summary>
		public virtual void OnStatus(int id, string mVB_Privilege, string mvb_channel, string mVB_Callerid, string mVB_CalleridName, string mVB_Account, string mVB_State, string mvb_context, string mvb_extension, string mvb_priority, int mvb_seconds, string mVB_Link, string mVB_Uniqueid, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnStatusEvent e = new _DMVBCTIEvents_OnStatusEvent(id, mVB_Privilege, mvb_channel, mVB_Callerid, mVB_CalleridName, mVB_Account, mVB_State, mvb_context, mvb_extension, mvb_priority, mvb_seconds, mVB_Link, mVB_Uniqueid, mVB_ActionID);
			parent.RaiseOnOnStatus(parent, e);
		}
		public virtual void OnStatusComplete(int id, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnStatusCompleteEvent e = new _DMVBCTIEvents_OnStatusCompleteEvent(id, mVB_ActionID);
			parent.RaiseOnOnStatusComplete(parent, e);
		}
		/// <summary>
		/// mVB_LoggedInTime is an int here. OnAgentcallbacklogoff takes its login time as a string,
		/// and OnAgentlogoff takes it as an int.
		/// </summary>
		public virtual void OnAgents(int id, string mVB_Agent, string mvb_Name, string mVB_Status, string mVB_LoggedInChan, int mVB_LoggedInTime, string mVB_TalkingTo, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnAgentsEvent e = new _DMVBCTIEvents_OnAgentsEvent(id, mVB_Agent, mvb_Name, mVB_Status, mVB_LoggedInChan, mVB_LoggedInTime, mVB_TalkingTo, mVB_ActionID);
			parent.RaiseOnOnAgents(parent, e);
		}
		public virtual void OnAgentcallbacklogin(int id, string mVB_Agent, string mVB_Loginchan)
		{
			_DMVBCTIEvents_OnAgentcallbackloginEvent e = new _DMVBCTIEvents_OnAgentcallbackloginEvent(id, mVB_Agent, mVB_Loginchan);
			parent.RaiseOnOnAgentcallbacklogin(parent, e);
		}
		public virtual void OnAgentcallbacklogoff(int id, string mVB_Agent, string mVB_Loginchan, string mVB_Logintime, string mVB_Reason, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnAgentcallbacklogoffEvent e = new _DMVBCTIEvents_OnAgentcallbacklogoffEvent(id, mVB_Agent, mVB_Loginchan, mVB_Logintime, mVB_Reason, mVB_Uniqueid);
			parent.RaiseOnOnAgentcallbacklogoff(parent, e);
		}
		/// <summary>
		/// Adds talk time and a reason to OnAgentConnect's fields. Hold time and talk time are
		/// adjacent ints, so their order must be kept.
		/// </summary>
		public virtual void OnAgentComplete(int id, string mVB_Queue, string mVB_Uniqueid, string mvb_channel, string mVB_AgentChannel, string mVB_AgentUniqueid, string mVB_Member, string mVB_MemberName, int mVB_HoldTime, int mVB_TalkTime, string mVB_Reason)
		{
			_DMVBCTIEvents_OnAgentCompleteEvent e = new _DMVBCTIEvents_OnAgentCompleteEvent(id, mVB_Queue, mVB_Uniqueid, mvb_channel, mVB_AgentChannel, mVB_AgentUniqueid, mVB_Member, mVB_MemberName, mVB_HoldTime, mVB_TalkTime, mVB_Reason);
			parent.RaiseOnOnAgentComplete(parent, e);
		}
		public virtual void OnAgentConnect(int id, string mVB_Queue, string mVB_Uniqueid, string mvb_channel, string mVB_AgentChannel, string mVB_AgentUniqueid, string mVB_Member, string mVB_MemberName, int mVB_HoldTime)
		{
			_DMVBCTIEvents_OnAgentConnectEvent e = new _DMVBCTIEvents_OnAgentConnectEvent(id, mVB_Queue, mVB_Uniqueid, mvb_channel, mVB_AgentChannel, mVB_AgentUniqueid, mVB_Member, mVB_MemberName, mVB_HoldTime);
			parent.RaiseOnOnAgentConnect(parent, e);
		}
		/// <summary>
		/// Carries the first eight fields of OnAgentConnect, without hold time.
		/// </summary>
		public virtual void OnAgentDump(int id, string mVB_Queue, string mVB_Uniqueid, string mvb_channel, string mVB_AgentChannel, string mVB_AgentUniqueid, string mVB_Member, string mVB_MemberName)
		{
			_DMVBCTIEvents_OnAgentDumpEvent e = new _DMVBCTIEvents_OnAgentDumpEvent(id, mVB_Queue, mVB_Uniqueid, mvb_channel, mVB_AgentChannel, mVB_AgentUniqueid, mVB_Member, mVB_MemberName);
			parent.RaiseOnOnAgentDump(parent, e);
		}
		public virtual void OnAgentlogin(int id, string mVB_Agent, string mvb_channel, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnAgentloginEvent e = new _DMVBCTIEvents_OnAgentloginEvent(id, mVB_Agent, mvb_channel, mVB_Uniqueid);
			parent.RaiseOnOnAgentlogin(parent, e);
		}
		public virtual void OnAgentlogoff(int id, string mVB_Agent, int mVB_Logintime, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnAgentlogoffEvent e = new _DMVBCTIEvents_OnAgentlogoffEvent(id, mVB_Agent, mVB_Logintime, mVB_Uniqueid);
			parent.RaiseOnOnAgentlogoff(parent, e);
		}
		/// <summary>
		/// The alarm string comes before the int channel; OnAlarmClear carries only the channel.
		/// </summary>
		public virtual void OnAlarm(int id, string mVB_Alarm, int mvb_channel)
		{
			_DMVBCTIEvents_OnAlarmEvent e = new _DMVBCTIEvents_OnAlarmEvent(id, mVB_Alarm, mvb_channel);
			parent.RaiseOnOnAlarm(parent, e);
		}
		public virtual void OnAlarmClear(int id, int mvb_channel)
		{
			_DMVBCTIEvents_OnAlarmClearEvent e = new _DMVBCTIEvents_OnAlarmClearEvent(id, mvb_channel);
			parent.RaiseOnOnAlarmClear(parent, e);
		}
		/// <summary>
		/// Twenty-nine parameters. The ints are id, mVB_Duration, mVB_BillableSeconds and the final
		/// mVB_HangupCause, and every other parameter is a string. Start, answer and end times are
		/// passed as strings with no parsing.
		/// </summary>
		public virtual void OnCdr(int id, string mvb_accountcode, string mvb_Source, string mVB_Destination, string mVB_DestinationContext, string mVB_Callerid, string mvb_channel, string mVB_DestinationChannel, string mVB_LastApplication, string mVB_LastData, string mVB_StartTime, string mVB_AnswerTime, string mVB_EndTime, int mVB_Duration, int mVB_BillableSeconds, string mVB_Disposition, string mVB_AMAFlags, string mVB_Uniqueid, string mVB_UserField, string mVB_Caller, string mVB_Callee, string mVB_DNID, string mVB_RDNIS, string mVB_ANI, string mVB_Monitor, string mVB_Direct, string mVB_Trunk, string mVB_Transfer, int mVB_HangupCause)
		{
			_DMVBCTIEvents_OnCdrEvent e = new _DMVBCTIEvents_OnCdrEvent(id, mvb_accountcode, mvb_Source, mVB_Destination, mVB_DestinationContext, mVB_Callerid, mvb_channel, mVB_DestinationChannel, mVB_LastApplication, mVB_LastData, mVB_StartTime, mVB_AnswerTime, mVB_EndTime, mVB_Duration, mVB_BillableSeconds, mVB_Disposition, mVB_AMAFlags, mVB_Uniqueid, mVB_UserField, mVB_Caller, mVB_Callee, mVB_DNID, mVB_RDNIS, mVB_ANI, mVB_Monitor, mVB_Direct, mVB_Trunk, mVB_Transfer, mVB_HangupCause);
			parent.RaiseOnOnCdr(parent, e);
		}
		/// <summary>
		/// The family, key, value and ActionID strings are passed on unchanged.
		/// </summary>
		public virtual void OnDBGetResponse(int id, string mvb_family, string mvb_key, string mVB_Val, string mVB_ActionID)
		{
			_DMVBCTIEvents_OnDBGetResponseEvent e = new _DMVBCTIEvents_OnDBGetResponseEvent(id, mvb_family, mvb_key, mVB_Val, mVB_ActionID);
			parent.RaiseOnOnDBGetResponse(parent, e);
		}
		public virtual void OnDNDState(int id, int mvb_channel, string mVB_Status)
		{
			_DMVBCTIEvents_OnDNDStateEvent e = new _DMVBCTIEvents_OnDNDStateEvent(id, mvb_channel, mVB_Status);
			parent.RaiseOnOnDNDState(parent, e);
		}
		/// <summary>
		/// The digit and the direction are both strings.
		/// </summary>
		public virtual void OnDTMF(int id, string mvb_channel, string mVB_Callerid, string mVB_CalleridName, string mVB_Uniqueid, string mVB_Digit, string mVB_Direction)
		{
			_DMVBCTIEvents_OnDTMFEvent e = new _DMVBCTIEvents_OnDTMFEvent(id, mvb_channel, mVB_Callerid, mVB_CalleridName, mVB_Uniqueid, mVB_Digit, mVB_Direction);
			parent.RaiseOnOnDTMF(parent, e);
		}
		public virtual void OnExtensionStatus(int id, string mVB_Exten, string mvb_context, string mVB_Status)
		{
			_DMVBCTIEvents_OnExtensionStatusEvent e = new _DMVBCTIEvents_OnExtensionStatusEvent(id, mVB_Exten, mvb_context, mVB_Status);
			parent.RaiseOnOnExtensionStatus(parent, e);
		}
		public virtual void OnHold(int id, string mvb_channel, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnHoldEvent e = new _DMVBCTIEvents_OnHoldEvent(id, mvb_channel, mVB_Uniqueid);
			parent.RaiseOnOnHold(parent, e);
		}
		/// <summary>
		/// Position and count are adjacent ints; OnLeave keeps only the count.
		/// </summary>
		public virtual void OnJoin(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Callerid, string mVB_CalleridName, string mVB_Queue, int mVB_Position, int mVB_Count)
		{
			_DMVBCTIEvents_OnJoinEvent e = new _DMVBCTIEvents_OnJoinEvent(id, mvb_channel, mVB_Uniqueid, mVB_Callerid, mVB_CalleridName, mVB_Queue, mVB_Position, mVB_Count);
			parent.RaiseOnOnJoin(parent, e);
		}
		public virtual void OnLeave(int id, string mvb_channel, string mVB_Queue, int mVB_Count)
		{
			_DMVBCTIEvents_OnLeaveEvent e = new _DMVBCTIEvents_OnLeaveEvent(id, mvb_channel, mVB_Queue, mVB_Count);
			parent.RaiseOnOnLeave(parent, e);
		}
		/// <summary>
		/// The four Meetme callbacks share one signature, with mVB_Duration as the only int after
		/// id, yet each builds its own args type.
		/// </summary>
		public virtual void OnMeetmeJoin(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Meetme, string mVB_Usernum, string mVB_CIDnum, string mVB_CIDname, int mVB_Duration)
		{
			_DMVBCTIEvents_OnMeetmeJoinEvent e = new _DMVBCTIEvents_OnMeetmeJoinEvent(id, mvb_channel, mVB_Uniqueid, mVB_Meetme, mVB_Usernum, mVB_CIDnum, mVB_CIDname, mVB_Duration);
			parent.RaiseOnOnMeetmeJoin(parent, e);
		}
		public virtual void OnMeetmeLeave(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Meetme, string mVB_Usernum, string mVB_CIDnum, string mVB_CIDname, int mVB_Duration)
		{
			_DMVBCTIEvents_OnMeetmeLeaveEvent e = new _DMVBCTIEvents_OnMeetmeLeaveEvent(id, mvb_channel, mVB_Uniqueid, mVB_Meetme, mVB_Usernum, mVB_CIDnum, mVB_CIDname, mVB_Duration);
			parent.RaiseOnOnMeetmeLeave(parent, e);
		}
		public virtual void OnMeetmeStopTalking(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Meetme, string mVB_Usernum, string mVB_CIDnum, string mVB_CIDname, int mVB_Duration)
		{
			_DMVBCTIEvents_OnMeetmeStopTalkingEvent e = new _DMVBCTIEvents_OnMeetmeStopTalkingEvent(id, mvb_channel, mVB_Uniqueid, mVB_Meetme, mVB_Usernum, mVB_CIDnum, mVB_CIDname, mVB_Duration);
			parent.RaiseOnOnMeetmeStopTalking(parent, e);
		}
		public virtual void OnMeetmeTalking(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Meetme, string mVB_Usernum, string mVB_CIDnum, string mVB_CIDname, int mVB_Duration)
		{
			_DMVBCTIEvents_OnMeetmeTalkingEvent e = new _DMVBCTIEvents_OnMeetmeTalkingEvent(id, mvb_channel, mVB_Uniqueid, mVB_Meetme, mVB_Usernum, mVB_CIDnum, mVB_CIDname, mVB_Duration);
			parent.RaiseOnOnMeetmeTalking(parent, e);
		}
		/// <summary>
		/// Waiting, New and Old are three adjacent ints, passed in that order.
		/// </summary>
		public virtual void OnMessageWaiting(int id, string mVB_Mailbox, int mVB_Waiting, int mVB_New, int mVB_Old)
		{
			_DMVBCTIEvents_OnMessageWaitingEvent e = new _DMVBCTIEvents_OnMessageWaitingEvent(id, mVB_Mailbox, mVB_Waiting, mVB_New, mVB_Old);
			parent.RaiseOnOnMessageWaiting(parent, e);
		}
		/// <summary>
		/// State is passed on as a string. Like every callback here, this one returns nothing, so
		/// handlers cannot send a result back through it.
		/// </summary>
		public virtual void OnMusicOnHold(int id, string mvb_channel, string mVB_State, string mVB_Uniqueid)
		{
			_DMVBCTIEvents_OnMusicOnHoldEvent e = new _DMVBCTIEvents_OnMusicOnHoldEvent(id, mvb_channel, mVB_State, mVB_Uniqueid);
			parent.RaiseOnOnMusicOnHold(parent, e);
		}
	}
}
