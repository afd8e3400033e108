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
