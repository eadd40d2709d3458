/*
 * Declares the void callback signature carrying int id and an int VALRIVIK_Nums.
 */
namespace DralaTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMVBCTIEvents_OnHintCompleteEventHandler(int id, int VALRIVIK_Nums);
}
