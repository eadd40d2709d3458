/*
 * Holds one OnParkedCallTimeOut event's values; the constructor copies its five arguments, id,
 * extension, channel, caller id and caller id name, into same-named public fields.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnParkedCallTimeOutEvent
	{
		public int id;

		public string mVB_Exten;

		public string mvb_channel;

		public string mVB_Callerid;

		public string mVB_CalleridName;

		public _DMVBCTIEvents_OnParkedCallTimeOutEvent(int id, string mVB_Exten, string mvb_channel, string mVB_Callerid, string mVB_CalleridName)
		{
			this.id = id;
			this.mVB_Exten = mVB_Exten;
			this.mvb_channel = mvb_channel;
			this.mVB_Callerid = mVB_Callerid;
			this.mVB_CalleridName = mVB_CalleridName;
		}
	}
}
