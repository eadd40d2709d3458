/*
 * Carries an int id plus two channels, two unique ids and two caller ids as numbered pairs, each
 * copied unchanged by the constructor.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnUnlinkEvent
	{
		public int id;

		public string mVB_Channel1;

		public string mVB_Channel2;

		public string mVB_Uniqueid1;

		public string mVB_Uniqueid2;

		public string mVB_CallerID1;

		public string mVB_CallerID2;

		/// <summary>
		/// Arguments keep their 1 and 2 order, so swapping them swaps the pair.
		/// </summary>
		public _DMVBCTIEvents_OnUnlinkEvent(int id, string mVB_Channel1, string mVB_Channel2, string mVB_Uniqueid1, string mVB_Uniqueid2, string mVB_CallerID1, string mVB_CallerID2)
		{
			this.id = id;
			this.mVB_Channel1 = mVB_Channel1;
			this.mVB_Channel2 = mVB_Channel2;
			this.mVB_Uniqueid1 = mVB_Uniqueid1;
			this.mVB_Uniqueid2 = mVB_Uniqueid2;
			this.mVB_CallerID1 = mVB_CallerID1;
			this.mVB_CallerID2 = mVB_CallerID2;
		}
	}
}
