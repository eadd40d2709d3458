/*
 * Declares a COM dispatch interface with 69 callbacks for call, channel, agent, queue, park,
 * conference and listing events. A class that implements it and is connected to the event source
 * receives each callback through IDispatch::Invoke. The DispId selects the method, and the
 * incoming arguments are converted by position to the declared int and BSTR-marshalled string
 * parameters. The interface holds no state of its own. Correlation across callbacks is left to the
 * implementer, using the leading id, the Uniqueid and channel strings, or the ActionID carried by
 * list-style events and their matching Complete events.
 */
namespace DralaTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM identifies the sink interface by this Guid, so it must not change. InterfaceType 2 is
    /// InterfaceIsIDispatch and TypeLibType 0x1000 is FDispatchable. Members are reached only by
    /// DispId, so reordering them here is harmless. Renumbering a DispId, or changing a parameter's
    /// position or type, sends that event to the wrong method or makes its argument conversion
    /// fail. The DispIds used are 2 and each value from 4 to 71 once; a new member needs an unused
    /// value.
    /// </summary>
    [Guid("9933896C-E45B-4AB0-AD92-8CE9B092FA70"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    [ComImport]
    public interface _DMVBCTIEvents
    {
        /// <summary>
        /// DispId 2 is the only one below 4. After id, all 21 parameters are strings, so
        /// numeric-looking fields such as priority and CallingTON arrive as text and need parsing
        /// before arithmetic. A null BSTR is marshalled to a null string, so each field can be null
        /// as well as empty.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFAGINewCall(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallInfo, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Network, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_NetworkScript, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Request, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Language, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Type, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingPres, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingANI2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingTON, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallingTNS, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DNID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_RDNIS, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Enhanced, [MarshalAs(UnmanagedType.BStr)] string accountcode);
        /// <summary>
        /// DispId 7. ChannelCalling and UniqueidCalling identify the waiting caller, while the
        /// trailing channel and Uniqueid belong to the leg being rung. Both pairs are needed to
        /// join this event to the caller's later queue events.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentCalled(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_QueueName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentCalled, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChannelCalling, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_UniqueidCalling, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x13 = 19. SrcUniqueID and DestUniqueID name both legs of the dial, so a handler can
        /// link the two calls before any link event arrives. Source and Destination are channel
        /// strings, not numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        void OnDial(int id, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Destination, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_SrcUniqueID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DestUniqueID);
        /// <summary>
        /// 0x15 = 21. The cause arrives twice: VALRIVIK_Cause as an int for comparisons and
        /// VALRIVIK_Cause_txt as text for display. OnPeerStatus passes its Cause only as a string,
        /// and OnCdr passes VALRIVIK_HangupCause only as an int.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHangup(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, int VALRIVIK_Cause, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Cause_txt);
        /// <summary>
        /// 0x19 = 25. Same parameter list as OnUnlink (0x3b = 59), so one handler body can serve
        /// both, with only the DispId telling them apart. Each of the two channels comes with its
        /// own Uniqueid and CallerID, in matching 1/2 order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void OnLink(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID2);
        /// <summary>
        /// 0x3b = 59, paired with OnLink (25). Handlers that track bridged pairs should match on
        /// both Uniqueid1 and Uniqueid2, since either side may appear first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        void OnUnlink(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channel2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid2, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID1, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerID2);
        /// <summary>
        /// 0x37 = 55. One callback per channel in a status listing, ended by OnStatusComplete (56)
        /// with the same ActionID. seconds is an int while priority stays a string here.
        /// </summary>
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStatus(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Privilege, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Account, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, int seconds, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Link, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x38 = 56. Carries only id and ActionID. Anything a handler gathered from OnStatus under
        /// this ActionID can be finalised when it arrives.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStatusComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// DispId 4. VALRIVIK_LoggedInTime is an int, as in OnAgentlogoff, and VALRIVIK_TalkingTo
        /// is a string. The ActionID ties these list entries to one request.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgents(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_LoggedInChan, int VALRIVIK_LoggedInTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_TalkingTo, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// DispId 5. Only Agent and Loginchan are passed, with no Uniqueid, so this login can be
        /// matched to OnAgentcallbacklogoff (6) only by agent and channel strings.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentcallbacklogin(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Loginchan);
        /// <summary>
        /// DispId 6. Unlike its login counterpart, this event carries Reason and Uniqueid.
        /// Logintime is text here and has to be parsed before any duration can be computed from it.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentcallbacklogoff(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Loginchan, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Logintime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Reason, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// DispId 8. The first seven parameters match OnAgentConnect (9) and OnAgentDump (10) in
        /// order. This event adds HoldTime and TalkTime as ints and a Reason string, so a shared
        /// handler can process the common prefix and then read the extras.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentUniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Member, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, int VALRIVIK_HoldTime, int VALRIVIK_TalkTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Reason);
        /// <summary>
        /// DispId 9. Has the same seven leading fields as OnAgentComplete, plus HoldTime as an int.
        /// It has no TalkTime, which arrives only with OnAgentComplete.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnAgentConnect(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentUniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Member, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, int VALRIVIK_HoldTime);
        /// <summary>
        /// DispId 10. Has only the seven fields shared with OnAgentConnect and OnAgentComplete,
        /// with no time or reason values.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentDump(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AgentUniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Member, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName);
        /// <summary>
        /// DispId 11. Passes Agent, channel and Uniqueid; OnAgentlogoff (12) passes Agent and
        /// Uniqueid, so Uniqueid is the field both carry for pairing.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentlogin(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// VALRIVIK_Logintime is an int here but a string in OnAgentcallbacklogoff (DispId 6). A
        /// handler shared by both logoff events must convert one of them.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAgentlogoff(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Agent, int VALRIVIK_Logintime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// channel is an int here, while most events pass it as a string. Code that keys
        /// calls by channel must convert before comparing across events, and the declaration must
        /// stay int to match the library.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAlarm(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Alarm, int channel);
        /// <summary>
        /// 0x0e = 14. Like OnAlarm (13), channel is an int here, so an alarm and its clear can be
        /// matched by comparing the two ints directly. There is no alarm text.
        /// </summary>
        [DispId(0x0e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAlarmClear(int id, int channel);
        /// <summary>
        /// DispId 15. After id there are 29 parameters. Start, answer and end times are strings,
        /// while Duration, BillableSeconds and HangupCause are ints. The positions must stay
        /// exactly as declared because every value is matched by position.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCdr(int id, [MarshalAs(UnmanagedType.BStr)] string accountcode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Destination, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DestinationContext, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DestinationChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_LastApplication, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_LastData, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_StartTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AnswerTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_EndTime, int VALRIVIK_Duration, int VALRIVIK_BillableSeconds, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Disposition, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AMAFlags, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_UserField, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Caller, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callee, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DNID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_RDNIS, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ANI, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Monitor, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Direct, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Trunk, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Transfer, int VALRIVIK_HangupCause);
        /// <summary>
        /// 0x10 = 16. Returns Val for the requested family and key. The ActionID is the only field
        /// that links the reply to the request that asked for it.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDBGetResponse(int id, [MarshalAs(UnmanagedType.BStr)] string family, [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Val, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x11 = 17. channel is an int, as in OnAlarm and OnAlarmClear, and the state arrives as
        /// the Status string.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDNDState(int id, int channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status);
        /// <summary>
        /// 0x12 = 18. One callback per digit, passed as a string with a Direction string. A handler
        /// building a digit sequence must gather the digits per Uniqueid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void OnDTMF(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Digit, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Direction);
        /// <summary>
        /// DispId 20. Status is a string here, while OnQueueMember and related member events pass
        /// Status as an int.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnExtensionStatus(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status);
        /// <summary>
        /// 0x16 = 22. Same parameters as OnUnhold (0x3a = 58). Pair the two by Uniqueid to track
        /// hold state per call.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHold(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x17 = 23. Position and Count are ints. OnQueueEntry passes Position as a string.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnJoin(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, int VALRIVIK_Position, int VALRIVIK_Count);
        /// <summary>
        /// 0x18 = 24. Unlike OnJoin there is no Uniqueid, so a leave can be matched to its join
        /// only by channel and Queue. Count is the int remaining in the queue after the leave.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        void OnLeave(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, int VALRIVIK_Count);
        /// <summary>
        /// 0x1a = 26. The four conference events, 26 through 29, share this exact parameter list,
        /// ending with an int Duration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void OnMeetmeJoin(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Meetme, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Usernum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDname, int VALRIVIK_Duration);
        /// <summary>
        /// 0x1b = 27. Same fields as OnMeetmeJoin. A handler tracking membership removes the entry
        /// keyed by Meetme and Usernum or Uniqueid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void OnMeetmeLeave(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Meetme, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Usernum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDname, int VALRIVIK_Duration);
        /// <summary>
        /// 0x1c = 28. Same parameter list as the other conference events.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMeetmeStopTalking(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Meetme, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Usernum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDname, int VALRIVIK_Duration);
        /// <summary>
        /// 0x1d = 29. Same parameter list as the other conference events. Together with StopTalking
        /// (28) it forms a per-Usernum talking flag.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMeetmeTalking(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Meetme, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Usernum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CIDname, int VALRIVIK_Duration);
        /// <summary>
        /// DispId 30. Waiting, New and Old are ints, with the Mailbox as the key, so counts can be
        /// compared without parsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        void OnMessageWaiting(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Mailbox, int VALRIVIK_Waiting, int VALRIVIK_New, int VALRIVIK_Old);
        /// <summary>
        /// 0x1f = 31. State is a string and Uniqueid comes last, after State.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        void OnMusicOnHold(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x20 = 32. Unlike OnNewchannel there is no State, and CID_CallingPres follows Uniqueid.
        /// A handler updating a stored caller ID should look the call up by Uniqueid.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewcallerid(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CID_CallingPres);
        /// <summary>
        /// 0x21 = 33. Same parameter list as OnNewstate (0x23 = 35), so one handler can record the
        /// channel and then update its State string.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewchannel(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x22 = 34. application and AppData name what the channel is running at this step.
        /// priority is a string here.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewexten(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string priority, [MarshalAs(UnmanagedType.BStr)] string application, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AppData, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x23 = 35. Same parameters as OnNewchannel. State arrives as a string, so comparisons
        /// are by text.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewstate(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x24 = 36. timeout is an int, and the ActionID is shared with
        /// OnParkedCallsComplete (0x25 = 37).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void OnParkedCall(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_From, int timeout, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x25 = 37. Carries only id and ActionID, closing the OnParkedCall entries gathered under
        /// that ActionID.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnParkedCallsComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x26 = 38. Same parameter list as OnParkedCallTimeOut (0x27 = 39). Neither has a
        /// Uniqueid, so a parked entry is found by Exten and channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        void OnParkedCallGiveUp(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName);
        /// <summary>
        /// 0x27 = 39. Same fields as OnParkedCallGiveUp. Only the DispId separates a timeout from a
        /// give-up.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnParkedCallTimeOut(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName);
        /// <summary>
        /// DispId 40. All 12 descriptive fields, including IPport and the Dynamic and Trunk flags,
        /// are strings. The list ends with OnPeerlistComplete (41) under the same ActionID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void OnPeerEntry(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Channeltype, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ObjectName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChanObjectType, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_IPaddress, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Mask, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_IPport, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Dynamic, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Natsupport, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ACL, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Trunk, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Encrypt, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x29 = 41. VALRIVIK_ListItems is a string here but an int in OnShowChannelsComplete
        /// (0x39 = 57).
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPeerlistComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ListItems, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x2a = 42. Cause and Time are strings here and need parsing before any numeric use.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPeerStatus(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Peer, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_PeerStatus, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Cause, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Time, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x2b = 43. VALRIVIK_Position is a string here but an int in OnJoin and
        /// OnQueueCallerAbandon; VALRIVIK_Wait is an int.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueueEntry(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Position, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, int VALRIVIK_Wait, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x2c = 44. Field order matches OnQueueMemberAdded (45) and OnQueueMemberStatus (48),
        /// with the ActionID added last. Penalty, CallsTaken, LastCall, Status and Paused are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        void OnQueueMember(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Membership, int VALRIVIK_Penalty, int VALRIVIK_CallsTaken, int VALRIVIK_LastCall, int VALRIVIK_Status, int VALRIVIK_Paused, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x2d = 45. Same order as OnQueueMember, minus the ActionID, so the member record can be
        /// built from the same positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        void OnQueueMemberAdded(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Membership, int VALRIVIK_Penalty, int VALRIVIK_CallsTaken, int VALRIVIK_LastCall, int VALRIVIK_Status, int VALRIVIK_Paused);
        /// <summary>
        /// 0x2e = 46. Location comes before MemberName here, the reverse of OnQueueMember and
        /// OnQueueMemberAdded, so a shared handler must not copy positions between them. Paused is
        /// an int.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueueMemberPaused(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, int VALRIVIK_Paused);
        /// <summary>
        /// 0x2f = 47. Location also precedes MemberName here, as in OnQueueMemberPaused. Only Queue
        /// and Location identify the member to remove.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueueMemberRemoved(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName);
        /// <summary>
        /// 0x30 = 48. Same order and types as OnQueueMemberAdded.
        /// </summary>
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueueMemberStatus(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_MemberName, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Location, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Membership, int VALRIVIK_Penalty, int VALRIVIK_CallsTaken, int VALRIVIK_LastCall, int VALRIVIK_Status, int VALRIVIK_Paused);
        /// <summary>
        /// 0x31 = 49. All counters are ints except ServicelevelPerf, which is a string sitting
        /// between ServiceLevel and Weight.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueueParams(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, int VALRIVIK_Max, int VALRIVIK_Calls, int VALRIVIK_HoldTime, int VALRIVIK_Completed, int VALRIVIK_Abandoned, int VALRIVIK_ServiceLevel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ServicelevelPerf, int VALRIVIK_Weight, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// DispId 50. Carries only id and ActionID, closing the queue listing started by the
        /// request with that ActionID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        void OnQueueStatusComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x33 = 51. channel, Domain and Status are all strings.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRegistry(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Domain, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Status);
        /// <summary>
        /// 0x34 = 52. Carries a single Message string after id.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnReload(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Message);
        /// <summary>
        /// 0x35 = 53. A handler that keys calls by channel name must move the entry from Oldname to
        /// Newname; Uniqueid is passed to find it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        void OnRename(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Oldname, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Newname, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// 0x36 = 54. Shutdown and Restart are both passed as strings.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnShutdown(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Shutdown, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Restart);
        /// <summary>
        /// 0x39 = 57. EventList is a string and ListItems is an int, followed by the ActionID.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnShowChannelsComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_EventList, int VALRIVIK_ListItems, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x3a = 58. Same parameters as OnHold.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUnhold(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid);
        /// <summary>
        /// DispId 60. Like OnParkedCall it has From, but there is no timeout and no ActionID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        void OnUnParkedCall(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_From, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName);
        /// <summary>
        /// 0x3d = 61. The Event name and the full OrigMSG text are both strings, so any custom
        /// fields must be parsed from OrigMSG.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUserEvent(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Event, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_OrigMSG);
        /// <summary>
        /// 0x3e = 62. channel is an int, like the alarm events, while DND and Alarm are strings.
        /// OnZapShowChannelsComplete (63) closes the list under the same ActionID.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnZapShowChannels(int id, int channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Signalling, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DND, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Alarm, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x3f = 63. Carries only id and ActionID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        void OnZapShowChannelsComplete(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x40 = 64. Carries only id and a single message string.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnOther(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_EventMSG);
        /// <summary>
        /// 0x41 = 65. Same parameters as OnOriginateFailure (0x43 = 67), with Reason as an int. The
        /// ActionID links the outcome to the originate request.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        void OnOriginateSuccess(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Privilege, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, int VALRIVIK_Reason, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x42 = 66. priority is an int here but a string in OnFAGINewCall,
        /// OnAgentCalled, OnStatus and OnNewexten. VALRIVIK_Duration is a string here but an int in
        /// OnCdr and the Meetme events. Each type must stay as declared.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnShowChannel(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string extension, int priority, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChannelState, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ChannelStateDesc, [MarshalAs(UnmanagedType.BStr)] string application, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ApplicationData, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CallerIDnum, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Duration, [MarshalAs(UnmanagedType.BStr)] string accountcode, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_BridgedChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_BridgedUniqueID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x43 = 67. Fields match OnOriginateSuccess, so the DispId is what tells failure from
        /// success.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnOriginateFailure(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Privilege, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string context, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Exten, int VALRIVIK_Reason, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ActionID);
        /// <summary>
        /// 0x44 = 68. Position, OriginalPosition and HoldTime are ints, which gives positions
        /// moved; for example OriginalPosition 5 and Position 2 means three places gained before
        /// abandoning.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueueCallerAbandon(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Queue, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_CalleridName, int VALRIVIK_Position, int VALRIVIK_OriginalPosition, int VALRIVIK_HoldTime);
        /// <summary>
        /// 0x45 = 69. The only member without a leading int id, so a handler that routes by id must
        /// treat this one separately.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFAXMsg([MarshalAs(UnmanagedType.BStr)] string VALRIVIK_FAXMSG);
        /// <summary>
        /// DispId 70. channel, extension, State and Watcher are all strings, and there is no
        /// ActionID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        void OnHint(int id, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string extension, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_State, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Watcher);
        /// <summary>
        /// 0x47 = 71. Nums is an int count. Like OnHint it carries no ActionID, so it cannot be
        /// matched to a request that way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        void OnHintComplete(int id, int VALRIVIK_Nums);
    }
}
