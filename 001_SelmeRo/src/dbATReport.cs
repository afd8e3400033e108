namespace selmero
{
	/// <summary>
	/// The reports import both dbAutoTrack.DataReports and its Design namespace, which each name a
	/// dbATReport; the bare name finds this one, the base of the Design one.
	/// </summary>
	public class dbATReport : dbAutoTrack.DataReports.dbATReport
	{
	}
}
