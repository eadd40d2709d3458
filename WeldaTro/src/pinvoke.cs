/*
 * Declares the managed view of a dispatch-only COM object, so .NET code can drive it and receive
 * its events without a generated interop assembly. `_DDorteZa` is the inbound surface: each call
 * is routed through `IDispatch::Invoke` using the `DispId` on the method, with strings marshaled
 * as BSTRs. `_DDorteZaEvents` is the outbound surface that the object calls back on a sink. The
 * delegates at the end copy each event's parameter list one-to-one, so a handler can be forwarded
 * the same arguments unchanged. Keep every delegate in step with its event method.
 */
namespace WeldaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this is a `ComImport` dispatch interface, the runtime matches it to the COM side
    /// only by this GUID and by each member's `DispId`. Renaming or reordering members has no
    /// effect on dispatch. Changing the GUID or any `DispId` stops the object's calls from reaching
    /// the matching handler.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("C66F17DE-C470-41C8-8D13-635C0BA287A0")]
    public interface _DDorteZaEvents
    {
        
        /// <summary>
        /// Both levels arrive as plain ints passed by value, and the handler returns nothing to the
        /// caller.
        /// </summary>
        [DispId(1)]
        void Levels(int InputLevel, int OutputLevel);
        
        /// <summary>
        /// The three `BStr` parameters are converted into managed strings before the handler runs.
        /// A handler therefore sees ordinary `string` values and owns no native memory.
        /// </summary>
        [DispId(2)]
        void AudioDevices(
                    int DeviceID, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string DeviceName, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string DeviceType, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string DeviceConfig);
        
        /// <summary>
        /// Dispatch arguments are positional, so these eight parameters must keep the order and
        /// types the COM object uses. For example, swapping `RemoteNumber` and `RemoteName` here
        /// would still bind, but would silently deliver each value in the other's slot.
        /// </summary>
        [DispId(3)]
        void StateEvents(
                    int CallNo, 
                    int State, 
                    int AudioFormat, 
                    int VideoFormat, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string RemoteNumber, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string RemoteName, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string LocalNumber, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string LocalContext);
        
        /// <summary>
        /// `TypeINT` and `TypeText` travel together as a numeric and a text form of the message
        /// type. The code gives no mapping between the two.
        /// </summary>
        [DispId(4)]
        void Messages(
                    int CallNo, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string Message, 
                    int TypeINT, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string TypeText);
        
        /// <summary>
        /// Carries the same `CallNo` and `State` ints as `StateEvents`, plus a single text message,
        /// without the format and number fields.
        /// </summary>
        [DispId(5)]
        void StateMessages(int CallNo, int State, [MarshalAs(UnmanagedType.BStr)] string Message);
        
        /// <summary>
        /// The parameter named `URL` shadows nothing here, because interface parameters live in
        /// their own scope, separate from the method name.
        /// </summary>
        [DispId(6)]
        void URL(int CallNo, [MarshalAs(UnmanagedType.BStr)] string URL, int TypeINT, [MarshalAs(UnmanagedType.BStr)] string TypeText);
        
        /// <summary>
        /// `RegID` has the same int type as the value returned by `RegisterEx` and accepted by
        /// `UnRegisterEx`.
        /// </summary>
        [DispId(7)]
        void Registration(int RegID, int Reply, int msgCount, [MarshalAs(UnmanagedType.BStr)] string ReplyText);
    }

    /// <summary>
    /// Every call goes through `IDispatch` by `DispId`, not through a vtable, so member order in
    /// this declaration is free. Only the DispIds and the argument lists must agree with the
    /// object. Int results come straight back from the object; this code does not interpret them.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("F4776237-BAC5-4E99-8161-106E26325CFB")]
    public interface _DDorteZa
    {
        
        /// <summary>
        /// -552 is the standard dispatch ID that ActiveX controls reserve for showing their About
        /// box. It is not part of the 8–65 numbering used by the rest of the interface.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        [DispId(8)]
        int Register();
        
        [DispId(9)]
        int GetAudioDevice();
        
        [DispId(10)]
        int Dial([MarshalAs(UnmanagedType.BStr)] string DialNum);
        
        /// <summary>
        /// `NumCalls` is passed through as-is, and the int result comes back from the object
        /// unchecked.
        /// </summary>
        [DispId(11)]
        int InitIAX(int NumCalls);
        
        [DispId(12)]
        int Shutdown();
        
        [DispId(13)]
        void SetMicBoost(int enable);
        
        [DispId(14)]
        int GetMicBoost();
        
        [DispId(15)]
        void SelectLine(int CallNo);
        
        [DispId(16)]
        void TogglePTT(int iPTT);
        
        [DispId(17)]
        void SendDTMF([MarshalAs(UnmanagedType.BStr)] string snum);
        
        /// <summary>
        /// `Hold` and `UnHold` (DispId 31) are declared as a pair that both take a `CallNo`.
        /// Neither returns a status, so any outcome would have to be observed through events or
        /// through `GetLineStateINT`.
        /// </summary>
        [DispId(18)]
        void Hold(int CallNo);
        
        [DispId(19)]
        void SetCallerID(
                    [MarshalAs(UnmanagedType.BStr)] 
                    string sName, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string sPhoneNumber);
        
        [DispId(20)]
        void SetMicVolume(int Volume);
        
        [DispId(21)]
        void SetSpeakerVolume(int Volume);
        
        /// <summary>
        /// The five filter switches are positional ints. The `GetFilter*` methods at DispIds 61–65
        /// read the values back one at a time, but in a different order: AGC, NoiseReduce,
        /// EchoCancel, CN, then AAGC.
        /// </summary>
        [DispId(22)]
        void ApplyFilter(int AGC, int ANALOGAGC, int NoiseReduce, int EchoCancel, int CN);
        
        /// <summary>
        /// The parameter name `dstExtesnion` is used as it stands. Dispatch binds by position, so
        /// the name has no effect on calls.
        /// </summary>
        [DispId(23)]
        void BlindTransfer(int CallNo, [MarshalAs(UnmanagedType.BStr)] string dstExtesnion);
        
        [DispId(24)]
        int GetMicVolume();
        
        [DispId(25)]
        int GetSpeakerVolume();
        
        [DispId(26)]
        int HangUp();
        
        [DispId(27)]
        int AcceptCall(int CallNo);
        
        [DispId(28)]
        int RejectCall(int CallNo);
        
        [DispId(29)]
        int BusyCall(int CallNo);
        
        [DispId(30)]
        int SetAudioDevices(int InputDeviceID, int OutPutDeviceID, int RingDeviceID);
        
        [DispId(31)]
        void UnHold(int CallNo);
        
        [DispId(32)]
        int UnRegister();
        
        [DispId(33)]
        void SendText([MarshalAs(UnmanagedType.BStr)] string sText);
        
        [DispId(34)]
        void SendURL([MarshalAs(UnmanagedType.BStr)] string sURL, int Link);
        
        [DispId(35)]
        void Sleep(int ms);
        
        [DispId(36)]
        int GetSelectedCall();
        
        [DispId(37)]
        int GetFirstIdleCall();
        
        [DispId(38)]
        void SetLocalPort(int Port);
        
        [DispId(39)]
        int GetLocalPort();
        
        [DispId(40)]
        void Mute();
        
        [DispId(41)]
        void UnMute();
        
        /// <summary>
        /// Three strings are marshaled as BSTRs, while `Port` and `Refresh` pass as ints. The int
        /// result has the same type as the `RegID` accepted by `UnRegisterEx`.
        /// </summary>
        [DispId(42)]
        int RegisterEx(
                    [MarshalAs(UnmanagedType.BStr)] 
                    string UserID, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string Password, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string HostName, 
                    int Port, 
                    int Refresh);
        
        [DispId(43)]
        int UnRegisterEx(int RegID);
        
        [DispId(44)]
        int DialEx([MarshalAs(UnmanagedType.BStr)] string DiaStr);
        
        [DispId(45)]
        int HangUpEx(int CallNo);
        
        /// <summary>
        /// Takes two call numbers in source-then-target order. Because arguments are positional,
        /// swapping the two at the call site reverses the roles.
        /// </summary>
        [DispId(46)]
        void SetupTransfer(int SourceCallNo, int TargetCallNo);
        
        [DispId(47)]
        void HangupAll();
        
        /// <summary>
        /// With a `BStr` return, the marshaler copies the native string into a managed `string` and
        /// frees the BSTR. The same applies to each string-returning getter below.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRemoteCallerId(int CallNo);
        
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRemoteCallerName(int CallNo);
        
        [DispId(53)]
        void SetCallerIDEx(
                    int CallNo, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string sName, 
                    [MarshalAs(UnmanagedType.BStr)] 
                    string sPhoneNumber);
        
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCallerID(int CallNo);
        
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCallerName(int CallNo);
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocal(int CallNo);
        
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocalContext(int CallNo);
        
        /// <summary>
        /// `GetLineState` returns text, while `GetLineStateINT` (DispId 60) returns an int for the
        /// same `CallNo`.
        /// </summary>
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLineState(int CallNo);
        
        [DispId(59)]
        int GetLineFormat(int CallNo);
        
        [DispId(60)]
        int GetLineStateINT(int CallNo);
        
        [DispId(61)]
        int GetFilterAGC();
        
        [DispId(62)]
        int GetFilterNoiseReduce();
        
        [DispId(63)]
        int GetFilterEchoCancel();
        
        [DispId(64)]
        int GetFilterCN();
        
        [DispId(65)]
        int GetFilterAAGC();
    }
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::Levels method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_LevelsEventHandler(int InputLevel, int OutputLevel);
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::AudioDevices method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_AudioDevicesEventHandler(
        int DeviceID, 
        [MarshalAs(UnmanagedType.BStr)] 
        string DeviceName, 
        [MarshalAs(UnmanagedType.BStr)] 
        string DeviceType, 
        [MarshalAs(UnmanagedType.BStr)] 
        string DeviceConfig);
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::StateEvents method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_StateEventsEventHandler(
        int CallNo, 
        int State, 
        int AudioFormat, 
        int VideoFormat, 
        [MarshalAs(UnmanagedType.BStr)] 
        string RemoteNumber, 
        [MarshalAs(UnmanagedType.BStr)] 
        string RemoteName, 
        [MarshalAs(UnmanagedType.BStr)] 
        string LocalNumber, 
        [MarshalAs(UnmanagedType.BStr)] 
        string LocalContext);
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::Messages method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_MessagesEventHandler(
        int CallNo, 
        [MarshalAs(UnmanagedType.BStr)] 
        string Message, 
        int TypeINT, 
        [MarshalAs(UnmanagedType.BStr)] 
        string TypeText);
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::Registration method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_RegistrationEventHandler(
        int RegID, 
        int Reply, 
        int msgCount, 
        [MarshalAs(UnmanagedType.BStr)] 
        string ReplyText);
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::StateMessages method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_StateMessagesEventHandler(
        int CallNo, 
        int State, 
        [MarshalAs(UnmanagedType.BStr)] 
        string Message);
    
    /// <summary>
    /// This delegate represents the signature of the event handler method for the _DDorteZaEvents::URL method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDorteZaEvents_URLEventHandler(
        int CallNo, 
        [MarshalAs(UnmanagedType.BStr)] 
        string URL, 
        int TypeINT, 
        [MarshalAs(UnmanagedType.BStr)] 
        string TypeText);
}
