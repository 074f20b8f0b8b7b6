/*
 * Exports a ScheduleInstance to an .xlsx workbook with EPPlus: one combined sheet plus one sheet
 * per group, each starting with the same styled header row (time, a narrow group column, then the
 * day names). For each sheet, the time blocks fill column A. Then every nonzero entry of the flat
 * TableData grid is looked up as a subject and painted in its day column, and zero entries may
 * render a special row label across the day columns. The combined sheet keeps each block's RowSpan
 * and marks rows with the group color in column B. Group sheets give each block one row and show
 * only that group's subjects, with the sheet name used as the filter. The workbook is saved once
 * at the end, and the second overload splits a full path into the name and folder the first one
 * expects.
 */
using LAYER_DATES.model;
using System.Collections.Generic;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;
using System.IO;
using System;
using System.Linq;
using System.Threading;
using System.Globalization;
using LAYER_DATES;
namespace PDF_CORE {
    public static class ExcelScheduleWriter {

        /// <summary>
        /// Returns FileUsedByAnotherProcessError when saving fails and SuccesfullIO otherwise; the file is written
        /// to filePath joined with fileName by a backslash.
        /// </summary>
        public static FileIOResults createExcel(string fileName, string filePath, ScheduleInstance scheduleData) {
            // Any Spanish UI culture, neutral or regional such as "es-MX", gives Spanish.
            Language lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es" ? Language.Spanish : Language.English;

            // The package is disposed by this using block and also by the finally below. Nothing
            // reaches disk until SaveAs.
            using (ExcelPackage excel = new ExcelPackage()) {

                //setting the main cells values
                List<string> worksheetNames = new List<string>(scheduleData.GroupList.Count + 1);

                // The localized main sheet name is kept because every later branch tells the
                // combined sheet from group sheets by comparing worksheet.Name with it.
                string mainWorksheet = (lang == Language.Spanish ? "Todos los horarios" : "All schedules");
                worksheetNames.Add(mainWorksheet);
                // Group sheets follow the main sheet in GroupList order and are named after each
                // group. Each group name must therefore be usable and distinct as a sheet name,
                // and the subject filter further down matches a subject's group by this same name.
                scheduleData.GroupList.ForEach(group =>
                {
                    worksheetNames.Add(group.name);
                });

                worksheetNames.ForEach(name => {
                    excel.Workbook.Worksheets.Add(name);
                });
                // cellData holds a single row: the time label, an empty header over the group
                // marker column B, then one name per day from DaysHelper.
                List<string[]> cellData = new List<string[]>();
                List<string> rows = new List<string>();
                rows.Add(lang == Language.Spanish ? "Hora" : "Time");
                rows.Add("");
                //days
                rows.AddRange(DaysHelper.GetDayNames(scheduleData.Days, lang));

                cellData.Add(rows.ToArray());


                // With five days the header row has 7 entries, so GetLetterFromNumber(7) gives "G"
                // and labelRange is "A1:G1".
                string labelRange = "A1:" + GetLetterFromNumber(cellData[0].Length) + "1";

                foreach (ExcelWorksheet worksheet in excel.Workbook.Worksheets) {
                    // The same header row and styling are written onto every sheet, main and group
                    // alike.
                    worksheet.Cells[labelRange].LoadFromArrays(cellData);

                    worksheet.Row(1).Height = 25;
                    worksheet.Cells[labelRange].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[labelRange].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(250, 250, 250));
                    worksheet.Cells[labelRange].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    worksheet.Cells[labelRange].Style.Border.Top.Color.SetColor(System.Drawing.Color.FromArgb(200, 200, 200));
                    worksheet.Cells[labelRange].Style.Font.Bold = true;
                    worksheet.Cells[labelRange].Style.Font.Name = "Yu Gothic UI";
                    worksheet.Cells[labelRange].Style.Font.Size = 12;
                    worksheet.Cells[labelRange].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    worksheet.Cells[labelRange].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    // Column A holds time labels, column B only the colored group marker, and each
                    // column from C onward one day.
                    worksheet.Column(1).Width = 20;
                    worksheet.Column(2).Width = 5;
                    for (int i = 3; i <= cellData[0].Length; i++) {
                        worksheet.Column(i).Width = 20;
                    }

                    //time
                    int row = 2;
                    int rowSpan;
                    string range;
                    // row tracks the next free sheet row below the header. On the main sheet, a
                    // block with RowSpan 2 starting at row 2 gives range "A2:A3" and moves row to
                    // 4. On group sheets rowSpan is forced to 1, so the same block gives "A2:A2"
                    // and row becomes 3.
                    foreach (TimeBlock timeBlock in scheduleData.TimeBlockList.Items) {
                        rowSpan = worksheet.Name == mainWorksheet ? timeBlock.RowSpan: 1;
                        range = "A" + row.ToString() + ":A" + ((row - 1) + rowSpan).ToString();
                        worksheet.Cells[range].Value = timeBlock.ToString();
                        worksheet.Cells[range].Merge = true;
                        worksheet.Cells[range].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        worksheet.Cells[range].Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                        worksheet.Cells[range].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        worksheet.Cells[range].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(234, 234, 234));
                        worksheet.Cells[range].Style.Font.Name = "Century Gothic";
                        worksheet.Cells[range].Style.Font.Size = 8;
                        worksheet.Cells[range].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells[range].Style.Border.Top.Color.SetColor(System.Drawing.Color.FromArgb(200, 200, 200));
                        row += rowSpan;
                    }
                    // Every row from 2 up to the last one used by the time blocks gets height 30.
                    for (int iRow = 2; iRow < row; iRow++) {
                        worksheet.Row(iRow).Height = 30;
                    }
                    // TableData is a row-major grid with Days.Length entries per row. When it is
                    // null, a sheet gets only headers, time labels and print settings.
                    if (scheduleData.TableData != null) {
                        int i;
                        for (i = 0; i < scheduleData.TableData.Length; i++) {
                            // Example with 5 days: index 12 gives iRow 2 and iColumn 2. On the
                            // main sheet this becomes column 5 and row 4, so the cell is "E4".
                            int iRow = i / scheduleData.Days.Length;
                            int iColumn = i - iRow * scheduleData.Days.Length;
                            if (scheduleData.TableData[i] != 0) {
                                //normal cell
                                //get info of the cell
                                PeriodSet subjectInfo = scheduleData.SubjectList.Find(e => (e.Id == scheduleData.TableData[i]));

                                // Every nonzero id must match a subject in SubjectList, and that
                                // subject's GroupId must match a group in GroupList. Otherwise
                                // Find returns null and the next dereference throws.
                                GroupSet group = scheduleData.GroupList.Find(e => (e.Id == subjectInfo.GroupId));

                                // Group sheets use one row per time block, so the grid row is
                                // replaced by the value GetTimeBlockIndexAt returns for it before
                                // the header offset is added.
                                if (worksheet.Name != mainWorksheet) {
                                    iRow = scheduleData.TimeBlockList.GetTimeBlockIndexAt(iRow);
                                }
                                // +3 skips columns A and B and turns the zero-based day index into
                                // a one-based column. +2 skips the header row and turns the
                                // zero-based row into a one-based one.
                                iColumn += 3;
                                iRow = iRow + 2;

                                // A subject is written only on the main sheet and on the sheet
                                // named after its own group.
                                if (worksheet.Name == mainWorksheet || worksheet.Name == group.name) {
                                    string cellReference = GetLetterFromNumber(iColumn) + iRow.ToString();

                                    worksheet.Cells[cellReference].Value = subjectInfo.name;
                                    // The text color is picked for the group color. The fill is
                                    // the group color moved by Util.Lerp with factor 0.1, toward
                                    // white when that text is white and toward black otherwise.
                                    Color forecolor = Util.GetForeColorForBackground(Color.FromArgb(group.color));
                                    worksheet.Cells[cellReference].Style.Font.Color.SetColor(forecolor);
                                    worksheet.Cells[cellReference].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                    worksheet.Cells[cellReference].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                    worksheet.Cells[cellReference].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                    bool forecolorLight = forecolor == System.Drawing.Color.White;

                                    worksheet.Cells[cellReference].Style.Fill.BackgroundColor.SetColor(Util.Lerp(System.Drawing.Color.FromArgb(group.color), forecolorLight ? System.Drawing.Color.White : System.Drawing.Color.Black, 0.1f));
                                    worksheet.Cells[cellReference].Style.Font.Size = 10;
                                    worksheet.Cells[cellReference].Style.Border.BorderAround(ExcelBorderStyle.Medium, System.Drawing.Color.White);

                                    // Column B of the main sheet takes its marker from the first
                                    // subject found in that row in index order; later subjects in
                                    // the row leave it as is. Its font color equals its fill, so
                                    // the group name is stored but blends into the background.
                                    if (worksheet.Name == mainWorksheet) {
                                        //apply group name cell
                                        string groupCellRef = string.Format("B{0}", iRow);
                                        var cellGroupValue = worksheet.Cells[groupCellRef].Value;
                                        if (cellGroupValue == null || string.IsNullOrEmpty(cellGroupValue.ToString())) {
                                            worksheet.Cells[groupCellRef].Value = group.name;
                                            worksheet.Cells[groupCellRef].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                            worksheet.Cells[groupCellRef].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(group.color));
                                            worksheet.Cells[groupCellRef].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(group.color));
                                            worksheet.Cells[groupCellRef].Style.Border.BorderAround(ExcelBorderStyle.Medium, System.Drawing.Color.White);
                                        }
                                    }
                                }

                            } else {
                                //special row cell
                                SpecialRow specialRow = scheduleData.SpecialRows.Find(e => e.RowIndex == iRow);
                                // The special row is looked up with the grid row before remapping,
                                // because RowIndex is compared to the unmapped row. The row is
                                // then remapped and offset the same way as a subject cell.
                                if (worksheet.Name != mainWorksheet) {
                                    iRow = scheduleData.TimeBlockList.GetTimeBlockIndexAt(iRow);
                                }
                                iColumn += 3;
                                iRow = iRow + 2;
                                if (specialRow != null) {
                                    //apply the merge
                                    string mergeRange = string.Format("B{0}:{1}{0}", iRow, GetLetterFromNumber(2 + scheduleData.Days.Length));
                                    worksheet.Cells[mergeRange].Merge = true;
                                    worksheet.Cells[mergeRange].Value = specialRow.Label;
                                    worksheet.Cells[mergeRange].Style.Font.Size = 12;
                                    worksheet.Cells[mergeRange].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                    worksheet.Cells[mergeRange].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                    worksheet.Cells[mergeRange].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                    worksheet.Cells[mergeRange].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
                                    worksheet.Cells[mergeRange].Style.Border.BorderAround(ExcelBorderStyle.Medium, System.Drawing.Color.White);
                                }
                            }
                        }
                    }
                    //printer settings
                    worksheet.PrinterSettings.Orientation = eOrientation.Landscape;
                    // Each sheet prints landscape and is scaled to fit the page, with the margins
                    // set below.
                    worksheet.PrinterSettings.FitToPage = true;
                    worksheet.PrinterSettings.HeaderMargin = 0.3M;
                    worksheet.PrinterSettings.TopMargin = 0.8M;
                    worksheet.PrinterSettings.FooterMargin = 0.3M;
                    worksheet.PrinterSettings.BottomMargin = 0.8M;
                    worksheet.PrinterSettings.HeaderMargin = 0.3M;
                    worksheet.PrinterSettings.LeftMargin = 0.4M;
                    worksheet.PrinterSettings.RightMargin = 0.4M;
                    //header and footer
                    worksheet.HeaderFooter.OddHeader.LeftAlignedText = "&18&\"Comic Sans MS,Regular Bold\"&K282828" + worksheet.Name;
                    // Both header sides use Excel header codes: &18 sets the size, the quoted pair
                    // the font and style, and &K the hex text color. The left side shows the sheet
                    // name and the right side the file name without its extension.
                    worksheet.HeaderFooter.OddHeader.RightAlignedText = "&18&\"Comic Sans MS,Regular Bold\"&K808080" + Path.GetFileNameWithoutExtension(fileName);
                    worksheet.HeaderFooter.OddFooter.CenteredText = "&11&\"YU Gothic UI,Regular\"" + (lang == Language.Spanish ? "Editor de horarios Scredule©" : "Scredule© schedules editor") + " - Nortafen® 2020";
                }
                try {
                    excel.SaveAs(new FileInfo(filePath + "\\" + fileName));
                    
                } catch (Exception ex) {
                    // Any exception from SaveAs, whatever its cause, is printed to the console and
                    // reported as FileUsedByAnotherProcessError.
                    Console.WriteLine(ex.Message);
                    return FileIOResults.FileUsedByAnotherProcessError;
                } finally {
                    excel.Dispose();
                }
            }
            // Reached only when SaveAs did not throw.
            return FileIOResults.SuccesfullIO;
        }

        public static FileIOResults createExcel(string fileName, ScheduleInstance scheduleData) {

            // GetFullPath resolves a relative fileName against the current directory before the
            // split, so "out\plan.xlsx" becomes folder "<current directory>\out" and name
            // "plan.xlsx".
            return createExcel(Path.GetFileName(fileName), Path.GetDirectoryName(Path.GetFullPath(fileName)), scheduleData);
        }
        private static string GetLetterFromNumber(int number) {
            // Maps 1 to "A" and 3 to "C" by offsetting from code point 65. It yields a single
            // character, so it covers columns A to Z.
            return char.ConvertFromUtf32(number + 65 - 1);
        }
    }
}
