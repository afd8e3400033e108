namespace selmero
{
	/// <summary>
	/// dbutil's view of the session that mainfrm keeps: the current profile and ledger. Until
	/// mainfrm is in the build this file stays out of it, and dbutil works on the default profile.
	/// </summary>
	public partial class dbutil
	{
		partial void readsession(ref string profile, ref string ledger)
		{
			profile = mainfrm.currentprofile;
			ledger = mainfrm.currentledger;
		}
	}
}
