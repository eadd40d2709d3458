/*
 * Declares the void callback signature carrying two ints, id and channel.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Without string parameters it needs no MarshalAs attributes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnAlarmClearEventHandler(int id, int channel);
}
