using System;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace Formulas.Tests
{
    /// <summary>A sheet's range merged with its value search, and archives saved in streaming mode.</summary>
    public class MergeAndZipTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "005-mergezip-" + Guid.NewGuid().ToString("N"));

        public MergeAndZipTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Merging_a_range_away_from_A1_keeps_its_own_first_value_in_the_top_left_cell()
        {
            Worksheet2 sheet = new HostContext().o();
            sheet.SetCellValue(new CellRange(4, 0), "Oats");
            sheet.SetCellValue(new CellRange(5, 2), "Barley");

            sheet.ClearRange(new CellRange(4, 1, 5, 2));

            Assert.Equal("Barley", sheet.GetRawText(4, 1));
            Assert.Equal("", sheet.GetRawText(5, 2));
            Assert.Equal("Oats", sheet.GetRawText(4, 0));
        }

        [Fact]
        public void Merging_whole_columns_away_from_A_gives_each_column_the_first_cell_format()
        {
            HostContext book = new HostContext();
            book.h("C1");
            book.tl().SetNumberFormat("0.00");
            Worksheet2 sheet = book.o();

            sheet.ClearRange(new CellRange(0, 2, 1048575, 3, 1));

            Assert.True(sheet.HasColumnFormat(new CellRange(0, 3)));
        }

        [Fact]
        public void Whole_columns_copied_away_from_A_give_a_formatted_row_their_own_column_format()
        {
            HostContext book = new HostContext();
            book.W(2);
            book.h("C1:C1048576");
            book.tl().SetNumberFormat("0.00");
            book.m(1);
            book.h("A1:XFD1");
            book.tl().SetNumberFormat("0.0");

            book.t(1).CopyRange(book.t(0), new CellRange(0, 2, 1048575, 2, 1), new CellRange(0, 4, 1048575, 4, 1), true, false);

            book.h("E1");
            Assert.Equal("0.00", book.tl().NumberFormat());
        }

        [Fact]
        public void A_filled_block_ends_the_used_range_at_its_last_cell()
        {
            CellGrid grid = new CellGrid();
            grid.FillRange(1, 1, 2, 3, "Oats");

            Assert.Equal("B2:D3", grid.GetRangeText());
        }

        private sealed class Events : IOutputTarget
        {
            public readonly MemoryStream Data = new MemoryStream();
            public void Write(byte[] data, string name, long position, int count) { Data.Write(data, 0, count); }
            public void Begin(int index, string[] password) { }
            public void Configure(string[] names, bool[] overwrite) { }
            public void Write(string fileName, int code, int index, string description, bool[] cancel) { }
        }

        private sealed class Cancelling : IOutputTarget, IProgressReporter
        {
            public void Write(byte[] data, string name, long position, int count) { }
            public void Begin(int index, string[] password) { }
            public void Configure(string[] names, bool[] overwrite) { }
            public void Write(string fileName, int code, int index, string description, bool[] cancel) { }
            public void Tick(int percentDone, bool[] cancel) { cancel[0] = true; }
            public void SetLevel(int index) { }
        }

        private static string Entry(Stream archive)
        {
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(archive, ZipArchiveMode.Read))
            using (StreamReader reader = new StreamReader(zip.GetEntry("crops.txt").Open()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void Streaming_saves_into_the_named_file_or_else_into_the_events()
        {
            foreach (string file in new[] { Path.Combine(folder, "crops.zip"), "" })
            {
                Events events = new Events();
                ZipArchive archive = new ZipArchive(events, new object());
                archive.SetArchiveName(file);
                archive.AddEntry();
                FileEntry entry = (FileEntry) archive.GetEntries().N(0);
                entry.V("crops.txt");
                entry.Ks(System.Text.Encoding.UTF8.GetBytes("wheat"));
                archive.h("WriteToProgressEvent=true");

                archive.SaveArchive();

                events.Data.Position = 0;
                using (Stream saved = file.Length > 0 ? File.OpenRead(file) : (Stream) events.Data)
                    Assert.Equal("wheat", Entry(saved));
            }
        }

        [Fact]
        public void A_save_cancelled_from_its_progress_leaves_no_partial_archive()
        {
            string file = Path.Combine(folder, "cancelled.zip");
            ZipArchive archive = new ZipArchive(new Cancelling(), new object());
            archive.SetArchiveName(file);
            archive.AddEntry();
            FileEntry entry = (FileEntry) archive.GetEntries().N(0);
            entry.V("crops.txt");
            entry.Ks(System.Text.Encoding.UTF8.GetBytes("wheat"));

            archive.SaveArchive();

            Assert.False(File.Exists(file));
        }
    }
}
