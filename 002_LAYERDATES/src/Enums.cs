/*
 * Enumerations for language, clock format, weekday and file result choices; Language starts at 1,
 * the others at 0.
 */
namespace LAYER_DATES
{
    public enum Language { English = 1, Spanish }
    public enum TimeFormat { Hours24, Hours12 }
    public enum DaysOfTheWeek { Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday }
    public enum FileIOResults { SuccesfullIO, FileUsedByAnotherProcessError, UnknownFileError }
}
