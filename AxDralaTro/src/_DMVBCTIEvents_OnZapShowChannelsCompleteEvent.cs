/*
 * Holds one OnZapShowChannelsComplete event: its id and the action id, copied as given.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnZapShowChannelsCompleteEvent
	{
		public int id;

		public string mVB_ActionID;

		public _DMVBCTIEvents_OnZapShowChannelsCompleteEvent(int id, string mVB_ActionID)
		{
			this.id = id;
			this.mVB_ActionID = mVB_ActionID;
		}
	}
}
