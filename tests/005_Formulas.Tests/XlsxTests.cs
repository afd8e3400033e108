using System;
using System.IO;
using System.IO.Compression;
using nsoftware.InSpreadsheet;
using Xunit;

namespace Formulas.Tests
{
    /// <summary>Workbooks written to .xlsx and read back, through the engine that Exceldoc uses.</summary>
    public class XlsxTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "005-xlsx-" + Guid.NewGuid().ToString("N"));

        public XlsxTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Values_formulas_and_styles_survive_a_save_and_a_load()
        {
            string file = Path.Combine(folder, "farm.xlsx");
            Workbook book = new Workbook().Set("A1", "Crop").Number("B1", "1234.5").Number("D1", "2024-03-15")
                .Set("C1", "true", ExceldocCellTypes.ctBoolean).SetFormula("A2", "=B1*2");
            book.Engine.SetCell("B1");
            book.Engine.SetCellFormat("#,##0.00");
            book.Engine.SetCell("A1");
            CellStyle style = new CellStyle(book.Engine.GetCellStyle());
            style.FontName = "Arial";
            style.FontSize = 14;
            style.FontStyle = FontStyles.fsBoldItalic;
            style.FontColor = "rgb=FFFF0000";
            style.BackgroundColor = "rgb=FFFFFF00";
            style.HorizontalAlignment = HorizontalAlignments.haCenter;
            book.Engine.SetSheetCount(2);
            book.Sheet(1).Number("A1", "7");
            book.Engine.SetSheetName("Costs");
            book.Sheet(0).SetFormula("A3", "=Costs!A1+1");
            book.Save(file);

            using (System.IO.Compression.ZipArchive zip = ZipFile.OpenRead(file))
            using (StreamReader sheet = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                Assert.Contains("<f>B1*2</f>", sheet.ReadToEnd());

            Workbook again = new Workbook();
            again.Load(file);
            Assert.Equal("Crop", again.Value("A1"));
            Assert.Equal("1,234.50", again.Text("B1"));
            Assert.Equal("TRUE", again.Text("C1"));
            Assert.Equal("45366", again.Value("D1"));
            Assert.Equal("=B1*2", again.Formula("A2"));
            Assert.Equal("2469", again.Value("A2"));
            Assert.Equal("8", again.Value("A3"));
            again.Engine.SetCell("A1");
            CellStyle loaded = new CellStyle(again.Engine.GetCellStyle());
            Assert.Equal("Arial", loaded.FontName);
            Assert.Equal(14, loaded.FontSize);
            Assert.Equal(FontStyles.fsBoldItalic, loaded.FontStyle);
            Assert.Contains("rgb=FFFF0000", loaded.FontColor);
            Assert.Contains("rgb=FFFFFF00", loaded.BackgroundColor);
            Assert.Equal(HorizontalAlignments.haCenter, loaded.HorizontalAlignment);
            Assert.Equal(2, again.Engine.GetSheetCount());
            Assert.Equal("Costs", again.Sheet(1).Engine.GetSheetName());
        }

        [Fact]
        public void Text_with_markup_characters_and_spaces_comes_back_as_written()
        {
            string file = Path.Combine(folder, "text.xlsx");
            string text = "  <Barley & \"Oats\"> für 5€  ";
            new Workbook().Set("A1", text).Save(file);

            Workbook again = new Workbook();
            again.Load(file);
            Assert.Equal(text, again.Value("A1"));
        }

        [Fact]
        public void Merged_cells_frozen_panes_and_sizes_are_kept()
        {
            string file = Path.Combine(folder, "layout.xlsx");
            Workbook book = new Workbook().Set("A1", "x");
            book.Merge("B2:C3");
            book.Freeze(1, 2);
            book.Engine.ApplyRegion(3, 1, 140);
            book.Engine.MoveRegion(4, 1, 40);
            book.Save(file);

            Workbook again = new Workbook();
            again.Load(file);
            Assert.Equal("1", again.Config("MergedRangeCount"));
            Assert.Equal("B2:C3", again.Config("MergedRange[0]"));
            Assert.Equal("1", again.Config("FrozenRows"));
            Assert.Equal("2", again.Config("FrozenColumns"));
            Assert.Equal(140, again.Engine.GetFrozenOffset(3, 1));
            Assert.Equal(40, again.Engine.GetSpan(4, 1));
        }

        [Fact]
        public void A_loaded_formula_that_does_not_parse_keeps_its_text_when_errors_are_ignored()
        {
            string file = Path.Combine(folder, "unparsed.xlsx");
            new Workbook().Number("B1", "3").SetFormula("A2", "=B1*2").Save(file);
            using (System.IO.Compression.ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Update))
            {
                ZipArchiveEntry entry = zip.GetEntry("xl/worksheets/sheet1.xml");
                string xml;
                using (StreamReader reader = new StreamReader(entry.Open())) xml = reader.ReadToEnd();
                entry.Delete();
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("xl/worksheets/sheet1.xml").Open()))
                    writer.Write(xml.Replace("<f>B1*2</f>", "<f>B1*</f>"));
            }

            Workbook again = new Workbook();
            again.Config("IgnoreCalculationErrors=true");
            again.Load(file);
            Assert.Equal("=B1*", again.Formula("A2"));
            Assert.Contains("508: Invalid formula: B1*", again.Errors);
        }

        [Fact]
        public void A_border_changed_on_a_loaded_cell_leaves_the_same_style_on_a_sheet_read_later()
        {
            string file = Path.Combine(folder, "borders.xlsx");
            Workbook book = new Workbook().Set("A1", "Barley");
            book.Engine.SetSheetCount(2);
            book.Sheet(1).Set("A1", "Oats");
            foreach (int index in new[] { 0, 1 })
            {
                book.Sheet(index).Engine.SetCell("A1");
                new CellStyle(book.Engine.GetCellStyle()).RightBorderStyle = BorderStyles.bsThin;
            }
            book.Sheet(0).Save(file);

            Workbook again = new Workbook();
            again.Config("LoadAllSheet=false");
            again.Load(file);
            again.Engine.SetCell("A1");
            new CellStyle(again.Engine.GetCellStyle()).RightBorderStyle = BorderStyles.bsThick;
            again.Sheet(1).Engine.SetCell("A1");
            Assert.Equal(BorderStyles.bsThin, new CellStyle(again.Engine.GetCellStyle()).RightBorderStyle);
        }

        [Fact]
        public void A_workbook_loaded_after_another_keeps_none_of_its_colors_or_default_style()
        {
            string styled = Path.Combine(folder, "styled-colors.xlsx"), plain = Path.Combine(folder, "plain-after.xlsx"), again = Path.Combine(folder, "plain-again.xlsx");
            Workbook book = new Workbook().Set("A1", "Rye");
            book.Engine.SetCell("A1");
            new CellStyle(book.Engine.GetCellStyle()).FontName = "Arial";
            book.Save(styled);
            EditStyles(styled, xml => xml.Replace("<xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" /></cellStyleXfs>", "<xf numFmtId=\"0\" fontId=\"1\" fillId=\"0\" borderId=\"0\" /></cellStyleXfs>")
                .Replace("</styleSheet>", "<colors><mruColors><color rgb=\"FF00AA00\"/></mruColors></colors></styleSheet>"));
            new Workbook().Set("A1", "Millet").Save(plain);
            EditStyles(plain, xml => xml.Replace(" <cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\" /></cellStyles>", ""));

            Workbook reused = new Workbook();
            reused.Load(styled);
            reused.Load(plain);
            reused.Engine.SetCell("C5");
            Assert.NotEqual("Arial", new CellStyle(reused.Engine.GetCellStyle()).FontName);
            reused.Save(again);
            Assert.DoesNotContain("<colors>", ReadStyles(again));
        }

        [Fact]
        public void Table_styles_without_dxfs_are_written_once()
        {
            string file = Path.Combine(folder, "tablestyles-nodxfs.xlsx"), saved = Path.Combine(folder, "tablestyles-saved.xlsx");
            new Workbook().Set("A1", "Hay").Save(file);
            EditStyles(file, xml => xml.Replace("<dxfs count=\"0\" />", ""));

            Workbook book = new Workbook();
            book.Load(file);
            book.Save(saved);
            string styles = ReadStyles(saved);
            Assert.Equal(styles.IndexOf("<tableStyles"), styles.LastIndexOf("<tableStyles"));
        }

        private static void EditStyles(string file, Func<string, string> edit)
        {
            using (System.IO.Compression.ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Update))
            {
                ZipArchiveEntry entry = zip.GetEntry("xl/styles.xml");
                string xml;
                using (StreamReader reader = new StreamReader(entry.Open())) xml = reader.ReadToEnd();
                Assert.NotEqual(xml, edit(xml));
                entry.Delete();
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("xl/styles.xml").Open()))
                    writer.Write(edit(xml));
            }
        }

        private static string ReadStyles(string file)
        {
            using (System.IO.Compression.ZipArchive zip = ZipFile.OpenRead(file))
            using (StreamReader reader = new StreamReader(zip.GetEntry("xl/styles.xml").Open()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void A_format_added_after_a_load_gets_an_id_of_its_own()
        {
            string file = Path.Combine(folder, "formats.xlsx");
            Workbook book = new Workbook().Number("B1", "1.5");
            book.Engine.SetCellFormat("0.000");
            book.Save(file);
            Workbook again = new Workbook();
            again.Load(file);
            again.Number("C1", "1.5");
            again.Engine.SetCellFormat("0.0000");
            again.Save(Path.Combine(folder, "formats-again.xlsx"));

            Workbook last = new Workbook();
            last.Load(Path.Combine(folder, "formats-again.xlsx"));
            Assert.Equal("1.500", last.Text("B1"));
            Assert.Equal("1.5000", last.Text("C1"));
        }

        [Fact]
        public void Differing_borders_inside_and_along_a_range_read_as_mixed_and_stay_when_another_side_is_set()
        {
            Workbook book = new Workbook().Set("A1", "Wheat").Set("B2", "Corn");
            book.Engine.SetCell("A1");
            CellStyle a1 = new CellStyle(book.Engine.GetCellStyle());
            a1.RightBorderStyle = BorderStyles.bsThin;
            a1.BottomBorderStyle = BorderStyles.bsThin;
            book.Engine.SetCell("B2");
            new CellStyle(book.Engine.GetCellStyle()).BottomBorderStyle = BorderStyles.bsThin;

            book.Engine.SetCell("A1:B2");
            CellStyle range = new CellStyle(book.Engine.GetCellStyle());
            Assert.Equal(100, (int) range.HorizontalBorderStyle);
            Assert.Equal(100, (int) range.VerticalBorderStyle);
            range.LeftBorderStyle = BorderStyles.bsThick;

            book.Engine.SetCell("A2");
            Assert.Equal(BorderStyles.bsNone, new CellStyle(book.Engine.GetCellStyle()).RightBorderStyle);
            book.Engine.SetCell("B1");
            Assert.Equal(BorderStyles.bsNone, new CellStyle(book.Engine.GetCellStyle()).BottomBorderStyle);
            book.Engine.SetCell("A1");
            Assert.Equal(BorderStyles.bsThin, new CellStyle(book.Engine.GetCellStyle()).RightBorderStyle);
            Assert.Equal(BorderStyles.bsThin, new CellStyle(book.Engine.GetCellStyle()).BottomBorderStyle);
            book.Engine.SetCell("B2");
            Assert.Equal(BorderStyles.bsThin, new CellStyle(book.Engine.GetCellStyle()).BottomBorderStyle);
        }

        [Fact]
        public void A_number_format_set_on_one_column_or_one_row_of_cells_is_applied()
        {
            Workbook book = new Workbook().Number("A1", "1.5").Number("A2", "2.5").Number("B1", "3.5");
            book.Engine.SetCell("A1:A2");
            book.Engine.SetCellFormat("0.00");
            book.Engine.SetCell("A1:B1");
            book.Engine.SetCellFormat("0.000");

            Assert.Equal("2.50", book.Text("A2"));
            Assert.Equal("3.500", book.Text("B1"));
        }

        [Fact]
        public void Saving_over_a_file_needs_Overwrite()
        {
            string file = Path.Combine(folder, "kept.xlsx");
            File.WriteAllText(file, "not mine");

            Assert.Throws<SpreadsheetException>(() => new Workbook().Set("A1", "x").Save(file, false));
            Assert.Equal("not mine", File.ReadAllText(file));
        }

        [Fact]
        public void A_missing_or_broken_file_is_refused_with_a_spreadsheet_error()
        {
            string broken = Path.Combine(folder, "broken.xlsx");
            File.WriteAllText(broken, "this is no workbook");

            Assert.Throws<SpreadsheetException>(() => new Workbook().Load(Path.Combine(folder, "missing.xlsx")));
            Assert.Throws<SpreadsheetException>(() => new Workbook().Load(broken));
        }
    }
}
