/*
 * Adapts a callback interface to .NET delegates. The class implements _DMVBCTIEvents, and each
 * interface method reads the public delegate field paired with it by name and, when that field is
 * set, calls it with the same arguments in the same order. The only state is those delegate fields
 * and the m_dwCookie integer, and no event method changes any of them, so other code installs and
 * removes handlers by writing the fields directly. A method whose field is null returns at once,
 * so an event with no handler is dropped without any error. No method returns a value or has an
 * out parameter, so nothing flows back to the caller except an exception thrown by a handler.
 */
using System.Runtime.InteropServices;

namespace DralaTro
{
    /// <summary>
    /// FHidden flags the type as hidden from type-library browsers, and ClassInterfaceType.None
    /// stops COM from getting an automatic class interface, so a COM caller reaches this object
    /// only through the interfaces it implements, here _DMVBCTIEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DMVBCTIEvents_SinkHelper : _DMVBCTIEvents
    {
        /// <summary>
        /// Each field holds the handler for the method with the same base name, and null means that
        /// event is ignored. Because these are plain public fields and not events, any code can
        /// assign them, combine handlers with +=, or clear them. An assignment with = replaces
        /// whatever handler was there before.
        /// </summary>
        public _DMVBCTIEvents_OnOriginateFailureEventHandler m_OnOriginateFailureDelegate;
        public _DMVBCTIEvents_OnQueueCallerAbandonEventHandler m_OnQueueCallerAbandonDelegate;
        public _DMVBCTIEvents_OnFAXMsgEventHandler m_OnFAXMsgDelegate;
        public _DMVBCTIEvents_OnHintEventHandler m_OnHintDelegate;
        public _DMVBCTIEvents_OnHintCompleteEventHandler m_OnHintCompleteDelegate;
        public _DMVBCTIEvents_OnNewcalleridEventHandler m_OnNewcalleridDelegate;
        public _DMVBCTIEvents_OnNewchannelEventHandler m_OnNewchannelDelegate;
        public _DMVBCTIEvents_OnNewextenEventHandler m_OnNewextenDelegate;
        public _DMVBCTIEvents_OnNewstateEventHandler m_OnNewstateDelegate;
        public _DMVBCTIEvents_OnParkedCallEventHandler m_OnParkedCallDelegate;
        public _DMVBCTIEvents_OnParkedCallsCompleteEventHandler m_OnParkedCallsCompleteDelegate;
        public _DMVBCTIEvents_OnParkedCallGiveUpEventHandler m_OnParkedCallGiveUpDelegate;
        public _DMVBCTIEvents_OnParkedCallTimeOutEventHandler m_OnParkedCallTimeOutDelegate;
        public _DMVBCTIEvents_OnPeerEntryEventHandler m_OnPeerEntryDelegate;
        public _DMVBCTIEvents_OnPeerlistCompleteEventHandler m_OnPeerlistCompleteDelegate;
        public _DMVBCTIEvents_OnPeerStatusEventHandler m_OnPeerStatusDelegate;
        public _DMVBCTIEvents_OnQueueEntryEventHandler m_OnQueueEntryDelegate;
        public _DMVBCTIEvents_OnQueueMemberEventHandler m_OnQueueMemberDelegate;
        public _DMVBCTIEvents_OnQueueMemberAddedEventHandler m_OnQueueMemberAddedDelegate;
        public _DMVBCTIEvents_OnQueueMemberPausedEventHandler m_OnQueueMemberPausedDelegate;
        public _DMVBCTIEvents_OnQueueMemberRemovedEventHandler m_OnQueueMemberRemovedDelegate;
        public _DMVBCTIEvents_OnQueueMemberStatusEventHandler m_OnQueueMemberStatusDelegate;
        public _DMVBCTIEvents_OnQueueParamsEventHandler m_OnQueueParamsDelegate;
        public _DMVBCTIEvents_OnQueueStatusCompleteEventHandler m_OnQueueStatusCompleteDelegate;
        public _DMVBCTIEvents_OnRegistryEventHandler m_OnRegistryDelegate;
        public _DMVBCTIEvents_OnReloadEventHandler m_OnReloadDelegate;
        public _DMVBCTIEvents_OnRenameEventHandler m_OnRenameDelegate;
        public _DMVBCTIEvents_OnShutdownEventHandler m_OnShutdownDelegate;
        public _DMVBCTIEvents_OnShowChannelsCompleteEventHandler m_OnShowChannelsCompleteDelegate;
        public _DMVBCTIEvents_OnUnholdEventHandler m_OnUnholdDelegate;
        public _DMVBCTIEvents_OnUnParkedCallEventHandler m_OnUnParkedCallDelegate;
        public _DMVBCTIEvents_OnUserEventEventHandler m_OnUserEventDelegate;
        public _DMVBCTIEvents_OnZapShowChannelsEventHandler m_OnZapShowChannelsDelegate;
        public _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler m_OnZapShowChannelsCompleteDelegate;
        /// <summary>
        /// Handler for OnOther, whose shape is just an int and one string, the same as OnReload,
        /// OnStatusComplete and several other completion events. Each still forwards to its own
        /// field, so one handler must be stored in each field it should serve.
        /// </summary>
        public _DMVBCTIEvents_OnOtherEventHandler m_OnOtherDelegate;
        public _DMVBCTIEvents_OnOriginateSuccessEventHandler m_OnOriginateSuccessDelegate;
        public _DMVBCTIEvents_OnShowChannelEventHandler m_OnShowChannelDelegate;
        public _DMVBCTIEvents_OnFAGINewCallEventHandler m_OnFAGINewCallDelegate;
        public _DMVBCTIEvents_OnAgentCalledEventHandler m_OnAgentCalledDelegate;
        public _DMVBCTIEvents_OnDialEventHandler m_OnDialDelegate;
        public _DMVBCTIEvents_OnHangupEventHandler m_OnHangupDelegate;
        public _DMVBCTIEvents_OnLinkEventHandler m_OnLinkDelegate;
        public _DMVBCTIEvents_OnUnlinkEventHandler m_OnUnlinkDelegate;
        public _DMVBCTIEvents_OnStatusEventHandler m_OnStatusDelegate;
        public _DMVBCTIEvents_OnStatusCompleteEventHandler m_OnStatusCompleteDelegate;
        public _DMVBCTIEvents_OnAgentsEventHandler m_OnAgentsDelegate;
        public _DMVBCTIEvents_OnAgentcallbackloginEventHandler m_OnAgentcallbackloginDelegate;
        public _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler m_OnAgentcallbacklogoffDelegate;
        public _DMVBCTIEvents_OnAgentCompleteEventHandler m_OnAgentCompleteDelegate;
        public _DMVBCTIEvents_OnAgentConnectEventHandler m_OnAgentConnectDelegate;
        public _DMVBCTIEvents_OnAgentDumpEventHandler m_OnAgentDumpDelegate;
        public _DMVBCTIEvents_OnAgentloginEventHandler m_OnAgentloginDelegate;
        public _DMVBCTIEvents_OnAgentlogoffEventHandler m_OnAgentlogoffDelegate;
        public _DMVBCTIEvents_OnAlarmEventHandler m_OnAlarmDelegate;
        public _DMVBCTIEvents_OnAlarmClearEventHandler m_OnAlarmClearDelegate;
        public _DMVBCTIEvents_OnCdrEventHandler m_OnCdrDelegate;
        public _DMVBCTIEvents_OnDBGetResponseEventHandler m_OnDBGetResponseDelegate;
        public _DMVBCTIEvents_OnDNDStateEventHandler m_OnDNDStateDelegate;
        public _DMVBCTIEvents_OnDTMFEventHandler m_OnDTMFDelegate;
        public _DMVBCTIEvents_OnExtensionStatusEventHandler m_OnExtensionStatusDelegate;
        public _DMVBCTIEvents_OnHoldEventHandler m_OnHoldDelegate;
        public _DMVBCTIEvents_OnJoinEventHandler m_OnJoinDelegate;
        public _DMVBCTIEvents_OnLeaveEventHandler m_OnLeaveDelegate;
        public _DMVBCTIEvents_OnMeetmeJoinEventHandler m_OnMeetmeJoinDelegate;
        public _DMVBCTIEvents_OnMeetmeLeaveEventHandler m_OnMeetmeLeaveDelegate;
        public _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler m_OnMeetmeStopTalkingDelegate;
        public _DMVBCTIEvents_OnMeetmeTalkingEventHandler m_OnMeetmeTalkingDelegate;
        public _DMVBCTIEvents_OnMessageWaitingEventHandler m_OnMessageWaitingDelegate;
        public _DMVBCTIEvents_OnMusicOnHoldEventHandler m_OnMusicOnHoldDelegate;
        /// <summary>
        /// Starts at 0 in the constructor. None of the event methods read or write it; its value is
        /// whatever other code stores here.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Has the same argument shape as OnOriginateSuccess: an int, four strings, an int, then
        /// two strings. The two forward to separate fields, so a handler meant to see both outcomes
        /// has to be stored in both.
        /// </summary>
        public void OnOriginateFailure(int a, string b, string c, string d, string e, int f, string g, string h)
        {
            // The return is the last statement of the block either way. With the field null the if
            // is skipped and the method ends without touching any state.
            if (m_OnOriginateFailureDelegate != null) { m_OnOriginateFailureDelegate(a, b, c, d, e, f, g, h); return; }
        }
        /// <summary>
        /// If a handler throws, the exception leaves this method and goes back to whatever called
        /// it. When the field holds a multicast delegate, the handlers after the one that threw are
        /// not called for that event.
        /// </summary>
        public void OnQueueCallerAbandon(int a, string b, string c, string d, string e, string f, int g, int h, int i)
        {
            if (m_OnQueueCallerAbandonDelegate != null) { m_OnQueueCallerAbandonDelegate(a, b, c, d, e, f, g, h, i); return; }
        }
        /// <summary>
        /// The only method whose first parameter is a string instead of an int, and its only
        /// parameter. A handler written for the other methods' leading int cannot be stored here.
        /// </summary>
        public void OnFAXMsg(string a)
        {
            if (m_OnFAXMsgDelegate != null) { m_OnFAXMsgDelegate(a); return; }
        }
        public void OnHint(int a, string b, string c, string d, string e)
        {
            if (m_OnHintDelegate != null) { m_OnHintDelegate(a, b, c, d, e); return; }
        }
        /// <summary>
        /// Worked case: with a handler stored, OnHintComplete(3, 7) calls it as handler(3, 7). With
        /// the field null, the same call returns having done nothing, and the caller cannot tell
        /// the difference.
        /// </summary>
        public void OnHintComplete(int a, int b)
        {
            if (m_OnHintCompleteDelegate != null) { m_OnHintCompleteDelegate(a, b); return; }
        }
        public void OnNewcallerid(int a, string b, string c, string d, string e, string f)
        {
            if (m_OnNewcalleridDelegate != null) { m_OnNewcalleridDelegate(a, b, c, d, e, f); return; }
        }
        public void OnNewchannel(int a, string b, string c, string d, string e, string f)
        {
            if (m_OnNewchannelDelegate != null) { m_OnNewchannelDelegate(a, b, c, d, e, f); return; }
        }
        /// <summary>
        /// Nine arguments, an int followed by eight strings, passed straight through. The method
        /// does not inspect any argument, so a null or empty string reaches the handler unchanged.
        /// </summary>
        public void OnNewexten(int a, string b, string c, string d, string e, string f, string g, string h, string i)
        {
            if (m_OnNewextenDelegate != null) { m_OnNewextenDelegate(a, b, c, d, e, f, g, h, i); return; }
        }
        public void OnNewstate(int a, string b, string c, string d, string e, string f)
        {
            if (m_OnNewstateDelegate != null) { m_OnNewstateDelegate(a, b, c, d, e, f); return; }
        }
        /// <summary>
        /// The ints sit in the first and fifth positions. Arguments are passed by position, so a
        /// handler reading them in another order still compiles wherever the types line up, but it
        /// gets the wrong values.
        /// </summary>
        public void OnParkedCall(int a, string b, string c, string d, int e, string f, string g, string h)
        {
            if (m_OnParkedCallDelegate != null) { m_OnParkedCallDelegate(a, b, c, d, e, f, g, h); return; }
        }
        /// <summary>
        /// One of several two-argument methods taking an int and a string. These methods differ
        /// only in which field they read.
        /// </summary>
        public void OnParkedCallsComplete(int a, string b)
        {
            if (m_OnParkedCallsCompleteDelegate != null) { m_OnParkedCallsCompleteDelegate(a, b); return; }
        }
        public void OnParkedCallGiveUp(int a, string b, string c, string d, string e)
        {
            if (m_OnParkedCallGiveUpDelegate != null) { m_OnParkedCallGiveUpDelegate(a, b, c, d, e); return; }
        }
        public void OnParkedCallTimeOut(int a, string b, string c, string d, string e)
        {
            if (m_OnParkedCallTimeOutDelegate != null) { m_OnParkedCallTimeOutDelegate(a, b, c, d, e); return; }
        }
        /// <summary>
        /// Fourteen arguments, an int followed by thirteen strings. A handler must accept all of
        /// them even if it uses only a few, because the delegate type fixes the full parameter
        /// list.
        /// </summary>
        public void OnPeerEntry(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n)
        {
            if (m_OnPeerEntryDelegate != null) { m_OnPeerEntryDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n); return; }
        }
        public void OnPeerlistComplete(int a, string b, string c)
        {
            if (m_OnPeerlistCompleteDelegate != null) { m_OnPeerlistCompleteDelegate(a, b, c); return; }
        }
        public void OnPeerStatus(int a, string b, string c, string d, string e, string f)
        {
            if (m_OnPeerStatusDelegate != null) { m_OnPeerStatusDelegate(a, b, c, d, e, f); return; }
        }
        public void OnQueueEntry(int a, string b, string c, string d, string e, string f, int g, string h)
        {
            if (m_OnQueueEntryDelegate != null) { m_OnQueueEntryDelegate(a, b, c, d, e, f, g, h); return; }
        }
        /// <summary>
        /// After the int and four strings come five ints and a final string. A handler that treats
        /// the ints as counts or flags should expect any int value, since none is range-checked
        /// here.
        /// </summary>
        public void OnQueueMember(int a, string b, string c, string d, string e, int f, int g, int h, int i, int j, string k)
        {
            if (m_OnQueueMemberDelegate != null) { m_OnQueueMemberDelegate(a, b, c, d, e, f, g, h, i, j, k); return; }
        }
        /// <summary>
        /// Same shape as OnQueueMemberStatus: an int, four strings and five ints. Added and status
        /// events still go to separate fields.
        /// </summary>
        public void OnQueueMemberAdded(int a, string b, string c, string d, string e, int f, int g, int h, int i, int j)
        {
            if (m_OnQueueMemberAddedDelegate != null) { m_OnQueueMemberAddedDelegate(a, b, c, d, e, f, g, h, i, j); return; }
        }
        public void OnQueueMemberPaused(int a, string b, string c, string d, int e)
        {
            if (m_OnQueueMemberPausedDelegate != null) { m_OnQueueMemberPausedDelegate(a, b, c, d, e); return; }
        }
        /// <summary>
        /// Four arguments. This is smaller than OnQueueMemberAdded, so a handler cannot be shared
        /// between the added and removed events.
        /// </summary>
        public void OnQueueMemberRemoved(int a, string b, string c, string d)
        {
            if (m_OnQueueMemberRemovedDelegate != null) { m_OnQueueMemberRemovedDelegate(a, b, c, d); return; }
        }
        public void OnQueueMemberStatus(int a, string b, string c, string d, string e, int f, int g, int h, int i, int j)
        {
            if (m_OnQueueMemberStatusDelegate != null) { m_OnQueueMemberStatusDelegate(a, b, c, d, e, f, g, h, i, j); return; }
        }
        /// <summary>
        /// Mixed order: int, string, six ints, string, int, string. The delegate type must match
        /// exactly, so storing a handler with the parameters in any other order fails to compile.
        /// </summary>
        public void OnQueueParams(int a, string b, int c, int d, int e, int f, int g, int h, string i, int j, string k)
        {
            if (m_OnQueueParamsDelegate != null) { m_OnQueueParamsDelegate(a, b, c, d, e, f, g, h, i, j, k); return; }
        }
        public void OnQueueStatusComplete(int a, string b)
        {
            if (m_OnQueueStatusCompleteDelegate != null) { m_OnQueueStatusCompleteDelegate(a, b); return; }
        }
        public void OnRegistry(int a, string b, string c, string d)
        {
            if (m_OnRegistryDelegate != null) { m_OnRegistryDelegate(a, b, c, d); return; }
        }
        public void OnReload(int a, string b)
        {
            if (m_OnReloadDelegate != null) { m_OnReloadDelegate(a, b); return; }
        }
        public void OnRename(int a, string b, string c, string d)
        {
            if (m_OnRenameDelegate != null) { m_OnRenameDelegate(a, b, c, d); return; }
        }
        /// <summary>
        /// Takes an int and two strings. Like every method here, it keeps nothing after the handler
        /// returns, so a handler that needs the values later must copy them itself.
        /// </summary>
        public void OnShutdown(int a, string b, string c)
        {
            if (m_OnShutdownDelegate != null) { m_OnShutdownDelegate(a, b, c); return; }
        }
        /// <summary>
        /// Takes an int, a string, an int and a string, in that order.
        /// </summary>
        public void OnShowChannelsComplete(int a, string b, int c, string d)
        {
            if (m_OnShowChannelsCompleteDelegate != null) { m_OnShowChannelsCompleteDelegate(a, b, c, d); return; }
        }
        /// <summary>
        /// Same shape as OnHold, but a separate field. A handler stored only for OnHold never sees
        /// this event.
        /// </summary>
        public void OnUnhold(int a, string b, string c)
        {
            if (m_OnUnholdDelegate != null) { m_OnUnholdDelegate(a, b, c); return; }
        }
        public void OnUnParkedCall(int a, string b, string c, string d, string e, string f)
        {
            if (m_OnUnParkedCallDelegate != null) { m_OnUnParkedCallDelegate(a, b, c, d, e, f); return; }
        }
        public void OnUserEvent(int a, string b, string c, string d, string e)
        {
            if (m_OnUserEventDelegate != null) { m_OnUserEventDelegate(a, b, c, d, e); return; }
        }
        /// <summary>
        /// The only event besides OnAlarmClear and OnDNDState with ints in both of its first two
        /// positions; the remaining five arguments are strings.
        /// </summary>
        public void OnZapShowChannels(int a, int b, string c, string d, string e, string f, string g)
        {
            if (m_OnZapShowChannelsDelegate != null) { m_OnZapShowChannelsDelegate(a, b, c, d, e, f, g); return; }
        }
        public void OnZapShowChannelsComplete(int a, string b)
        {
            if (m_OnZapShowChannelsCompleteDelegate != null) { m_OnZapShowChannelsCompleteDelegate(a, b); return; }
        }
        public void OnOther(int a, string b)
        {
            if (m_OnOtherDelegate != null) { m_OnOtherDelegate(a, b); return; }
        }
        /// <summary>
        /// Mirrors OnOriginateFailure argument for argument. Only which field is read tells the two
        /// outcomes apart.
        /// </summary>
        public void OnOriginateSuccess(int a, string b, string c, string d, string e, int f, string g, string h)
        {
            if (m_OnOriginateSuccessDelegate != null) { m_OnOriginateSuccessDelegate(a, b, c, d, e, f, g, h); return; }
        }
        /// <summary>
        /// Sixteen arguments; the first and sixth are ints and the rest are strings, forwarded
        /// positionally to the handler.
        /// </summary>
        public void OnShowChannel(int a, string b, string c, string d, string e, int f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string p)
        {
            if (m_OnShowChannelDelegate != null) { m_OnShowChannelDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p); return; }
        }
        /// <summary>
        /// Twenty-two arguments, an int followed by twenty-one strings. This is the second-longest
        /// list here, after OnCdr.
        /// </summary>
        public void OnFAGINewCall(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string p, string q, string r, string s, string t, string u, string v)
        {
            if (m_OnFAGINewCallDelegate != null) { m_OnFAGINewCallDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v); return; }
        }
        /// <summary>
        /// Thirteen arguments, an int then twelve strings.
        /// </summary>
        public void OnAgentCalled(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m)
        {
            if (m_OnAgentCalledDelegate != null) { m_OnAgentCalledDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m); return; }
        }
        /// <summary>
        /// Shares its shape with OnLink, OnUnlink and OnDTMF: an int and six strings. Each goes to
        /// its own field.
        /// </summary>
        public void OnDial(int a, string b, string c, string d, string e, string f, string g)
        {
            if (m_OnDialDelegate != null) { m_OnDialDelegate(a, b, c, d, e, f, g); return; }
        }
        /// <summary>
        /// The fourth argument is an int between string arguments. A handler must declare it as int
        /// or it cannot be stored in m_OnHangupDelegate.
        /// </summary>
        public void OnHangup(int a, string b, string c, int d, string e)
        {
            if (m_OnHangupDelegate != null) { m_OnHangupDelegate(a, b, c, d, e); return; }
        }
        public void OnLink(int a, string b, string c, string d, string e, string f, string g)
        {
            if (m_OnLinkDelegate != null) { m_OnLinkDelegate(a, b, c, d, e, f, g); return; }
        }
        public void OnUnlink(int a, string b, string c, string d, string e, string f, string g)
        {
            if (m_OnUnlinkDelegate != null) { m_OnUnlinkDelegate(a, b, c, d, e, f, g); return; }
        }
        /// <summary>
        /// Fourteen arguments, with ints in the first and eleventh positions and strings everywhere
        /// else.
        /// </summary>
        public void OnStatus(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, int k, string l, string m, string n)
        {
            if (m_OnStatusDelegate != null) { m_OnStatusDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n); return; }
        }
        public void OnStatusComplete(int a, string b)
        {
            if (m_OnStatusCompleteDelegate != null) { m_OnStatusCompleteDelegate(a, b); return; }
        }
        /// <summary>
        /// Takes an int, four strings, an int, then two strings.
        /// </summary>
        public void OnAgents(int a, string b, string c, string d, string e, int f, string g, string h)
        {
            if (m_OnAgentsDelegate != null) { m_OnAgentsDelegate(a, b, c, d, e, f, g, h); return; }
        }
        public void OnAgentcallbacklogin(int a, string b, string c)
        {
            if (m_OnAgentcallbackloginDelegate != null) { m_OnAgentcallbackloginDelegate(a, b, c); return; }
        }
        public void OnAgentcallbacklogoff(int a, string b, string c, string d, string e, string f)
        {
            if (m_OnAgentcallbacklogoffDelegate != null) { m_OnAgentcallbacklogoffDelegate(a, b, c, d, e, f); return; }
        }
        /// <summary>
        /// After the int and seven strings come two ints and a final string.
        /// </summary>
        public void OnAgentComplete(int a, string b, string c, string d, string e, string f, string g, string h, int i, int j, string k)
        {
            if (m_OnAgentCompleteDelegate != null) { m_OnAgentCompleteDelegate(a, b, c, d, e, f, g, h, i, j, k); return; }
        }
        /// <summary>
        /// Takes an int, seven strings, and an int in last place.
        /// </summary>
        public void OnAgentConnect(int a, string b, string c, string d, string e, string f, string g, string h, int i)
        {
            if (m_OnAgentConnectDelegate != null) { m_OnAgentConnectDelegate(a, b, c, d, e, f, g, h, i); return; }
        }
        public void OnAgentDump(int a, string b, string c, string d, string e, string f, string g, string h)
        {
            if (m_OnAgentDumpDelegate != null) { m_OnAgentDumpDelegate(a, b, c, d, e, f, g, h); return; }
        }
        public void OnAgentlogin(int a, string b, string c, string d)
        {
            if (m_OnAgentloginDelegate != null) { m_OnAgentloginDelegate(a, b, c, d); return; }
        }
        /// <summary>
        /// Takes an int, a string, an int and a string.
        /// </summary>
        public void OnAgentlogoff(int a, string b, int c, string d)
        {
            if (m_OnAgentlogoffDelegate != null) { m_OnAgentlogoffDelegate(a, b, c, d); return; }
        }
        public void OnAlarm(int a, string b, int c)
        {
            if (m_OnAlarmDelegate != null) { m_OnAlarmDelegate(a, b, c); return; }
        }
        /// <summary>
        /// Both arguments are ints and there are no strings. For example, OnAlarmClear(1, 2)
        /// reaches the handler as (1, 2), or is dropped if the field is null.
        /// </summary>
        public void OnAlarmClear(int a, int b)
        {
            if (m_OnAlarmClearDelegate != null) { m_OnAlarmClearDelegate(a, b); return; }
        }
        /// <summary>
        /// The longest list here at twenty-nine arguments (a to z, then aa, ab, ac). Ints sit in
        /// positions 1, 14, 15 and 29, and the other twenty-five are strings. All are forwarded in
        /// the same order.
        /// </summary>
        public void OnCdr(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, int n, int o, string p, string q, string r, string s, string t, string u, string v, string w, string x, string y, string z, string aa, string ab, int ac)
        {
            if (m_OnCdrDelegate != null) { m_OnCdrDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac); return; }
        }
        public void OnDBGetResponse(int a, string b, string c, string d, string e)
        {
            if (m_OnDBGetResponseDelegate != null) { m_OnDBGetResponseDelegate(a, b, c, d, e); return; }
        }
        /// <summary>
        /// Ints first and second, then one string.
        /// </summary>
        public void OnDNDState(int a, int b, string c)
        {
            if (m_OnDNDStateDelegate != null) { m_OnDNDStateDelegate(a, b, c); return; }
        }
        /// <summary>
        /// Like OnDial, it takes an int and six strings, but it goes to a different field.
        /// </summary>
        public void OnDTMF(int a, string b, string c, string d, string e, string f, string g)
        {
            if (m_OnDTMFDelegate != null) { m_OnDTMFDelegate(a, b, c, d, e, f, g); return; }
        }
        public void OnExtensionStatus(int a, string b, string c, string d)
        {
            if (m_OnExtensionStatusDelegate != null) { m_OnExtensionStatusDelegate(a, b, c, d); return; }
        }
        public void OnHold(int a, string b, string c)
        {
            if (m_OnHoldDelegate != null) { m_OnHoldDelegate(a, b, c); return; }
        }
        /// <summary>
        /// Takes an int, five strings and two trailing ints.
        /// </summary>
        public void OnJoin(int a, string b, string c, string d, string e, string f, int g, int h)
        {
            if (m_OnJoinDelegate != null) { m_OnJoinDelegate(a, b, c, d, e, f, g, h); return; }
        }
        public void OnLeave(int a, string b, string c, int d)
        {
            if (m_OnLeaveDelegate != null) { m_OnLeaveDelegate(a, b, c, d); return; }
        }
        /// <summary>
        /// The four Meetme methods share one shape: an int, six strings, then an int. Each still
        /// reads its own field, so one handler serving all four must be stored four times.
        /// </summary>
        public void OnMeetmeJoin(int a, string b, string c, string d, string e, string f, string g, int h)
        {
            if (m_OnMeetmeJoinDelegate != null) { m_OnMeetmeJoinDelegate(a, b, c, d, e, f, g, h); return; }
        }
        public void OnMeetmeLeave(int a, string b, string c, string d, string e, string f, string g, int h)
        {
            if (m_OnMeetmeLeaveDelegate != null) { m_OnMeetmeLeaveDelegate(a, b, c, d, e, f, g, h); return; }
        }
        public void OnMeetmeStopTalking(int a, string b, string c, string d, string e, string f, string g, int h)
        {
            if (m_OnMeetmeStopTalkingDelegate != null) { m_OnMeetmeStopTalkingDelegate(a, b, c, d, e, f, g, h); return; }
        }
        public void OnMeetmeTalking(int a, string b, string c, string d, string e, string f, string g, int h)
        {
            if (m_OnMeetmeTalkingDelegate != null) { m_OnMeetmeTalkingDelegate(a, b, c, d, e, f, g, h); return; }
        }
        /// <summary>
        /// Takes an int, a string, then three ints.
        /// </summary>
        public void OnMessageWaiting(int a, string b, int c, int d, int e)
        {
            if (m_OnMessageWaitingDelegate != null) { m_OnMessageWaitingDelegate(a, b, c, d, e); return; }
        }
        /// <summary>
        /// Last event method; it forwards an int and three strings the same way as the rest.
        /// </summary>
        public void OnMusicOnHold(int a, string b, string c, string d)
        {
            if (m_OnMusicOnHoldDelegate != null) { m_OnMusicOnHoldDelegate(a, b, c, d); return; }
        }
        /// <summary>
        /// Internal, so only code in this assembly can create an instance. The fields stay public,
        /// though, so handlers can be set from anywhere once code outside holds a reference.
        /// </summary>
        internal _DMVBCTIEvents_SinkHelper()
        {
            // The cookie starts at 0 here and nothing else in this class changes it.
            m_dwCookie = 0;
            // Every handler starts null, so until other code stores a delegate in a field, each
            // call to the matching method returns without doing anything.
            m_OnOriginateFailureDelegate = null;
            m_OnQueueCallerAbandonDelegate = null;
            m_OnFAXMsgDelegate = null;
            m_OnHintDelegate = null;
            m_OnHintCompleteDelegate = null;
            m_OnNewcalleridDelegate = null;
            m_OnNewchannelDelegate = null;
            m_OnNewextenDelegate = null;
            m_OnNewstateDelegate = null;
            m_OnParkedCallDelegate = null;
            m_OnParkedCallsCompleteDelegate = null;
            m_OnParkedCallGiveUpDelegate = null;
            m_OnParkedCallTimeOutDelegate = null;
            m_OnPeerEntryDelegate = null;
            m_OnPeerlistCompleteDelegate = null;
            m_OnPeerStatusDelegate = null;
            m_OnQueueEntryDelegate = null;
            m_OnQueueMemberDelegate = null;
            m_OnQueueMemberAddedDelegate = null;
            m_OnQueueMemberPausedDelegate = null;
            m_OnQueueMemberRemovedDelegate = null;
            m_OnQueueMemberStatusDelegate = null;
            m_OnQueueParamsDelegate = null;
            m_OnQueueStatusCompleteDelegate = null;
            m_OnRegistryDelegate = null;
            m_OnReloadDelegate = null;
            m_OnRenameDelegate = null;
            m_OnShutdownDelegate = null;
            m_OnShowChannelsCompleteDelegate = null;
            m_OnUnholdDelegate = null;
            m_OnUnParkedCallDelegate = null;
            m_OnUserEventDelegate = null;
            m_OnZapShowChannelsDelegate = null;
            m_OnZapShowChannelsCompleteDelegate = null;
            m_OnOtherDelegate = null;
            m_OnOriginateSuccessDelegate = null;
            m_OnShowChannelDelegate = null;
            m_OnFAGINewCallDelegate = null;
            m_OnAgentCalledDelegate = null;
            m_OnDialDelegate = null;
            m_OnHangupDelegate = null;
            m_OnLinkDelegate = null;
            m_OnUnlinkDelegate = null;
            m_OnStatusDelegate = null;
            m_OnStatusCompleteDelegate = null;
            m_OnAgentsDelegate = null;
            m_OnAgentcallbackloginDelegate = null;
            m_OnAgentcallbacklogoffDelegate = null;
            m_OnAgentCompleteDelegate = null;
            m_OnAgentConnectDelegate = null;
            m_OnAgentDumpDelegate = null;
            m_OnAgentloginDelegate = null;
            m_OnAgentlogoffDelegate = null;
            m_OnAlarmDelegate = null;
            m_OnAlarmClearDelegate = null;
            m_OnCdrDelegate = null;
            m_OnDBGetResponseDelegate = null;
            m_OnDNDStateDelegate = null;
            m_OnDTMFDelegate = null;
            m_OnExtensionStatusDelegate = null;
            m_OnHoldDelegate = null;
            m_OnJoinDelegate = null;
            m_OnLeaveDelegate = null;
            m_OnMeetmeJoinDelegate = null;
            m_OnMeetmeLeaveDelegate = null;
            m_OnMeetmeStopTalkingDelegate = null;
            m_OnMeetmeTalkingDelegate = null;
            m_OnMessageWaitingDelegate = null;
            // Last of the handler fields set to null. A field added to the class must also be
            // listed here to keep every handler starting out empty.
            m_OnMusicOnHoldDelegate = null;
        }
    }
}
