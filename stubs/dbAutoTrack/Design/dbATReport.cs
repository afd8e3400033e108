// Stands in for the dbAutoTrack report engine: the designer's name for the report class
// (dbAutoTrack.DataReports.Design.dbATReport). It is compiled into the program, on top of
// selmero.dbATReport, so that a report declared under either name fits a variable of the other.
namespace dbAutoTrack.DataReports.Design
{
	public class dbATReport : selmero.dbATReport
	{
	}
}
