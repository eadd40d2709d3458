/*
 * Carries the same eight values as the stop-talking class, for a talking event: an int id, six
 * strings and an int duration, held in public fields.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnMeetmeTalkingEvent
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
		/// Each argument is stored unchanged in its same-named field, with no checks on nulls or
		/// ranges.
		/// </summary>
		public _DMVBCTIEvents_OnMeetmeTalkingEvent(int id, string mvb_channel, string mVB_Uniqueid, string mVB_Meetme, string mVB_Usernum, string mVB_CIDnum, string mVB_CIDname, int mVB_Duration)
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
