/*
 * Extends a group box so its child radio buttons can be read and set as a single zero-based index,
 * ordered by TabIndex rather than by position in Controls. The font is taken from
 * EZInstance.SystemFont when the control is created. Its caption can come from a numbered text
 * string through TextStringID. Value does nothing unless OptionBox is true: the getter returns 0
 * and the setter ignores the assignment.
 */
namespace RALNOBEX.Controls
{
    using RALNOBEX;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GBoxControl : GroupBox
    {
        private bool optionBox;
        /// <summary>
        /// -1 means no text string is assigned. The setter never stores -1, so once an ID is set it
        /// cannot be cleared through the property.
        /// </summary>
        private int textStringId = -1;

        public GBoxControl()
        {
        }

        protected override void OnCreateControl()
        {
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

        [DefaultValue(-1)]
        public int TextStringID
        {
            get
            {
                return this.textStringId;
            }
            set
            {
                // Assigning the same ID again or -1 is ignored, so the text is not looked up
                // again.
                if ((this.textStringId != value) && (value != -1))
                {
                    this.textStringId = value;
                    // If the lookup returns null or empty, the current Text stays as it is.
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textStringId)))
                    {
                        this.Text = EZInstance.GetTextString(this.textStringId);
                    }
                }
            }
        }

        [DefaultValue(false)]
        public bool OptionBox
        {
            get
            {
                return this.optionBox;
            }
            set
            {
                this.optionBox = value;
            }
        }

        [DefaultValue(0)]
        public int Value
        {
            get
            {
                if (this.OptionBox)
                {
                    RadioButton button = null;
                    int num = 0;
                    // Finds the first checked radio button in Controls order; any other child
                    // controls are skipped.
                    foreach (Control control in this.Controls)
                    {
                        if ((control is RadioButton) && (control as RadioButton).Checked)
                        {
                            button = control as RadioButton;
                            break;
                        }
                    }
                    if (button != null)
                    {
                        // The index is the number of radio buttons with a lower TabIndex than the
                        // checked one. For example, with TabIndexes 3, 5 and 9 and the 9 checked,
                        // the result is 2. If none is checked, the result is 0.
                        foreach (Control control2 in this.Controls)
                        {
                            if ((control2 is RadioButton) && ((control2 as RadioButton).TabIndex < button.TabIndex))
                            {
                                num++;
                            }
                        }
                    }
                    return num;
                }
                return 0;
            }
            set
            {
                // The upper bound is the count of all child controls, not only radio buttons, so
                // value can reach past the last radio button.
                if ((this.OptionBox && (this.Controls.Count > 0)) && ((value >= 0) && (value < this.Controls.Count)))
                {
                    RadioButton button = null;
                    int num = 0;
                    // Starts above every TabIndex, so the first loop finds the radio button with
                    // the lowest TabIndex whatever the type of Controls[0].
                    int num2 = int.MaxValue;
                    // Holds the TabIndex of the candidate for the next step; it becomes the new
                    // lower bound at the end of each step.
                    int num3 = 0;
                    foreach (Control control in this.Controls)
                    {
                        // Uses <=, so when several radio buttons share the lowest TabIndex, the
                        // last one in Controls order wins.
                        if ((control is RadioButton) && ((control as RadioButton).TabIndex <= num2))
                        {
                            button = control as RadioButton;
                            num2 = button.TabIndex;
                        }
                    }
                    // Each step moves to the radio button with the next higher TabIndex. With
                    // TabIndexes 3, 5 and 9 and value 2, the steps go from 3 to 5 to 9, and the 9
                    // is checked.
                    while (num < value)
                    {
                        // Picks any radio button above the current bound to seed num3. If none
                        // exists, num3 and button stay unchanged, so the last radio button reached
                        // remains selected.
                        foreach (Control control2 in this.Controls)
                        {
                            if ((control2 is RadioButton) && ((control2 as RadioButton).TabIndex > num2))
                            {
                                button = control2 as RadioButton;
                                num3 = button.TabIndex;
                                break;
                            }
                        }
                        // Narrows the seed down to the smallest TabIndex that is still above the
                        // bound, which is the true next button in tab order.
                        foreach (Control control3 in this.Controls)
                        {
                            if (((control3 is RadioButton) && ((control3 as RadioButton).TabIndex > num2)) && ((control3 as RadioButton).TabIndex < num3))
                            {
                                button = control3 as RadioButton;
                                num3 = button.TabIndex;
                            }
                        }
                        num2 = num3;
                        num++;
                    }
                    if (button != null)
                    {
                        button.Checked = true;
                    }
                }
            }
        }
    }
}
