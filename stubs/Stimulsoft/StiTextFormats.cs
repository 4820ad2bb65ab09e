// A stand-in for the Stimulsoft report engine, not the real engine: the text formats a text box can be
// given. They hold their settings; the stand-in does not format text with them.

namespace Stimulsoft.Report.Components.TextFormats
{
    /// <summary>What StiText.TextFormat accepts.</summary>
    public abstract class StiFormatService
    {
    }

    public class StiNumberFormatService : StiFormatService
    {
        private readonly int negativePattern;
        private readonly string decimalSeparator;
        private readonly int decimalDigits;
        private readonly string groupSeparator;
        private readonly int groupSize;
        private readonly bool useGroupSeparator;
        private readonly bool useLocalSetting;
        private readonly string format;

        public StiNumberFormatService()
        {
        }

        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
            int groupSize, bool useGroupSeparator, bool useLocalSetting, string format)
        {
            this.negativePattern = negativePattern;
            this.decimalSeparator = decimalSeparator;
            this.decimalDigits = decimalDigits;
            this.groupSeparator = groupSeparator;
            this.groupSize = groupSize;
            this.useGroupSeparator = useGroupSeparator;
            this.useLocalSetting = useLocalSetting;
            this.format = format;
        }
    }

    public class StiDateFormatService : StiFormatService
    {
        private readonly string dateFormat;
        private readonly string timeFormat;

        public StiDateFormatService(string dateFormat, string timeFormat)
        {
            this.dateFormat = dateFormat;
            this.timeFormat = timeFormat;
        }
    }
}
