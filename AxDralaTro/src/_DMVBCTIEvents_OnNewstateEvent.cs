/*
 * Holds one OnNewstate event's values in public fields; the constructor copies its six arguments,
 * id, channel, state, caller id and name and unique id, into same-named fields unchecked.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnNewstateEvent
	{
		public int id;

		public string mvb_channel;

		public string mVB_State;

		public string mVB_Callerid;

		public string mVB_CalleridName;

		public string mVB_Uniqueid;

		public _DMVBCTIEvents_OnNewstateEvent(int id, string mvb_channel, string mVB_State, string mVB_Callerid, string mVB_CalleridName, string mVB_Uniqueid)
		{
			this.id = id;
			this.mvb_channel = mvb_channel;
			this.mVB_State = mVB_State;
			this.mVB_Callerid = mVB_Callerid;
			this.mVB_CalleridName = mVB_CalleridName;
			this.mVB_Uniqueid = mVB_Uniqueid;
		}
	}
}
