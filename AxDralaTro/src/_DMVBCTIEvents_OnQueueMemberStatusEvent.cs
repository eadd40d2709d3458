/*
 * Holds one OnQueueMemberStatus event's values; the constructor copies its ten arguments into
 * same-named public fields unchanged.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnQueueMemberStatusEvent
	{
		public int id;

		public string mVB_Queue;

		public string mVB_MemberName;

		public string mVB_Location;

		public string mVB_Membership;

		/// <summary>
		/// The five values from penalty to paused are plain ints, stored as given; nothing here
		/// range-checks them or turns them into an enum.
		/// </summary>
		public int mVB_Penalty;

		public int mVB_CallsTaken;

		public int mVB_LastCall;

		public int mVB_Status;

		public int mVB_Paused;

		public _DMVBCTIEvents_OnQueueMemberStatusEvent(int id, string mVB_Queue, string mVB_MemberName, string mVB_Location, string mVB_Membership, int mVB_Penalty, int mVB_CallsTaken, int mVB_LastCall, int mVB_Status, int mVB_Paused)
		{
			this.id = id;
			this.mVB_Queue = mVB_Queue;
			this.mVB_MemberName = mVB_MemberName;
			this.mVB_Location = mVB_Location;
			this.mVB_Membership = mVB_Membership;
			this.mVB_Penalty = mVB_Penalty;
			this.mVB_CallsTaken = mVB_CallsTaken;
			this.mVB_LastCall = mVB_LastCall;
			this.mVB_Status = mVB_Status;
			this.mVB_Paused = mVB_Paused;
		}
	}
}
