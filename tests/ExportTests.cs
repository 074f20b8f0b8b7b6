/*
 * Exports Samples.Schedule() to a PDF and an Excel workbook in a fresh folder and reads the files
 * back to check their contents. The PDF's first page content stream is searched as ASCII text, so
 * each shown string appears in parentheses as a PDF literal string. Workbook cells are checked by
 * address on the combined sheet and on a per-group sheet. A Spanish UI culture must give Spanish
 * texts, and a blocked output path must be reported through FileIOResults instead of an exception.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using iTextSharp.text.pdf;
using LAYER_DATES;
using OfficeOpenXml;
using PDF_CORE;
using Xunit;

namespace EasyTime.Tests
{
    public class ExportTests
    {
        [Fact]
        public void PdfHoldsTheTable()
        {
            string folder = TestDatabase.Fresh();
            PdfScheduleWriter.CreatePdf(Path.Combine(folder, "week.pdf"), PdfScheduleWriter.TYPE_DEFAULT_DOCUMENT, Samples.Schedule());

            var reader = new PdfReader(Path.Combine(folder, "week.pdf"));
            Assert.Equal(1, reader.NumberOfPages);
            // The raw content stream is searched instead of extracted text; the parentheses make
            // each check match a whole string operand.
            string text = Encoding.ASCII.GetString(reader.GetPageContent(1));
            foreach (string shown in new[] { "(week)", "(Time)", "(Monday)", "(Friday)", "(Math)", "(Art)", "(Break)", "(07:00AM - 08:00AM)" })
                Assert.Contains(shown, text);
            Assert.DoesNotContain("(Tuesday)", text);
        }

        [Fact]
        public void WorkbookHasASheetPerGroup()
        {
            string folder = TestDatabase.Fresh();
            Assert.Equal(FileIOResults.SuccesfullIO, ExcelScheduleWriter.createExcel(Path.Combine(folder, "week.xlsx"), Samples.Schedule()));

            using (var package = new ExcelPackage(new FileInfo(Path.Combine(folder, "week.xlsx"))))
            {
                var sheets = package.Workbook.Worksheets;
                // One combined sheet comes first, then one sheet per group, in that order.
                Assert.Equal(new[] { "All schedules", "First", "Second" }, sheets.Select(s => s.Name));
                var all = sheets["All schedules"];
                Assert.Equal("Wednesday", all.Cells["D1"].Value);
                Assert.Equal("07:00AM - 08:00AM", all.Cells["A2"].Value);
                Assert.Equal("Math", all.Cells["C2"].Value);
                Assert.Equal("Art", all.Cells["E2"].Value);
                // Column A holds the time block and column B the group or special row label on
                // each row.
                Assert.Equal("First", all.Cells["B2"].Value);
                Assert.Equal("Break", all.Cells["B4"].Value);
                Assert.Equal("Art", all.Cells["D5"].Value);
                var second = sheets["Second"];
                Assert.Equal("Art", second.Cells["E2"].Value);
                Assert.Null(second.Cells["C2"].Value);
                Assert.Equal("Art", second.Cells["D4"].Value);
                Assert.Equal("Break", second.Cells["B3"].Value);
            }
        }

        [Fact]
        public void RegionalSpanishExportsInSpanish()
        {
            string folder = TestDatabase.Fresh();
            var culture = Thread.CurrentThread.CurrentUICulture;
            // The culture is restored in finally before any assert, so a failing export cannot
            // leave later tests running in Spanish.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("es-MX");
            try
            {
                PdfScheduleWriter.CreatePdf(Path.Combine(folder, "week.pdf"), PdfScheduleWriter.TYPE_DEFAULT_DOCUMENT, Samples.Schedule());
                ExcelScheduleWriter.createExcel(Path.Combine(folder, "week.xlsx"), Samples.Schedule());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }

            Assert.Contains("(Hora)", Encoding.ASCII.GetString(new PdfReader(Path.Combine(folder, "week.pdf")).GetPageContent(1)));
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(folder, "week.xlsx"))))
                Assert.Equal("Todos los horarios", package.Workbook.Worksheets[1].Name);
        }

        [Fact]
        public void LockedWorkbookIsReported()
        {
            string folder = TestDatabase.Fresh();
            // A directory at the workbook's path keeps the file from being written; createExcel
            // reports this as FileUsedByAnotherProcessError.
            Directory.CreateDirectory(Path.Combine(folder, "week.xlsx"));
            Assert.Equal(FileIOResults.FileUsedByAnotherProcessError, ExcelScheduleWriter.createExcel(Path.Combine(folder, "week.xlsx"), Samples.Schedule()));
        }
    }
}
