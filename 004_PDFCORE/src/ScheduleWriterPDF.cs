/*
 * Renders a ScheduleInstance to a landscape A4 PDF with iTextSharp: a title from the file name,
 * then one table with a time column, a narrow group marker column and one column per day. Cells
 * are first collected into a column-by-row grid: time blocks with their RowSpan, and subjects with
 * a group-colored marker. They are then emitted row by row in the order PdfPTable fills its slots,
 * with empty or special-row cells filling the gaps. GetColumnWidths supplies the relative widths,
 * and the second CreatePdf overload splits a full path into name and folder. HeaderAndFooter
 * writes a name and the page number when a page ends, and PdfCellModel is a plain holder of cell
 * values.
 */
using System;
using LAYER_DATES;
using LAYER_DATES.model;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Globalization;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace PDF_CORE {
    public static class PdfScheduleWriter {
        public static int TYPE_DEFAULT_DOCUMENT = 1;

        /// <summary>
        /// docType is not read here. The stream opened below is closed also when an exception
        /// occurs first.
        /// </summary>
        public static void CreatePdf(string fileName, string filePath, int docType, ScheduleInstance scheduleData) {
            Language lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es" ? Language.Spanish : Language.English;
            // Specify the file name and path relative to the current directory or provide the full path.
            using Stream stream = File.Open(filePath + "\\" + fileName, FileMode.Create);
            // The Letter size given here is replaced by the rotated A4 set before Open. The four
            // numbers are the left, right, top and bottom margins.
            Document document = new Document(PageSize.Letter, 5, 5, 7, 7);
            PdfWriter writer = PdfWriter.GetInstance(document, stream);
            int columnCount = scheduleData.Days.Length;
            string[] columnsMustShow = {
                lang == Language.Spanish ? "Hora" : "Time",
                "G"
            };
            // Two fixed columns precede the days, so 5 days give a 7-column table.
            columnCount += columnsMustShow.Length; // time and group column
            // TableData is row-major with Days.Length entries per row, so 35 entries with 5 days
            // give 7 rows. Days must be non-empty and TableData non-null for this division.
            int rowsCount = scheduleData.TableData.Length / scheduleData.Days.Length;

            //start the pdf
            document.SetPageSize(PageSize.A4.Rotate());
            // The page size must be set before Open so that the first page already uses it.
            document.Open();
            document.AddAuthor(lang == Language.Spanish ? "Editor de horarios Scredule© - Nortafen® 2021" : "Scredule© schedules editor - Nortafen® 2021");
            document.AddTitle(Path.GetFileNameWithoutExtension(fileName));
            Paragraph title = new Paragraph(new Chunk(Path.GetFileNameWithoutExtension(fileName), new iTextSharp.text.Font(iTextSharp.text.Font.TIMES_ROMAN, 16)));
            title.SpacingBefore = 10;
            title.SpacingAfter = 10;
            document.Add(title);
            //TABLE
            //--FIRST ROW (HEAD)
            PdfPTable table = new PdfPTable(columnCount);
            // GetColumnWidths returns Days.Length + 2 widths, matching columnCount.
            table.SetWidths(GetColumnWidths(scheduleData.Days.Length));
            table.WidthPercentage = 100;
            iTextSharp.text.Font headerFont = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12, iTextSharp.text.Font.NORMAL, BaseColor.Black);

            //Create the others cell of the head
            for (int i = 0; i < table.NumberOfColumns; i++) {
                // The first two indexes take the fixed labels and later ones the day at i minus 2,
                // so i = 4 shows Days[2].
                PdfPCell headCell = new PdfPCell(new Phrase(i < columnsMustShow.Length ? columnsMustShow[i] : DaysHelper.GetDayName(scheduleData.Days[i - columnsMustShow.Length], lang),headerFont));
                headCell.BorderWidthTop = 1;
                headCell.BorderWidthBottom = 1;
                headCell.BorderWidthLeft = 0;
                headCell.BorderWidthRight = 0;
                headCell.BorderColor = new BaseColor(System.Drawing.Color.FromArgb(200, 200, 200));
                headCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                headCell.BackgroundColor = new BaseColor(System.Drawing.Color.FromArgb(250, 250, 250));
                headCell.Padding = 7;
                table.AddCell(headCell);
            }
            //ALL CELLS
            PdfPCell[,] cells = new PdfPCell[columnCount, rowsCount];
            //capture the timeline
            int iRow = 0;
            //--TIME COLUMN
            iTextSharp.text.Font timeFont = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 10, iTextSharp.text.Font.NORMAL, new BaseColor(System.Drawing.Color.FromArgb(53, 69, 81)));
            // Each time cell is stored at the first row of its block, and rows covered by its
            // RowSpan stay null in column 0. The RowSpans must sum to at most rowsCount, the grid
            // height.
            foreach (TimeBlock block in scheduleData.TimeBlockList.Items) {
                PdfPCell rowCell = new PdfPCell(new Phrase(block.ToString(), timeFont));
                rowCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                rowCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
                rowCell.FixedHeight = 30;
                BaseColor backgroundColor = new BaseColor(System.Drawing.Color.FromArgb(234, 234, 234));
                rowCell.BackgroundColor = backgroundColor;
                rowCell.BorderWidthTop = 1;
                rowCell.BorderWidthBottom = 1;
                rowCell.BorderColor = new BaseColor(System.Drawing.Color.FromArgb(200, 200, 200));
                rowCell.Rowspan = block.RowSpan;
                cells[0, iRow] = rowCell;
                // With spans 1, 2, 1 the time cells go to rows 0, 1 and 3.
                iRow += block.RowSpan;
            }

            //SUBJECT CELLS
            for (int i = 0; i < scheduleData.TableData.Length; i++) {
                if (scheduleData.TableData[i] != 0) {
                    //normal cell
                    //get info of the cell
                    iRow = i / scheduleData.Days.Length;
                    // Example with 5 days: index 12 gives iRow 2 and iColumn 2 + 2 = 4, the third
                    // day column.
                    int iColumn = i - iRow * scheduleData.Days.Length + columnsMustShow.Length;
                    // The id must match a subject in SubjectList, or subjectInfo is null and the
                    // color read below throws. The group color here comes from the subject's
                    // CustomGroupSet.
                    PeriodSet subjectInfo = scheduleData.SubjectList.Find(e => (e.Id == scheduleData.TableData[i]));

                    Color forecolor = Util.GetForeColorForBackground(Color.FromArgb(subjectInfo.CustomGroupSet.color));
                    bool forecolorLight = forecolor == Color.White;
                    // Black text becomes a near-black (20,20,20) and white stays white. The fill
                    // blends the group color by 0.2 toward white for light text and by 0.1 toward
                    // black for dark text.
                    BaseColor fontColor = new BaseColor(forecolor == Color.Black? Color.FromArgb(20,20,20): Color.White);
                    iTextSharp.text.Font subjectFont = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12, iTextSharp.text.Font.NORMAL,fontColor);
                    PdfPCell subjectCell = new PdfPCell(new Phrase(subjectInfo.name, subjectFont));
                    subjectCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    subjectCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
                    subjectCell.FixedHeight = 30;
                    BaseColor backgroundColor = new BaseColor( Util.Lerp(Color.FromArgb(subjectInfo.CustomGroupSet.color), forecolorLight ? System.Drawing.Color.White : System.Drawing.Color.Black, forecolorLight ? 0.2f : 0.1f));
                    subjectCell.BackgroundColor = backgroundColor;
                    subjectCell.BorderWidth = 2;
                    subjectCell.BorderColor = iTextSharp.text.BaseColor.White;

                    cells[iColumn, iRow] = subjectCell;

                    // The column-1 marker comes from the first subject found in the row; later
                    // subjects in that row leave it.
                    if (cells[1, iRow] == null) {
                        PdfPCell groupCell = new PdfPCell() {
                            FixedHeight = 30,
                            //CELL SUBJECT COLOR GROUP
                            BackgroundColor = new iTextSharp.text.BaseColor(Color.FromArgb(subjectInfo.CustomGroupSet.color)),
                            BorderWidth = 2,
                            BorderColor = iTextSharp.text.BaseColor.White
                        };
                        cells[1, iRow] = groupCell;
                    }
                }
            }
            //all cells
            for (iRow = 0; iRow < rowsCount; iRow++) {
                // Cells must be added row by row, left to right, because PdfPTable puts each
                // AddCell into its next free slot.
                for (int iColumn = 0; iColumn < columnCount; iColumn++) {
                    if (cells[iColumn, iRow] != null) {
                        //el bloque mayor es el que ya está creado
                        table.AddCell(cells[iColumn, iRow]);
                    } else {
                        // A null slot in column 0 adds nothing, since a time cell's RowSpan
                        // already fills it. In a special row, the only null slot that adds a cell
                        // is column 1, whose label spans Days.Length + 1 columns, so the row still
                        // fills columnCount slots.
                        if (!(iColumn == 0 || scheduleData.SpecialRows.Exists(e => e.RowIndex == iRow))) {
                            //cell empty
                            PdfPCell emptyCell = new PdfPCell();
                            emptyCell.BorderColor = BaseColor.White;
                            table.AddCell(emptyCell);
                        } else {
                            if (iColumn == 1) {
                                //cell special
                                PdfPCell specialCell = new PdfPCell(new Phrase(scheduleData.SpecialRows.Find(e => e.RowIndex == iRow).Label, timeFont));
                                specialCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                specialCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
                                specialCell.FixedHeight = 30;
                                specialCell.BackgroundColor = iTextSharp.text.BaseColor.LightGray;
                                specialCell.BorderWidth = 2;
                                specialCell.BorderColor = iTextSharp.text.BaseColor.White;
                                specialCell.Colspan = scheduleData.Days.Length + 1;
                                table.AddCell(specialCell);
                            }
                        }
                    }
                }
            }
            //FINAL
            document.Add(table);
            // Closing the document writes out the added table and finishes the PDF. The stream is
            // also disposed by the using declaration when the method returns.
            document.Close();
            writer.Close();
            stream.Close();
        }

        public static void CreatePdf(string fileName, int docType, ScheduleInstance scheduleData) {

            // The path is split the same way as in the Excel overload, and docType is passed
            // through unchanged.
            CreatePdf(Path.GetFileName(fileName), Path.GetDirectoryName(Path.GetFullPath(fileName)), docType, scheduleData);
        }
        private static float[] GetColumnWidths(int dayCount) {
            int timeCellSize = 15;
            int groupCellSize = 5;
            float[] widths = new float[2 + dayCount];
            widths[0] = timeCellSize;
            widths[1] = groupCellSize;
            // Widths are relative: 15 for time and 5 for the group marker, with the remaining 80
            // split among the days, so 5 days get 16 each.
            float otherWidthsSplitted = (100f - timeCellSize - groupCellSize) / dayCount;
            for (int i = 2; i < widths.Length; i++) {
                widths[i] = otherWidthsSplitted;
            }

            return widths;
        }

        /// <summary>
        /// iTextSharp calls OnEndPage as each page is finished once an instance is set as the
        /// writer's page event.
        /// </summary>
        public class HeaderAndFooter : PdfPageEventHelper {
            private string name = "";
            protected Phrase footer;
            protected Phrase header;
            public HeaderAndFooter(string name) {
                this.name = name;
                header = new Phrase("***** Header *****");
                footer = new Phrase("**** Footer ****");

            }

            /// <summary>
            /// These fonts are static and shared by every instance.
            /// </summary>
            private static iTextSharp.text.Font headerFont = new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 9, iTextSharp.text.Font.NORMAL, BaseColor.Blue);
            private static iTextSharp.text.Font footerFont = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 9, iTextSharp.text.Font.BOLD, BaseColor.Blue);

            public override void OnEndPage(PdfWriter writer, Document document) {

                PdfContentByte cb = writer.DirectContent;
                string header = "Name: " + name;

                // The name line is drawn 30 units above the top margin edge near the left margin.
                // The page number is right-aligned 20 units below the bottom margin edge.
                ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase(header, headerFont), document.LeftMargin - 1, document.Top + 30, 0);


                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, new Phrase(String.Format(" {0} ", writer.PageNumber), footerFont), document.Right - 2, document.Bottom - 20, 0);
            }
        }
    }
    /// <summary>
    /// Plain holder of a cell's class name, colors and grid position. fontColor, column and row
    /// keep their defaults (Color.Empty and 0) until set.
    /// </summary>
    public class PdfCellModel {
        public PdfCellModel() {
            className = "";
            color = System.Drawing.Color.White;
        }

        public string className { get; set; }
        public System.Drawing.Color color { get; set; }
        public System.Drawing.Color fontColor { get; set; }
        public int column { get; set; }
        public int row { get; set; }
    }
}
