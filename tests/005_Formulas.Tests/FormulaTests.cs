using System;
using Xunit;

namespace Formulas.Tests
{
    /// <summary>Formulas tokenized, parsed and evaluated over a sheet, through the engine that Exceldoc uses.</summary>
    public class FormulaTests
    {
        [Fact]
        public void A_formula_over_cells_is_evaluated_and_follows_the_cells_it_reads()
        {
            Workbook book = new Workbook().Number("A1", "2").Number("A2", "3").SetFormula("A3", "=SUM(A1:A2)*2");

            Assert.Equal("10", book.Value("A3"));
            book.Number("A1", "7");
            book.Recalculate();
            Assert.Equal("20", book.Value("A3"));
        }

        [Fact]
        public void With_AutoRecalculate_an_edit_recalculates_at_once_and_without_it_waits()
        {
            Workbook book = new Workbook().Number("A1", "2").SetFormula("A2", "=A1*10");
            Assert.Equal("20", book.Value("A2"));

            book.Number("A1", "3");
            Assert.Equal("20", book.Value("A2"));

            book.Config("AutoRecalculate=true");
            book.Number("A1", "4");
            Assert.Equal("40", book.Value("A2"));
        }

        [Theory]
        [InlineData("2+3*4", "14")]
        [InlineData("(2+3)*4", "20")]
        [InlineData("2^3^2", "64")]
        [InlineData("-2^2", "4")]
        [InlineData("10-2-3", "5")]
        [InlineData("50%*4", "2")]
        [InlineData("1&2+3", "15")]
        [InlineData("3>2", "TRUE")]
        public void Operators_bind_in_order_of_precedence(string formula, string expected)
        {
            Assert.Equal(expected, new Workbook().Evaluate(formula));
        }

        [Theory]
        [InlineData("1/0", "#DIV/0!")]
        [InlineData("NA()", "#N/A")]
        [InlineData("SQRT(-1)", "#NUM!")]
        [InlineData("\"a\"+1", "#VALUE!")]
        [InlineData("SUM(1,1/0)", "#DIV/0!")]
        [InlineData("ISERROR(1/0)", "TRUE")]
        [InlineData("IF(ISNA(NA()),\"none\",1)", "none")]
        public void Error_values_arise_and_pass_through_functions(string formula, string expected)
        {
            Assert.Equal(expected, new Workbook().Evaluate(formula));
        }

        [Fact]
        public void A_function_takes_the_number_of_arguments_it_allows()
        {
            Workbook book = new Workbook();

            Assert.Equal("3", book.Evaluate("AVERAGE(2,4)"));
            Assert.Equal("2", book.Evaluate("LOG(100)"));
            Assert.Equal("b", book.Evaluate("CHOOSE(2,\"a\",\"b\")"));
            Assert.Contains("Missing arguments", Assert.Throws<SpreadsheetException>(() => book.Evaluate("ROUND(1)")).Message);
            Assert.Contains("Too much arguments", Assert.Throws<SpreadsheetException>(() => book.Evaluate("ABS(1,2)")).Message);
        }

        [Fact]
        public void ADDRESS_and_the_lookups_take_a_count_between_their_limits()
        {
            Workbook book = new Workbook().Number("A1", "1").Set("B1", "Oats").Number("A2", "2").Set("B2", "Rye");

            book.Engine.SetCell("D1");
            Assert.Equal("$C$2", book.Evaluate("ADDRESS(2,3)"));
            Assert.Equal("Rye", book.Evaluate("VLOOKUP(2,A1:B2,2)"));
            Assert.Equal("2", book.Evaluate("HLOOKUP(1,A1:B2,2,FALSE)"));
            Assert.Contains("Missing arguments", Assert.Throws<SpreadsheetException>(() => book.Evaluate("VLOOKUP(2,A1:B2)")).Message);
        }

        [Fact]
        public void Ranges_reach_across_sheets_and_through_named_ranges()
        {
            Workbook book = new Workbook().Number("A1", "1").Number("A2", "2").Number("A3", "30");
            book.Engine.SetSheetCount(2);
            book.Sheet(1).Number("B1", "5");
            book.Engine.SetSheetName("Data");
            book.Sheet(0).Config("AddNamedRange=Total=Sheet1!$A$1:$A$3");

            book.Engine.SetCell("D1");
            Assert.Equal("10", book.Evaluate("Data!B1*2"));
            Assert.Equal("33", book.Evaluate("SUM(Total)"));
            Assert.Equal("1", book.Evaluate("COUNTIF(A1:A3,\">5\")"));
            Assert.Equal("3", book.Evaluate("SUMIF(A1:A3,\"<5\")"));
        }

        [Fact]
        public void References_move_with_inserted_rows_and_break_with_deleted_ones()
        {
            Workbook book = new Workbook().Number("A1", "1").Number("A2", "2").SetFormula("A3", "=A1+A2");

            book.InsertRows(2, 2);
            Assert.Equal("=A1+A4", book.Formula("A5"));
            Assert.Equal("3", book.Value("A5"));

            book.DeleteRows(1, 1);
            book.Recalculate();
            Assert.Equal("=#REF!+A3", book.Formula("A4"));
            Assert.Equal("#REF!", book.Value("A4"));
        }

        [Theory]
        [InlineData("DAY(59)", "28")]
        [InlineData("DAY(60)", "28")]   // the invented 29 February has no day of its own here
        [InlineData("DAY(61)", "1")]
        [InlineData("WEEKDAY(45366)", "6")]
        [InlineData("DAY(DATE(2024,3,15))", "15")]
        public void Date_serials_count_from_1900_with_its_false_leap_day(string formula, string expected)
        {
            Assert.Equal(expected, new Workbook().Evaluate(formula));
        }

        [Theory]
        [InlineData("DAY(EOMONTH(DATE(2024,3,15),0))", "31")]
        [InlineData("MONTH(DATE(2024,13,1))", "1")]
        [InlineData("WEEKDAY(45368,2)", "7")]
        [InlineData("STDEVP(2,4,4,4,5,5,7,9)", "2")]
        [InlineData("\"abc\"=\"ABC\"", "TRUE")]
        [InlineData("\"abc\"<>\"ABC\"", "FALSE")]
        public void Date_statistic_and_text_functions_give_spreadsheet_results(string formula, string expected)
        {
            Assert.Equal(expected, new Workbook().Evaluate(formula));
        }

        [Fact]
        public void SUMIF_adds_the_sum_range_from_its_own_first_row()
        {
            Workbook book = new Workbook().Number("A1", "1").Number("A2", "5").Number("A3", "9")
                .Number("B2", "10").Number("B3", "20").Number("B4", "40");

            book.Engine.SetCell("D1");
            Assert.Equal("60", book.Evaluate("SUMIF(A1:A3,\">2\",B2:B4)"));
        }

        [Fact]
        public void A_date_typed_into_a_number_cell_is_stored_as_its_serial()
        {
            Workbook book = new Workbook().Number("B2", "2024-03-15");

            Assert.Equal("45366", book.Value("B2"));
        }

        [Fact]
        public void An_unknown_function_is_asked_of_the_host()
        {
            Workbook book = new Workbook();
            book.Function = (name, parameters) => name == "TWICE" ? (2 * double.Parse(parameters)).ToString() : null;

            Assert.Equal("14", book.Evaluate("TWICE(7)"));
        }
    }
}
