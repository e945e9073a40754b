// Stand-in for the reporting program's DateRangeArgument, which loads this extension and can't be had here.
namespace ValreNex.Reporting.View.ViewArguments
{
    public class DateRangeArgument
    {
        public enum TimeZoneType { }
    }
}
