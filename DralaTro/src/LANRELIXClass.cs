/*
 * Wraps a native COM ActiveX control as the .NET class LANRELIXClass. Every member is extern and
 * has no managed body, so each method call, property access and event subscription is handed by
 * the runtime to the native object. The members fall into prefixed families (CTI_, FAGI_, FAX_,
 * MySQL_ and DB_) plus a few control-level members such as AboutBox and the two colour properties.
 * Strings cross the boundary as BSTRs and integers as plain 32-bit values, and results come back
 * as strings or ints that the caller must inspect itself. No state is kept on the managed side, so
 * any required order between an _Init member, the calls after it and the matching _Free member is
 * decided by the native control alone. Notifications flow back through the extern events at the
 * end of the class, tied to the _DMVBCTIEvents source interface.
 */
namespace DralaTro {
    /// <summary>
    /// ComImport marks the class as a runtime-callable wrapper with no managed implementation, and
    /// the Guid is the CLSID used to create the native object when new LANRELIXClass() runs.
    /// FCanCreate and FControl mark it as creatable and as an ActiveX control in type-library
    /// terms. ComSourceInterfaces names the event source as a null-separated list ending in a
    /// double null, which is the form that attribute's string constructor expects.
    /// ClassInterfaceType.None means no extra class interface is generated. The native object lives
    /// until the wrapper is collected or released with Marshal.FinalReleaseComObject.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.Guid("644D28AD-5E90-4D54-ADE1-21EF5E5F5674"),
        System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl),
        System.Runtime.InteropServices.ComSourceInterfaces("DralaTro._DMVBCTIEvents\0\0"),
        System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)
    ]
    public class LANRELIXClass : _DMVBCTI, LANRELIX, _DMVBCTIEvents_Event {
        
        // Methods
        [System.Runtime.InteropServices.DispId(299)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsProfessional();
        
        /// <summary>
        /// AboutBox carries DispId -552, the standard OLE dispatch ID that containers use for a
        /// control's About box, so a host can call it without knowing this type. Keep that ID as it
        /// is. It returns void, so there is nothing to check afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// CTI_Init takes no arguments, so any settings it needs must reach it by some route other
        /// than the call itself. The CTI_-prefixed properties such as CTI_HostName, CTI_Port and
        /// CTI_Timeout are this class's setters for CTI values. PreserveSig keeps the int as the
        /// method's own return value rather than treating it as an HRESULT, so the caller must test
        /// it explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CTI_Init();
        
        /// <summary>
        /// CTI_Originate takes twelve positional arguments, ten of them strings. A swapped pair
        /// such as Context and Exten still compiles and only shows up at run time. Here Channel
        /// comes first and Context precedes Exten, which is the reverse of CTI_Axfer. Named
        /// arguments (Context: ..., Exten: ...) keep call sites unambiguous. Timeout and Async are
        /// raw 32-bit ints with no conversion or range check in the wrapper. Each string becomes a
        /// BSTR for the duration of the call, and the returned BSTR is turned into a managed string
        /// by the marshaler.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Originate([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Context, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Exten, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Priority, 
            int Timeout, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Application, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, 
            int Async, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ExtensionState orders its strings Exten then Context, the opposite of
        /// CTI_Originate's Context then Exten. Every parameter is a string, so the compiler cannot
        /// catch a mix-up. ActionID comes last, as it does in most CTI_ members.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ExtensionState([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Exten, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Context, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Login takes six strings and no ints, so every option, including AuthType, Filters
        /// and Eventmask, travels exactly as the caller formats it. Unlike most CTI_ members it has
        /// no ActionID parameter. Filters and Eventmask also appear on their own in CTI_Filters and
        /// CTI_Events, each followed there by an ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Login([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Username, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AuthType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filters, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Eventmask);
        
        /// <summary>
        /// CTI_GetVar and CTI_SetVar (DispId 47) both put Channel before Variable, and SetVar
        /// inserts Value just before the ActionID. Both results arrive as one managed string whose
        /// content is produced entirely by the control.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetVar([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Free mirrors CTI_Init's shape: no arguments and an int result. The wrapper holds
        /// nothing of its own to release, so freeing the .NET reference is a separate step done on
        /// the runtime-callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CTI_Free();
        
        /// <summary>
        /// CTI_Hangup identifies its target only by the Channel string. A null Channel is marshaled
        /// as a null BSTR pointer, while an empty string becomes a zero-length BSTR. The control
        /// receives these as two distinct inputs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Hangup([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Status has exactly the same Channel, ActionID shape as CTI_Hangup. To a late-bound
        /// caller only the DispId (51 against 22) separates them, so DispIds in this class must
        /// stay unique and unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Status([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Ping's only argument is ActionID. With PreserveSig and a BSTR return there is no
        /// HRESULT in the signature, so the returned text is the only feedback the call gives.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Ping([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_SetVar takes Value as a string, so numbers must be formatted by the caller.
        /// ToString() on a number uses the current culture, which changes the decimal separator on
        /// some machines; pass CultureInfo.InvariantCulture when a fixed form is needed.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SetVar([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_GetActionID takes a single PreFix string and has no ActionID parameter of its own.
        /// Its result is an ordinary managed string once marshaled and can be stored or passed on
        /// like any other.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetActionID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PreFix);
        
        /// <summary>
        /// CTI_AbsoluteTimeout places its int Timeout between Channel and ActionID. The signature
        /// fixes no unit, and the value crosses as-is, so zero and negative numbers reach the
        /// control unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_AbsoluteTimeout([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            int Timeout, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Agents takes only an ActionID and answers with a single BSTR. Any multi-item content
        /// arrives as one string that the caller has to split.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Agents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_AgentCallbackLogin mixes types: Agent, Exten and Context as strings, then AckCall
        /// and WrapupTime as ints, then ActionID. AckCall is typed int, not bool, and C# has no
        /// implicit bool-to-int conversion, so callers must pass the numeric value explicitly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_AgentCallbackLogin([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Agent, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Exten, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Context, 
            int AckCall, 
            int WrapupTime, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_AgentLogoff (DispId 4) takes the same Agent string as CTI_AgentCallbackLogin (DispId
        /// 3), followed by an int Soft. As with AckCall, Soft needs an explicit integer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_AgentLogoff([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Agent, 
            int Soft, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Axfer orders Channel, Exten, Context, putting Exten ahead of Context as
        /// CTI_ExtensionState does and unlike CTI_Originate. Check the order at each call site when
        /// copying from one of those members.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Axfer([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Exten, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Context, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Challenge takes an AuthType string and an ActionID. CTI_Login also accepts AuthType,
        /// in third place after Username and Password and with no ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Challenge([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AuthType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ChangeMonitor takes Channel and FileName. CTI_Monitor (DispId 30) takes File
        /// together with Format and an int Mix, and CTI_StopMonitor (DispId 53) takes only Channel.
        /// All three lead with Channel.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ChangeMonitor([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Command hands over Command as one string. The marshaler builds the BSTR from the
        /// string's full length, so spaces, line breaks and other characters are passed through as
        /// given.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Command([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_DBGet and CTI_DBPut (DispId 11) both order Family then Key, and DBPut adds Val.
        /// FAGI_DBGet and FAGI_DBPut keep the same family-key order but start with an int id and
        /// have no ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_DBGet([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Family, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_DBPut's Val is a string, so the stored form is exactly the text the caller supplies.
        /// Any number or date has to be formatted first, with an explicit culture if the format
        /// must not vary by machine.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_DBPut([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Family, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Events takes an Eventmask string and an ActionID. CTI_Login accepts an Eventmask as
        /// well, as its final parameter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Events([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Eventmask, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_FeatureCode and CTI_FeatureName (DispId 16) share one shape: Channel, a second
        /// string, then ActionID. Only the second parameter's name (Code or Name) and the DispId
        /// tell them apart.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_FeatureCode([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Code, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_FeatureName([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Filters carries its Filters value as free text, the same type as the Filters
        /// argument of CTI_Login, so both accept whatever string the caller builds.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Filters([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filters, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_FileLog returns an int and takes an int LogLevel plus a LogInfo string, with no
        /// ActionID. The class's file-and-level property pairs are CTI_DebugFile with
        /// CTI_DebugLevel and CTI_UserLogFile with CTI_UserLogLevel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CTI_FileLog(int LogLevel, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogInfo);
        
        /// <summary>
        /// CTI_GetResResult has neither a Channel nor an ActionID. Its only inputs through the call
        /// are the SourceString and the Name it is handed, and its output is another string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetResResult([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SourceString, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// CTI_GetResSuccess returns an int under PreserveSig, so the value is the native result
        /// itself. Compare it against the specific values the control returns rather than assuming
        /// any non-zero value means success.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CTI_GetResSuccess([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResponseString);
        
        /// <summary>
        /// CTI_IAXnetstats, CTI_IAXpeers and CTI_IAXShowpeers all take only ActionID and return a
        /// BSTR. Their DispIds 23, 24 and 25 are all that separate them for late-bound callers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_IAXnetstats([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_IAXpeers([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_IAXShowpeers([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ListCommands, like the IAX members, takes only ActionID. Its entire answer is the
        /// returned string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ListCommands([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_MailboxCount (DispId 28) and CTI_MailboxStatus (DispId 29) share the Mailbox,
        /// ActionID shape. Swapping the method names at a call site compiles without complaint,
        /// since the argument lists are interchangeable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_MailboxCount([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Mailbox, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_MailboxStatus([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Mailbox, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Monitor orders Channel, File, Format, then the int Mix, then ActionID. FAGI_Monitor
        /// reverses this, putting the format string before the file name.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Monitor([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, 
            int Mix, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ModuleCheck, CTI_ModuleLoad (which adds LoadType) and CTI_Reload all take a Module
        /// string first. Only ModuleLoad has a second descriptive argument.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ModuleCheck([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Module, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ModuleLoad([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Module, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LoadType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Park takes two channel strings, Channel and Channel2, then an int Timeout. Because
        /// both channels have the same type, their position is the only thing that distinguishes
        /// them.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Park([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel2, 
            int Timeout, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ParkedCalls takes only ActionID. CTI_UnPark (DispId 86) is the member that takes a
        /// ParkExt string, alongside Channel and CallerID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ParkedCalls([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_PBXSettings, CTI_PBXStatus and CTI_PBXShowChannels (DispIds 36, 37 and 38) each take
        /// only ActionID and return one BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_PBXSettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_PBXStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_PBXShowChannels([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_QueueAdd orders Queue, Interface, then the ints Penalty and Paused, then ActionID.
        /// CTI_QueueRemove and CTI_QueueStatus keep the same Queue-then-Interface order, but
        /// CTI_QueuePause does not.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_QueueAdd([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Queue, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Interface, 
            int Penalty, 
            int Paused, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_QueueRemove drops QueueAdd's two ints but keeps Queue first and Interface second.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_QueueRemove([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Queue, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Interface, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_QueuePause puts Interface first and Queue third, with the int Paused between them.
        /// That is the reverse of every other CTI_Queue member, so a call copied from CTI_QueueAdd
        /// needs its strings re-ordered.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_QueuePause([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Interface, 
            int Paused, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Queue, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_QueueStatus returns to the Queue, Interface order shared by CTI_QueueAdd and
        /// CTI_QueueRemove.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_QueueStatus([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Queue, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Interface, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Redirect takes six strings: Channel, ExtraChannel, Exten, Context, Priority and
        /// ActionID. Priority is a string here, as in CTI_Originate, so a numeric priority must be
        /// formatted by the caller.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Redirect([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtraChannel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Exten, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Context, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Priority, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Reload takes a Module string in the same first position as CTI_ModuleCheck and
        /// CTI_ModuleLoad.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Reload([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Module, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_SetCDRUserField takes Channel and UserField strings, then an int Append before
        /// ActionID. Append is an int, so the caller supplies the exact numeric value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SetCDRUserField([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserField, 
            int Append, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_SendDTMF passes Digits as a string, so leading zeros and non-numeric characters
        /// reach the control as written. Its int Timeout sits between Digits and ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(48)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SendDTMF([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Digits, 
            int Timeout, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(49)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SendText([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_SIPpeers takes only ActionID. CTI_SIPshowpeer (DispId 52) adds a Peer string.
        /// Between them sits CTI_Status at DispId 51, so DispIds here do not follow declaration
        /// order.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SIPpeers([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SIPshowpeer([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Peer, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_StopMonitor needs only the Channel and ActionID. Nothing in the wrapper ties it to
        /// an earlier CTI_Monitor call.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_StopMonitor([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// The Zap members identify their target with an int ZapChannel, not the Channel string
        /// used elsewhere in CTI_. CTI_ZapDialOffhook also takes a Number string before ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ZapDialOffhook(
            int ZapChannel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Number, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ZapHangup, CTI_ZapTransfer, CTI_ZapDNDoff and CTI_ZapDNDon share the int ZapChannel,
        /// ActionID shape. Only their names and DispIds (55 to 58) differ.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ZapHangup(int ZapChannel, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ZapTransfer(int ZapChannel, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ZapDNDoff (57) and CTI_ZapDNDon (58) have identical parameter lists. A wrong name at
        /// a call site compiles fine, so check which one is meant.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ZapDNDoff(int ZapChannel, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ZapDNDon(int ZapChannel, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ZapShowChannels takes only ActionID. The events OnZapShowChannels and
        /// OnZapShowChannelsComplete share its stem.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(59)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ZapShowChannels([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_WaitEvent breaks the usual pattern: ActionID is second and the int WaitTimeout is
        /// last. The call is an ordinary synchronous method from .NET's side, so the calling thread
        /// stays blocked until the native method returns. Calling it on a UI thread freezes that
        /// thread for the whole wait.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_WaitEvent([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventName, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID, 
            int WaitTimeout);
        
        /// <summary>
        /// CTI_DeviceList filters by a DeviceNo string and CTI_UserList by a UserNo string. Both
        /// keep the number as text, so leading zeros survive.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_DeviceList([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(63)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_UserList([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_VoiceMailList, CTI_UpTime and CTI_MOHList each take only ActionID. Whatever they
        /// report comes back as one string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(64)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_VoiceMailList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(65)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_UpTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(66)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_MOHList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_BindUser (67) and CTI_SplitUser (68) both take UserNo then DeviceNo. With identical
        /// argument lists, only the method name decides which one runs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(67)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_BindUser([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(68)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SplitUser([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_GetUserItem takes UserNo and a UserItem name. CTI_GetDeviceItem mirrors it with
        /// DeviceNo and DeviceItem.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(69)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetUserItem([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserItem, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_GetUserBinds, CTI_GetDeviceBinds, CTI_GetDeviceDials and CTI_GetDeviceContexts
        /// (DispIds 70 to 73) all take only ActionID and return a BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(70)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetUserBinds([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(71)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetDeviceBinds([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(72)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetDeviceDials([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(73)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetDeviceContexts([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_GetDeviceItem keeps the same number-then-item order as CTI_GetUserItem, so the two
        /// can be called in parallel code without re-ordering arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(74)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetDeviceItem([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceItem, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_GetUserDevice takes a UserNo, and CTI_GetDeviceUser (DispId 76) takes a DeviceNo.
        /// Each is the other's counterpart by name, but each answers with a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(75)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetUserDevice([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(76)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_GetDeviceUser([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_PickUp takes Channel, Extension and CallerID as strings before ActionID. Extension
        /// is spelled out here, whereas Exten is the name used in other CTI_ members.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(77)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_PickUp([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Extension, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ChanSpy puts an int FixExten among five strings: after Channel and Extension, before
        /// Variable and CallerID. It is the only non-string argument.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(78)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ChanSpy([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Extension, 
            int FixExten, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Conference takes seven strings in a row: Channel, ConfNo, ConfOptions, ConfPin,
        /// Variable, CallerID and ActionID. With no other types to anchor positions, named
        /// arguments are the practical way to keep them straight.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(79)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Conference([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfOptions, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfPin, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_QM takes four QM-prefixed strings (QMChannel, QMCallerID, QMAgentNo, QMUniqueID) and
        /// then ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(80)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_QM([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QMChannel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QMCallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QMAgentNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QMUniqueID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_AGI (81) and CTI_DeadAGI (82) have identical signatures: Channel, Command, Args,
        /// Variable, CallerID and ActionID, all strings. Only the method name selects between them.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(81)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_AGI([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Args, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(82)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_DeadAGI([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Args, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ThreeWay takes Channel1, Channel2 and NewChannel, then an int AminMode, then
        /// Variable, CallerID and ActionID. The three channel strings can be confused only by
        /// position.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ThreeWay([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel1, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel2, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewChannel, 
            int AminMode, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_ConfControl takes ConfNo, Command and UserNumber as strings. UserNumber stays text,
        /// so it is not limited to numeric values by the wrapper.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(84)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_ConfControl([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNumber, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_GetConfUserCount returns an int, not a string, so its answer is already a number.
        /// Under PreserveSig that int is also the only place a failure can surface, so compare it
        /// with the control's return values before using it as a count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CTI_GetConfUserCount([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfNo, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_UnPark takes Channel, ParkExt and CallerID before ActionID. ParkExt is a string,
        /// just like the extensions elsewhere in this class.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(86)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_UnPark([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Channel, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ParkExt, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_Hints uses DispId 369, outside the 1 to 86 block of the other CTI_ requests.
        /// Late-bound callers therefore cannot assume the CTI_ DispIds are contiguous. The events
        /// OnHint and OnHintComplete share its stem.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(369)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_Hints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_MD5 takes one VALRIVIK_Text string and no ActionID. .NET strings are UTF-16 and
        /// BSTRs keep that form, so any conversion to bytes happens inside the control, and the
        /// output for non-ASCII text depends on it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_MD5([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Text);
        
        /// <summary>
        /// CTI_FileExists returns a string rather than a bool or int, so the caller has to
        /// interpret text to get a yes or no.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(367)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_FileExists([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Filename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// CTI_SendNewexten takes an int VALRIVIK_Flag and an ActionID. The property
        /// CTI_DisableNewextenEvent and the event OnNewexten share its Newexten stem, but any link
        /// between them lives inside the control.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(368)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CTI_SendNewexten(
            int VALRIVIK_Flag, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActionID);
        
        /// <summary>
        /// MySQL_Init returns nothing, so success cannot be read from the call. MySQL_GetErrorNo
        /// and MySQL_GetErrorText are the members whose results can be read afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(334)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MySQL_Init();
        
        /// <summary>
        /// MySQL_Connect takes User, Passwd and DBName, with no host or port argument. DB_IP and
        /// DB_Port are the class's only DB-prefixed properties. The int result comes back
        /// untranslated because of PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispId(335)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_Connect([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DBName);
        
        /// <summary>
        /// MySQL_Free is void. Like MySQL_Init, it offers no return value to confirm the outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispId(336)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MySQL_Free();
        
        /// <summary>
        /// MySQL_GetLastInsertID returns a 32-bit signed int. Its range therefore ends at
        /// int.MaxValue (2,147,483,647) whatever the database holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(337)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_GetLastInsertID();
        
        /// <summary>
        /// MySQL_FreeResult is void and takes no arguments, so it acts on whatever the control
        /// currently holds rather than on a handle passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(338)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MySQL_FreeResult();
        
        /// <summary>
        /// MySQL_FetchRow takes no handle and returns an int. Like MySQL_FreeResult, it operates on
        /// state held inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(339)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_FetchRow();
        
        /// <summary>
        /// MySQL_GetFeildLength and MySQL_GetFeild take an int feildnum that the wrapper passes
        /// through without any bounds check. With named arguments, the name must be written exactly
        /// as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(340)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_GetFeildLength(int feildnum);
        
        /// <summary>
        /// MySQL_GetFeild returns the field as a managed string built from the BSTR, whatever the
        /// column's type in the database.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(341)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string MySQL_GetFeild(int feildnum);
        
        /// <summary>
        /// MySQL_GetErrorNo returns an int and MySQL_GetErrorText returns a string. Neither takes
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(342)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_GetErrorNo();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(343)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string MySQL_GetErrorText();
        
        /// <summary>
        /// MySQL_SelectDB takes the same kind of DBName string that MySQL_Connect accepts as its
        /// third argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(344)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_SelectDB([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DBName);
        
        /// <summary>
        /// MySQL_Query takes the sql text and an int bufferd. The statement goes to the control as
        /// one BSTR, exactly as composed by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(345)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_Query([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sql, int bufferd);
        
        /// <summary>
        /// MySQL_SetCharSet passes CharSetName as text. The managed string itself stays UTF-16
        /// across the BSTR boundary whatever name is given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(346)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_SetCharSet([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CharSetName);
        
        /// <summary>
        /// MySQL_SetAutoCommit takes an int commitmode rather than a bool, so the caller supplies
        /// the exact numeric mode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(347)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_SetAutoCommit(int commitmode);
        
        /// <summary>
        /// MySQL_Ping returns an int and takes nothing. CTI_Ping is a different shape, with an
        /// ActionID in and a string out, so the two cannot be swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(348)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MySQL_Ping();
        
        /// <summary>
        /// FAX_Init returns an int, while FAX_Free (DispId 350) is void. Only the initialisation
        /// step reports a result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(349)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_Init();
        
        [System.Runtime.InteropServices.DispId(350)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FAX_Free();
        
        /// <summary>
        /// FAX_Send takes faxnumbers and faxfilename as strings and an int delayhours. The plural
        /// name faxnumbers suggests a list, which must then be formatted by the caller into that
        /// one string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(351)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_Send([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string faxnumbers, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string faxfilename, 
            int delayhours);
        
        /// <summary>
        /// FAX_GetFile takes remotefile before localfile. Both are strings, so swapping them
        /// compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(352)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_GetFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string remotefile, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string localfile);
        
        /// <summary>
        /// FAX_DeleteFile takes only a remotefile string and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(353)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_DeleteFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string remotefile);
        
        /// <summary>
        /// FAX_KillJob takes an int JobID and returns an int. The wrapper does no check that the id
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(354)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_KillJob(int JobID);
        
        /// <summary>
        /// FAX_Option takes two format strings, RcvFmt and JobFmt, and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_Option([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RcvFmt, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string JobFmt);
        
        /// <summary>
        /// FAX_RecivedList, FAX_JobList and FAX_DoneList take no arguments and return one BSTR
        /// each, so their contents arrive as single strings. With named arguments or reflection,
        /// the names must be used exactly as spelled here.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(356)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAX_RecivedList();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(357)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAX_JobList();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAX_DoneList();
        
        /// <summary>
        /// FAX_Login takes user and pass strings and returns an int. Unlike CTI_Login, it has no
        /// AuthType, filter or ActionID parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(359)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAX_Login([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string user, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pass);
        
        /// <summary>
        /// FAGI_Init takes an int ThreadPoolSize and returns an int. The value passes unchecked, so
        /// zero or negative sizes reach the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAGI_Init(int ThreadPoolSize);
        
        /// <summary>
        /// FAGI_Free is void, so like MySQL_Free and FAX_Free it reports nothing back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FAGI_Free();
        
        /// <summary>
        /// The FAGI_ call members take an int id as their first argument and have no ActionID. The
        /// wrapper does not validate the id.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Answer(int id);
        
        /// <summary>
        /// FAGI_AutoHangup takes id and an int timeout. FAGI_AbsoluteTimeout uses a parameter
        /// called seconds instead, so the two do not share a parameter name.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_AutoHangup(int id, int timeout);
        
        /// <summary>
        /// FAGI_ChannelStatus adds a channel string after id, which is the same pattern as
        /// FAGI_Hangup.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_ChannelStatus(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// FAGI_ControlStreamFile takes id, a file name, escapedigits, an int skipms, and then
        /// ffchar, rewchr and pausechr. All three character settings are typed as strings, not
        /// char, so each is passed as a string value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_ControlStreamFile(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Filename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits, 
            int skipms, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ffchar, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string rewchr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pausechr);
        
        /// <summary>
        /// FAGI_DBDel takes family and key. FAGI_DBDeltree (DispId 107) takes family and keytree.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_DBDel(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string family, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_DBDeltree(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string family, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keytree);
        
        /// <summary>
        /// FAGI_DBGet and FAGI_DBPut mirror CTI_DBGet and CTI_DBPut but lead with the int id and
        /// drop the ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_DBGet(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string family, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_DBPut(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string family, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);
        
        /// <summary>
        /// FAGI_Exec takes an application name and an options string. The options travel as one
        /// text value the caller assembles.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Exec(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string application, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string options);
        
        /// <summary>
        /// FAGI_GetData takes a file name, then an int timeout and an int maxdigits. The two ints
        /// are the same type, so their order is the only guard against swapping them.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetData(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Filename, 
            int timeout, 
            int maxdigits);
        
        /// <summary>
        /// FAGI_GetOption names its digits parameter escape_digits with an underscore, whereas
        /// other FAGI_ members use escapedigits. Positional calls are unaffected, but named
        /// arguments must match each spelling.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetOption(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Filename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escape_digits, 
            int timeout);
        
        /// <summary>
        /// FAGI_GetVar takes a variablename. FAGI_GetFullVar (DispId 114) adds a channel string
        /// after it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetVar(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string variablename);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetFullVar(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string variablename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// FAGI_Hangup takes id and a channel string. Compare CTI_Hangup, which takes a Channel and
        /// an ActionID and no id.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Hangup(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// FAGI_NoOp takes only the id. Its answer is the returned string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_NoOp(int id);
        
        /// <summary>
        /// FAGI_RecordFile takes id, file name, format and escapedigits, then the ints timeout and
        /// offsetsamples, then beep as a string, then silence as an int. beep is the only string
        /// among the trailing settings.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_RecordFile(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Filename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string format, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits, int timeout, int offsetsamples, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string beep, int silence);
        
        /// <summary>
        /// FAGI_ReceiveChar and FAGI_ReceiveText (DispId 119) both take id and an int timeout. Both
        /// return strings, so even a single character arrives as a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_ReceiveChar(
            int id, 
            int timeout);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_ReceiveText(
            int id, 
            int timeout);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayAlpha(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @string, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// The FAGI_Say members take id, a value string and escapedigits. FAGI_SayBalance's balance
        /// is text, so its format is whatever the caller produces.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayBalance(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string balance, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// FAGI_SayDate takes datetimestr as text. A DateTime must be formatted by the caller, and
        /// ToString() without a format or culture varies by machine settings.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(122)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayDate(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string datetimestr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// FAGI_SayDateTime adds format and timezone strings after escapedigits. All four value
        /// arguments are strings, so named arguments help keep them apart.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(123)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayDateTime(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string datetimestr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string format, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string timezone);
        
        /// <summary>
        /// FAGI_SayDigits passes digits as a string, so leading zeros are kept; converting to an
        /// int first would drop them.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayDigits(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string digits, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// FAGI_SayFloat takes floatval as text. double.ToString() writes a comma as the decimal
        /// separator under some cultures, so format with CultureInfo.InvariantCulture when a dot is
        /// needed.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayFloat(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string floatval, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// FAGI_SayNumber also takes its number as a string. The wrapper applies no numeric range,
        /// so values beyond int range pass through as text.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayNumber(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string number, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// FAGI_SayPhoneNo takes phoneno as a string, keeping any plus sign, spaces or leading
        /// zeros the caller includes.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayPhoneNo(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string phoneno, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayPhonetic(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @string, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        /// <summary>
        /// FAGI_SayTime has the same datetimestr, escapedigits shape as FAGI_SayDate. Only the name
        /// and DispId (129 against 122) differ.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SayTime(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string datetimestr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(130)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SendImage(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @string);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SendText(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @string);
        
        /// <summary>
        /// FAGI_SetCallerID takes a number string. FAGI_SetContext, FAGI_SetExtension and
        /// FAGI_SetPriority follow the same id-plus-one-string shape.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetCallerID(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string number);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetContext(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string context);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetExtension(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string extension);
        
        /// <summary>
        /// FAGI_SetMusic takes two strings, musicswitch then musicclass. An on/off style switch is
        /// therefore passed as text, not as an int.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetMusic(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string musicswitch, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string musicclass);
        
        /// <summary>
        /// FAGI_SetPriority takes priority as a string, consistent with CTI_Originate and
        /// CTI_Redirect.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(136)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetPriority(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string priority);
        
        /// <summary>
        /// FAGI_SetVar names its first value variablename, while FAGI_SetGlobalVar (DispId 153)
        /// uses variable. Named-argument call sites must follow each member's own spelling.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(137)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetVar(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string variablename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);
        

        /// <summary>
        /// FAGI_StreamFile takes a file name, escapedigits and an int sampleoffset.
        /// FAGI_ControlStreamFile adds more controls but has no offset.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(138)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_StreamFile(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VALRIVIK_Filename, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string escapedigits, 
            int sampleoffset);
        
        /// <summary>
        /// FAGI_SetTDDMode takes tddmode as a string, so the caller supplies the mode as text.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(139)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetTDDMode(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tddmode);
        
        /// <summary>
        /// FAGI_WaitForDigit takes id and an int timeout. Its result arrives as a string even
        /// though it concerns a single digit.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(140)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_WaitForDigit(
            int id, 
            int timeout);

        /// <summary>
        /// FAGI_GetResAttribute, FAGI_GetResFeild, FAGI_GetResMessage, FAGI_GetResResult and
        /// FAGI_GetResStatus take no id. Their only inputs are the Source string and, for some, a
        /// second name.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetResAttribute([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attribute);
        
        /// <summary>
        /// FAGI_GetResFeild takes Source and Name. Its name must be written exactly as declared
        /// when using named arguments or late binding.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(142)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetResFeild([
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(143)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetResMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(144)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_GetResResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source);
        
        /// <summary>
        /// FAGI_GetResStatus is the one GetRes member that returns an int. Under PreserveSig that
        /// int is the native value itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAGI_GetResStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source);
        
        /// <summary>
        /// FAGI_Sleep is void and takes ms, whereas FAGI_Wait and FAGI_WaitMusicOnHold take
        /// seconds. The same number therefore means different durations depending on which member
        /// receives it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FAGI_Sleep(
            int id, 
            int ms);
        
        /// <summary>
        /// FAGI_Dial takes dialresource, an int timeout, option and url. The strings on either side
        /// of the int cannot be told apart by type.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(147)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Dial(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialresource, 
            int timeout, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string option, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// FAGI_MeetMe takes confno, options and pin. FAGI_MeetMeAdmin (DispId 149) takes confno,
        /// command and user in the same three slots.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(148)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_MeetMe(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string confno, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string options, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pin);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(149)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_MeetMeAdmin(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string confno, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string command, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string user);
        
        /// <summary>
        /// FAGI_Monitor orders file_format before fname_base, which is the opposite of
        /// CTI_Monitor's File-then-Format order.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Monitor(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_format, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname_base, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string options);
        
        /// <summary>
        /// FAGI_StopMonitor needs only the id, unlike CTI_StopMonitor, which takes a Channel and an
        /// ActionID.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_StopMonitor(int id);
        
        /// <summary>
        /// FAGI_Goto takes context, extension and priority, all as strings. This context-first
        /// order differs from CTI_Redirect, which puts Exten before Context.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(152)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Goto(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string context, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string extension, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string priority);
        
        /// <summary>
        /// FAGI_SetGlobalVar takes variable and value after the id, the same shape as FAGI_SetVar
        /// under different parameter names.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(153)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetGlobalVar(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string variable, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);
        
        /// <summary>
        /// FAGI_SetAccount takes a single accountcode string after the id.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(154)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_SetAccount(
            int id, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string accountcode);
        
        /// <summary>
        /// FAGI_Wait, FAGI_WaitMusicOnHold and FAGI_AbsoluteTimeout all take id and an int named
        /// seconds. Their identical signatures mean only the method name decides which one runs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(155)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_Wait(int id, int seconds);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(156)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_WaitMusicOnHold(int id, int seconds);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(157)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FAGI_AbsoluteTimeout(int id, int seconds);
        
        /// <summary>
        /// FAGI_SetCallHandler marshals Callback as a COM interface pointer. A managed object
        /// passed here is exposed through a COM callable wrapper, and it stays alive while the
        /// native side holds its reference. The int result is returned as-is under PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FAGI_SetCallHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICallBack Callback);
        
        /// <summary>
        /// BackColor uses DispId -501 and ForeColor uses -513, the standard OLE dispatch IDs that
        /// containers use for a control's colours. They are typed uint to match the unsigned 32-bit
        /// OLE colour value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-501)]
        public virtual extern uint BackColor
        {
            // Each get goes straight to the control. Nothing is cached on the managed side, so
            // repeated reads reflect the control's current value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(-513)]
        public virtual extern uint ForeColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CTI_HostName and the CTI_ properties that follow (DispIds 300 to 308) are plain settings
        /// on the control. Reading or writing one is a call into native code, not a field access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public virtual extern string CTI_HostName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter marshals the value as a BSTR. As with method arguments, null and an empty
            // string arrive at the control as two different inputs.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CTI_Port is a signed int. The wrapper does no check against the 0 to 65535 port range,
        /// so out-of-range values reach the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        public virtual extern int CTI_Port
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CTI_DebugFile with CTI_DebugLevel and CTI_UserLogFile with CTI_UserLogLevel form two
        /// file-and-level pairs. Each pair pairs a string path with an int level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        public virtual extern string CTI_DebugFile
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(303)]
        public virtual extern int CTI_DebugLevel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(304)]
        public virtual extern string CTI_UserLogFile
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(305)]
        public virtual extern int CTI_UserLogLevel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CTI_ThreadType is an int. The values it accepts are defined by the control, and the
        /// wrapper passes them through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(306)]
        public virtual extern int CTI_ThreadType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CTI_Timeout is an int with no unit fixed in the declaration. Zero and negative values
        /// are not rejected here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(307)]
        public virtual extern int CTI_Timeout
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CTI_DisableNewextenEvent is an int property, not a bool. Set it to the numeric value the
        /// control expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(308)]
        public virtual extern int CTI_DisableNewextenEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAGI_IP and FAGI_Port (DispIds 320 and 321) are the FAGI counterparts of CTI_HostName
        /// and CTI_Port. The FAGI address is a string named IP rather than HostName.
        /// </summary>
        [System.Runtime.InteropServices.DispId(320)]
        public virtual extern string FAGI_IP
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(321)]
        public virtual extern int FAGI_Port
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAGI_DebugFile and FAGI_DebugLevel repeat the file-and-level pairing of the CTI_ debug
        /// properties for the FAGI family.
        /// </summary>
        [System.Runtime.InteropServices.DispId(322)]
        public virtual extern string FAGI_DebugFile
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(323)]
        public virtual extern int FAGI_DebugLevel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAGI_ThreadType and FAGI_Timeout mirror CTI_ThreadType and CTI_Timeout. They are
        /// separate values and are not linked by anything in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(324)]
        public virtual extern int FAGI_ThreadType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(325)]
        public virtual extern int FAGI_Timeout
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The FAX_ properties at DispIds 327 to 333 start with a host name and port. Further FAX_
        /// properties appear at 360 to 363, after the MySQL_ and FAX_ methods, so the DispId ranges
        /// are interleaved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(327)]
        public virtual extern string FAX_HostName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(328)]
        public virtual extern int FAX_Port
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAX_Fine, FAX_MaxDials, FAX_MaxTries and FAX_KillTime are ints passed through unchecked.
        /// Their units and ranges come from the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(329)]
        public virtual extern int FAX_Fine
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(330)]
        public virtual extern int FAX_MaxDials
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(331)]
        public virtual extern int FAX_MaxTries
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(332)]
        public virtual extern int FAX_KillTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAX_FaxEmail is a string property. Its text goes to the control exactly as assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(333)]
        public virtual extern string FAX_FaxEmail
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAX_TimeOut is spelled with a capital O, unlike CTI_Timeout and FAGI_Timeout. Late-bound
        /// or reflective access must use this exact spelling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(360)]
        public virtual extern int FAX_TimeOut
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(361)]
        public virtual extern string FAX_DebugFile
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(362)]
        public virtual extern int FAX_DebugLevel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FAX_SendMail is an int rather than a bool, so switching it is done with an explicit
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(363)]
        public virtual extern int FAX_SendMail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DB_Port and DB_IP (DispIds 364 and 365) are the only DB-prefixed members. MySQL_Connect
        /// takes no host or port of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(364)]
        public virtual extern int DB_Port
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(365)]
        public virtual extern string DB_IP
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Each event is extern. Adding or removing a handler is routed by the runtime through
        /// _DMVBCTIEvents_Event, which pairs with the _DMVBCTIEvents source interface named on the
        /// class. Handlers are called from the native control, and the managed side adds no
        /// queueing or filtering of its own.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnOriginateFailureEventHandler OnOriginateFailure;
        public virtual extern event _DMVBCTIEvents_OnQueueCallerAbandonEventHandler OnQueueCallerAbandon;
        /// <summary>
        /// OnFAXMsg is the only FAX-named event. Everything else the FAX_ members report arrives
        /// through their return values.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnFAXMsgEventHandler OnFAXMsg;
        /// <summary>
        /// OnHint and OnHintComplete form a per-item and completion pair, like OnPeerEntry with
        /// OnPeerlistComplete and OnParkedCall with OnParkedCallsComplete. A handler that collects
        /// items should finish its work in the Complete event.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnHintEventHandler OnHint;
        public virtual extern event _DMVBCTIEvents_OnHintCompleteEventHandler OnHintComplete;
        public virtual extern event _DMVBCTIEvents_OnNewcalleridEventHandler OnNewcallerid;
        public virtual extern event _DMVBCTIEvents_OnNewchannelEventHandler OnNewchannel;
        /// <summary>
        /// OnNewexten shares its stem with CTI_SendNewexten and CTI_DisableNewextenEvent. How those
        /// members affect this event is decided inside the control.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnNewextenEventHandler OnNewexten;
        public virtual extern event _DMVBCTIEvents_OnNewstateEventHandler OnNewstate;
        public virtual extern event _DMVBCTIEvents_OnParkedCallEventHandler OnParkedCall;
        public virtual extern event _DMVBCTIEvents_OnParkedCallsCompleteEventHandler OnParkedCallsComplete;
        public virtual extern event _DMVBCTIEvents_OnParkedCallGiveUpEventHandler OnParkedCallGiveUp;
        public virtual extern event _DMVBCTIEvents_OnParkedCallTimeOutEventHandler OnParkedCallTimeOut;
        public virtual extern event _DMVBCTIEvents_OnPeerEntryEventHandler OnPeerEntry;
        public virtual extern event _DMVBCTIEvents_OnPeerlistCompleteEventHandler OnPeerlistComplete;
        public virtual extern event _DMVBCTIEvents_OnPeerStatusEventHandler OnPeerStatus;
        /// <summary>
        /// The OnQueue events cover entries, members, member changes and parameters, ending with
        /// OnQueueStatusComplete. They share the Queue stem with the CTI_Queue request members.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnQueueEntryEventHandler OnQueueEntry;
        public virtual extern event _DMVBCTIEvents_OnQueueMemberEventHandler OnQueueMember;
        public virtual extern event _DMVBCTIEvents_OnQueueMemberAddedEventHandler OnQueueMemberAdded;
        public virtual extern event _DMVBCTIEvents_OnQueueMemberPausedEventHandler OnQueueMemberPaused;
        public virtual extern event _DMVBCTIEvents_OnQueueMemberRemovedEventHandler OnQueueMemberRemoved;
        public virtual extern event _DMVBCTIEvents_OnQueueMemberStatusEventHandler OnQueueMemberStatus;
        public virtual extern event _DMVBCTIEvents_OnQueueParamsEventHandler OnQueueParams;
        public virtual extern event _DMVBCTIEvents_OnQueueStatusCompleteEventHandler OnQueueStatusComplete;
        public virtual extern event _DMVBCTIEvents_OnRegistryEventHandler OnRegistry;
        public virtual extern event _DMVBCTIEvents_OnReloadEventHandler OnReload;
        public virtual extern event _DMVBCTIEvents_OnRenameEventHandler OnRename;
        public virtual extern event _DMVBCTIEvents_OnShutdownEventHandler OnShutdown;
        public virtual extern event _DMVBCTIEvents_OnShowChannelsCompleteEventHandler OnShowChannelsComplete;
        public virtual extern event _DMVBCTIEvents_OnUnholdEventHandler OnUnhold;
        public virtual extern event _DMVBCTIEvents_OnUnParkedCallEventHandler OnUnParkedCall;
        public virtual extern event _DMVBCTIEvents_OnUserEventEventHandler OnUserEvent;
        public virtual extern event _DMVBCTIEvents_OnZapShowChannelsEventHandler OnZapShowChannels;
        public virtual extern event _DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler OnZapShowChannelsComplete;
        /// <summary>
        /// OnOther is the one event whose name does not name a specific notification.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnOtherEventHandler OnOther;
        /// <summary>
        /// OnOriginateSuccess is declared here, apart from OnOriginateFailure at the top of the
        /// list. Declaration order has no effect on how events are delivered.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnOriginateSuccessEventHandler OnOriginateSuccess;
        public virtual extern event _DMVBCTIEvents_OnShowChannelEventHandler OnShowChannel;
        /// <summary>
        /// OnFAGINewCall is the only FAGI-named event. The FAGI_ members themselves take an int id
        /// and report through return strings.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnFAGINewCallEventHandler OnFAGINewCall;
        public virtual extern event _DMVBCTIEvents_OnAgentCalledEventHandler OnAgentCalled;
        public virtual extern event _DMVBCTIEvents_OnDialEventHandler OnDial;
        public virtual extern event _DMVBCTIEvents_OnHangupEventHandler OnHangup;
        public virtual extern event _DMVBCTIEvents_OnLinkEventHandler OnLink;
        public virtual extern event _DMVBCTIEvents_OnUnlinkEventHandler OnUnlink;
        /// <summary>
        /// OnStatus and OnStatusComplete form another per-item and completion pair. They share the
        /// Status stem with CTI_Status.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnStatusEventHandler OnStatus;
        public virtual extern event _DMVBCTIEvents_OnStatusCompleteEventHandler OnStatusComplete;
        /// <summary>
        /// The OnAgent events sit together here. They share the Agent stem with CTI_Agents,
        /// CTI_AgentCallbackLogin and CTI_AgentLogoff.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnAgentsEventHandler OnAgents;
        public virtual extern event _DMVBCTIEvents_OnAgentcallbackloginEventHandler OnAgentcallbacklogin;
        public virtual extern event _DMVBCTIEvents_OnAgentcallbacklogoffEventHandler OnAgentcallbacklogoff;
        public virtual extern event _DMVBCTIEvents_OnAgentCompleteEventHandler OnAgentComplete;
        public virtual extern event _DMVBCTIEvents_OnAgentConnectEventHandler OnAgentConnect;
        public virtual extern event _DMVBCTIEvents_OnAgentDumpEventHandler OnAgentDump;
        public virtual extern event _DMVBCTIEvents_OnAgentloginEventHandler OnAgentlogin;
        public virtual extern event _DMVBCTIEvents_OnAgentlogoffEventHandler OnAgentlogoff;
        public virtual extern event _DMVBCTIEvents_OnAlarmEventHandler OnAlarm;
        public virtual extern event _DMVBCTIEvents_OnAlarmClearEventHandler OnAlarmClear;
        public virtual extern event _DMVBCTIEvents_OnCdrEventHandler OnCdr;
        /// <summary>
        /// OnDBGetResponse is the only event named after a request member, CTI_DBGet, whose own
        /// return value is a string.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnDBGetResponseEventHandler OnDBGetResponse;
        public virtual extern event _DMVBCTIEvents_OnDNDStateEventHandler OnDNDState;
        public virtual extern event _DMVBCTIEvents_OnDTMFEventHandler OnDTMF;
        public virtual extern event _DMVBCTIEvents_OnExtensionStatusEventHandler OnExtensionStatus;
        public virtual extern event _DMVBCTIEvents_OnHoldEventHandler OnHold;
        public virtual extern event _DMVBCTIEvents_OnJoinEventHandler OnJoin;
        public virtual extern event _DMVBCTIEvents_OnLeaveEventHandler OnLeave;
        /// <summary>
        /// The four OnMeetme events share the MeetMe stem with FAGI_MeetMe and FAGI_MeetMeAdmin.
        /// OnJoin and OnLeave just above them are separate events.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnMeetmeJoinEventHandler OnMeetmeJoin;
        public virtual extern event _DMVBCTIEvents_OnMeetmeLeaveEventHandler OnMeetmeLeave;
        public virtual extern event _DMVBCTIEvents_OnMeetmeStopTalkingEventHandler OnMeetmeStopTalking;
        public virtual extern event _DMVBCTIEvents_OnMeetmeTalkingEventHandler OnMeetmeTalking;
        public virtual extern event _DMVBCTIEvents_OnMessageWaitingEventHandler OnMessageWaiting;
        /// <summary>
        /// OnMusicOnHold is the last event declared. Adding an event means adding it both here and
        /// to the event interface the class implements, with a matching delegate type.
        /// </summary>
        public virtual extern event _DMVBCTIEvents_OnMusicOnHoldEventHandler OnMusicOnHold;
    }
}
