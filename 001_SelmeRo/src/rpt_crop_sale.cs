namespace selmero
{
	using dbAutoTrack.DataReports;

	/// <summary>
	/// The crop sale report with all its data (rptctl's Crop Sale report when "Minimal Data" isn't
	/// chosen): the minimal report's layout and totals, and in each sale a line more with the
	/// gross and share quantities, the grade, the operator and the field work (hours, fuel and
	/// labor) and a line with the notes; the field and report totals add the fuel cost and the
	/// labor.
	/// </summary>
	public class rpt_crop_sale : rpt_crop_sale_minimal
	{
		public rpt_crop_sale(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
			: base(rptdate, dba, rpttitle, rpttitle2, connstring, querystring, alternatecolors)
		{
			foreach (Section section in this.Sections)
			{
				if (section is Detail)
				{
					// The minimal detail ends with its implements line at 42.
					section.Controls.AddRange(new dbATControl[] {
						label("Gross Qty:", 0, 60, 54), box("GROSSQTY", 54, 60, 60, "0.00", AggregateType.None, SummaryRunning.None),
						label("Share Qty:", 120, 60, 54), box("SHAREQTY", 174, 60, 60, "0.00", AggregateType.None, SummaryRunning.None),
						label("Grade:", 240, 60, 36), box("GRADE", 276, 60, 42, "", AggregateType.None, SummaryRunning.None),
						label("Operator:", 324, 60, 48), box("OPERATOR", 372, 60, 102, "", AggregateType.None, SummaryRunning.None),
						label("Hours:", 480, 60, 36), box("HOURS", 516, 60, 36, "0.00", AggregateType.None, SummaryRunning.None),
						label("Fuel:", 558, 60, 30), box("FUELUSED", 588, 60, 42, "0.00", AggregateType.None, SummaryRunning.None),
						box("TOTFUELCOST", 630, 60, 54, "$#,##0.00", AggregateType.None, SummaryRunning.None),
						label("Labor:", 684, 60, 36), box("LABOR", 720, 60, 48, "$#,##0.00", AggregateType.None, SummaryRunning.None),
						label("Notes:", 0, 78, 66), box("NOTES", 66, 78, 690, "", AggregateType.None, SummaryRunning.None) });
					section.Height = 97F;
				}
				else if (section is GroupFooter || section is ReportFooter)
				{
					SummaryRunning running = section is GroupFooter ? SummaryRunning.Group : SummaryRunning.Report;
					section.Controls.AddRange(new dbATControl[] {
						label("Fuel Cost", 336, 26, 60), box("TOTFUELCOST", 402, 26, 72, "$#,##0.00", AggregateType.Sum, running),
						label("Labor", 570, 26, 36), box("LABOR", 618, 26, 102, "$#,##0.00", AggregateType.Sum, running) });
					section.Height = section.Height + 20F;
				}
			}
		}

		private static dbATLabel label(string text, float left, float top, float width)
		{
			return new dbATLabel { Name = "label" + text.Replace(" ", "").Replace(":", ""), Text = text, Left = left, Top = top, Width = width, Height = 18F };
		}

		private static dbATTextBox box(string field, float left, float top, float width, string format, AggregateType summary, SummaryRunning running)
		{
			return new dbATTextBox { Name = field.ToLower() + summary, DataField = field, Left = left, Top = top, Width = width, Height = 18F, OutputFormat = format, SummaryFunc = summary, SummaryRunning = running };
		}
	}
}
