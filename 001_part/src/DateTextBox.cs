/*
 * A masked text box for entering a date, a time, or both, edited one segment at a time. The mask
 * is built from the current culture's short date pattern, and the position of each segment is
 * found again on demand by searching the Mask for separators. GetCurrentSegment maps the caret to
 * a segment, and the key and mouse overrides rewrite Text as "text before the segment + new
 * segment + text after", then move the caret to the previous or next segment. GetDateValue turns
 * Text into a DateTime or DBNull. OnGotFocus stores the value at focus time so HasChanged can
 * compare against it, and Validating cancels leaving the control on unparseable text or years
 * before 1900.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

public sealed class DateTextBox : MaskedTextBox
{
    /// <summary>
    /// Selects the mask layout. Only SetMode applies it; OnMaskChanged reapplies it.
    /// </summary>
    public enum DateMode
    {
        Date,
        Time,
        DateAndTime
    }

    /// <summary>
    /// First, Second and Third are the date parts in the order they appear in ShortDatePattern, so
    /// which one is the day, month or year depends on the culture.
    /// </summary>
    private enum DateSegment
    {
        First,
        Second,
        Third,
        Hour,
        Minute
    }

    /// <summary>
    /// Defaults to Date, the enum's first value, until SetMode is called.
    /// </summary>
    private DateMode mode;
    /// <summary>
    /// The value captured on focus, compared by HasChanged.
    /// </summary>
    private object boundValue;

    public DateTextBox()
    {
        string digit = StringResolver.GetString(428559027);
        // Each date part gets one copy of the digit string per pattern character between
        // separators. For "dd.MM.yyyy" with separator ".", IndexOf is 2 and LastIndexOf is 5,
        // giving part lengths 2, 2 (5-2-1) and 4 (10-5-1).
        Mask = Repeat(FormatString.IndexOf(DateSeparator), digit) + MaskDateSeparator +
            Repeat(FormatString.LastIndexOf(DateSeparator) - FormatString.IndexOf(DateSeparator) - 1, digit) + MaskDateSeparator +
            Repeat(FormatString.Length - FormatString.LastIndexOf(DateSeparator) - 1, digit);

        InsertKeyMode = InsertKeyMode.Overwrite; // So we don't have to worry about inserts

        // Lets the handler below cancel focus loss on invalid input.
        this.Validating += new CancelEventHandler(DateTextBox_Validating);
    }

    private string FormatString
    {
        get
        {
            return System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
        }
    }

    private string DateSeparator
    {
        get
        {
            return System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator;
        }
    }

    private string MaskDateSeparator
    {
        get
        {
            // In MaskedTextBox masks "/" is the date-separator placeholder, shown as the culture's
            // separator. So Mask holds "/" while Text holds DateSeparator.
            return "/";
        }
    }

    public string GetYearMask()
    {
        return StringResolver.GetString(428559051);
    }

    private string GetTimeSeparator()
    {
        return StringResolver.GetString(428559043);
    }

    public DateMode GetMode()
    {
        return mode;
    }

    public void SetMode(DateMode value)
    {
        mode = value;

        string digit = StringResolver.GetString(428559027);
        // Same layout as the constructor's. Both must stay identical, because OnMaskChanged calls
        // this method.
        string dateMask = Repeat(FormatString.IndexOf(DateSeparator), digit) + MaskDateSeparator +
            Repeat(FormatString.LastIndexOf(DateSeparator) - FormatString.IndexOf(DateSeparator) - 1, digit) + MaskDateSeparator +
            Repeat(FormatString.Length - FormatString.LastIndexOf(DateSeparator) - 1, digit);

        if (mode == DateMode.Date)
        {
            Mask = dateMask;
            return;
        }

        if (mode == DateMode.Time)
        {
            Mask = StringResolver.GetString(428559067) + GetTimeSeparator() + StringResolver.GetString(428559067);
            return;
        }

        // DateAndTime puts the GetYearMask string between the date mask and the time mask; the
        // hour and third-segment bounds search for that string.
        Mask = dateMask + GetYearMask() + StringResolver.GetString(428559067) +
            GetTimeSeparator() + StringResolver.GetString(428559067);
    }

    /// <summary>
    /// Text can be shorter than the full layout. Padding it with the rest of the blank text keeps
    /// every Substring call by mask position in range. For example, Text "12" against a
    /// 10-character blank gains the blank's characters 2 to 9.
    /// </summary>
    private string GetPaddedText()
    {
        string text = this.Text;
        if (text.Length < GetBlankText().Length)
        {
            text += GetBlankText().Substring(text.Length);
        }
        return text;
    }

    /// <summary>
    /// Builds the empty layout with the culture's separator, matching what Text shows, while Mask
    /// uses "/". Lengths only agree when DateSeparator is one character.
    /// </summary>
    private string GetBlankText()
    {
        string s = string.Empty;
        string blank = StringResolver.GetString(428559051);

        if (GetMode() == DateMode.Date)
        {
            s = Repeat(GetFirstLength(), blank) + DateSeparator +
                Repeat(GetSecondLength(), blank) + DateSeparator +
                Repeat(GetThirdLength(), blank);
        }
        else if (GetMode() == DateMode.Time)
        {
            s = StringResolver.GetString(428559058) + GetTimeSeparator() + StringResolver.GetString(428559058);
        }
        else
        {
            s = Repeat(GetFirstLength(), blank) + DateSeparator +
                Repeat(GetSecondLength(), blank) + DateSeparator +
                Repeat(GetThirdLength(), blank) + GetYearMask() +
                StringResolver.GetString(428559067) + GetTimeSeparator() + StringResolver.GetString(428559067);
        }

        return s;
    }

    private int GetMinuteStart()
    {
        return Mask.IndexOf(GetTimeSeparator()) + 1;
    }

    /// <summary>
    /// -1 means there is no minute segment; GetSegmentText treats a negative end as empty.
    /// </summary>
    private int GetMinuteEnd()
    {
        if (GetMode() != DateMode.Date)
            return Mask.Length - 1;
        return -1;
    }

    private int GetHourStart()
    {
        if (GetMode() != DateMode.DateAndTime)
            return 0;
        // Hours start just after the GetYearMask string that SetMode places between date and time.
        return Mask.IndexOf(GetYearMask()) + 1;
    }

    private int GetHourEnd()
    {
        return Mask.IndexOf(GetTimeSeparator()) - 1;
    }

    private int GetFirstLength()
    {
        return GetFirstEnd() - GetFirstStart() + 1;
    }

    private int GetFirstStart()
    {
        return 0;
    }

    /// <summary>
    /// When Mask has no "/" (Time mode), this is -2 and the segment is read as empty.
    /// </summary>
    private int GetFirstEnd()
    {
        return Mask.IndexOf(MaskDateSeparator) - 1;
    }

    private int GetSecondLength()
    {
        return GetSecondEnd() - GetSecondStart() + 1;
    }

    private int GetSecondStart()
    {
        return Mask.IndexOf(MaskDateSeparator) + 1;
    }

    private int GetSecondEnd()
    {
        return Mask.LastIndexOf(MaskDateSeparator) - 1;
    }

    private int GetThirdLength()
    {
        return GetThirdEnd() - GetThirdStart() + 1;
    }

    private int GetThirdStart()
    {
        return Mask.LastIndexOf(MaskDateSeparator) + 1;
    }

    private int GetThirdEnd()
    {
        // In DateAndTime the third date part stops just before the GetYearMask string; otherwise
        // it runs to the end of Mask.
        if (GetMode() != DateMode.DateAndTime)
            return Mask.Length - 1;
        return Mask.IndexOf(GetYearMask()) - 1;
    }

    private int GetSegmentStart(DateSegment segment)
    {
        switch (segment)
        {
            case DateSegment.Minute:
                return GetMinuteStart();
            case DateSegment.Hour:
                return GetHourStart();
            case DateSegment.First:
                return GetFirstStart();
            case DateSegment.Second:
                return GetSecondStart();
            default:
                return GetThirdStart();
        }
    }

    private int GetSegmentEnd(DateSegment segment)
    {
        switch (segment)
        {
            case DateSegment.Minute:
                return GetMinuteEnd();
            case DateSegment.Hour:
                return GetHourEnd();
            case DateSegment.First:
                return GetFirstEnd();
            case DateSegment.Second:
                return GetSecondEnd();
            default:
                return GetThirdEnd();
        }
    }

    private int GetSegmentLength()
    {
        return GetSegmentEnd() - GetSegmentStart() + 1;
    }

    private int GetSegmentStart()
    {
        return GetSegmentStart(GetCurrentSegment());
    }

    private int GetSegmentEnd()
    {
        return GetSegmentEnd(GetCurrentSegment());
    }

    /// <summary>
    /// Splits Mask at the caret and counts separators on each side. With mask "00/00/0000" and
    /// caret 4, before is "00/0" and after is "0/0000"; both contain "/", so the result is Second.
    /// A caret right after a segment's last character still maps to that segment.
    /// </summary>
    private DateSegment GetCurrentSegment()
    {
        int position = this.SelectionStart;
        string before = Mask.Substring(0, position);
        string after = Mask.Substring(position);

        if (GetMode() == DateMode.Date)
        {
            if (before.Contains(MaskDateSeparator) && after.Contains(MaskDateSeparator))
                return DateSegment.Second;
            if (before.Contains(MaskDateSeparator) && !after.Contains(MaskDateSeparator))
                return DateSegment.Third;
            return DateSegment.First;
        }

        if (GetMode() == DateMode.DateAndTime)
        {
            // The caret is past the date part, so only the time text after the GetYearMask string
            // decides hour versus minute.
            if (before.Length > Mask.IndexOf(GetYearMask()))
            {
                before = Mask.Substring(Mask.IndexOf(GetYearMask()) + 1, position - Mask.IndexOf(GetYearMask()) - 1);
                if (before.Contains(GetTimeSeparator()))
                    return DateSegment.Minute;
                return DateSegment.Hour;
            }

            // Limits the after text to the date part, so the time separator and later characters
            // do not affect the date test.
            after = Mask.Substring(position, Mask.IndexOf(GetYearMask()) - position);
            if (before.Contains(MaskDateSeparator) && after.Contains(MaskDateSeparator))
                return DateSegment.Second;
            if (before.Contains(MaskDateSeparator) && !after.Contains(MaskDateSeparator))
                return DateSegment.Third;
            return DateSegment.First;
        }

        // Time mode: a time separator left of the caret means minutes.
        if (before.Contains(GetTimeSeparator()))
            return DateSegment.Minute;
        return DateSegment.Hour;
    }

    /// <summary>
    /// Empty or zero text gives 0. Text that is not an Int16 number makes Convert.ToInt16 throw.
    /// </summary>
    private int GetCurrentSegmentValue()
    {
        string text = GetCurrentSegmentText().Trim();
        if (string.IsNullOrEmpty(text) || Convert.ToInt16(text) == 0)
            return 0;
        return Convert.ToInt16(text);
    }

    /// <summary>
    /// A positive value is written using a custom numeric format made of the digit string repeated
    /// to the segment length. Zero blanks the segment: hours and minutes use the digit string, date
    /// parts use the other pad string. A negative value leaves Text unchanged.
    /// </summary>
    private void SetCurrentSegmentValue(int value)
    {
        int position = this.SelectionStart;
        string head = GetPaddedText().Substring(0, GetSegmentStart());
        string tail = GetPaddedText().Substring(GetSegmentEnd() + 1);

        if (value > 0)
        {
            this.Text = head + value.ToString(Repeat(GetSegmentLength(), StringResolver.GetString(428559027))) + tail;
        }
        else if (value == 0)
        {
            if (GetCurrentSegment() == DateSegment.Hour || GetCurrentSegment() == DateSegment.Minute)
                this.Text = head + Repeat(GetSegmentLength(), StringResolver.GetString(428559027)) + tail;
            else
                this.Text = head + Repeat(GetSegmentLength(), StringResolver.GetString(428559051)) + tail;
        }

        // Assigning Text moves the caret, so the original position is restored and the current
        // segment stays the same.
        this.SelectionStart = position;
    }

    private string GetCurrentSegmentText()
    {
        // A zero or negative length, as for a segment absent in this mode, gives empty text
        // instead of a Substring error.
        if (GetSegmentLength() <= 0)
            return string.Empty;
        return GetPaddedText().Substring(GetSegmentStart(), GetSegmentLength());
    }

    private int GetPreviousLength()
    {
        return GetPreviousEnd() - GetPreviousStart() + 1;
    }

    private int GetPreviousStart()
    {
        return GetSegmentStart(GetPreviousSegment());
    }

    private int GetPreviousEnd()
    {
        return GetSegmentEnd(GetPreviousSegment());
    }

    /// <summary>
    /// Cycles backward. Date mode goes First, Third, Second, First. Time mode swaps Hour and
    /// Minute. DateAndTime goes First, Minute, Hour, Third, Second, First.
    /// </summary>
    private DateSegment GetPreviousSegment()
    {
        switch (GetCurrentSegment())
        {
            case DateSegment.Minute:
                return DateSegment.Hour;
            case DateSegment.Hour:
                if (GetMode() != DateMode.DateAndTime)
                    return DateSegment.Minute;
                return DateSegment.Third;
            case DateSegment.First:
                if (GetMode() != DateMode.DateAndTime)
                    return DateSegment.Third;
                return DateSegment.Minute;
            case DateSegment.Second:
                return DateSegment.First;
            default:
                return DateSegment.Second;
        }
    }

    private int GetNextLength()
    {
        return GetNextEnd() - GetNextStart() + 1;
    }

    private int GetNextStart()
    {
        return GetSegmentStart(GetNextSegment());
    }

    private int GetNextEnd()
    {
        return GetSegmentEnd(GetNextSegment());
    }

    /// <summary>
    /// The forward counterpart of GetPreviousSegment, over the same per-mode cycles.
    /// </summary>
    private DateSegment GetNextSegment()
    {
        switch (GetCurrentSegment())
        {
            case DateSegment.Minute:
                if (GetMode() != DateMode.DateAndTime)
                    return DateSegment.Hour;
                return DateSegment.First;
            case DateSegment.Hour:
                return DateSegment.Minute;
            case DateSegment.First:
                return DateSegment.Second;
            case DateSegment.Second:
                return DateSegment.Third;
            default:
                if (GetMode() != DateMode.DateAndTime)
                    return DateSegment.First;
                return DateSegment.Hour;
        }
    }

    /// <summary>
    /// If every segment reads as zero or empty, the value is DBNull. When the control is not
    /// focused, the text is also reset to the blank layout.
    /// </summary>
    public object GetDateValue()
    {
        if (GetSegmentValue(DateSegment.First) == 0 && GetSegmentValue(DateSegment.Second) == 0 &&
            GetSegmentValue(DateSegment.Third) == 0 && GetSegmentValue(DateSegment.Hour) == 0 &&
            GetSegmentValue(DateSegment.Minute) == 0)
        {
            if (!this.Focused)
                this.Text = GetBlankText();
            return DBNull.Value;
        }

        try
        {
            // Convert.ToDateTime parses with the current culture; any parse failure yields DBNull.
            return Convert.ToDateTime(this.Text);
        }
        catch
        {
            return DBNull.Value;
        }
    }

    /// <summary>
    /// Expects DBNull or a boxed DateTime; any other type fails the cast.
    /// </summary>
    public void SetDateValue(object value)
    {
        if (value == DBNull.Value || (DateTime)value == DateTime.MinValue)
        {
            this.Text = GetBlankText();
            this.SelectionStart = 0;
            // Setting the caret to 0 makes the first segment current, so this places the caret
            // just after the first segment.
            this.SelectionStart = GetSegmentEnd();
            return;
        }

        if (GetMode() == DateMode.Date)
            this.Text = ((DateTime)value).ToShortDateString();
        else
            this.Text = ((DateTime)value).ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern + GetYearMask() + StringResolver.GetString(428559076));

        this.SelectionStart = 0;
        SelectSection();
    }

    public object GetBoundValue()
    {
        return boundValue;
    }

    public void SetBoundValue(object value)
    {
        if (boundValue != value)
            boundValue = value;
    }

    /// <summary>
    /// Boxed DateTimes compare by value and DBNull.Value is a single instance, so Equals works for
    /// both. It expects a bound value to have been set, for example by OnGotFocus.
    /// </summary>
    public bool HasChanged()
    {
        return !GetBoundValue().Equals(GetDateValue());
    }

    /// <summary>
    /// Returns empty for a count of zero or less.
    /// </summary>
    private string Repeat(int count, string text)
    {
        string result = string.Empty;
        for (int i = 1; i <= count; i++)
        {
            result += text;
        }
        return result;
    }

    /// <summary>
    /// A full segment is selected whole, so the next keystroke replaces it. A partly filled segment
    /// instead gets the caret after its end, and typing appends to it.
    /// </summary>
    private void SelectSection()
    {
        if (GetCurrentSegmentText().Trim().Length == GetSegmentLength())
        {
            this.Select(GetSegmentStart(), GetSegmentLength());
            return;
        }

        this.SelectionLength = 0;
        this.SelectionStart = GetSegmentEnd() + 1;
    }

    private bool SelectSection(bool forward)
    {
        if (forward)
            this.SelectionStart = GetNextEnd() >= 0 ? GetNextEnd() + 1 : 0;
        else
            this.SelectionStart = GetPreviousEnd() + 1;

        SelectSection();
        return true;
    }

    /// <summary>
    /// Blanks the whole current segment, then moves to the neighbouring segment in the key's
    /// direction. It selects that segment if it is full, otherwise it puts the caret after it.
    /// </summary>
    private void ClearSection(bool backspace)
    {
        if (ReadOnly)
            return;

        if (backspace)
        {
            SetCurrentSegmentValue(0);
            if (GetSegmentText(GetPreviousSegment()).Length == GetPreviousLength())
            {
                this.SelectionStart = GetPreviousStart();
                SelectSection();
            }
            else if (GetPreviousEnd() >= 0)
            {
                this.SelectionStart = GetPreviousEnd() + 1;
            }
            else
            {
                this.SelectionStart = GetSegmentEnd() + 1;
            }
        }
        else
        {
            SetCurrentSegmentValue(0);
            if (GetSegmentText(GetNextSegment()).Length == GetNextLength())
            {
                this.SelectionStart = GetNextStart() + 1;
                SelectSection();
            }
            else if (GetNextEnd() >= 0)
            {
                this.SelectionStart = GetNextEnd() + 1;
            }
            else
            {
                this.SelectionStart = GetSegmentEnd() + 1;
            }
        }

        // Once everything is blank, return to the first segment.
        if (GetPaddedText() == GetBlankText())
        {
            this.SelectionStart = 0;
            SelectSection();
        }
    }

    /// <summary>
    /// Drops the segment's last character and shifts the rest right behind one pad string. For
    /// example, "12" becomes pad + "1". The caller only uses it when there is no selection and the
    /// segment has text.
    /// </summary>
    private void RemoveLastDigit()
    {
        if (ReadOnly)
            return;

        int position = this.SelectionStart;
        this.Text = GetPaddedText().Substring(0, GetSegmentStart()) + StringResolver.GetString(428559051) +
            GetCurrentSegmentText().Substring(0, GetSegmentLength() - 1) +
            GetPaddedText().Substring(GetSegmentEnd() + 1);
        this.SelectionStart = position;
    }

    /// <summary>
    /// Same zero and empty rule as GetCurrentSegmentValue, but for a named segment.
    /// </summary>
    private int GetSegmentValue(DateSegment segment)
    {
        string text = GetSegmentText(segment);
        if (string.IsNullOrEmpty(text) || Convert.ToInt16(text) == 0)
            return 0;
        return Convert.ToInt16(text);
    }

    /// <summary>
    /// Reads a named segment, trimmed. A negative end index, meaning the segment does not exist in
    /// this mode, gives an empty string.
    /// </summary>
    private string GetSegmentText(DateSegment segment)
    {
        string text = string.Empty;

        switch (segment)
        {
            case DateSegment.First:
                if (GetFirstEnd() >= 0)
                    text = GetPaddedText().Substring(GetFirstStart(), GetFirstEnd() - GetFirstStart() + 1).Trim();
                break;
            case DateSegment.Second:
                if (GetSecondEnd() >= 0)
                    text = GetPaddedText().Substring(GetSecondStart(), GetSecondEnd() - GetSecondStart() + 1).Trim();
                break;
            case DateSegment.Third:
                if (GetThirdEnd() >= 0)
                    text = GetPaddedText().Substring(GetThirdStart(), GetThirdEnd() - GetThirdStart() + 1).Trim();
                break;
            case DateSegment.Hour:
                if (GetHourEnd() >= 0)
                    text = GetPaddedText().Substring(GetHourStart(), GetHourEnd() - GetHourStart() + 1).Trim();
                break;
            default:
                if (GetMinuteEnd() >= 0)
                    text = GetPaddedText().Substring(GetMinuteStart(), GetMinuteEnd() - GetMinuteStart() + 1).Trim();
                break;
        }

        return text;
    }

    protected override void OnGotFocus(EventArgs e)
    {
        // Snapshot of the value at focus time, which HasChanged compares against.
        SetBoundValue(GetDateValue());

        base.OnGotFocus(e);

        this.SelectionStart = 0;
        SelectSection();
    }

    /// <summary>
    /// Non-blank text that does not parse, or a parsed year below 1900, shows an error and cancels,
    /// so focus stays in the control.
    /// </summary>
    void DateTextBox_Validating(object sender, CancelEventArgs e)
    {
        // Cancel the event so the text gets corrected by the user.
        if (this.Text.TrimEnd() != GetBlankText().TrimEnd() && GetDateValue() == DBNull.Value)
        {
            MessageBox.Show(StringResolver.GetString(428559088), AppSettings.GetConnectionLabel(), MessageBoxButtons.OK,
            MessageBoxIcon.Error);

            e.Cancel = true;
        }
        else
        {
            if (GetDateValue() != DBNull.Value)
            {
                DateTime dt1 = (DateTime)GetDateValue();
                if (dt1.Year < 1900)
                {
                    MessageBox.Show(StringResolver.GetString(428559108) + ((DateTime)GetDateValue()).Year.ToString() +
                        StringResolver.GetString(428559140), AppSettings.GetConnectionLabel(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
    }

    /// <summary>
    /// Override default behavior
    /// </summary>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Don't care if the user presses the space key.
        //
        if (keyData == Keys.Space)
            return true;

        // Select the next section when the user use the arrow keys.

        if ((keyData == Keys.Right) || (keyData == Keys.Left))
        {
            SelectSection(keyData == Keys.Right);
            return true;
        }

        // Backspace with no selection in a non-empty segment removes one digit; the Delete/Back
        // branch below clears the whole segment.
        if ((keyData == Keys.Back) && (this.SelectionLength == 0) && (GetCurrentSegmentText().Trim().Length > 0))
        {
            RemoveLastDigit();
            return true;
        }


        // Reformat when the user commands Delete or Backspace.
        //otherwise, the section the user is deleting from will be left blank.
        if ((keyData == Keys.Delete) || (keyData == Keys.Back))
        {
            ClearSection(keyData == Keys.Back);
            return true;
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Only the left button reselects; base is not called, so MouseDown handlers are not raised
    /// from here.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
            SelectSection();
    }

    /// <summary>
    /// Override to only accept numberic keys and handle moving
    /// between sections when the user isn't doing inserts.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // Swallows every key when read-only.
        if (ReadOnly)
        {
            e.Handled = true;
            return;
        }

        // Verify that the key the user pressed is allowed
        string validKeys = StringResolver.GetString(428559164) + DateSeparator;

        if (validKeys.IndexOf(e.KeyChar) < 0)
        {
            // Key isn't valid, so we handle it and don't take action.
            e.Handled = true;
            return;
        }

        // Typing the separator re-writes the current segment through SetCurrentSegmentValue, then
        // moves to the next segment.
        if (e.KeyChar.ToString() == DateSeparator)
        {
            SetCurrentSegmentValue(GetCurrentSegmentValue());
            this.SelectionStart = GetNextStart();
            SelectSection();
            e.Handled = true;
            return;
        }

        // Save the unchanged date parts
        string head = GetPaddedText().Substring(0, GetSegmentStart());
        // GetSegmentEnd() + 1 skips the segment itself; what follows keeps separators and later
        // segments untouched.
        string tail = GetPaddedText().Substring(GetSegmentEnd() + 1);
        string currentText = GetCurrentSegmentText().Trim();

        int currentPos = this.SelectionStart;

        // Handle the key by building a new string and then
        // updating the mask
        if (this.SelectionLength > 0)
        {
            // With a selection the segment is replaced by padding plus the new key, so a 2-digit
            // segment holding "12" becomes pad + "5".
            currentText = Repeat(GetSegmentLength() - 1, StringResolver.GetString(428559051)) + e.KeyChar.ToString();
        }
        else if (GetSegmentLength() > currentText.Length)
        {
            // Shifts left: padding, existing digits, then the new key. For a 2-digit segment, ""
            // and "5" give pad + "5", then "5" and "7" give "57". A full segment with no selection
            // stays unchanged, so the key has no effect.
            currentText = Repeat(GetSegmentLength() - currentText.Trim().Length - 1, StringResolver.GetString(428559051))
                + currentText.Trim() + e.KeyChar.ToString();

            this.Text = head + currentText + tail;
        }

        this.Text = head + currentText + tail;

        // Jump to next section, if it's filled.

        this.SelectionStart = currentPos;

        // A full segment advances to the next segment unless it ends the text, so the last segment
        // does not wrap to the first.
        if (GetSegmentLength() == currentText.Trim().Length)
        {
            if (GetSegmentEnd() != GetPaddedText().Length - 1)
                this.SelectionStart = GetNextStart();

            SelectSection();
        }
        else
        {
            // A partial segment keeps the caret after its end, so the next digit appends.
            this.SelectionStart = GetSegmentEnd() + 1;
        }

        // Mark event as handled by us
        e.Handled = true;
    }


    /// <summary>
    /// Any Mask change re-applies the mask for the stored mode, so a Mask assigned from outside is
    /// replaced. Base is not called, so MaskChanged handlers are not raised.
    /// </summary>
    protected override void OnMaskChanged(EventArgs e)
    {
        SetMode(mode);
    }
}
