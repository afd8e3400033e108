using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Formulas.Tests
{
    /// <summary>Spreadsheets kept on the stand-in service, through the engine that Googlesheet uses.</summary>
    public class GooglesheetTests : IDisposable
    {
        private readonly GoogleService service = new GoogleService();

        public void Dispose()
        {
            service.Dispose();
        }

        private static int Code(Action action)
        {
            return Assert.Throws<SpreadsheetException>(action).GetCode();
        }

        [Fact]
        public void A_spreadsheet_saved_to_the_service_loads_back_with_its_cells()
        {
            SpreadsheetDocument document = service.Document();
            document.SaveSpreadsheet("Farm 2024");
            document.Put("A1", "Wheat").Put("B1", "12.5").Put("C1", "=B1*4");
            document.FlushChanges();

            SpreadsheetDocument again = service.Document();
            again.LoadSpreadsheet("Farm 2024");
            Assert.Equal("Wheat", again.Input("A1"));
            Assert.Equal("12.5", again.Input("B1"));
            Assert.Equal("=B1*4", again.Input("C1"));
            Assert.Equal("50", again.Shown("C1"));
        }

        [Fact]
        public void Spreadsheets_are_listed_and_one_is_found_by_its_id()
        {
            SpreadsheetDocument document = service.Document();
            document.SaveSpreadsheet("Barley");
            document.Put("A1", "barley").FlushChanges();
            document.SaveSpreadsheet("Oats");
            document.Put("A1", "oats").FlushChanges();

            document.RefreshSpreadsheetList();
            Assert.Equal(new[] { "Barley", "Oats" }, document.GetSpreadsheetList().Cast<ConfigEntry>().Select(e => e.GetName()).OrderBy(n => n));
            string barley = document.GetSpreadsheetList().Cast<ConfigEntry>().Single(e => e.GetName() == "Barley").GetValue();

            SpreadsheetDocument byId = service.Document();
            byId.Config("ID=" + barley);
            byId.LoadSpreadsheet("");
            Assert.Equal("Barley", byId.Config("Title"));
            Assert.Equal("barley", byId.Input("A1"));
        }

        [Fact]
        public void Sheets_are_added_renamed_and_deleted_on_the_service()
        {
            SpreadsheetDocument document = service.Document();
            document.SaveSpreadsheet("Farm");
            document.AddSheet("Costs", 20, 5);
            document.SetSheetIndex(1);
            document.Put("A1", "seed").FlushChanges();
            document.SetSheetIndex(0);
            document.RenameCurrentSheet("Yields");

            SpreadsheetDocument again = service.Document();
            again.LoadSpreadsheet("Farm");
            Assert.Equal(2, again.GetSheetCount());
            Assert.Equal("Yields", again.GetCurrentSheetTitle());
            again.SetSheetIndex(1);
            Assert.Equal("Costs", again.GetCurrentSheetTitle());
            Assert.Equal("20 x 5", again.GetCurrentRowCount() + " x " + again.GetCurrentColumnCount());
            Assert.Equal("seed", again.Input("A1"));

            again.SetSheetIndex(0);
            again.DeleteCurrentSheet();
            Assert.Equal(916, Code(() => again.DeleteCurrentSheet()));
            SpreadsheetDocument last = service.Document();
            last.LoadSpreadsheet("Farm");
            Assert.Equal(1, last.GetSheetCount());
            Assert.Equal("Costs", last.GetCurrentSheetTitle());
        }

        [Fact]
        public void Deleting_rows_removes_those_rows_and_moves_the_rest_up()
        {
            SpreadsheetDocument document = service.Document();
            document.SaveSpreadsheet("Rows");
            document.Put("A1", "Field");
            for (int row = 2; row <= 6; row++) document.Put("A" + row, "field " + row);
            document.FlushChanges();

            document.DeleteRows(2, 2);
            Assert.Equal(917, Code(() => document.DeleteRows(0, 1)));

            SpreadsheetDocument again = service.Document();
            again.LoadSpreadsheet("Rows");
            Assert.Equal("Field|field 2|field 5|field 6||", string.Concat(Enumerable.Range(1, 5).Select(r => again.Input("A" + r) + "|")));
            Assert.Equal(998, again.GetCurrentRowCount());
        }

        [Fact]
        public void A_workbook_file_is_uploaded_and_converted_into_a_spreadsheet()
        {
            string file = Path.Combine(Path.GetTempPath(), "005-upload-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                Workbook book = new Workbook().Set("A1", "Rent").Number("B1", "800").SetFormula("B2", "=B1/4");
                book.Save(file);

                SpreadsheetDocument document = service.Document();
                document.SetSpreadsheetTitle(file);
                document.SaveSpreadsheet("Rent");
                Assert.Equal("Rent", document.Input("A1"));
                Assert.Equal("800", document.Input("B1"));
                Assert.Equal("=B1/4", document.Input("B2"));
                Assert.Equal("200", document.Shown("B2"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void A_spreadsheet_is_renamed_and_deleted_through_the_file_service()
        {
            SpreadsheetDocument document = service.Document();
            document.SaveSpreadsheet("Old name");
            document.LoadWithTitle("Old name", "New name");

            Assert.Equal(911, Code(() => service.Document().LoadSpreadsheet("Old name")));
            service.Document().LoadSpreadsheet("New name");

            document.ReloadSpreadsheet("New name");
            Assert.Equal(911, Code(() => service.Document().LoadSpreadsheet("New name")));
        }

        [Fact]
        public void Without_a_token_from_the_service_every_request_is_refused()
        {
            SpreadsheetDocument document = service.Document("Bearer made-up");

            SpreadsheetException refused = Assert.Throws<SpreadsheetException>(() => document.RefreshSpreadsheetList());
            Assert.Equal(151, refused.GetCode());
            Assert.Contains("401", refused.Message);
            Assert.Contains("Invalid Credentials", Assert.Throws<SpreadsheetException>(() => document.SaveSpreadsheet("Farm")).Message);
            Assert.Empty(service.Server.Store.Files);
        }
    }
}
