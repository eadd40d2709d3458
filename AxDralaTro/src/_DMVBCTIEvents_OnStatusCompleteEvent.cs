/*
 * Holds an int id and one action id string in public fields.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnStatusCompleteEvent
	{
		public int id;

		public string mVB_ActionID;

		public _DMVBCTIEvents_OnStatusCompleteEvent(int id, string mVB_ActionID)
		{
			this.id = id;
			this.mVB_ActionID = mVB_ActionID;
		}
	}
}
