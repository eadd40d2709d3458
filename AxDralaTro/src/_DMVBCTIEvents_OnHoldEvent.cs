/*
 * Carries an int id and two strings in public fields, copied in unchanged by the constructor.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnHoldEvent
	{
		public int id;

		public string mvb_channel;

		public string mVB_Uniqueid;

		public _DMVBCTIEvents_OnHoldEvent(int id, string mvb_channel, string mVB_Uniqueid)
		{
			this.id = id;
			this.mvb_channel = mvb_channel;
			this.mVB_Uniqueid = mVB_Uniqueid;
		}
	}
}
