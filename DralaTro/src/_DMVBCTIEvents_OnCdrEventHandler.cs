/*
 * Declares the void callback signature for a call detail record: int id, twenty-five BSTR strings
 * and three ints, VALRIVIK_Duration, VALRIVIK_BillableSeconds and VALRIVIK_HangupCause. The start,
 * answer and end times arrive as strings, so any parsing or arithmetic on them is left to the
 * handler.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With twenty-nine parameters, argument order is the whole contract: inserting or swapping one
    /// shifts every later value, and since most are strings the compiler would not catch a swap of
    /// two of them. Hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnCdrEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string accountcode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Destination, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DestinationContext, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callerid, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DestinationChannel, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_LastApplication, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_LastData, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_StartTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AnswerTime, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_EndTime, int VALRIVIK_Duration, int VALRIVIK_BillableSeconds, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Disposition, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_AMAFlags, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Uniqueid, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_UserField, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Caller, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Callee, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_DNID, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_RDNIS, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_ANI, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Monitor, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Direct, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Trunk, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Transfer, int VALRIVIK_HangupCause);
}
