/*
 * Keyboard shortcuts and language selection for the main form. ProcessCmdKey turns function keys,
 * digits and Alt+digits into clicks on toolbar items and buttons, but only when the target is
 * visible and enabled. Two integer properties store the form and report language codes in the
 * shared EZInstance object and rebuild the captions of databaseSplitButton and
 * databaseSplitButton2. Six click handlers feed the codes 0, 1 and 2 into these properties.
 * Dispose releases the components container.
 */
namespace RALNOBEX.SystemForms
{
    public partial class FormMain
    {
        /// <summary>
        /// Runs before the focused control sees a key, so any combination handled here with a true
        /// return is consumed at form level. keyData carries the modifier flags, so Control|F12 and
        /// Alt|D1 match different cases from plain F12 and D1.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                // Navigation and activation keys return false without calling the base class. Base
                // command-key handling is skipped for them, and the key goes on to normal
                // processing by the focused control.
                case System.Windows.Forms.Keys.Tab:
                case System.Windows.Forms.Keys.Down:
                    {
                        return false;
                    }
                // Up and Shift+Tab are treated the same way as Tab and Down: they are neither
                // consumed nor passed to the base implementation.
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Tab:
                    {
                        return false;
                    } 
                case System.Windows.Forms.Keys.Enter:
                case System.Windows.Forms.Keys.Space:
                    {
                        return false;
                    }
                // Each shortcut clicks its control only when it is both visible and enabled. True
                // is returned either way, so the key is swallowed even when nothing happens.
                case System.Windows.Forms.Keys.F2:
                    {
                        if (tsReport.Visible && tsReport.Enabled) { tsReport.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F3:
                    {
                        if (tsSale.Visible && tsSale.Enabled) { tsSale.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F4:
                    {
                        // F4 only moves focus to listView1; no click is performed.
                        listView1.Focus();
                        return true;
                    }
                case System.Windows.Forms.Keys.F5:
                    {
                        // F5 and Control+F12 return false after showing their window, so the
                        // keystroke still continues to the focused control.
                        EZInstance.UserCalculator.Show();
                        return false;
                    }
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12:
                    {
                        EZInstance.GoogleTranslator.Show();
                        return false;
                    }
                case System.Windows.Forms.Keys.F10:
                    {
                        if (buttonSupplier.Visible && buttonSupplier.Enabled) { buttonSupplier.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F11:
                    {
                        if (buttonCustomer.Visible && buttonCustomer.Enabled) { buttonCustomer.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.F12:
                    {
                        if (buttonProduct.Visible && buttonProduct.Enabled) { buttonProduct.PerformClick(); }
                        return true;
                    } 
                // Alt with either a top-row digit or the matching keypad digit reaches the same
                // button. There is one case pair per button, for digits 1 to 8.
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D1:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad1:
                    {
                        if (UTILITY_MODULE.Visible && UTILITY_MODULE.Enabled) { UTILITY_MODULE.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad2:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2:
                    {
                        if (buttonResidenceStatus.Visible && buttonResidenceStatus.Enabled) { buttonResidenceStatus.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad3:
                    {
                        if (buttonStore.Visible && buttonStore.Enabled) { buttonStore.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad4:
                    {
                        if (buttonInventory.Visible && buttonInventory.Enabled) { buttonInventory.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D5:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad5:
                    {
                        if (buttonProject.Visible && buttonProject.Enabled) { buttonProject.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D6:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad6:
                    {
                        if (buttonLocation.Visible && buttonLocation.Enabled) { buttonLocation.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D7:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad7:
                    {
                        if (buttonSection.Visible && buttonSection.Enabled) { buttonSection.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D8:
                case System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.NumPad8:
                    {
                        if (buttonAccount.Visible && buttonAccount.Enabled) { buttonAccount.PerformClick(); }
                        return true;
                    } 
                // Plain digits 1 to 9 are handled the same way. Because true is returned even when
                // the target is hidden or disabled, a digit typed while this form is active never
                // reaches a text box. D0 and NumPad0 have no case and fall through to the base
                // class.
                case System.Windows.Forms.Keys.D1:
                case System.Windows.Forms.Keys.NumPad1:
                    {
                        if (buttonUserManagement.Visible && buttonUserManagement.Enabled) { buttonUserManagement.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D2:
                case System.Windows.Forms.Keys.NumPad2:
                    {
                        if (buttonUserList.Visible && buttonUserList.Enabled) { buttonUserList.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D3:
                case System.Windows.Forms.Keys.NumPad3:
                    {
                        if (buttonCheckData.Visible && buttonCheckData.Enabled) { buttonCheckData.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D4:
                case System.Windows.Forms.Keys.NumPad4:
                    {
                        if (buttonProcess.Visible && buttonProcess.Enabled) { buttonProcess.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D5:
                case System.Windows.Forms.Keys.NumPad5:
                    {
                        if (mainButtonControl5.Visible && mainButtonControl5.Enabled) { mainButtonControl5.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D6:
                case System.Windows.Forms.Keys.NumPad6:
                    {
                        // If mainButtonControl6 is unavailable, key 6 falls back to
                        // buttonSendData. When both are hidden or disabled, nothing is clicked but
                        // the key is still consumed.
                        if (mainButtonControl6.Visible && mainButtonControl6.Enabled) { mainButtonControl6.PerformClick(); }
                        else if (buttonSendData.Visible && buttonSendData.Enabled) { buttonSendData.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D7:
                case System.Windows.Forms.Keys.NumPad7:
                    {
                        // Key 7 goes to mainButtonControl4 and key 8 to mainButtonControl3, so the
                        // numbers in these control names do not match the key digits.
                        if (mainButtonControl4.Visible && mainButtonControl4.Enabled) { mainButtonControl4.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D8:
                case System.Windows.Forms.Keys.NumPad8:
                    {
                        if (mainButtonControl3.Visible && mainButtonControl3.Enabled) { mainButtonControl3.PerformClick(); }
                        return true;
                    } 
                case System.Windows.Forms.Keys.D9:
                case System.Windows.Forms.Keys.NumPad9:
                    {
                        if (buttonReceiveData.Visible && buttonReceiveData.Enabled) { buttonReceiveData.PerformClick(); }
                        return true;
                    } 
                default:
                    {
                        // Any key not listed, including Alt with 9 or 0, keeps the default
                        // command-key behavior.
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
            // The getter reads the shared EZInstance value, not the formLanguage field that the
            // setter compares against.
            get { return EZInstance.LocalFormLanguage; }
            set
            {
                // The check uses formLanguage, so assigning the value already held in that field
                // does nothing, even if EZInstance.LocalFormLanguage currently differs. A repeated
                // click on the same language therefore does not rebuild the caption.
                if (formLanguage != value)
                {
                    formLanguage = value;
                    // EZInstance is written before the branches because they read the language
                    // code back from it.
                    EZInstance.LocalFormLanguage = value;
                    // The caption is text string 908 followed by a menu item's text chosen by the
                    // code. 0 uses tsmiUnChagneProductInfo, 1 uses
                    // backupDatabaseToolStripMenuItem, and any other value, not only 2, uses
                    // restoreDatabaseToolStripMenuItem. For example, setting 1 gives
                    // GetTextString(908) joined directly to the backup item's text; the empty
                    // string adds no separator.
                    if (EZInstance.LocalFormLanguage == 0)
                    {
                        databaseSplitButton.Text = EZInstance.GetTextString(908) + "" + tsmiUnChagneProductInfo.Text;
                    }
                    else
                    { 
                        if (EZInstance.LocalFormLanguage == 1)
                        {
                            databaseSplitButton.Text = EZInstance.GetTextString(908) + "" + backupDatabaseToolStripMenuItem.Text;
                        }
                        else
                        { 
                            databaseSplitButton.Text = EZInstance.GetTextString(908) + "" + restoreDatabaseToolStripMenuItem.Text;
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
            // Mirrors LocalFormLanguage for reports. The getter reads
            // EZInstance.LocalReportLanguage, while the setter compares with the reportLanguage
            // field, so the same mismatch between the field and the shared value applies.
            get { return EZInstance.LocalReportLanguage; }
            set
            {
                if (reportLanguage != value)
                {
                    reportLanguage = value;
                    // As with the form language, the shared value is stored before the branches
                    // read it back.
                    EZInstance.LocalReportLanguage = value;
                    // The caption is text string 1540 plus the text of cmsDatabase for 0,
                    // tsmiDataBackup for 1, and tsmiDataRestore for any other value, including
                    // negatives.
                    if (EZInstance.LocalReportLanguage == 0)
                    {
                        databaseSplitButton2.Text = EZInstance.GetTextString(1540) + "" + cmsDatabase.Text;
                    }
                    else
                    { 
                        if (EZInstance.LocalReportLanguage == 1)
                        {
                            databaseSplitButton2.Text = EZInstance.GetTextString(1540) + "" + tsmiDataBackup.Text;
                        }
                        else
                        { 
                            databaseSplitButton2.Text = EZInstance.GetTextString(1540) + "" + tsmiDataRestore.Text;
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
            // Each form-language handler assigns through the property rather than the field. That
            // way the change check, the EZInstance update and the caption refresh all run. The
            // three form handlers use 0, 1 and 2.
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
            // The report handlers set the same 0, 1 and 2 codes through LocalReportLanguage. That
            // property updates databaseSplitButton2 and leaves databaseSplitButton unchanged.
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
            // components is released only during explicit disposal, and only if it was created. The base
            // class still runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
