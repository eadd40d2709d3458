/*
 * Declares a late-bound COM dispatch interface through which managed code drives one native
 * component. Its members fall into groups by prefix: CTI_ calls, most ending in an ActionID string
 * and returning a BSTR reply; FAGI_ calls, most led by an int mvb_id; and MySQL_, FAX_ and DB_
 * members, plus configuration properties. No managed implementation exists: the runtime wraps the
 * native object and routes every call through IDispatch::Invoke by DispId, passing arguments
 * positionally as VARIANTs. Strings cross as BSTRs, and returned BSTRs become managed strings, so
 * callers never free native memory. The DispId and the parameter order form the contract with the
 * component, while member names matter only to C# callers.
 */
namespace DralaTro {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface identifier the runtime passes when it queries the native object,
    /// so it has to match the identifier the component answers to. ComImport means there is no
    /// managed body and calls go through a runtime callable wrapper. InterfaceIsIDispatch makes
    /// every member late-bound. A method call becomes an Invoke with its DispId, and a property get
    /// or set becomes a property-get or property-put invoke on that property's single DispId.
    /// </summary>
    [Guid("400ECEDA-8F6C-4F2A-899C-4EC3C03D33BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DMVBCTI {
        /// <summary>
        /// DispId -552 is the standard about-box identifier that control containers invoke by
        /// number, so hosts find this member only if the value stays as it is. The method takes and
        /// returns nothing, so there is no status to check.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// The result is a plain 32-bit int rather than a COM boolean, so nothing in the
        /// declaration limits it to 0 and 1; compare against the value the component documents
        /// rather than assuming true is -1.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IsProfessional();

        /// <summary>
        /// Takes no arguments and returns an int, so anything it acts on can only come from state
        /// the component already holds; among the members here, the CTI_ properties with setters
        /// are the ones that write component state.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_Init();

        /// <summary>
        /// Twelve positional arguments: ten strings plus Timeout and Async, which are ints.
        /// Priority is a string, so a numeric priority of 1 must be passed as "1". Because Context
        /// and Exten are both strings, swapping them still compiles, and the component receives
        /// them with their roles exchanged.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Originate([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Context, [MarshalAs(UnmanagedType.BStr)] string Exten, [MarshalAs(UnmanagedType.BStr)] string Priority, int Timeout, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string Account, [MarshalAs(UnmanagedType.BStr)] string Application, [MarshalAs(UnmanagedType.BStr)] string Data, int Async, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// The order here is Exten then Context, the reverse of CTI_Originate, where Context comes
        /// first; code that reuses arguments between the two has to swap them.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ExtensionState([MarshalAs(UnmanagedType.BStr)] string Exten, [MarshalAs(UnmanagedType.BStr)] string Context, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// All six arguments are strings, each marshaled as a BSTR. Filters and Eventmask share
        /// their names with the main arguments of CTI_Filters and CTI_Events, which also take an
        /// ActionID.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Login([MarshalAs(UnmanagedType.BStr)] string Username, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string AuthType, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Filters, [MarshalAs(UnmanagedType.BStr)] string Eventmask);

        /// <summary>
        /// The arguments are Channel, Variable and ActionID. CTI_SetVar takes the same first two in
        /// the same order and inserts Value before ActionID, so the value goes in third position,
        /// not last.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetVar([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Same shape as CTI_Init: no arguments and an int result. No argument says what to
        /// release, so the component decides that from its own state.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_Free();

        /// <summary>
        /// Channel first and ActionID last, the two-string shape that CTI_Status and several later
        /// calls share. Both are strings, so passing them swapped compiles, and only the component
        /// can notice.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Hangup([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Same argument shape as CTI_Hangup. DispId 51 versus 22 is all that selects a different
        /// operation on the native side.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Status([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// The ActionID is the only argument, so the call names no channel or other target and is
        /// the smallest full round trip through the dispatch interface.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Ping([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Value is a string like the others, so a number such as 5 is formatted by the caller as
        /// "5" before the call.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SetVar([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string Value, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// One of the few CTI_ methods without an ActionID parameter, with PreFix as its only
        /// input. Its string result has the same type as every ActionID parameter, so it can be
        /// supplied as one.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetActionID([MarshalAs(UnmanagedType.BStr)] string PreFix);

        /// <summary>
        /// DispId 1 is the lowest CTI_ number. Timeout is an int placed between two strings, and
        /// the declaration gives it no unit or range, so zero or negative values pass through
        /// unchanged as 32-bit integers.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_AbsoluteTimeout([MarshalAs(UnmanagedType.BStr)] string Channel, int Timeout, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Takes only an ActionID, like several list-style calls below. The reply is a single BSTR,
        /// so any structure inside it has to be parsed by the caller.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Agents([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// AckCall and WrapupTime are ints between Context and ActionID. Being int rather than
        /// bool, flag-like values travel as plain numbers with no boolean conversion.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_AgentCallbackLogin([MarshalAs(UnmanagedType.BStr)] string Agent, [MarshalAs(UnmanagedType.BStr)] string Exten, [MarshalAs(UnmanagedType.BStr)] string Context, int AckCall, int WrapupTime, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Soft is an int, not a COM boolean, so the component sees exactly the number passed;
        /// passing C# true is not possible without choosing a number such as 1.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_AgentLogoff([MarshalAs(UnmanagedType.BStr)] string Agent, int Soft, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Channel, Exten, Context: again Exten before Context, unlike CTI_Originate, so adapting a
        /// call from one to the other means swapping those two strings.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Axfer([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Exten, [MarshalAs(UnmanagedType.BStr)] string Context, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// AuthType is also the third argument of CTI_Login. Here it comes first and is followed
        /// only by the ActionID.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Challenge([MarshalAs(UnmanagedType.BStr)] string AuthType, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// FileName is the middle string. CTI_Monitor takes five arguments and CTI_StopMonitor two,
        /// and each is reached only through its own DispId.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ChangeMonitor([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Command is forwarded as one BSTR with no length or content limit in the declaration, and
        /// the reply likewise comes back as one string.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Command([MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Family and Key, in that order. CTI_DBPut repeats them and adds Val before ActionID.
        /// FAGI_DBGet and FAGI_DBPut take the same strings but lead with an int mvb_id and have no
        /// ActionID.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_DBGet([MarshalAs(UnmanagedType.BStr)] string Family, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_DBPut([MarshalAs(UnmanagedType.BStr)] string Family, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Val, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Eventmask and ActionID are both strings, so a mask built from numbers has to be
        /// formatted into text first.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Events([MarshalAs(UnmanagedType.BStr)] string Eventmask, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Same three-string shape as CTI_FeatureName, which differs only in naming its middle
        /// argument Name instead of Code and in using DispId 16 instead of 15.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_FeatureCode([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Code, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_FeatureName([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Filters is a single string, so several filters have to be combined into that one
        /// argument by the caller.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Filters([MarshalAs(UnmanagedType.BStr)] string Filters, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Unlike the CTI_ calls around it, this takes an int level first, returns an int rather
        /// than a BSTR reply, and has no ActionID.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_FileLog(int LogLevel, [MarshalAs(UnmanagedType.BStr)] string LogInfo);

        /// <summary>
        /// Its only inputs are SourceString and Name, with no channel or ActionID, and it returns a
        /// BSTR.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetResResult([MarshalAs(UnmanagedType.BStr)] string SourceString, [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns an int instead of a string, and ResponseString is its only argument.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_GetResSuccess([MarshalAs(UnmanagedType.BStr)] string ResponseString);

        /// <summary>
        /// CTI_IAXnetstats, CTI_IAXpeers and CTI_IAXShowpeers all take only an ActionID and are
        /// told apart solely by DispIds 23, 24 and 25. The differences in capitals in their names
        /// have no effect on dispatch.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_IAXnetstats([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_IAXpeers([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_IAXShowpeers([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ListCommands([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Same Mailbox-then-ActionID shape as CTI_MailboxStatus. Only DispId 28 versus 29
        /// distinguishes them.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_MailboxCount([MarshalAs(UnmanagedType.BStr)] string Mailbox, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_MailboxStatus([MarshalAs(UnmanagedType.BStr)] string Mailbox, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Mix is an int between the Format string and the ActionID, so a flag-like value is passed
        /// as a number.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Monitor([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string File, [MarshalAs(UnmanagedType.BStr)] string Format, int Mix, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ModuleCheck([MarshalAs(UnmanagedType.BStr)] string Module, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// LoadType sits between Module and ActionID. All three are strings, so a misordered call
        /// compiles unchanged.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ModuleLoad([MarshalAs(UnmanagedType.BStr)] string Module, [MarshalAs(UnmanagedType.BStr)] string LoadType, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Two channel strings followed by an int Timeout. Channel and Channel2 have the same type,
        /// so the compiler cannot catch them being swapped.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Park([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Channel2, int Timeout, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// CTI_ParkedCalls, CTI_PBXSettings, CTI_PBXStatus and CTI_PBXShowChannels all take only an
        /// ActionID and return one BSTR, with consecutive DispIds 35 to 38.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ParkedCalls([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_PBXSettings([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_PBXStatus([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_PBXShowChannels([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Queue, Interface, then the ints Penalty and Paused. Compare CTI_QueuePause, which puts
        /// Interface first and Queue third.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_QueueAdd([MarshalAs(UnmanagedType.BStr)] string Queue, [MarshalAs(UnmanagedType.BStr)] string Interface, int Penalty, int Paused, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Queue then Interface, the same order as CTI_QueueAdd and CTI_QueueStatus.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_QueueRemove([MarshalAs(UnmanagedType.BStr)] string Queue, [MarshalAs(UnmanagedType.BStr)] string Interface, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Here Interface comes first, Paused second and Queue third, unlike the Queue-first order
        /// of the other queue calls. Since both are strings, copying the argument order from
        /// CTI_QueueAdd compiles but exchanges their roles.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_QueuePause([MarshalAs(UnmanagedType.BStr)] string Interface, int Paused, [MarshalAs(UnmanagedType.BStr)] string Queue, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_QueueStatus([MarshalAs(UnmanagedType.BStr)] string Queue, [MarshalAs(UnmanagedType.BStr)] string Interface, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Six strings, including Priority as text. ExtraChannel sits between Channel and Exten, so
        /// removing or adding an argument shifts every later position.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Redirect([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string ExtraChannel, [MarshalAs(UnmanagedType.BStr)] string Exten, [MarshalAs(UnmanagedType.BStr)] string Context, [MarshalAs(UnmanagedType.BStr)] string Priority, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Module and ActionID are both strings. CTI_ModuleLoad and CTI_ModuleCheck also take a
        /// Module string first.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Reload([MarshalAs(UnmanagedType.BStr)] string Module, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Append is an int between UserField and ActionID, passed through as a plain number.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SetCDRUserField([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string UserField, int Append, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Digits is a string, so leading zeros such as in "007" survive, which an int parameter
        /// would drop. Timeout is the only numeric argument.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SendDTMF([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Digits, int Timeout, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Message crosses as a BSTR, so any characters a managed string holds reach the component
        /// as UTF-16.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SendText([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Message, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Takes only an ActionID. CTI_SIPshowpeer adds a Peer string before it.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SIPpeers([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SIPshowpeer([MarshalAs(UnmanagedType.BStr)] string Peer, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Channel and ActionID only, the same shape as CTI_Hangup and CTI_Status, with DispId 53.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_StopMonitor([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// ZapChannel is an int, unlike the string Channel arguments elsewhere, so a numeric
        /// channel is passed directly and a channel name cannot be. The dialed Number is a string.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ZapDialOffhook(int ZapChannel, [MarshalAs(UnmanagedType.BStr)] string Number, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// CTI_ZapHangup, CTI_ZapTransfer, CTI_ZapDNDoff and CTI_ZapDNDon share the shape of an int
        /// channel plus an ActionID and differ only by DispIds 55 to 58. Exchanging the off and on
        /// DispIds would invert their effect without any compile error.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ZapHangup(int ZapChannel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ZapTransfer(int ZapChannel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ZapDNDoff(int ZapChannel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ZapDNDon(int ZapChannel, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ZapShowChannels([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// ActionID is the second argument here, not the last, and WaitTimeout is an int at the
        /// end. A call written in the usual CTI_ pattern with ActionID last will not compile,
        /// because the last parameter is an int.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_WaitEvent([MarshalAs(UnmanagedType.BStr)] string EventName, [MarshalAs(UnmanagedType.BStr)] string ActionID, int WaitTimeout);

        /// <summary>
        /// DeviceNo and, in CTI_UserList, UserNo are strings, so numbers with leading zeros such as
        /// "0801" keep their digits.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_DeviceList([MarshalAs(UnmanagedType.BStr)] string DeviceNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_UserList([MarshalAs(UnmanagedType.BStr)] string UserNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_VoiceMailList([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_UpTime([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_MOHList([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// UserNo then DeviceNo. CTI_SplitUser has exactly the same shape, so only DispId 67 versus
        /// 68 separates the two operations.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_BindUser([MarshalAs(UnmanagedType.BStr)] string UserNo, [MarshalAs(UnmanagedType.BStr)] string DeviceNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SplitUser([MarshalAs(UnmanagedType.BStr)] string UserNo, [MarshalAs(UnmanagedType.BStr)] string DeviceNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// The arguments are UserNo, UserItem and ActionID. CTI_GetDeviceItem mirrors it with
        /// DeviceNo and DeviceItem.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetUserItem([MarshalAs(UnmanagedType.BStr)] string UserNo, [MarshalAs(UnmanagedType.BStr)] string UserItem, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// CTI_GetUserBinds, CTI_GetDeviceBinds, CTI_GetDeviceDials and CTI_GetDeviceContexts take
        /// only an ActionID and return one BSTR each.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetUserBinds([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetDeviceBinds([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetDeviceDials([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetDeviceContexts([MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetDeviceItem([MarshalAs(UnmanagedType.BStr)] string DeviceNo, [MarshalAs(UnmanagedType.BStr)] string DeviceItem, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Takes a UserNo. CTI_GetDeviceUser takes a DeviceNo in the same position, so passing a
        /// number to the wrong one compiles.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetUserDevice([MarshalAs(UnmanagedType.BStr)] string UserNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetDeviceUser([MarshalAs(UnmanagedType.BStr)] string DeviceNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Four strings, with CallerID third and ActionID last.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_PickUp([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Extension, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// FixExten is the only int, between Extension and Variable. Variable and CallerID then
        /// follow in the order that CTI_AGI and CTI_ThreeWay also use before ActionID.
        /// </summary>
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ChanSpy([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Extension, int FixExten, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Seven strings with no numeric argument, so ConfNo and ConfPin are text and keep any
        /// leading zeros.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Conference([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string ConfNo, [MarshalAs(UnmanagedType.BStr)] string ConfOptions, [MarshalAs(UnmanagedType.BStr)] string ConfPin, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Five strings, all prefixed QM except the trailing ActionID.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_QM([MarshalAs(UnmanagedType.BStr)] string QMChannel, [MarshalAs(UnmanagedType.BStr)] string QMCallerID, [MarshalAs(UnmanagedType.BStr)] string QMAgentNo, [MarshalAs(UnmanagedType.BStr)] string QMUniqueID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Identical six-string shape to CTI_DeadAGI. DispId 81 versus 82 alone decides which one
        /// runs.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_AGI([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr)] string Args, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_DeadAGI([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr)] string Args, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// AminMode is an int between NewChannel and Variable. Channel1, Channel2 and NewChannel
        /// are all strings, so their order is not checked by the compiler.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ThreeWay([MarshalAs(UnmanagedType.BStr)] string Channel1, [MarshalAs(UnmanagedType.BStr)] string Channel2, [MarshalAs(UnmanagedType.BStr)] string NewChannel, int AminMode, [MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// ConfNo, Command and UserNumber are all strings, followed by ActionID.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ConfControl([MarshalAs(UnmanagedType.BStr)] string ConfNo, [MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr)] string UserNumber, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Returns an int count directly rather than a BSTR reply, although it still takes an
        /// ActionID like the string-returning calls.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_GetConfUserCount([MarshalAs(UnmanagedType.BStr)] string ConfNo, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// Channel, ParkExt, CallerID and ActionID, the same four-string shape as CTI_PickUp.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_UnPark([MarshalAs(UnmanagedType.BStr)] string Channel, [MarshalAs(UnmanagedType.BStr)] string ParkExt, [MarshalAs(UnmanagedType.BStr)] string CallerID, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// DispId 369 is declared before 366 to 368. Dispatch goes by number, so declaration order
        /// within the interface has no effect on which member runs.
        /// </summary>
        [DispId(369)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_Hints([MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// MVB_Text crosses as a UTF-16 BSTR. The declaration does not fix which byte encoding is
        /// hashed, so a managed MD5 of some chosen encoding should be compared against this result
        /// before the two are treated as equal.
        /// </summary>
        [DispId(366)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_MD5([MarshalAs(UnmanagedType.BStr)] string MVB_Text);

        /// <summary>
        /// The result is a BSTR, not an int or bool, so the caller reads the answer from the reply
        /// text.
        /// </summary>
        [DispId(367)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_FileExists([MarshalAs(UnmanagedType.BStr)] string MVB_Filename, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// MVB_Flag is an int. CTI_DisableNewextenEvent, DispId 308, is the property that shares
        /// the Newexten name.
        /// </summary>
        [DispId(368)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SendNewexten(int MVB_Flag, [MarshalAs(UnmanagedType.BStr)] string ActionID);

        /// <summary>
        /// The MySQL_ members use DispIds 334 to 348. MySQL_Init, MySQL_Free and MySQL_FreeResult
        /// return nothing, while the rest return an int or a BSTR.
        /// </summary>
        [DispId(334)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MySQL_Init();

        /// <summary>
        /// Takes User, Passwd and DBName but no host or port. The interface exposes DB_IP and
        /// DB_Port as separate properties.
        /// </summary>
        [DispId(335)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_Connect([MarshalAs(UnmanagedType.BStr)] string User, [MarshalAs(UnmanagedType.BStr)] string Passwd, [MarshalAs(UnmanagedType.BStr)] string DBName);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MySQL_Free();

        /// <summary>
        /// The result is a 32-bit signed int, so the largest id it can carry is 2147483647.
        /// </summary>
        [DispId(337)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_GetLastInsertID();

        [DispId(338)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MySQL_FreeResult();

        /// <summary>
        /// Takes no result handle, so it can only act on result state the component keeps between
        /// calls. The same holds for MySQL_GetFeild and MySQL_GetFeildLength, which take only a
        /// field number.
        /// </summary>
        [DispId(339)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_FetchRow();

        [DispId(340)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_GetFeildLength(int feildnum);

        /// <summary>
        /// Field values arrive as managed strings, so a number such as 42 has to be parsed from
        /// "42" by the caller.
        /// </summary>
        [DispId(341)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MySQL_GetFeild(int feildnum);

        /// <summary>
        /// MySQL_GetErrorNo returns the error as an int and MySQL_GetErrorText returns it as a
        /// BSTR. Neither takes arguments.
        /// </summary>
        [DispId(342)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_GetErrorNo();

        [DispId(343)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MySQL_GetErrorText();

        [DispId(344)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_SelectDB([MarshalAs(UnmanagedType.BStr)] string DBName);

        /// <summary>
        /// The sql text is sent as one BSTR exactly as the caller built it. There is no separate
        /// parameter-value argument, so any values are part of that text. bufferd is an int.
        /// </summary>
        [DispId(345)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_Query([MarshalAs(UnmanagedType.BStr)] string sql, int bufferd);

        /// <summary>
        /// CharSetName is a string and the result an int. MySQL_SetAutoCommit takes its commitmode
        /// as an int.
        /// </summary>
        [DispId(346)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_SetCharSet([MarshalAs(UnmanagedType.BStr)] string CharSetName);

        [DispId(347)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_SetAutoCommit(int commitmode);

        /// <summary>
        /// Takes no arguments and returns an int, like MySQL_FetchRow and MySQL_GetErrorNo.
        /// </summary>
        [DispId(348)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MySQL_Ping();

        /// <summary>
        /// FAX_Init returns an int while FAX_Free returns nothing, so only the first reports a
        /// status.
        /// </summary>
        [DispId(349)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_Init();

        [DispId(350)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FAX_Free();

        /// <summary>
        /// faxnumbers is a single string even though the name is plural, so several numbers have to
        /// be packed into it by the caller. delayhours is an int.
        /// </summary>
        [DispId(351)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_Send([MarshalAs(UnmanagedType.BStr)] string faxnumbers, [MarshalAs(UnmanagedType.BStr)] string faxfilename, int delayhours);

        /// <summary>
        /// remotefile then localfile, both strings. FAX_DeleteFile takes only the remote name.
        /// </summary>
        [DispId(352)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_GetFile([MarshalAs(UnmanagedType.BStr)] string remotefile, [MarshalAs(UnmanagedType.BStr)] string localfile);

        [DispId(353)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_DeleteFile([MarshalAs(UnmanagedType.BStr)] string remotefile);

        /// <summary>
        /// JobID is an int, unlike the string identifiers used by the CTI_ calls.
        /// </summary>
        [DispId(354)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_KillJob(int JobID);

        [DispId(355)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_Option([MarshalAs(UnmanagedType.BStr)] string RcvFmt, [MarshalAs(UnmanagedType.BStr)] string JobFmt);

        /// <summary>
        /// FAX_RecivedList, FAX_JobList and FAX_DoneList take no arguments and return one BSTR
        /// each, with DispIds 356 to 358.
        /// </summary>
        [DispId(356)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAX_RecivedList();

        [DispId(357)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAX_JobList();

        [DispId(358)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAX_DoneList();

        /// <summary>
        /// DispId 359 follows the list calls numerically. mvb_user and mvb_pass are plain strings
        /// passed as BSTRs.
        /// </summary>
        [DispId(359)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAX_Login([MarshalAs(UnmanagedType.BStr)] string mvb_user, [MarshalAs(UnmanagedType.BStr)] string mvb_pass);

        /// <summary>
        /// The only argument is an int pool size, and the result is an int.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAGI_Init(int mvb_ThreadPoolSize);

        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FAGI_Free();

        /// <summary>
        /// mvb_id is the int that most FAGI_ methods take first. No ActionID is passed in this
        /// group.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Answer(int mvb_id);

        /// <summary>
        /// mvb_timeout is an int with no unit or range in the declaration, forwarded as is.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_AutoHangup(int mvb_id, int mvb_timeout);

        /// <summary>
        /// mvb_channel is a string. A per-call method here names both an int id and a channel text.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_ChannelStatus(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_channel);

        /// <summary>
        /// Seven arguments. mvb_ffchar, mvb_rewchr and mvb_pausechr are declared as strings, not
        /// char, so each single key is passed as a one-character string such as "5". mvb_skipms is
        /// the only int after the id.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_ControlStreamFile(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string MVB_Filename, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits, int mvb_skipms, [MarshalAs(UnmanagedType.BStr)] string mvb_ffchar, [MarshalAs(UnmanagedType.BStr)] string mvb_rewchr, [MarshalAs(UnmanagedType.BStr)] string mvb_pausechr);

        /// <summary>
        /// FAGI_DBDel takes mvb_key while FAGI_DBDeltree takes mvb_keytree in the same position.
        /// Both are strings, so swapping which method is called compiles and changes the effect.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_DBDel(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_family, [MarshalAs(UnmanagedType.BStr)] string mvb_key);

        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_DBDeltree(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_family, [MarshalAs(UnmanagedType.BStr)] string mvb_keytree);

        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_DBGet(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_family, [MarshalAs(UnmanagedType.BStr)] string mvb_key);

        /// <summary>
        /// mvb_value comes last, after family and key, the same order as CTI_DBPut minus its
        /// ActionID.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_DBPut(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_family, [MarshalAs(UnmanagedType.BStr)] string mvb_key, [MarshalAs(UnmanagedType.BStr)] string mvb_value);

        /// <summary>
        /// mvb_application and mvb_options are both strings and are forwarded as given.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Exec(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_application, [MarshalAs(UnmanagedType.BStr)] string mvb_options);

        /// <summary>
        /// mvb_timeout and mvb_maxdigits are adjacent ints, so passing them in the wrong order
        /// still compiles.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetData(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string MVB_Filename, int mvb_timeout, int mvb_maxdigits);

        /// <summary>
        /// mvb_escape_digits is a string and mvb_timeout an int, the reverse of the int order in
        /// FAGI_GetData.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetOption(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string MVB_Filename, [MarshalAs(UnmanagedType.BStr)] string mvb_escape_digits, int mvb_timeout);

        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetVar(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_variablename);

        /// <summary>
        /// Adds a mvb_channel string after the variable name, compared with FAGI_GetVar, which
        /// takes only the id and the name.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetFullVar(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_variablename, [MarshalAs(UnmanagedType.BStr)] string mvb_channel);

        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Hangup(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_channel);

        /// <summary>
        /// Only the id is passed, so the call names nothing to act on beyond the session that
        /// mvb_id selects.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_NoOp(int mvb_id);

        /// <summary>
        /// Eight arguments: strings and ints alternate in the middle. mvb_beep is a string while
        /// mvb_silence is an int, which makes these positions easy to misalign.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_RecordFile(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string MVB_Filename, [MarshalAs(UnmanagedType.BStr)] string mvb_format, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits, int mvb_timeout, int mvb_offsetsamples, [MarshalAs(UnmanagedType.BStr)] string mvb_beep, int mvb_silence);

        /// <summary>
        /// FAGI_ReceiveChar and FAGI_ReceiveText share the shape of an id plus an int timeout and
        /// return a BSTR.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_ReceiveChar(int mvb_id, int mvb_timeout);

        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_ReceiveText(int mvb_id, int mvb_timeout);

        /// <summary>
        /// The FAGI_Say methods share the shape of id, a value string and mvb_escapedigits.
        /// FAGI_SayDateTime also takes mvb_format and mvb_timezone.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayAlpha(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_string, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        /// <summary>
        /// mvb_balance, like mvb_floatval and mvb_number below, is a string, so a value such as
        /// 12.50 keeps its trailing zero as "12.50".
        /// </summary>
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayBalance(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_balance, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayDate(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_datetimestr, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        /// <summary>
        /// Five arguments. mvb_format and mvb_timezone follow mvb_escapedigits, so code adapted
        /// from FAGI_SayDate must append them after that argument.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayDateTime(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_datetimestr, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits, [MarshalAs(UnmanagedType.BStr)] string mvb_format, [MarshalAs(UnmanagedType.BStr)] string mvb_timezone);

        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayDigits(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_digits, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayFloat(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_floatval, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayNumber(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_number, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayPhoneNo(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_phoneno, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayPhonetic(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_string, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SayTime(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_datetimestr, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits);

        /// <summary>
        /// FAGI_SendImage and FAGI_SendText take the same id-plus-string shape, separated only by
        /// DispIds 130 and 131.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SendImage(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_string);

        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SendText(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_string);

        /// <summary>
        /// FAGI_SetCallerID, FAGI_SetContext, FAGI_SetExtension and FAGI_SetPriority each take an
        /// id and one string. Priority is text here too.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetCallerID(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_number);

        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetContext(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_context);

        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetExtension(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_extension);

        /// <summary>
        /// mvb_musicswitch and mvb_musicclass are both strings, in that order.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetMusic(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_musicswitch, [MarshalAs(UnmanagedType.BStr)] string mvb_musicclass);

        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetPriority(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_priority);

        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetVar(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_variablename, [MarshalAs(UnmanagedType.BStr)] string mvb_value);

        /// <summary>
        /// mvb_sampleoffset is an int after the escape digits string.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_StreamFile(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string MVB_Filename, [MarshalAs(UnmanagedType.BStr)] string mvb_escapedigits, int mvb_sampleoffset);

        /// <summary>
        /// mvb_tddmode is passed as a string rather than a number.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetTDDMode(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_tddmode);

        /// <summary>
        /// mvb_timeout is the only argument after the id.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_WaitForDigit(int mvb_id, int mvb_timeout);

        /// <summary>
        /// FAGI_GetResAttribute, FAGI_GetResFeild, FAGI_GetResMessage, FAGI_GetResResult and
        /// FAGI_GetResStatus take no mvb_id. Their only inputs are the strings passed to them.
        /// </summary>
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetResAttribute([MarshalAs(UnmanagedType.BStr)] string mvb_Source, [MarshalAs(UnmanagedType.BStr)] string mvb_Attribute);

        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetResFeild([MarshalAs(UnmanagedType.BStr)] string mvb_Source, [MarshalAs(UnmanagedType.BStr)] string mvb_Name);

        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetResMessage([MarshalAs(UnmanagedType.BStr)] string mvb_Source);

        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_GetResResult([MarshalAs(UnmanagedType.BStr)] string mvb_Source);

        /// <summary>
        /// Returns an int rather than a BSTR, unlike the other FAGI_GetRes calls.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAGI_GetResStatus([MarshalAs(UnmanagedType.BStr)] string mvb_Source);

        /// <summary>
        /// Returns nothing, so the call reports no status. mvb_ms is an int that, if it counts
        /// milliseconds, limits a single call to about 24.8 days at 2147483647.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FAGI_Sleep(int mvb_id, int mvb_ms);

        /// <summary>
        /// Five arguments. mvb_timeout is the single int between the dial resource and the option
        /// string.
        /// </summary>
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Dial(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_dialresource, int mvb_timeout, [MarshalAs(UnmanagedType.BStr)] string mvb_option, [MarshalAs(UnmanagedType.BStr)] string mvb_url);

        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_MeetMe(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_confno, [MarshalAs(UnmanagedType.BStr)] string mvb_options, [MarshalAs(UnmanagedType.BStr)] string mvb_pin);

        /// <summary>
        /// mvb_confno, mvb_command and mvb_user are all strings. FAGI_MeetMe takes options and a
        /// pin instead of a command and user.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_MeetMeAdmin(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_confno, [MarshalAs(UnmanagedType.BStr)] string mvb_command, [MarshalAs(UnmanagedType.BStr)] string mvb_user);

        /// <summary>
        /// mvb_file_format comes before mvb_fname_base, so both strings have to be passed in that
        /// order.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Monitor(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_file_format, [MarshalAs(UnmanagedType.BStr)] string mvb_fname_base, [MarshalAs(UnmanagedType.BStr)] string mvb_options);

        [DispId(151)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_StopMonitor(int mvb_id);

        /// <summary>
        /// The order is context, extension, priority, all as strings.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Goto(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_context, [MarshalAs(UnmanagedType.BStr)] string mvb_extension, [MarshalAs(UnmanagedType.BStr)] string mvb_priority);

        /// <summary>
        /// Same id, name and value shape as FAGI_SetVar, but reached through DispId 153 instead of
        /// 137.
        /// </summary>
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetGlobalVar(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_variable, [MarshalAs(UnmanagedType.BStr)] string mvb_value);

        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_SetAccount(int mvb_id, [MarshalAs(UnmanagedType.BStr)] string mvb_accountcode);

        /// <summary>
        /// FAGI_Wait, FAGI_WaitMusicOnHold and FAGI_AbsoluteTimeout share the shape of an id plus
        /// an int named mvb_seconds and differ only by DispIds 155 to 157.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_Wait(int mvb_id, int mvb_seconds);

        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_WaitMusicOnHold(int mvb_id, int mvb_seconds);

        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FAGI_AbsoluteTimeout(int mvb_id, int mvb_seconds);

        /// <summary>
        /// mvb_Callback is marshaled as a COM interface pointer. A managed implementation of
        /// ICallBack reaches the component through a COM-callable wrapper, and the int result
        /// reports the outcome of the registration.
        /// </summary>
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FAGI_SetCallHandler([MarshalAs(UnmanagedType.Interface)] ICallBack mvb_Callback);

        /// <summary>
        /// DispId -501 is the standard BackColor identifier. The uint carries a color value; in the
        /// usual OLE_COLOR layout, 0x000000FF holds red in its low byte.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId -513 is the standard ForeColor identifier, with the same 32-bit color layout as
        /// BackColor.
        /// </summary>
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// There is no managed backing field: each get and each set is a separate dispatch call to
        /// the component, using DispId 300 for both directions.
        /// </summary>
        [DispId(300)]
        string CTI_HostName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The value is a 32-bit int, so nothing in the declaration restricts it to the 0 to 65535
        /// range of a TCP port.
        /// </summary>
        [DispId(301)]
        int CTI_Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The CTI_DebugFile and CTI_DebugLevel pair sets a file path string and an int level.
        /// CTI_UserLogFile and CTI_UserLogLevel follow the same pattern.
        /// </summary>
        [DispId(302)]
        string CTI_DebugFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(303)]
        int CTI_DebugLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(304)]
        string CTI_UserLogFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(305)]
        int CTI_UserLogLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// CTI_ThreadType is an int whose allowed values are not stated in the declaration.
        /// FAGI_ThreadType is its counterpart in the FAGI_ group.
        /// </summary>
        [DispId(306)]
        int CTI_ThreadType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int with no unit in the declaration. The per-call Timeout arguments of CTI_ methods
        /// are separate values passed on each call.
        /// </summary>
        [DispId(307)]
        int CTI_Timeout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int property rather than a bool, so reading it back returns whatever number the
        /// component holds.
        /// </summary>
        [DispId(308)]
        int CTI_DisableNewextenEvent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The FAGI_ configuration properties use DispIds 320 to 325 and mirror the CTI_ ones: IP
        /// and port, debug file and level, thread type and timeout.
        /// </summary>
        [DispId(320)]
        string FAGI_IP { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(321)]
        int FAGI_Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(322)]
        string FAGI_DebugFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(323)]
        int FAGI_DebugLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(324)]
        int FAGI_ThreadType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(325)]
        int FAGI_Timeout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The FAX_ configuration properties use DispIds 327 to 333 and 360 to 363, numbers split
        /// around the MySQL_ and FAX_ methods.
        /// </summary>
        [DispId(327)]
        string FAX_HostName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(328)]
        int FAX_Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// FAX_Fine, FAX_MaxDials, FAX_MaxTries and FAX_KillTime are plain ints with no range given
        /// in the declaration.
        /// </summary>
        [DispId(329)]
        int FAX_Fine { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(330)]
        int FAX_MaxDials { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(331)]
        int FAX_MaxTries { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(332)]
        int FAX_KillTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A string property, passed as a BSTR in both directions.
        /// </summary>
        [DispId(333)]
        string FAX_FaxEmail { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(360)]
        int FAX_TimeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(361)]
        string FAX_DebugFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(362)]
        int FAX_DebugLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// FAX_SendMail is an int rather than a bool, so setting it passes the number unchanged.
        /// </summary>
        [DispId(363)]
        int FAX_SendMail { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DB_Port and DB_IP are the only DB_ members. Nothing in the MySQL_Connect signature takes
        /// a host or port.
        /// </summary>
        [DispId(364)]
        int DB_Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(365)]
        string DB_IP { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
