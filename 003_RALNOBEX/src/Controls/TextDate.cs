/*
 * A masked text box for entering a date, a time or both. It treats the text as fixed-width numeric
 * fields (day, month, year, hour, minute) laid out from the current culture's short date pattern.
 * The DateTimeFormat setter builds the mask. Every position index, the blank layout and the field
 * under the caret are recomputed from Mask on each read, so nothing else has to be kept in step.
 * Key and mouse handlers replace normal caret editing: digits shift into the field under the caret
 * from the right, the separator key and the arrow keys jump between fields in a fixed cycle, and
 * Backspace and Delete shorten or blank a field. Value parses the text into a DateTime or DBNull,
 * Validating refuses unparseable text and years before 1900, and OldValue is taken on focus so
 * that ValueChanged can compare against it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Globalization;
using System.Drawing;
using System.ComponentModel;
using RALNOBEX;
using NorvaVel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Whatever order the culture's pattern uses, the code calls the first date field Day, the
    /// middle one Month and the last Year; these names only pick positions in the mask.
    /// </summary>
    public class TextDate : MaskedTextBox
    {
        /// <summary>
        /// Starts as Date (0), which matches the mask the constructor builds and the DefaultValue
        /// attribute on DateTimeFormat.
        /// </summary>
        private DateTimeFormatType _dateTimeFormat;
        /// <summary>
        /// Null until the control first gets focus, and ValueChanged calls Equals on it.
        /// </summary>
        private object _oldValue;

        public TextDate()
        {
            // Each field gets one '0' per letter of the widened pattern field, e.g. "M/d/yyyy"
            // becomes "MM/dd/yyyy" and the mask "00/00/0000". Setting Mask goes through the new
            // Mask property and OnMaskChanged, which rebuilds the same mask from the default Date
            // format.
            Mask = AddFormat(ShortDatePattern.IndexOf(DateSeparator), "0")
                + DateSeparator
                + AddFormat(ShortDatePattern.LastIndexOf(DateSeparator) - ShortDatePattern.IndexOf(DateSeparator) - 1, "0")
                + DateSeparator
                + AddFormat(ShortDatePattern.Length - ShortDatePattern.LastIndexOf(DateSeparator) - 1, "0");

            InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;

            // Validating can cancel leaving the control when the text does not parse or the year
            // is below 1900.
            this.Validating += new System.ComponentModel.CancelEventHandler(TextDate_Validating);
        }
        protected override void OnCreateControl()
        {
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

        /// <summary>
        /// Each field gets a fixed width so the mask builders and the Value setter, which formats
        /// with this pattern, produce text that lines up with the mask, e.g. "d.M.yyyy" gives
        /// "dd.MM.yyyy".
        /// </summary>
        private string ShortDatePattern
        {
            get
            {
                // Single-letter day or month fields are widened to two letters.
                string[] fields = DateTimeFormatInfo.CurrentInfo.ShortDatePattern.Split(new string[] { DateSeparator }, StringSplitOptions.None);
                for (int i = 0; i < fields.Length; i++)
                {
                    // Only whole fields equal to a single d or M change; a field such as "yy"
                    // stays two letters wide, and the year mask then has two digits.
                    if (fields[i] == "d" || fields[i] == "M")
                    {
                        fields[i] = fields[i] + fields[i];
                    }
                }
                return string.Join(DateSeparator, fields);
            }
        }

        /// <summary>
        /// Used to split the pattern, as the literal between mask fields, and as the only non-digit
        /// key OnKeyPress accepts.
        /// </summary>
        private string DateSeparator
        {
            get
            {
                return DateTimeFormatInfo.CurrentInfo.DateSeparator;
            }
        }

        /// <summary>
        /// The date-time sperator.
        /// </summary>
        [Browsable(false)]
        public string DateTimeSeparator
        {
            get
            {
                // HourStartIndex, YearLastIndex and the caret logic find the boundary between date
                // and time as the first space in Mask.
                return " ";
            }
        }
        /// <summary>
        /// The time separator.
        /// </summary>
        public string TimeSeparator
        {
            get
            {
                // Fixed rather than taken from the culture; the Value setter formats with "HH:mm"
                // to match it.
                return ":";
            }
        }
        /// <summary>
        /// The format of datetime that you want to display.
        /// </summary>
        [Category("Datetime properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The format of datetime you want to display.")]
        [DefaultValue(DateTimeFormatType.Date)]
        public DateTimeFormatType DateTimeFormat
        {
            get { return _dateTimeFormat; }
            set
            {
                // For a dd/MM/yyyy culture this gives "00/00/0000" for Date, "00:00" for Time and
                // "00/00/0000 00:00" for DateTime. Any value other than Date or Time falls through
                // to the DateTime layout.
                _dateTimeFormat = value;

                if (_dateTimeFormat == DateTimeFormatType.Date)
                {
                    Mask = AddFormat(ShortDatePattern.IndexOf(DateSeparator), "0")
                        + DateSeparator
                        + AddFormat(ShortDatePattern.LastIndexOf(DateSeparator) - ShortDatePattern.IndexOf(DateSeparator) - 1, "0")
                        + DateSeparator
                        + AddFormat(ShortDatePattern.Length - ShortDatePattern.LastIndexOf(DateSeparator) - 1, "0");

                    return;
                }

                if (_dateTimeFormat == DateTimeFormatType.Time)
                {
                    Mask = "00" + TimeSeparator + "00";

                    return;
                }

                // In "00/00/0000 00:00" the year sits at 6 to 9, the space at 10, the hour at 11
                // to 12 and the minute at 14 to 15.
                Mask = AddFormat(ShortDatePattern.IndexOf(DateSeparator), "0")
                    + DateSeparator
                    + AddFormat(ShortDatePattern.LastIndexOf(DateSeparator) - ShortDatePattern.IndexOf(DateSeparator) - 1, "0")
                    + DateSeparator
                    + AddFormat(ShortDatePattern.Length - ShortDatePattern.LastIndexOf(DateSeparator) - 1, "0")
                    + DateTimeSeparator + "00" + TimeSeparator + "00";
            }
        }
        /// <summary>
        /// Text is padded with the tail of DefaultValue up to the layout length, so index-based
        /// Substring calls get a full-length string even when Text is shorter. For example, "12/0"
        /// against "  /  /    " gives "12/0 /    ". Longer text is returned as is.
        /// </summary>
        private string CurrentMask
        {
            get
            {
                string m_Value = this.Text;

                if (m_Value.Length < DefaultValue.Length)
                {
                    m_Value = m_Value + DefaultValue.Substring(m_Value.Length);
                }

                return m_Value;
            }
        }
        /// <summary>
        /// Date fields are spaces. In Time mode the hour and minute are spaces, but in DateTime
        /// mode they default to "00". ClearCurrentPart and Validating compare the text with this
        /// layout to detect an empty control.
        /// </summary>
        private string DefaultValue
        {
            get
            {
                string m_DefaultMask = string.Empty;

                if (DateTimeFormat == DateTimeFormatType.Date)
                {
                    m_DefaultMask = AddFormat(DayLength, " ")
                            + DateSeparator
                            + AddFormat(MonthLength, " ")
                            + DateSeparator
                            + AddFormat(YearLength, " ");
                }
                else if (DateTimeFormat == DateTimeFormatType.Time)
                {
                    m_DefaultMask = "  " + TimeSeparator + "  ";
                }
                else
                {
                    m_DefaultMask = AddFormat(DayLength, " ")
                            + DateSeparator
                            + AddFormat(MonthLength, " ")
                            + DateSeparator
                            + AddFormat(YearLength, " ")
                            + DateTimeSeparator
                            + "00"
                            + TimeSeparator
                            + "00";
                }

                return m_DefaultMask;
            }
        }



        /// <summary>
        /// In Date mode the mask has no ':', so the start is 0 and MinuteLastIndex is -1. A
        /// negative last index is what marks a part as absent for GetPartText and the navigation
        /// code.
        /// </summary>
        private int MinuteStartIndex
        {
            get
            {
                return Mask.IndexOf(TimeSeparator) + 1;
            }
        }
        private int MinuteLastIndex
        {
            get
            {
                if (DateTimeFormat != DateTimeFormatType.Date)
                {
                    return Mask.Length - 1;
                }

                return -1;
            }
        }



        /// <summary>
        /// The hour starts at 0 in Time mode and just after the space in DateTime mode (11 in the
        /// example). In Date mode there is no ':', so HourLastIndex is -2 and the hour counts as
        /// absent.
        /// </summary>
        private int HourStartIndex
        {
            get
            {
                if (DateTimeFormat != DateTimeFormatType.DateTime)
                {
                    return 0;
                }

                return Mask.IndexOf(DateTimeSeparator) + 1;
            }
        }
        private int HourLastIndex
        {
            get
            {
                return Mask.IndexOf(TimeSeparator) - 1;
            }
        }



        /// <summary>
        /// The day starts at 0 and ends before the first date separator. In Time mode there is
        /// none, so DayLastIndex is -2 and DayLength is -1.
        /// </summary>
        private int DayLength
        {
            get
            {
                return DayLastIndex - DayStartIndex + 1;
            }
        }
        private int DayStartIndex
        {
            get
            {
                return 0;
            }
        }
        private int DayLastIndex
        {
            get
            {
                return Mask.IndexOf(DateSeparator) - 1;
            }
        }



        /// <summary>
        /// The month lies between the first and last date separators, e.g. positions 3 to 4 in
        /// "00/00/0000".
        /// </summary>
        private int MonthLength
        {
            get
            {
                return MonthLastIndex - MonthStartIndex + 1;
            }
        }
        private int MonthStartIndex
        {
            get
            {
                return Mask.IndexOf(DateSeparator) + 1;
            }
        }
        private int MonthLastIndex
        {
            get
            {
                return Mask.LastIndexOf(DateSeparator) - 1;
            }
        }



        /// <summary>
        /// In Time mode LastIndexOf gives -1, so the year would span the whole "00:00" (0 to 4);
        /// GetPartText therefore also checks the format before reading a year.
        /// </summary>
        private int YearLength
        {
            get
            {
                return YearLastIndex - YearStartIndex + 1;
            }
        }
        private int YearStartIndex
        {
            get
            {
                return Mask.LastIndexOf(DateSeparator) + 1;
            }
        }
        private int YearLastIndex
        {
            get
            {
                // In Date and Time modes the year runs to the end of the mask; in DateTime mode it
                // stops before the space.
                if (DateTimeFormat != DateTimeFormatType.DateTime)
                {
                    return Mask.Length - 1;
                }

                return Mask.IndexOf(DateTimeSeparator) - 1;
            }
        }



        /// <summary>
        /// The Current* members resolve the part under the caret on every read, so they change as
        /// soon as SelectionStart moves. Read them before moving the caret.
        /// </summary>
        private int CurrentPartLength
        {
            get
            {
                return CurrentPartLastIndex - CurrentPartStartIndex + 1;
            }
        }
        private int CurrentPartStartIndex
        {
            get
            {
                switch (CalculateCurrentFocusingPartIndex())
                {
                    case DateTimePart.Minute:
                        return MinuteStartIndex;
                    case DateTimePart.Hour:
                        return HourStartIndex;
                    case DateTimePart.Day:
                        return DayStartIndex;
                    case DateTimePart.Month:
                        return MonthStartIndex;
                    default:
                        return YearStartIndex;
                }
            }
        }
        private int CurrentPartLastIndex
        {
            get
            {
                switch (CalculateCurrentFocusingPartIndex())
                {
                    case DateTimePart.Minute:
                        return MinuteLastIndex;
                    case DateTimePart.Hour:
                        return HourLastIndex;
                    case DateTimePart.Day:
                        return DayLastIndex;
                    case DateTimePart.Month:
                        return MonthLastIndex;
                    default:
                        return YearLastIndex;
                }
            }
        }

        /// <summary>
        /// The part is found by looking for separators in Mask, not Text, on each side of
        /// SelectionStart. A caret right after a part's last digit still belongs to that part, and
        /// a part's start index maps back to that part; the navigation code relies on both. In
        /// "00/00/0000", caret 0 to 2 gives Day, 3 to 5 gives Month, and 6 to 10 gives Year.
        /// </summary>
        private DateTimePart CalculateCurrentFocusingPartIndex()
        {
            int cursorPos = this.SelectionStart;
            string strMaskLeftPart = Mask.Substring(0, cursorPos);
            string strMaskRightPart = Mask.Substring(cursorPos);

            if (DateTimeFormat == DateTimeFormatType.Date)
            {
                if (strMaskLeftPart.Contains(DateSeparator)
                    && strMaskRightPart.Contains(DateSeparator))
                {
                    return DateTimePart.Month;
                }
                else if (strMaskLeftPart.Contains(DateSeparator)
                    && !strMaskRightPart.Contains(DateSeparator))
                {
                    return DateTimePart.Year;
                }
                else
                {
                    return DateTimePart.Day;
                }
            }
            if (DateTimeFormat == DateTimeFormatType.DateTime)
            {
                // A caret past the space is in the time part, and only the text between the space
                // and the caret is checked for ':'. In "00/00/0000 00:00", caret 13 gives Hour and
                // 14 gives Minute, while a caret on the space (10) still counts as Year.
                if (strMaskLeftPart.Length > Mask.IndexOf(DateTimeSeparator))
                {
                    strMaskLeftPart = Mask.Substring(Mask.IndexOf(DateTimeSeparator) + 1,
                        cursorPos - Mask.IndexOf(DateTimeSeparator) - 1);

                    strMaskRightPart = Mask.Substring(cursorPos);

                    if (strMaskLeftPart.Contains(TimeSeparator))
                    {
                        return DateTimePart.Minute;
                    }
                    else
                    {
                        return DateTimePart.Hour;
                    }
                }
                else
                {
                    strMaskLeftPart = Mask.Substring(0, cursorPos);

                    strMaskRightPart = Mask.Substring(cursorPos, Mask.IndexOf(DateTimeSeparator) - cursorPos);

                    if (strMaskLeftPart.Contains(DateSeparator)
                        && strMaskRightPart.Contains(DateSeparator))
                    {
                        return DateTimePart.Month;
                    }
                    else if (strMaskLeftPart.Contains(DateSeparator)
                        && !strMaskRightPart.Contains(DateSeparator))
                    {
                        return DateTimePart.Year;
                    }
                    else
                    {
                        return DateTimePart.Day;
                    }
                }
            }
            else
            {
                // In Time mode, "00:00" with the caret at 0 to 2 gives Hour and at 3 to 5 gives
                // Minute.
                if (strMaskLeftPart.Contains(TimeSeparator))
                {
                    return DateTimePart.Minute;
                }
                else
                {
                    return DateTimePart.Hour;
                }
            }
        }



        /// <summary>
        /// A blank part gives 0, e.g. " 5" gives 5. Parsing follows Convert.ToInt16, which throws
        /// on text that is not a number.
        /// </summary>
        private int CurrentPartValue
        {
            get
            {
                string strAdd = CurrentPartText.Trim();
                if (string.IsNullOrEmpty(strAdd) || Convert.ToInt16(strAdd) == 0)
                {
                    return 0;
                }

                return Convert.ToInt16(strAdd);
            }
        }
        /// <summary>
        /// Only the part under the caret is rewritten; the text on both sides comes from
        /// CurrentMask. A positive value is zero-padded through a custom format of '0's (7 in a
        /// two-digit part gives "07"). Zero blanks the part, with "00" for hours and minutes and
        /// spaces for date parts. A negative value leaves the text as it is. Left and right are
        /// taken before Text changes, because setting Text moves the caret that decides the part;
        /// the caret is then put back.
        /// </summary>
        private void SetCurrentPart(int add)
        {
            int cursorPos = this.SelectionStart;
            string strLeft = CurrentMask.Substring(0, CurrentPartStartIndex);
            string strRight = CurrentMask.Substring(CurrentPartLastIndex + 1);

            if (add > 0)
            {
                Text = strLeft + add.ToString(AddFormat(CurrentPartLength, "0")) + strRight;

            }
            else if (add == 0)
            {
                if (CalculateCurrentFocusingPartIndex() == DateTimePart.Hour
                    || CalculateCurrentFocusingPartIndex() == DateTimePart.Minute)
                {
                    Text = strLeft + AddFormat(CurrentPartLength, "0") + strRight;
                }
                else
                {
                    Text = strLeft + AddFormat(CurrentPartLength, " ") + strRight;
                }
            }

            SelectionStart = cursorPos;
        }
        /// <summary>
        /// The result is untrimmed, and empty when the part has no width in the current format.
        /// </summary>
        private string CurrentPartText
        {
            get
            {
                if (CurrentPartLength <= 0)
                {
                    return string.Empty;
                }

                return CurrentMask.Substring(CurrentPartStartIndex, CurrentPartLength);
            }
        }



        /// <summary>
        /// Same as the Current* members, but for the part GetPreviousPart names.
        /// </summary>
        private int PreviousPartLength
        {
            get
            {
                return PreviousPartLastIndex - PreviousPartStartIndex + 1;
            }
        }
        private int PreviousPartStartIndex
        {
            get
            {
                switch (GetPreviousPart())
                {
                    case DateTimePart.Minute:
                        return MinuteStartIndex;
                    case DateTimePart.Hour:
                        return HourStartIndex;
                    case DateTimePart.Day:
                        return DayStartIndex;
                    case DateTimePart.Month:
                        return MonthStartIndex;
                    default:
                        return YearStartIndex;
                }
            }
        }
        private int PreviousPartLastIndex
        {
            get
            {
                switch (GetPreviousPart())
                {
                    case DateTimePart.Minute:
                        return MinuteLastIndex;
                    case DateTimePart.Hour:
                        return HourLastIndex;
                    case DateTimePart.Day:
                        return DayLastIndex;
                    case DateTimePart.Month:
                        return MonthLastIndex;
                    default:
                        return YearLastIndex;
                }
            }
        }
        /// <summary>
        /// Steps backward through the cycle Day, Month, Year, with Hour and Minute after Year in
        /// DateTime mode. In Date mode Day wraps back to Year, and in Time mode Hour and Minute
        /// alternate. Minute to Hour needs no format check, since Date mode never reports Minute.
        /// </summary>
        private DateTimePart GetPreviousPart()
        {
            switch (CalculateCurrentFocusingPartIndex())
            {
                case DateTimePart.Minute:
                    return DateTimePart.Hour;
                case DateTimePart.Hour:
                    if (DateTimeFormat != DateTimeFormatType.DateTime)
                    {
                        return DateTimePart.Minute;
                    }

                    return DateTimePart.Year;
                case DateTimePart.Day:
                    if (DateTimeFormat != DateTimeFormatType.DateTime)
                    {
                        return DateTimePart.Year;
                    }

                    return DateTimePart.Minute;
                case DateTimePart.Month:
                    return DateTimePart.Day;
                default:
                    return DateTimePart.Month;
            }
        }



        private int NextPartLength
        {
            get
            {
                return NextPartLastIndex - NextPartStartIndex + 1;
            }
        }
        private int NextPartStartIndex
        {
            get
            {
                switch (GetNextPart())
                {
                    case DateTimePart.Minute:
                        return MinuteStartIndex;
                    case DateTimePart.Hour:
                        return HourStartIndex;
                    case DateTimePart.Day:
                        return DayStartIndex;
                    case DateTimePart.Month:
                        return MonthStartIndex;
                    default:
                        return YearStartIndex;
                }
            }
        }
        private int NextPartLastIndex
        {
            get
            {
                switch (GetNextPart())
                {
                    case DateTimePart.Minute:
                        return MinuteLastIndex;
                    case DateTimePart.Hour:
                        return HourLastIndex;
                    case DateTimePart.Day:
                        return DayLastIndex;
                    case DateTimePart.Month:
                        return MonthLastIndex;
                    default:
                        return YearLastIndex;
                }
            }
        }
        /// <summary>
        /// Steps forward: in DateTime mode Year goes to Hour and Minute wraps to Day, in Date mode
        /// Year wraps to Day, and in Time mode Minute wraps to Hour.
        /// </summary>
        private DateTimePart GetNextPart()
        {
            switch (CalculateCurrentFocusingPartIndex())
            {
                case DateTimePart.Minute:
                    if (DateTimeFormat != DateTimeFormatType.DateTime)
                    {
                        return DateTimePart.Hour;
                    }

                    return DateTimePart.Day;
                case DateTimePart.Hour:
                    return DateTimePart.Minute;
                case DateTimePart.Day:
                    return DateTimePart.Month;
                case DateTimePart.Month:
                    return DateTimePart.Year;
                default:
                    if (DateTimeFormat != DateTimeFormatType.DateTime)
                    {
                        return DateTimePart.Day;
                    }

                    return DateTimePart.Hour;
            }
        }

        /// <summary>
        /// Get the real value of this control.
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        public object Value
        {
            get
            {
                // Absent parts read as 0, so only the fields of the current format decide whether
                // the control counts as empty.
                if (GetPartValue(DateTimePart.Day) == 0
                    && GetPartValue(DateTimePart.Month) == 0
                    && GetPartValue(DateTimePart.Year) == 0
                    && GetPartValue(DateTimePart.Hour) == 0
                    && GetPartValue(DateTimePart.Minute) == 0)
                {
                    // Reading Value while unfocused resets Text to the blank layout, so an
                    // all-zero entry such as "00/00/0000" is cleared on the first read after focus
                    // is lost.
                    if (!Focused)
                    {
                        Text = DefaultValue;
                    }

                    return DBNull.Value;
                }
                else
                {
                    try
                    {
                        // The text is parsed in the current culture. Text that does not parse,
                        // such as day 31 in month 02, also gives DBNull.
                        return Convert.ToDateTime(Text);
                    }
                    catch
                    {
                        return DBNull.Value;
                    }
                }
            }
            set
            {
                // Accepts DBNull or a boxed DateTime, and DateTime.MinValue counts as empty. Null
                // or any other type makes the cast throw.
                if (value == DBNull.Value || (DateTime)value == DateTime.MinValue)
                {
                    Text = DefaultValue;
                    // The caret first goes to 0 so that CurrentPartLastIndex refers to the first
                    // part, then it lands at that part's last index, e.g. 1 for a two-digit day.
                    SelectionStart = 0;
                    SelectionStart = CurrentPartLastIndex;
                }
                else
                {
                    // DateTime mode formats with the short date pattern plus " HH:mm", matching
                    // the mask layout. Time mode uses "HH:mm" alone.
                    Text = DateTimeFormat == DateTimeFormatType.Date
                        ? ((DateTime)value).ToString(ShortDatePattern)
                        : DateTimeFormat == DateTimeFormatType.Time
                            ? ((DateTime)value).ToString("HH:mm")
                            : ((DateTime)value).ToString(ShortDatePattern + DateTimeSeparator + "HH:mm");
                    // With the caret at 0, SelectCurrentPart selects the first part, which is full
                    // after formatting.
                    SelectionStart = 0;
                    SelectCurrentPart();
                }
            }
        }

        /// <summary>
        /// Old value binding.
        /// </summary>
        [Browsable(false)]
        public object OldValue
        {
            get { return _oldValue; }
            set
            {
                if (_oldValue != value)
                {
                    _oldValue = value;
                }
            }
        }

        /// <summary>
        /// Value of current selected textbox changed.
        /// </summary>
        [Category("DateTime settings")]
        [Description("Indicating value has been changed.")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        public bool ValueChanged
        {
            get
            {
                // Compares the snapshot taken in OnGotFocus with a fresh read of Value, which can
                // reset Text when unfocused. Boxed DateTime and DBNull compare by value through
                // Equals. OldValue must have been set first, or the call on null throws.
                return !OldValue.Equals(Value);
            }
        }



        /// <summary>
        /// Repeats c count times; zero or a negative count gives an empty string. The same helper
        /// builds mask digits ("0"), blank fields (" ") and zero-padding format strings.
        /// </summary>
        private string AddFormat(int count, string c)
        {
            string s = string.Empty;

            for (int i = 1; i <= count; i++)
            {
                s += c;
            }

            return s;
        }

        /// <summary>
        /// A full part is selected so the next digit replaces it through the selection branch of
        /// OnKeyPress. A partly filled or blank part gets a bare caret after its end, so digits are
        /// appended: "12" is selected, " 1" is not.
        /// </summary>
        private void SelectCurrentPart()
        {
            if (CurrentPartText.Trim().Length == CurrentPartLength)
            {
                this.Select(CurrentPartStartIndex, CurrentPartLength);
                return;
            }

            this.SelectionLength = 0;
            this.SelectionStart = CurrentPartLastIndex + 1;
        }
        /// <summary>
        /// The caret goes right after the last digit of the neighbour part, a position
        /// CalculateCurrentFocusingPartIndex maps to that part, and SelectCurrentPart then selects
        /// it if full. An absent next part (negative last index) falls back to position 0. The
        /// result is always true and is ignored by ProcessCmdKey.
        /// </summary>
        private bool MoveToAdjacentPart(bool next)
        {
            if (next)
            {
                this.SelectionStart = NextPartLastIndex >= 0
                        ? NextPartLastIndex + 1
                        : 0;
            }
            else
            {
                this.SelectionStart = PreviousPartLastIndex + 1;
            }

            SelectCurrentPart();

            return true;
        }
        /// <summary>
        /// The part under the caret is blanked first. Then Backspace (moveBack) goes to the
        /// previous part and Delete to the next one. A full neighbour is selected; otherwise the
        /// caret goes after the neighbour's end, or after the current part's end when the neighbour
        /// is absent. Nothing happens when ReadOnly is set.
        /// </summary>
        private void ClearCurrentPart(bool moveBack)
        {
            if (this.ReadOnly)
            {
                return;
            }

            if (moveBack)
            {
                SetCurrentPart(0);

                if (GetPartText(GetPreviousPart()).Length == PreviousPartLength)
                {
                    SelectionStart = PreviousPartStartIndex;
                    SelectCurrentPart();
                }
                else if (PreviousPartLastIndex >= 0)
                {
                    SelectionStart = PreviousPartLastIndex + 1;
                }
                else
                {
                    SelectionStart = CurrentPartLastIndex + 1;
                }
            }
            else
            {
                SetCurrentPart(0);

                if (GetPartText(GetNextPart()).Length == NextPartLength)
                {
                    SelectionStart = NextPartStartIndex + 1;
                    SelectCurrentPart();
                }
                else if (NextPartLastIndex >= 0)
                {
                    SelectionStart = NextPartLastIndex + 1;
                }
                else
                {
                    SelectionStart = CurrentPartLastIndex + 1;
                }
            }

            // When the whole text is back to the blank layout, the caret returns to the first part
            // instead.
            if (CurrentMask == DefaultValue)
            {
                SelectionStart = 0;
                SelectCurrentPart();
            }
        }


        /// <summary>
        /// Drops the part's last character and pads a space in front, keeping digits right-aligned:
        /// "12" becomes " 1" and " 1" becomes "  ". The text outside the part and the caret
        /// position stay as they were.
        /// </summary>
        private void RemoveLastDigit()
        {
            if (this.ReadOnly)
            {
                return;
            }

            int cursorPos = this.SelectionStart;
            this.Text = CurrentMask.Substring(0, CurrentPartStartIndex)
                + " "
                + CurrentPartText.Substring(0, CurrentPartLength - 1)
                + CurrentMask.Substring(CurrentPartLastIndex + 1);

            SelectionStart = cursorPos;
        }

        /// <summary>
        /// Like CurrentPartValue, but for a named part; an absent part yields an empty string from
        /// GetPartText and so 0.
        /// </summary>
        private int GetPartValue(DateTimePart part)
        {
            string strValue = GetPartText(part);
            if (string.IsNullOrEmpty(strValue) || Convert.ToInt16(strValue) == 0)
            {
                return 0;
            }

            return Convert.ToInt16(strValue);
        }

        /// <summary>
        /// Returns the trimmed digits of one part, or an empty string when the part does not exist
        /// in the current format. A negative last index marks an absent part; Year also needs the
        /// format check because in Time mode its indexes cover all of "00:00".
        /// </summary>
        private string GetPartText(DateTimePart part)
        {
            string s = string.Empty;

            switch (part)
            {
                case DateTimePart.Day:
                    if (DayLastIndex >= 0)
                    {
                        s = CurrentMask.Substring(DayStartIndex, DayLastIndex - DayStartIndex + 1).Trim();
                    }
                    break;
                case DateTimePart.Month:
                    if (MonthLastIndex >= 0)
                    {
                        s = CurrentMask.Substring(MonthStartIndex, MonthLastIndex - MonthStartIndex + 1).Trim();
                    }
                    break;
                case DateTimePart.Year:
                    if (YearLastIndex >= 0 && DateTimeFormat != DateTimeFormatType.Time)
                    {
                        s = CurrentMask.Substring(YearStartIndex, YearLastIndex - YearStartIndex + 1).Trim();
                    }
                    break;
                case DateTimePart.Hour:
                    if (HourLastIndex >= 0)
                    {
                        s = CurrentMask.Substring(HourStartIndex, HourLastIndex - HourStartIndex + 1).Trim();
                    }
                    break;
                default:
                    if (MinuteLastIndex >= 0)
                    {
                        s = CurrentMask.Substring(MinuteStartIndex, MinuteLastIndex - MinuteStartIndex + 1).Trim();
                    }
                    break;
            }

            return s;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // The snapshot is taken before the base handler runs. Afterwards the caret is put at 0
            // so the first part is selected and typing starts there.
            OldValue = Value;
            base.OnGotFocus(e);
            this.SelectionStart = 0;
            SelectCurrentPart();
        }

        void TextDate_Validating(object sender, CancelEventArgs e)
        {
            // Trailing blanks are ignored on both sides because Text can be shorter than the
            // layout. Text that differs from the blank layout but does not parse is refused, and
            // cancelling keeps focus in the control. Dates that parse but fall before 1900 are
            // refused too. Value is re-read at each check.
            if (this.Text.TrimEnd() != DefaultValue.TrimEnd() && Value == DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("Date invalid", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                if (Value != DBNull.Value)
                {
                    DateTime d = (DateTime)Value;

                    if (d.Year < 1900)
                    {
                        System.Windows.Forms.MessageBox.Show("Incorrect year value: " + ((DateTime)Value).Year.ToString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Editing keys are taken over before the base control sees them. keyData carries modifier
        /// flags, so combinations such as Shift+Left do not match and reach the base. Space is
        /// swallowed, and Left and Right jump whole parts.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Space) return true;

            if (keyData == Keys.Right || keyData == Keys.Left)
            {
                MoveToAdjacentPart(keyData == Keys.Right);

                return true;
            }

            // A non-empty part with no selection loses one digit. Backspace on a selection or an
            // empty part falls through to ClearCurrentPart and moves back a part.
            if (keyData == Keys.Back && this.SelectionLength == 0
                && CurrentPartText.Trim().Length > 0)
            {
                RemoveLastDigit();

                return true;
            }

            // Delete blanks the current part and moves forward.
            if (keyData == Keys.Delete || keyData == Keys.Back)
            {
                ClearCurrentPart(keyData == Keys.Back);

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left click selects the part under the caret if it is full, or puts the caret
                // after its end.
                SelectCurrentPart();
            }
        }
        /// <summary>
        /// Every key is handled here and Handled is set on each path, so the MaskedTextBox never
        /// inserts characters itself. Only digits and the date separator get through; ':' is
        /// refused, so in time fields the separator key or the arrows move between parts.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly)
            {
                e.Handled = true;
                return;
            }
            string strAllowChar = "0123456789" + DateSeparator;

            if (strAllowChar.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar.ToString() == DateSeparator)
            {
                // The separator key normalizes the part, e.g. " 5" becomes "05", then jumps to the
                // next part and selects it if full.
                SetCurrentPart(CurrentPartValue);
                this.SelectionStart = NextPartStartIndex;
                SelectCurrentPart();
                e.Handled = true;
                return;
            }

            string left = CurrentMask.Substring(0, CurrentPartStartIndex);
            string right = CurrentMask.Substring(CurrentPartLastIndex + 1);
            string part = CurrentPartText.Trim();

            int cursorPos = this.SelectionStart;

            if (this.SelectionLength > 0)
            {
                // With a selection (a full selected part), the key replaces the whole part with
                // one right-aligned digit, e.g. " 7" in a two-digit part.
                part = AddFormat(CurrentPartLength - 1, " ") + e.KeyChar;
            }
            else if (CurrentPartLength > part.Length)
            {
                // Otherwise the digit shifts in from the right: " 1" plus 2 gives "12". A full
                // part with no selection stays unchanged.
                part = AddFormat(CurrentPartLength - part.Trim().Length - 1, " ") + part.Trim() + e.KeyChar;
                this.Text = left + part + right;
            }

            this.Text = left + part + right;
            this.SelectionStart = cursorPos;

            // A part that is now full moves the caret to the next part and selects it, unless it
            // is the last part of the text, in which case the part itself is reselected.
            // NextPartStartIndex is read while the caret still sits in the typed part.
            if (CurrentPartLength == part.Trim().Length)
            {
                if (CurrentPartLastIndex != CurrentMask.Length - 1)
                {
                    this.SelectionStart = NextPartStartIndex;
                }

                SelectCurrentPart();
            }
            else
            {
                // A partly filled part keeps the caret after its end, ready for the next digit.
                this.SelectionStart = CurrentPartLastIndex + 1;
            }

            e.Handled = true;
            return;
        }



        protected override void OnMaskChanged(EventArgs e)
        {
            // Any mask change is replaced by the mask DateTimeFormat derives, so a mask set from
            // outside does not stick.
            DateTimeFormat = _dateTimeFormat;
        }

        /// <summary>
        /// Mono's MaskedTextBox raises no MaskChanged when Mask is set, so a mask set from outside (the
        /// designers') would stay; the change is passed on to OnMaskChanged here, as .NET does.
        /// </summary>
        public new string Mask
        {
            get { return base.Mask; }
            set
            {
                // The early return on an equal value ends the chain Mask, OnMaskChanged,
                // DateTimeFormat, Mask once the derived mask is in place.
                if (base.Mask == value) return;
                base.Mask = value;
                OnMaskChanged(EventArgs.Empty);
            }
        }


        /// <summary>
        /// The datetime format that you want to display.
        /// </summary>
        public enum DateTimeFormatType
        {
            Date = 0,
            Time = 1,
            DateTime = 2
        }

        /// <summary>
        /// Names the fields for the switches; the numeric values are never used.
        /// </summary>
        private enum DateTimePart
        {
            Day = 0,
            Month = 1,
            Year = 2,
            Hour = 3,
            Minute = 4
        }
    }
}
