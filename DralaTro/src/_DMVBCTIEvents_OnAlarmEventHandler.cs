/*
 * Declares the void callback signature carrying int id, a BSTR VALRIVIK_Alarm and an int channel.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Here channel is an int, where most delegates in this namespace take it as a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAlarmEventHandler(int id, [MarshalAs(UnmanagedType.BStr)] string VALRIVIK_Alarm, int channel);
}
