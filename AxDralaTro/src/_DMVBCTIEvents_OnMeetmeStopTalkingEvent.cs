/*
 * Carries the same eight values as the meetme leave class, for a stop-talking event: an int id,
 * six strings and an int duration, all in public fields.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnMeetmeStopTalkingEvent
	{
		public int id;

		public string mvb_channel;

		public string mVB_Uniqueid;

		public string mVB_Meetme;

		public string mVB_Usernum;

		public string mVB_CIDnum;

		public string mVB_CIDname;

		public int mVB_Duration;

		/// <summary>
		/// Each argument goes unchecked to the field of the same name, and the fields stay writable
		/// afterwards.
		/// </summary>
		public _DMVBCTIEvents_OnMeetmeStopTalkingEvent(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Meetme, string mVB_Usernum, string mVB_CIDnum, string mVB_CIDname, int mVB_Duration)
		{
			this.id = id;
			this.mvb_channel = mvb_channel;
			this.mVB_Uniqueid = mVB_Uniqueid;
			this.mVB_Meetme = mVB_Meetme;
			this.mVB_Usernum = mVB_Usernum;
			this.mVB_CIDnum = mVB_CIDnum;
			this.mVB_CIDname = mVB_CIDname;
			this.mVB_Duration = mVB_Duration;
		}
	}
}
