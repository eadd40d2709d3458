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
        public string channel;
        public string Uniqueid;
        public int Cause;
        public string Cause_txt;

        public _DMVBCTIEvents_OnHangupEvent(int id, string channel, string Uniqueid, int Cause, string Cause_txt)
        {
            this.id = id;
            this.channel = channel;
            this.Uniqueid = Uniqueid;
            // Cause and Cause_txt are stored side by side, but nothing here
            // checks that they agree.
            this.Cause = Cause;
            this.Cause_txt = Cause_txt;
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
        public string Channel1;
        public string Channel2;
        public string Uniqueid1;
        public string Uniqueid2;
        public string CallerID1;
        public string CallerID2;

        /// <summary>
        /// All six values after id are strings, so two swapped arguments still compile. Callers
        /// must keep the order Channel1, Channel2, Uniqueid1, Uniqueid2, CallerID1, CallerID2.
        /// </summary>
        public _DMVBCTIEvents_OnLinkEvent(int id, string Channel1, string Channel2, string Uniqueid1,
                                          string Uniqueid2, string CallerID1, string CallerID2)
        {
            this.id = id;
            this.Channel1 = Channel1;
            this.Channel2 = Channel2;
            this.Uniqueid1 = Uniqueid1;
            this.Uniqueid2 = Uniqueid2;
            this.CallerID1 = CallerID1;
            this.CallerID2 = CallerID2;
        }
    }

    /// <summary>
    /// Holds one channel status report. priority is a string here while seconds
    /// is an int, so comparing or sorting by priority means parsing it first.
    /// </summary>
    public class _DMVBCTIEvents_OnStatusEvent
    {
        public int id;
        public string Privilege;
        public string channel;
        public string Callerid;
        public string CalleridName;
        public string Account;
        public string State;
        public string context;
        public string extension;
        public string priority;
        public int seconds;
        public string Link;
        public string Uniqueid;
        public string ActionID;

        /// <summary>
        /// There are fourteen positional parameters, twelve of them strings. The compiler cannot
        /// catch two swapped string arguments, so a new caller has to match this order field by
        /// field.
        /// </summary>
        public _DMVBCTIEvents_OnStatusEvent(int id, string Privilege, string channel, string Callerid, string CalleridName,
                                            string Account, string State, string context, string extension,
                                            string priority, int seconds, string Link, string Uniqueid, string ActionID)
        {
            this.id = id;
            this.Privilege = Privilege;
            this.channel = channel;
            this.Callerid = Callerid;
            this.CalleridName = CalleridName;
            this.Account = Account;
            this.State = State;
            this.context = context;
            this.extension = extension;
            this.priority = priority;
            this.seconds = seconds;
            this.Link = Link;
            this.Uniqueid = Uniqueid;
            this.ActionID = ActionID;
        }
    }

    /// <summary>
    /// Holds one agent entry. LoggedInTime is an int here, while the callback logoff event
    /// keeps Logintime as a string. Moving a value between the two needs a conversion.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentsEvent
    {
        public int id;
        public string Agent;
        public string Name;
        public string Status;
        public string LoggedInChan;
        public int LoggedInTime;
        public string TalkingTo;
        public string ActionID;

        public _DMVBCTIEvents_OnAgentsEvent(int id, string Agent, string Name, string Status, string LoggedInChan,
                                            int LoggedInTime, string TalkingTo, string ActionID)
        {
            this.id = id;
            this.Agent = Agent;
            this.Name = Name;
            this.Status = Status;
            this.LoggedInChan = LoggedInChan;
            this.LoggedInTime = LoggedInTime;
            this.TalkingTo = TalkingTo;
            this.ActionID = ActionID;
        }
    }

    /// <summary>
    /// Carries only the agent and login channel, with no unique id, unlike the plain agent login
    /// event.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentcallbackloginEvent
      {
        public int id;
        public string Agent;
        public string Loginchan;

        public _DMVBCTIEvents_OnAgentcallbackloginEvent(int id, string Agent, string Loginchan)
        {
            this.id = id;
            this.Agent = Agent;
            this.Loginchan = Loginchan;
        }
    }

    /// <summary>
    /// Logintime is a string here but an int in the plain agent logoff event. Code shared
    /// by both logoff types cannot read it the same way.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentcallbacklogoffEvent
      {
        public int id;
        public string Agent;
        public string Loginchan;
        public string Logintime;
        public string Reason;
        public string Uniqueid;

        public _DMVBCTIEvents_OnAgentcallbacklogoffEvent(int id, string Agent, string Loginchan, string Logintime,
                                                         string Reason, string Uniqueid)
        {
            this.id = id;
            this.Agent = Agent;
            this.Loginchan = Loginchan;
            this.Logintime = Logintime;
            this.Reason = Reason;
            this.Uniqueid = Uniqueid;
        }
    }

    /// <summary>
    /// The first seven fields after id match those of the connect and dump events, in the same
    /// order. This event also adds HoldTime, TalkTime and Reason.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentCompleteEvent
      {
        public int id;
        public string Queue;
        public string Uniqueid;
        public string channel;
        public string AgentChannel;
        public string AgentUniqueid;
        public string Member;
        public string MemberName;
        public int HoldTime;
        public int TalkTime;
        public string Reason;

        /// <summary>
        /// Eleven positional parameters. The three leading strings and the four after channel are
        /// easy to swap without a compile error, for example AgentChannel and AgentUniqueid.
        /// </summary>
        public _DMVBCTIEvents_OnAgentCompleteEvent(int id, string Queue, string Uniqueid, string channel,string AgentChannel,
                                                   string AgentUniqueid, string Member, string MemberName, int HoldTime,
                                                   int TalkTime, string Reason)
        {
            this.id = id;
            this.Queue = Queue;
            this.Uniqueid = Uniqueid;
            this.channel = channel;
            this.AgentChannel = AgentChannel;
            this.AgentUniqueid = AgentUniqueid;
            this.Member = Member;
            this.MemberName = MemberName;
            this.HoldTime = HoldTime;
            this.TalkTime = TalkTime;
            this.Reason = Reason;
        }
    }

    /// <summary>
    /// Has the same queue fields as the dump event plus HoldTime, but no TalkTime or
    /// Reason.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentConnectEvent
      {
        public int id;
        public string Queue;
        public string Uniqueid;
        public string channel;
        public string AgentChannel;
        public string AgentUniqueid;
        public string Member;
        public string MemberName;
        public int HoldTime;

        public _DMVBCTIEvents_OnAgentConnectEvent(int id, string Queue, string Uniqueid, string channel,
                                                   string AgentChannel, string AgentUniqueid, string Member, string MemberName,
                                                   int HoldTime)
        {
            this.id = id;
            this.Queue = Queue;
            this.Uniqueid = Uniqueid;
            this.channel = channel;
            this.AgentChannel = AgentChannel;
            this.AgentUniqueid = AgentUniqueid;
            this.Member = Member;
            this.MemberName = MemberName;
            this.HoldTime = HoldTime;
        }
    }

    /// <summary>
    /// Has the queue fields shared with the connect and complete events, but no timing fields.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentDumpEvent
      {
        public int id;
        public string Queue;
        public string Uniqueid;
        public string channel;
        public string AgentChannel;
        public string AgentUniqueid;
        public string Member;
        public string MemberName;

        public _DMVBCTIEvents_OnAgentDumpEvent(int id, string Queue, string Uniqueid, string channel,
                                                   string AgentChannel, string AgentUniqueid, string Member, string MemberName)
        {
            this.id = id;
            this.Queue = Queue;
            this.Uniqueid = Uniqueid;
            this.channel = channel;
            this.AgentChannel = AgentChannel;
            this.AgentUniqueid = AgentUniqueid;
            this.Member = Member;
            this.MemberName = MemberName;
        }
    }

    /// <summary>
    /// The channel here is named channel, not Loginchan as in the callback login event.
    /// Handlers for the two login kinds read different field names.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentloginEvent
      {
        public int id;
        public string Agent;
        public string channel;
        public string Uniqueid;

        public _DMVBCTIEvents_OnAgentloginEvent(int id, string Agent, string channel, string Uniqueid)
        {
            this.id = id;
            this.Agent = Agent;
            this.channel = channel;
            this.Uniqueid = Uniqueid;
        }
    }

    /// <summary>
    /// Logintime is an int here. There is no channel field, so a handler that needs the
    /// channel has to get it from elsewhere.
    /// </summary>
    public class _DMVBCTIEvents_OnAgentlogoffEvent
      {
        public int id;
        public string Agent;
        public int Logintime;
        public string Uniqueid;

        public _DMVBCTIEvents_OnAgentlogoffEvent(int id, string Agent, int Logintime, string Uniqueid)
        {
            this.id = id;
            this.Agent = Agent;
            this.Logintime = Logintime;
            this.Uniqueid = Uniqueid;
        }
    }

    /// <summary>
    /// channel is an int here, as it is in the alarm clear and DND state events, but a
    /// string in every other event. A handler that reads the channel from several event types
    /// cannot treat them alike.
    /// </summary>
    public class _DMVBCTIEvents_OnAlarmEvent
      {
        public int id;
        public string Alarm;
        public int channel;

        public _DMVBCTIEvents_OnAlarmEvent(int id, string Alarm, int channel)
        {
            this.id = id;
            this.Alarm = Alarm;
            this.channel = channel;
        }
    }

    /// <summary>
    /// Carries no alarm text, only id and the int channel.
    /// </summary>
    public class _DMVBCTIEvents_OnAlarmClearEvent
      {
        public int id;
        public int channel;

        public _DMVBCTIEvents_OnAlarmClearEvent(int id, int channel)
        {
            this.id = id;
            this.channel = channel;
        }

    }

    /// <summary>
    /// Holds one call detail record. StartTime, AnswerTime and EndTime are kept as strings in
    /// whatever form the sender supplied. Any arithmetic on them, such as comparing against
    /// Duration, needs parsing first.
    /// </summary>
    public class _DMVBCTIEvents_OnCdrEvent
      {
        public int id;
        public string accountcode;
        public string Source;
        public string Destination;
        public string DestinationContext;
        public string Callerid;
        public string channel;
        public string DestinationChannel;
        public string LastApplication;
        public string LastData;
        public string StartTime;
        public string AnswerTime;
        public string EndTime;
        public int Duration;
        public int BillableSeconds;
        public string Disposition;
        public string AMAFlags;
        public string Uniqueid;
        public string UserField;
        public string Caller;
        public string Callee;
        public string DNID;
        public string RDNIS;
        public string ANI;
        public string Monitor;
        public string Direct;
        public string Trunk;
        public string Transfer;
        public int HangupCause;

        /// <summary>
        /// There are twenty-nine positional parameters, twenty-six of them strings. Swapping two of
        /// them, for example StartTime and EndTime or Caller and Callee, still compiles and
        /// silently stores wrong values.
        /// </summary>
        public _DMVBCTIEvents_OnCdrEvent(int id, string accountcode, string Source, string Destination,  string DestinationContext,
                                         string Callerid, string channel, string DestinationChannel, string LastApplication,
                                         string LastData, string StartTime,string AnswerTime, string EndTime, int Duration,
                                         int BillableSeconds, string Disposition, string AMAFlags, string Uniqueid,
                                         string UserField, string Caller, string Callee, string DNID, string RDNIS, string ANI,
                                         string Monitor, string Direct, string Trunk, string Transfer, int HangupCause)
        {
            this.id = id;
            this.accountcode = accountcode;
            this.Source = Source;
            this.Destination = Destination;
            this.DestinationContext = DestinationContext;
            this.Callerid = Callerid;
            this.channel = channel;
            this.DestinationChannel = DestinationChannel;
            this.LastApplication = LastApplication;
            this.LastData = LastData;
            this.StartTime = StartTime;
            this.AnswerTime = AnswerTime;
            this.EndTime = EndTime;
            this.Duration = Duration;
            this.BillableSeconds = BillableSeconds;
            this.Disposition = Disposition;
            this.AMAFlags = AMAFlags;
            this.Uniqueid = Uniqueid;
            this.UserField = UserField;
            this.Caller = Caller;
            this.Callee = Callee;
            this.DNID = DNID;
            this.RDNIS = RDNIS;
            this.ANI = ANI;
            this.Monitor = Monitor;
            this.Direct = Direct;
            this.Trunk = Trunk;
            this.Transfer = Transfer;
            this.HangupCause = HangupCause;
        }
    }

    /// <summary>
    /// Holds one database get reply. ActionID uses the same name and type as in the status
    /// and agent events.
    /// </summary>
    public class _DMVBCTIEvents_OnDBGetResponseEvent
      {
        public int id;
        public string family;
        public string key;
        public string Val;
        public string ActionID;

        public _DMVBCTIEvents_OnDBGetResponseEvent(int id, string family, string key,
                                                         string Val, string ActionID)
        {
            this.id = id;
            this.family = family;
            this.key = key;
            this.Val = Val;
            this.ActionID = ActionID;
        }
    }

    /// <summary>
    /// channel is an int here, while Status is a string.
    /// </summary>
    public class _DMVBCTIEvents_OnDNDStateEvent
      {
        public int id;
        public int channel;
        public string Status;

        public _DMVBCTIEvents_OnDNDStateEvent(int id, int channel, string Status)
        {
            this.id = id;
            this.channel = channel;
            this.Status = Status;
        }
    }

    /// <summary>
    /// Digit is a string, not a char, so comparing it with a character literal needs a
    /// conversion.
    /// </summary>
    public class _DMVBCTIEvents_OnDTMFEvent
      {
        public int id;
        public string channel;
        public string Callerid;
        public string CalleridName;
        public string Uniqueid;
        public string Digit;
        public string Direction;

        public _DMVBCTIEvents_OnDTMFEvent(int id, string channel, string Callerid, string CalleridName,
                                          string Uniqueid, string Digit, string Direction)
        {
            this.id = id;
            this.channel = channel;
            this.Callerid = Callerid;
            this.CalleridName = CalleridName;
            this.Uniqueid = Uniqueid;
            this.Digit = Digit;
            this.Direction = Direction;
        }
    }

    /// <summary>
    /// The extension status is a string, so handlers compare text rather than numbers.
    /// </summary>
    public class _DMVBCTIEvents_OnExtensionStatusEvent
      {
        public int id;
        public string Exten;
        public string context;
        public string Status;

        public _DMVBCTIEvents_OnExtensionStatusEvent(int id, string Exten, string context,string Status)
        {
            this.id = id;
            this.Exten = Exten;
            this.context = context;
            this.Status = Status;
        }
    }

    /// <summary>
    /// Position and Count are plain ints. Nothing here keeps Position within
    /// Count or either of them non-negative.
    /// </summary>
    public class _DMVBCTIEvents_OnJoinEvent
      {
        public int id;
        public string channel;
        public string Uniqueid;
        public string Callerid;
        public string CalleridName;
        public string Queue;
        public int Position;
        public int Count;

        public _DMVBCTIEvents_OnJoinEvent(int id, string channel, string Uniqueid, 
                                          string Callerid, string CalleridName, string Queue, 
                                          int Position, int Count)
        {
            this.id = id;
            this.channel = channel;
            this.Uniqueid = Uniqueid;
            this.Callerid = Callerid;
            this.CalleridName = CalleridName;
            this.Queue = Queue;
            this.Position = Position;
            this.Count = Count;
        }

    }

    /// <summary>
    /// Carries the queue count but no position or unique id, so matching a leave to its join has to
    /// use the channel and queue.
    /// </summary>
    public class _DMVBCTIEvents_OnLeaveEvent
      {
        public int id;
        public string channel;
        public string Queue;
        public int Count;

        public _DMVBCTIEvents_OnLeaveEvent(int id, string channel, string Queue, int Count)
        {
            this.id = id;
            this.channel = channel;
            this.Queue = Queue;
            this.Count = Count;
        }

    }

    /// <summary>
    /// Usernum is a string, while Duration is an int.
    /// </summary>
    public class _DMVBCTIEvents_OnMeetmeJoinEvent
      {
        public int id;
        public string channel;
        public string Uniqueid;
        public string Meetme;
        public string Usernum;
        public string CIDnum;
        public string CIDname;
        public int Duration;

        public _DMVBCTIEvents_OnMeetmeJoinEvent(int id, string channel, string Uniqueid,
                                                string Meetme, string Usernum,  string CIDnum, 
                                                string CIDname,int Duration)
        {
            this.id = id;
            this.channel = channel;
            this.Uniqueid = Uniqueid;
            this.Meetme = Meetme;
            this.Usernum = Usernum;
            this.CIDnum = CIDnum;
            this.CIDname = CIDname;
            this.Duration = Duration;
        }
    }

    /// <summary>
    /// Waiting, New and Old are independent ints. Nothing here ties
    /// Waiting to New or Old, or keeps any of them non-negative.
    /// </summary>
    public class _DMVBCTIEvents_OnMessageWaitingEvent
      {
        public int id;
        public string Mailbox;
        public int Waiting;
        public int New;
        public int Old;

        public _DMVBCTIEvents_OnMessageWaitingEvent(int id, string Mailbox, int Waiting, int New, int Old)
        {
            this.id = id;
            this.Mailbox = Mailbox;
            this.Waiting = Waiting;
            this.New = New;
            this.Old = Old;
        }

    }

    /// <summary>
    /// State is free text taken as given. Handlers must match it by string comparison.
    /// </summary>
    public class _DMVBCTIEvents_OnMusicOnHoldEvent
      {
        public int id;
        public string channel;
        public string State;
        public string Uniqueid;

        public _DMVBCTIEvents_OnMusicOnHoldEvent(int id, string channel, string State, string Uniqueid)
        {
            this.id = id;
            this.channel = channel;
            this.State = State;
            this.Uniqueid = Uniqueid;
        }
    }
}
