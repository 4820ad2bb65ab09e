namespace RALNOBEX.SystemForms
{
    public partial class FormMain
    {
        /// <summary>
        /// Keys arrive here before the focused control sees them. Returning true consumes the key;
        /// returning false lets it go on to the control and the form's normal key handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // keyData carries modifier bits, so Alt+D1 and plain D1 are separate cases and a key
            // held with an unlisted modifier falls through to default.
            switch (keyData)
            {
                case System.Windows.Forms.Keys.Tab:
                case System.Windows.Forms.Keys.Down:
                    {
                        // Tab and Down are handed on so that focus moves forward in the usual way.
                        return false;
                    }
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Tab:
                    {
                        // Up and Shift+Tab are handed on so that focus moves backward in the usual
                        // way.
                        return false;
                    } 
                case System.Windows.Forms.Keys.Enter:
                case System.Windows.Forms.Keys.Space:
                    {
                        // Enter and Space are handed on so that the focused button or control
                        // still gets them.
                        return false;
                    }
                case System.Windows.Forms.Keys.F2:
                    {
                        // The button is clicked only when visible and enabled, so a hidden or
                        // disabled action cannot be fired from the keyboard. The key is still
                        // consumed either way.
                        if (usy.Visible && usy.Enabled) { usy.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F3:
                    {
                        if (usv.Visible && usv.Enabled) { usv.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F4:
                    {
                        // F4 only moves focus and does not click anything.
                        usn.Focus();
                        return true;
                    }
                case System.Windows.Forms.Keys.F5:
                    {
                        EZInstance.UserCalculator.Show();
                        // Returning false after showing the window lets F5 also reach the focused
                        // control.
                        return false;
                    }
                // This case must stay separate from plain F12 because the Control bit makes it a
                // different keyData value.
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12:
                    {
                        EZInstance.GoogleTranslator.Show();
                        return false;
                    }
                case System.Windows.Forms.Keys.F10:
                    {
                        if (uss.Visible && uss.Enabled) { uss.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F11:
                    {
                        if (usr.Visible && usr.Enabled) { usr.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F12:
                    {
                        if (usq.Visible && usq.Enabled) { usq.PerformClick(); }
                        return true;
                    } 
                // The Alt+digit cases are listed before the plain digits. The modifier makes the
                // values distinct, so the order does not matter, but each row (top number row and
                // keypad) maps to the same button.
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D1:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad1:
                    {
                        if (usz.Visible && usz.Enabled) { usz.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad2:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2:
                    {
                        if (utg.Visible && utg.Enabled) { utg.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad3:
                    {
                        if (utf.Visible && utf.Enabled) { utf.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad4:
                    {
                        if (ute.Visible && ute.Enabled) { ute.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D5:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad5:
                    {
                        if (utd.Visible && utd.Enabled) { utd.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D6:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad6:
                    {
                        if (utc.Visible && utc.Enabled) { utc.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D7:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad7:
                    {
                        if (utb.Visible && utb.Enabled) { utb.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D8:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad8:
                    {
                        if (uta.Visible && uta.Enabled) { uta.PerformClick(); }
                        return true;
                    } 
                // Plain digit keys are consumed here, so a focused text box never receives typed
                // digits 1 to 9 while this form is processing command keys.
                case System.Windows.Forms.Keys.D1:
                case System.Windows.Forms.Keys.NumPad1:
                    {
                        if (uto.Visible && uto.Enabled) { uto.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D2:
                case System.Windows.Forms.Keys.NumPad2:
                    {
                        if (utm.Visible && utm.Enabled) { utm.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D3:
                case System.Windows.Forms.Keys.NumPad3:
                    {
                        if (utk.Visible && utk.Enabled) { utk.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D4:
                case System.Windows.Forms.Keys.NumPad4:
                    {
                        if (uti.Visible && uti.Enabled) { uti.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D5:
                case System.Windows.Forms.Keys.NumPad5:
                    {
                        if (utl.Visible && utl.Enabled) { utl.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D6:
                case System.Windows.Forms.Keys.NumPad6:
                    {
                        // If the first button for 6 cannot be clicked, the second one is tried. At
                        // most one of the two is clicked per key press.
                        if (utn.Visible && utn.Enabled) { utn.PerformClick(); }
                        else if (uuq.Visible && uuq.Enabled) { uuq.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D7:
                case System.Windows.Forms.Keys.NumPad7:
                    {
                        if (utj.Visible && utj.Enabled) { utj.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D8:
                case System.Windows.Forms.Keys.NumPad8:
                    {
                        if (uth.Visible && uth.Enabled) { uth.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D9:
                case System.Windows.Forms.Keys.NumPad9:
                    {
                        if (uur.Visible && uur.Enabled) { uur.PerformClick(); }
                        return true;
                    } 
                // All other keys, including D0 and NumPad0, get the base form handling.
                default:
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    } 
            }
        }

        #region Properties

        /// <summary>
        /// ¨CFormLanguage
        /// </summary>
        public int LocalFormLanguage
        {
            // The getter reads the shared setting, but the setter compares against the local
            // field. If the shared value is changed elsewhere, the two can differ and a set may be
            // skipped or repeated.
            get { return EZInstance.LocalFormLanguage; }
            set
            {
                // The label is rebuilt only when the value actually changes, so setting the same
                // language twice does nothing.
                if (upi != value)
                {
                    upi = value;
                    EZInstance.LocalFormLanguage = value;
                    // 0 and 1 pick their own label texts. Any other value, including out-of-range
                    // ones, uses the third text.
                    if (EZInstance.LocalFormLanguage == 0)
                    {
                        // The label reads the text for id 908 followed by the text of the chosen
                        // language's menu item.
                        uud.Text = EZInstance.GetTextString(908) + "" + uue.Text;
                    }
                    else
                    { 
                        if (EZInstance.LocalFormLanguage == 1)
                        {
                            uud.Text = EZInstance.GetTextString(908) + "" + uug.Text;
                        }
                        else
                        { 
                            uud.Text = EZInstance.GetTextString(908) + "" + uui.Text;
                        }

                    }

                }

            }
        }

        

        /// <summary>
        /// ¨CReportLanguage
        /// </summary>
        public int LocalReportLanguage
        {
            get { return EZInstance.LocalReportLanguage; }
            set
            {
                // Same rule as the screen language: this runs only on change, and any value other
                // than 0 or 1 falls to the third text.
                if (upj != value)
                {
                    upj = value;
                    EZInstance.LocalReportLanguage = value;
                    if (EZInstance.LocalReportLanguage == 0)
                    {
                        // The label reads the text for id 1540 followed by the text of the chosen
                        // report language's menu item.
                        uuk.Text = EZInstance.GetTextString(1540) + "" + uul.Text;
                    }
                    else
                    { 
                        if (EZInstance.LocalReportLanguage == 1)
                        {
                            uuk.Text = EZInstance.GetTextString(1540) + "" + uun.Text;
                        }
                        else
                        { 
                            uuk.Text = EZInstance.GetTextString(1540) + "" + uup.Text;
                        }

                    }

                }

            }
        }



        #endregion

        #region Events 

        /// <summary>
        /// toolStripChinese_Click
        /// </summary>
        private void toolStripChinese_Click(object sender, System.EventArgs e) 
        {
            // The numbers are 0, 1 and 2 for the three menu items. They must match the branches in
            // the LocalFormLanguage setter.
            LocalFormLanguage = 0;
        }

        /// <summary>
        /// toolStripEnglish_Click
        /// </summary>
        private void toolStripEnglish_Click(object sender, System.EventArgs e) 
        {
            LocalFormLanguage = 1;
        }

        /// <summary>
        /// toolStripVietnamese_Click
        /// </summary>
        private void toolStripVietnamese_Click(object sender, System.EventArgs e) 
        {
            LocalFormLanguage = 2;
        }

        /// <summary>
        /// toolStripReportChinese_Click
        /// </summary>
        private void toolStripReportChinese_Click(object sender, System.EventArgs e) 
        {
            // The report language uses the same 0, 1, 2 numbering, kept separate from the screen
            // language.
            LocalReportLanguage = 0;
        }

        /// <summary>
        /// toolStripReportEnglish_Click
        /// </summary>
        private void toolStripReportEnglish_Click(object sender, System.EventArgs e) 
        {
            LocalReportLanguage = 1;
        }

        /// <summary>
        /// toolStripReportVietnamese_Click
        /// </summary>
        private void toolStripReportVietnamese_Click(object sender, System.EventArgs e) 
        {
            LocalReportLanguage = 2;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // upk is released only during explicit disposal, and only if it was created. The base
            // class still runs in every case.
            if (disposing && upk != null)
            {
                upk.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
