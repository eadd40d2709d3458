namespace AxDralaTro
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Holds one hangup event. The fields are public and writable, and the constructor stores every
    /// argument exactly as given with no checks, so any string may be null or empty. Handlers need
    /// to test a value before using it.
    /// </summary>
    public class _DMVBCTIEvents_OnHangupEvent
    {
        public int id;
        public string valrivik_channel;
        public string valriVik_Uniqueid;
        public int valriVik_Cause;
        public string valriVik_Cause_txt;

        public _DMVBCTIEvents_OnHangupEvent(int id, string valrivik_channel, string valriVik_Uniqueid, int valriVik_Cause, string valriVik_Cause_txt)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            // valriVik_Cause and valriVik_Cause_txt are stored side by side, but nothing here
            // checks that they agree.
            this.valriVik_Cause = valriVik_Cause;
            this.valriVik_Cause_txt = valriVik_Cause_txt;
        }
    }

    /// <summary>
    /// Holds the two sides of a linked call. Fields ending in 1 describe one side and fields ending
    /// in 2 the other. A handler should take the channel, unique id and caller id from the same
    /// suffix.
    /// </summary>
    public class _DMVBCTIEvents_OnLinkEvent
    {
        public int id;
        public string valriVik_Channel1;
        public string valriVik_Channel2;
        public string valriVik_Uniqueid1;
        public string valriVik_Uniqueid2;
        public string valriVik_CallerID1;
        public string valriVik_CallerID2;

        /// <summary>
        /// All six values after id are strings, so two swapped arguments still compile. Callers
        /// must keep the order Channel1, Channel2, Uniqueid1, Uniqueid2, CallerID1, CallerID2.
        /// </summary>
        public _DMVBCTIEvents_OnLinkEvent(int id, string valriVik_Channel1, string valriVik_Channel2, string valriVik_Uniqueid1,
                                          string valriVik_Uniqueid2, string valriVik_CallerID1, string valriVik_CallerID2)
        {
            this.id = id;
            this.valriVik_Channel1 = valriVik_Channel1;
            this.valriVik_Channel2 = valriVik_Channel2;
            this.valriVik_Uniqueid1 = valriVik_Uniqueid1;
            this.valriVik_Uniqueid2 = valriVik_Uniqueid2;
            this.valriVik_CallerID1 = valriVik_CallerID1;
            this.valriVik_CallerID2 = valriVik_CallerID2;
        }
    }

    /// <summary>
    /// Holds one channel status report. valrivik_priority is a string here while valrivik_seconds
    /// is an int, so comparing or sorting by priority means parsing it first.
    /// </summary>
    public class _DMVBCTIEvents_OnStatusEvent
    {
        public int id;
        public string valriVik_Privilege;
        public string valrivik_channel;
        public string valriVik_Callerid;
        public string valriVik_CalleridName;
        public string valriVik_Account;
        public string valriVik_State;
        public string valrivik_context;
        public string valrivik_extension;
        public string valrivik_priority;
        public int valrivik_seconds;
        public string valriVik_Link;
        public string valriVik_Uniqueid;
        public string valriVik_ActionID;

        /// <summary>
        /// There are fourteen positional parameters, twelve of them strings. The compiler cannot
        /// catch two swapped string arguments, so a new caller has to match this order field by
        /// field.
        /// </summary>
        public _DMVBCTIEvents_OnStatusEvent(int id, string valriVik_Privilege, string valrivik_channel, string valriVik_Callerid, string valriVik_CalleridName,
                                            string valriVik_Account, string valriVik_State, string valrivik_context, string valrivik_extension,
                                            string valrivik_priority, int valrivik_seconds, string valriVik_Link, string valriVik_Uniqueid, string valriVik_ActionID)
        {
            this.id = id;
            this.valriVik_Privilege = valriVik_Privilege;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Callerid = valriVik_Callerid;
            this.valriVik_CalleridName = valriVik_CalleridName;
            this.valriVik_Account = valriVik_Account;
            this.valriVik_State = valriVik_State;
            this.valrivik_context = valrivik_context;
            this.valrivik_extension = valrivik_extension;
            this.valrivik_priority = valrivik_priority;
            this.valrivik_seconds = valrivik_seconds;
            this.valriVik_Link = valriVik_Link;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valriVik_ActionID = valriVik_ActionID;
        }
    }

    /// <summary>
    /// Holds one agent entry. valriVik_LoggedInTime is an int here, while the callback logoff event
    /// keeps valriVik_Logintime as a string. Moving a value between the two needs a conversion.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentsEvent
    {
        public int id;
        public string valriVik_Agent;
        public string valrivik_Name;
        public string valriVik_Status;
        public string valriVik_LoggedInChan;
        public int valriVik_LoggedInTime;
        public string valriVik_TalkingTo;
        public string valriVik_ActionID;

        public _DMVBCTIEvents_OnAgentsEvent(int id, string valriVik_Agent, string valrivik_Name, string valriVik_Status, string valriVik_LoggedInChan,
                                            int valriVik_LoggedInTime, string valriVik_TalkingTo, string valriVik_ActionID)
        {
            this.id = id;
            this.valriVik_Agent = valriVik_Agent;
            this.valrivik_Name = valrivik_Name;
            this.valriVik_Status = valriVik_Status;
            this.valriVik_LoggedInChan = valriVik_LoggedInChan;
            this.valriVik_LoggedInTime = valriVik_LoggedInTime;
            this.valriVik_TalkingTo = valriVik_TalkingTo;
            this.valriVik_ActionID = valriVik_ActionID;
        }
    }

    /// <summary>
    /// Carries only the agent and login channel, with no unique id, unlike the plain agent login
    /// event.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentcallbackloginEvent
      {
        public int id;
        public string valriVik_Agent;
        public string valriVik_Loginchan;

        public _DMVBCTIEvents_OnAgentcallbackloginEvent(int id, string valriVik_Agent, string valriVik_Loginchan)
        {
            this.id = id;
            this.valriVik_Agent = valriVik_Agent;
            this.valriVik_Loginchan = valriVik_Loginchan;
        }
    }

    /// <summary>
    /// valriVik_Logintime is a string here but an int in the plain agent logoff event. Code shared
    /// by both logoff types cannot read it the same way.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentcallbacklogoffEvent
      {
        public int id;
        public string valriVik_Agent;
        public string valriVik_Loginchan;
        public string valriVik_Logintime;
        public string valriVik_Reason;
        public string valriVik_Uniqueid;

        public _DMVBCTIEvents_OnAgentcallbacklogoffEvent(int id, string valriVik_Agent, string valriVik_Loginchan, string valriVik_Logintime,
                                                         string valriVik_Reason, string valriVik_Uniqueid)
        {
            this.id = id;
            this.valriVik_Agent = valriVik_Agent;
            this.valriVik_Loginchan = valriVik_Loginchan;
            this.valriVik_Logintime = valriVik_Logintime;
            this.valriVik_Reason = valriVik_Reason;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
        }
    }

    /// <summary>
    /// The first seven fields after id match those of the connect and dump events, in the same
    /// order. This event also adds HoldTime, TalkTime and Reason.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentCompleteEvent
      {
        public int id;
        public string valriVik_Queue;
        public string valriVik_Uniqueid;
        public string valrivik_channel;
        public string valriVik_AgentChannel;
        public string valriVik_AgentUniqueid;
        public string valriVik_Member;
        public string valriVik_MemberName;
        public int valriVik_HoldTime;
        public int valriVik_TalkTime;
        public string valriVik_Reason;

        /// <summary>
        /// Eleven positional parameters. The three leading strings and the four after channel are
        /// easy to swap without a compile error, for example AgentChannel and AgentUniqueid.
        /// </summary>
        public _DMVBCTIEvents_OnAgentCompleteEvent(int id, string valriVik_Queue, string valriVik_Uniqueid, string valrivik_channel,string valriVik_AgentChannel,
                                                   string valriVik_AgentUniqueid, string valriVik_Member, string valriVik_MemberName, int valriVik_HoldTime,
                                                   int valriVik_TalkTime, string valriVik_Reason)
        {
            this.id = id;
            this.valriVik_Queue = valriVik_Queue;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_AgentChannel = valriVik_AgentChannel;
            this.valriVik_AgentUniqueid = valriVik_AgentUniqueid;
            this.valriVik_Member = valriVik_Member;
            this.valriVik_MemberName = valriVik_MemberName;
            this.valriVik_HoldTime = valriVik_HoldTime;
            this.valriVik_TalkTime = valriVik_TalkTime;
            this.valriVik_Reason = valriVik_Reason;
        }
    }

    /// <summary>
    /// Has the same queue fields as the dump event plus valriVik_HoldTime, but no TalkTime or
    /// Reason.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentConnectEvent
      {
        public int id;
        public string valriVik_Queue;
        public string valriVik_Uniqueid;
        public string valrivik_channel;
        public string valriVik_AgentChannel;
        public string valriVik_AgentUniqueid;
        public string valriVik_Member;
        public string valriVik_MemberName;
        public int valriVik_HoldTime;

        public _DMVBCTIEvents_OnAgentConnectEvent(int id, string valriVik_Queue, string valriVik_Uniqueid, string valrivik_channel,
                                                   string valriVik_AgentChannel, string valriVik_AgentUniqueid, string valriVik_Member, string valriVik_MemberName,
                                                   int valriVik_HoldTime)
        {
            this.id = id;
            this.valriVik_Queue = valriVik_Queue;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_AgentChannel = valriVik_AgentChannel;
            this.valriVik_AgentUniqueid = valriVik_AgentUniqueid;
            this.valriVik_Member = valriVik_Member;
            this.valriVik_MemberName = valriVik_MemberName;
            this.valriVik_HoldTime = valriVik_HoldTime;
        }
    }

    /// <summary>
    /// Has the queue fields shared with the connect and complete events, but no timing fields.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentDumpEvent
      {
        public int id;
        public string valriVik_Queue;
        public string valriVik_Uniqueid;
        public string valrivik_channel;
        public string valriVik_AgentChannel;
        public string valriVik_AgentUniqueid;
        public string valriVik_Member;
        public string valriVik_MemberName;

        public _DMVBCTIEvents_OnAgentDumpEvent(int id, string valriVik_Queue, string valriVik_Uniqueid, string valrivik_channel,
                                                   string valriVik_AgentChannel, string valriVik_AgentUniqueid, string valriVik_Member, string valriVik_MemberName)
        {
            this.id = id;
            this.valriVik_Queue = valriVik_Queue;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_AgentChannel = valriVik_AgentChannel;
            this.valriVik_AgentUniqueid = valriVik_AgentUniqueid;
            this.valriVik_Member = valriVik_Member;
            this.valriVik_MemberName = valriVik_MemberName;
        }
    }

    /// <summary>
    /// The channel here is named valrivik_channel, not Loginchan as in the callback login event.
    /// Handlers for the two login kinds read different field names.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentloginEvent
      {
        public int id;
        public string valriVik_Agent;
        public string valrivik_channel;
        public string valriVik_Uniqueid;

        public _DMVBCTIEvents_OnAgentloginEvent(int id, string valriVik_Agent, string valrivik_channel, string valriVik_Uniqueid)
        {
            this.id = id;
            this.valriVik_Agent = valriVik_Agent;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
        }
    }

    /// <summary>
    /// valriVik_Logintime is an int here. There is no channel field, so a handler that needs the
    /// channel has to get it from elsewhere.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentlogoffEvent
      {
        public int id;
        public string valriVik_Agent;
        public int valriVik_Logintime;
        public string valriVik_Uniqueid;

        public _DMVBCTIEvents_OnAgentlogoffEvent(int id, string valriVik_Agent, int valriVik_Logintime, string valriVik_Uniqueid)
        {
            this.id = id;
            this.valriVik_Agent = valriVik_Agent;
            this.valriVik_Logintime = valriVik_Logintime;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
        }
    }

    /// <summary>
    /// valrivik_channel is an int here, as it is in the alarm clear and DND state events, but a
    /// string in every other event. A handler that reads the channel from several event types
    /// cannot treat them alike.
    /// </summary>
    public class _DMVBCTIEvents_OnAlarmEvent
      {
        public int id;
        public string valriVik_Alarm;
        public int valrivik_channel;

        public _DMVBCTIEvents_OnAlarmEvent(int id, string valriVik_Alarm, int valrivik_channel)
        {
            this.id = id;
            this.valriVik_Alarm = valriVik_Alarm;
            this.valrivik_channel = valrivik_channel;
        }
    }

    /// <summary>
    /// Carries no alarm text, only id and the int channel.
    /// </summary>
    public class _DMVBCTIEvents_OnAlarmClearEvent
      {
        public int id;
        public int valrivik_channel;

        public _DMVBCTIEvents_OnAlarmClearEvent(int id, int valrivik_channel)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
        }

    }

    /// <summary>
    /// Holds one call detail record. StartTime, AnswerTime and EndTime are kept as strings in
    /// whatever form the sender supplied. Any arithmetic on them, such as comparing against
    /// valriVik_Duration, needs parsing first.
    /// </summary>
    public class _DMVBCTIEvents_OnCdrEvent
      {
        public int id;
        public string valrivik_accountcode;
        public string valrivik_Source;
        public string valriVik_Destination;
        public string valriVik_DestinationContext;
        public string valriVik_Callerid;
        public string valrivik_channel;
        public string valriVik_DestinationChannel;
        public string valriVik_LastApplication;
        public string valriVik_LastData;
        public string valriVik_StartTime;
        public string valriVik_AnswerTime;
        public string valriVik_EndTime;
        public int valriVik_Duration;
        public int valriVik_BillableSeconds;
        public string valriVik_Disposition;
        public string valriVik_AMAFlags;
        public string valriVik_Uniqueid;
        public string valriVik_UserField;
        public string valriVik_Caller;
        public string valriVik_Callee;
        public string valriVik_DNID;
        public string valriVik_RDNIS;
        public string valriVik_ANI;
        public string valriVik_Monitor;
        public string valriVik_Direct;
        public string valriVik_Trunk;
        public string valriVik_Transfer;
        public int valriVik_HangupCause;

        /// <summary>
        /// There are twenty-nine positional parameters, twenty-six of them strings. Swapping two of
        /// them, for example StartTime and EndTime or Caller and Callee, still compiles and
        /// silently stores wrong values.
        /// </summary>
        public _DMVBCTIEvents_OnCdrEvent(int id, string valrivik_accountcode, string valrivik_Source, string valriVik_Destination,  string valriVik_DestinationContext,
                                         string valriVik_Callerid, string valrivik_channel, string valriVik_DestinationChannel, string valriVik_LastApplication,
                                         string valriVik_LastData, string valriVik_StartTime,string valriVik_AnswerTime, string valriVik_EndTime, int valriVik_Duration,
                                         int valriVik_BillableSeconds, string valriVik_Disposition, string valriVik_AMAFlags, string valriVik_Uniqueid,
                                         string valriVik_UserField, string valriVik_Caller, string valriVik_Callee, string valriVik_DNID, string valriVik_RDNIS, string valriVik_ANI,
                                         string valriVik_Monitor, string valriVik_Direct, string valriVik_Trunk, string valriVik_Transfer, int valriVik_HangupCause)
        {
            this.id = id;
            this.valrivik_accountcode = valrivik_accountcode;
            this.valrivik_Source = valrivik_Source;
            this.valriVik_Destination = valriVik_Destination;
            this.valriVik_DestinationContext = valriVik_DestinationContext;
            this.valriVik_Callerid = valriVik_Callerid;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_DestinationChannel = valriVik_DestinationChannel;
            this.valriVik_LastApplication = valriVik_LastApplication;
            this.valriVik_LastData = valriVik_LastData;
            this.valriVik_StartTime = valriVik_StartTime;
            this.valriVik_AnswerTime = valriVik_AnswerTime;
            this.valriVik_EndTime = valriVik_EndTime;
            this.valriVik_Duration = valriVik_Duration;
            this.valriVik_BillableSeconds = valriVik_BillableSeconds;
            this.valriVik_Disposition = valriVik_Disposition;
            this.valriVik_AMAFlags = valriVik_AMAFlags;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valriVik_UserField = valriVik_UserField;
            this.valriVik_Caller = valriVik_Caller;
            this.valriVik_Callee = valriVik_Callee;
            this.valriVik_DNID = valriVik_DNID;
            this.valriVik_RDNIS = valriVik_RDNIS;
            this.valriVik_ANI = valriVik_ANI;
            this.valriVik_Monitor = valriVik_Monitor;
            this.valriVik_Direct = valriVik_Direct;
            this.valriVik_Trunk = valriVik_Trunk;
            this.valriVik_Transfer = valriVik_Transfer;
            this.valriVik_HangupCause = valriVik_HangupCause;
        }
    }

    /// <summary>
    /// Holds one database get reply. valriVik_ActionID uses the same name and type as in the status
    /// and agent events.
    /// </summary>
    public class _DMVBCTIEvents_OnDBGetResponseEvent
      {
        public int id;
        public string valrivik_family;
        public string valrivik_key;
        public string valriVik_Val;
        public string valriVik_ActionID;

        public _DMVBCTIEvents_OnDBGetResponseEvent(int id, string valrivik_family, string valrivik_key,
                                                         string valriVik_Val, string valriVik_ActionID)
        {
            this.id = id;
            this.valrivik_family = valrivik_family;
            this.valrivik_key = valrivik_key;
            this.valriVik_Val = valriVik_Val;
            this.valriVik_ActionID = valriVik_ActionID;
        }
    }

    /// <summary>
    /// valrivik_channel is an int here, while valriVik_Status is a string.
    /// </summary>
    public class _DMVBCTIEvents_OnDNDStateEvent
      {
        public int id;
        public int valrivik_channel;
        public string valriVik_Status;

        public _DMVBCTIEvents_OnDNDStateEvent(int id, int valrivik_channel, string valriVik_Status)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Status = valriVik_Status;
        }
    }

    /// <summary>
    /// valriVik_Digit is a string, not a char, so comparing it with a character literal needs a
    /// conversion.
    /// </summary>
    public class _DMVBCTIEvents_OnDTMFEvent
      {
        public int id;
        public string valrivik_channel;
        public string valriVik_Callerid;
        public string valriVik_CalleridName;
        public string valriVik_Uniqueid;
        public string valriVik_Digit;
        public string valriVik_Direction;

        public _DMVBCTIEvents_OnDTMFEvent(int id, string valrivik_channel, string valriVik_Callerid, string valriVik_CalleridName,
                                          string valriVik_Uniqueid, string valriVik_Digit, string valriVik_Direction)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Callerid = valriVik_Callerid;
            this.valriVik_CalleridName = valriVik_CalleridName;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valriVik_Digit = valriVik_Digit;
            this.valriVik_Direction = valriVik_Direction;
        }
    }

    /// <summary>
    /// The extension status is a string, so handlers compare text rather than numbers.
    /// </summary>
    public class _DMVBCTIEvents_OnExtensionStatusEvent
      {
        public int id;
        public string valriVik_Exten;
        public string valrivik_context;
        public string valriVik_Status;

        public _DMVBCTIEvents_OnExtensionStatusEvent(int id, string valriVik_Exten, string valrivik_context,string valriVik_Status)
        {
            this.id = id;
            this.valriVik_Exten = valriVik_Exten;
            this.valrivik_context = valrivik_context;
            this.valriVik_Status = valriVik_Status;
        }
    }

    /// <summary>
    /// valriVik_Position and valriVik_Count are plain ints. Nothing here keeps Position within
    /// Count or either of them non-negative.
    /// </summary>
    public class _DMVBCTIEvents_OnJoinEvent
      {
        public int id;
        public string valrivik_channel;
        public string valriVik_Uniqueid;
        public string valriVik_Callerid;
        public string valriVik_CalleridName;
        public string valriVik_Queue;
        public int valriVik_Position;
        public int valriVik_Count;

        public _DMVBCTIEvents_OnJoinEvent(int id, string valrivik_channel, string valriVik_Uniqueid, 
                                          string valriVik_Callerid, string valriVik_CalleridName, string valriVik_Queue, 
                                          int valriVik_Position, int valriVik_Count)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valriVik_Callerid = valriVik_Callerid;
            this.valriVik_CalleridName = valriVik_CalleridName;
            this.valriVik_Queue = valriVik_Queue;
            this.valriVik_Position = valriVik_Position;
            this.valriVik_Count = valriVik_Count;
        }

    }

    /// <summary>
    /// Carries the queue count but no position or unique id, so matching a leave to its join has to
    /// use the channel and queue.
    /// </summary>
    public class _DMVBCTIEvents_OnLeaveEvent
      {
        public int id;
        public string valrivik_channel;
        public string valriVik_Queue;
        public int valriVik_Count;

        public _DMVBCTIEvents_OnLeaveEvent(int id, string valrivik_channel, string valriVik_Queue, int valriVik_Count)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Queue = valriVik_Queue;
            this.valriVik_Count = valriVik_Count;
        }

    }

    /// <summary>
    /// valriVik_Usernum is a string, while valriVik_Duration is an int.
    /// </summary>
    public class _DMVBCTIEvents_OnMeetmeJoinEvent
      {
        public int id;
        public string valrivik_channel;
        public string valriVik_Uniqueid;
        public string valriVik_Meetme;
        public string valriVik_Usernum;
        public string valriVik_CIDnum;
        public string valriVik_CIDname;
        public int valriVik_Duration;

        public _DMVBCTIEvents_OnMeetmeJoinEvent(int id, string valrivik_channel, string valriVik_Uniqueid,
                                                string valriVik_Meetme, string valriVik_Usernum,  string valriVik_CIDnum, 
                                                string valriVik_CIDname,int valriVik_Duration)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
            this.valriVik_Meetme = valriVik_Meetme;
            this.valriVik_Usernum = valriVik_Usernum;
            this.valriVik_CIDnum = valriVik_CIDnum;
            this.valriVik_CIDname = valriVik_CIDname;
            this.valriVik_Duration = valriVik_Duration;
        }
    }

    /// <summary>
    /// valriVik_Waiting, valriVik_New and valriVik_Old are independent ints. Nothing here ties
    /// Waiting to New or Old, or keeps any of them non-negative.
    /// </summary>
    public class _DMVBCTIEvents_OnMessageWaitingEvent
      {
        public int id;
        public string valriVik_Mailbox;
        public int valriVik_Waiting;
        public int valriVik_New;
        public int valriVik_Old;

        public _DMVBCTIEvents_OnMessageWaitingEvent(int id, string valriVik_Mailbox, int valriVik_Waiting, int valriVik_New, int valriVik_Old)
        {
            this.id = id;
            this.valriVik_Mailbox = valriVik_Mailbox;
            this.valriVik_Waiting = valriVik_Waiting;
            this.valriVik_New = valriVik_New;
            this.valriVik_Old = valriVik_Old;
        }

    }

    /// <summary>
    /// valriVik_State is free text taken as given. Handlers must match it by string comparison.
    /// </summary>
    public class _DMVBCTIEvents_OnMusicOnHoldEvent
      {
        public int id;
        public string valrivik_channel;
        public string valriVik_State;
        public string valriVik_Uniqueid;

        public _DMVBCTIEvents_OnMusicOnHoldEvent(int id, string valrivik_channel, string valriVik_State, string valriVik_Uniqueid)
        {
            this.id = id;
            this.valrivik_channel = valrivik_channel;
            this.valriVik_State = valriVik_State;
            this.valriVik_Uniqueid = valriVik_Uniqueid;
        }
    }
}
