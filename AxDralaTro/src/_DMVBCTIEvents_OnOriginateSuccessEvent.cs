/*
 * Holds one OnOriginateSuccess event's values in public fields; the constructor copies its eight
 * arguments into the fields of the same names, with no checks.
 */
namespace AxDralaTro
{
	public class _DMVBCTIEvents_OnOriginateSuccessEvent
	{
		public int id;

		public string mVB_Privilege;

		public string mvb_channel;

		public string mvb_context;

		public string mVB_Exten;

		/// <summary>
		/// mVB_Reason is the only int besides id; it is stored as given, with no range check.
		/// </summary>
		public int mVB_Reason;

		public string mVB_Uniqueid;

		public string mVB_ActionID;

		public _DMVBCTIEvents_OnOriginateSuccessEvent(int id, string mVB_Privilege, string mvb_channel, string mvb_context, string mVB_Exten, int mVB_Reason, string mVB_Uniqueid, string mVB_ActionID)
		{
			this.id = id;
			this.mVB_Privilege = mVB_Privilege;
			this.mvb_channel = mvb_channel;
			this.mvb_context = mvb_context;
			this.mVB_Exten = mVB_Exten;
			this.mVB_Reason = mVB_Reason;
			this.mVB_Uniqueid = mVB_Uniqueid;
			this.mVB_ActionID = mVB_ActionID;
		}
	}
}
