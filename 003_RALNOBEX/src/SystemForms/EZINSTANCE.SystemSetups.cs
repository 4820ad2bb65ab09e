/*
 * Drives the data-import form: the install handler checks which path fields are filled,
 * temporarily switches the thread culture to fixed date and number formats, and then runs one
 * import routine for each filled path in a fixed order. Each path is checked for existence just
 * before its own import runs, so a missing file stops the remaining imports but leaves earlier
 * ones done. The culture captured at the start is put back in a finally block, whether the handler
 * returns early, throws or finishes. The browse handler fills the clicked text box from a file
 * dialog, and the other handlers close the form, open a link or dispose components.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
	public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Runs every import whose path field is filled. The success message and Close are reached
        /// only when no step returned early and no import threw.
        /// </summary>
        private void OnInstallClick(object sender, EventArgs e)
        {
            // Rejects the click when every path field and ColumnLabel16 are empty. A single
            // non-empty field is enough to continue.
            if (string.IsNullOrEmpty(FilePathText.Text) && string.IsNullOrEmpty(ColumnText1.Text) && string.IsNullOrEmpty(ColumnText6.Text) && string.IsNullOrEmpty(ColumnText8.Text) && string.IsNullOrEmpty(ColumnText7.Text) && string.IsNullOrEmpty(ColumnText2.Text) && string.IsNullOrEmpty(ColumnText3.Text) && string.IsNullOrEmpty(ColumnText4.Text) && string.IsNullOrEmpty(ColumnText5.Text) && string.IsNullOrEmpty(ColumnText10.Text) && string.IsNullOrEmpty(ColumnText11.Text) && string.IsNullOrEmpty(ColumnText9.Text) && string.IsNullOrEmpty(ColumnText13.Text) && string.IsNullOrEmpty(ColumnText12.Text) && string.IsNullOrEmpty(ColumnText15.Text) && string.IsNullOrEmpty(ColumnText14.Text) && string.IsNullOrEmpty(ColumnText16.Text) && string.IsNullOrEmpty(ColumnText17.Text) && string.IsNullOrEmpty(ColumnText18.Text) && string.IsNullOrEmpty(ColumnText19.Text) && string.IsNullOrEmpty(ColumnText20.Text) && string.IsNullOrEmpty(ColumnText21.Text) && string.IsNullOrEmpty(ColumnText22.Text) && string.IsNullOrEmpty(ColumnText23.Text) && string.IsNullOrEmpty(ColumnText25.Text) && string.IsNullOrEmpty(ColumnText24.Text) && string.IsNullOrEmpty(ColumnText26.Text) && string.IsNullOrEmpty(ColumnText27.Text) && string.IsNullOrEmpty(ColumnText28.Text) && string.IsNullOrEmpty(ColumnLabel16.Text))
            {
                // Text 235 is shown when there is nothing to import; the culture has not been
                // changed yet, so no restore is needed here.
                MessageBox.Show(EZInstance.GetTextString(235), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // When EZInstance.ParentCompany is set, only a subset of the fields may be used.
            if (EZInstance.ParentCompany)
            {
                // Fields missing from this test may still be filled for a parent company:
                // FilePathText, ColumnText1, ColumnText6, ColumnText16, ColumnText20,
                // ColumnText21, ColumnText27 and ColumnText28. Filling any other field, or
                // ColumnLabel16, stops the whole click before anything is imported.
                if (!string.IsNullOrEmpty(ColumnText2.Text) || !string.IsNullOrEmpty(ColumnText3.Text) || !string.IsNullOrEmpty(ColumnText4.Text) || !string.IsNullOrEmpty(ColumnText5.Text) || !string.IsNullOrEmpty(ColumnText8.Text) || !string.IsNullOrEmpty(ColumnText7.Text) || !string.IsNullOrEmpty(ColumnText10.Text) || !string.IsNullOrEmpty(ColumnText11.Text) || !string.IsNullOrEmpty(ColumnText9.Text) || !string.IsNullOrEmpty(ColumnText13.Text) || !string.IsNullOrEmpty(ColumnText12.Text) || !string.IsNullOrEmpty(ColumnText15.Text) || !string.IsNullOrEmpty(ColumnText14.Text) || !string.IsNullOrEmpty(ColumnText17.Text) || !string.IsNullOrEmpty(ColumnText18.Text) || !string.IsNullOrEmpty(ColumnText19.Text) || !string.IsNullOrEmpty(ColumnText22.Text) || !string.IsNullOrEmpty(ColumnText23.Text) || !string.IsNullOrEmpty(ColumnText25.Text) || !string.IsNullOrEmpty(ColumnText24.Text) || !string.IsNullOrEmpty(ColumnText26.Text) || !string.IsNullOrEmpty(ColumnLabel16.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(236), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // The seven format values are captured here so the finally block can write them back
            // after the temporary culture has been used.
            string shortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string numberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string numberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int numberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string currencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            // This reference is what finally reassigns to bring the user's culture back; the
            // individual values above alone would not undo the culture swap.
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            // A new CultureInfo is built from a fixed name, so the imports below parse dates and
            // numbers with the same formats whatever the user's regional settings are.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringDecryptor.Get(-1796283914));
            // The short date pattern is overridden on the new culture, so date parsing during the
            // imports depends on this pattern rather than the culture's default.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = StringDecryptor.Get(-1796289963);
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringDecryptor.Get(-1796290763);
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = StringDecryptor.Get(-1796284267);
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = StringDecryptor.Get(-1796286544);
            // Pattern 1 in NumberFormatInfo places the negative sign directly before the number,
            // as in -n.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            // The currency separators reuse the same keys as the number separators set just above,
            // so currency and plain numbers are read with identical separators.
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = StringDecryptor.Get(-1796290763);
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = StringDecryptor.Get(-1796284267);
            // Every early return and every exception from an import passes through the finally
            // block, so the thread never keeps the temporary culture.
            try
            {
            // Each block below follows the same order: skip an empty field, stop on a missing
            // file, otherwise run the import. Because each check happens just before its import,
            // imports earlier in the sequence have already run when a later path turns out to be
            // missing.
            if (!string.IsNullOrEmpty(FilePathText.Text))
            {
                if (!File.Exists(FilePathText.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(237), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Returning inside the try still runs finally, but it skips the success
                    // message and leaves the form open.
                    return;
                }
                // The parameterless ImportWorkbook handles FilePathText; the two-argument overload
                // is used further down for other fields.
                ImportWorkbook();
            }
            if (!string.IsNullOrEmpty(ColumnText1.Text))
            {
                if (!File.Exists(ColumnText1.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(238), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportFirstSheet();
            }
            if (!string.IsNullOrEmpty(ColumnText6.Text))
            {
                if (!File.Exists(ColumnText6.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1722), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSecondSheet();
            }
            if (!string.IsNullOrEmpty(ColumnText8.Text))
            {
                if (!File.Exists(ColumnText8.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1723), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // This overload receives a fixed key together with the path from ColumnText8;
                // ColumnText7 below uses the same overload with a different key.
                ImportWorkbook(StringDecryptor.Get(-1796289685), ColumnText8.Text);
            }
            if (!string.IsNullOrEmpty(ColumnText7.Text))
            {
                if (!File.Exists(ColumnText7.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1724), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportWorkbook(StringDecryptor.Get(-1796292400), ColumnText7.Text);
            }
            if (!string.IsNullOrEmpty(ColumnText21.Text))
            {
                if (!File.Exists(ColumnText21.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1853), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The run order does not follow the field numbering: ColumnText21 and ColumnText20
                // are imported before ColumnText2, and the remaining blocks keep their own fixed
                // order.
                ImportSelectedWorkbook();
            }
            if (!string.IsNullOrEmpty(ColumnText20.Text))
            {
                if (!File.Exists(ColumnText20.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1786), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportUpdateLists();
            }
            if (!string.IsNullOrEmpty(ColumnText2.Text))
            {
                if (!File.Exists(ColumnText2.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(239), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportOpeningBalances();
            }
            if (!string.IsNullOrEmpty(ColumnText17.Text))
            {
                if (!File.Exists(ColumnText17.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1778), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportPrimaryWorkbook();
            }
            if (!string.IsNullOrEmpty(ColumnText3.Text))
            {
                if (!File.Exists(ColumnText3.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(240), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSecondaryWorkbook();
            }
            if (!string.IsNullOrEmpty(ColumnText4.Text))
            {
                if (!File.Exists(ColumnText4.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(241), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportEntries();
            }
            if (!string.IsNullOrEmpty(ColumnText22.Text))
            {
                if (!File.Exists(ColumnText22.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1872), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSecondaryEntries();
            }
            if (!string.IsNullOrEmpty(ColumnText27.Text))
            {
                if (!File.Exists(ColumnText27.Text))
                {
                    // This message comes from StringDecryptor.Get instead of
                    // EZInstance.GetTextString; ColumnText28 below does the same.
                    MessageBox.Show(StringDecryptor.Get(-1796472969), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportWorkbook2();
            }
            if (!string.IsNullOrEmpty(ColumnText5.Text))
            {
                if (!File.Exists(ColumnText5.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(242), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportFirstWorkbook();
            }
            if (!string.IsNullOrEmpty(ColumnText23.Text))
            {
                if (!File.Exists(ColumnText23.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1873), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSecondWorkbook();
            }
            if (!string.IsNullOrEmpty(ColumnText10.Text))
            {
                if (!File.Exists(ColumnText10.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1725), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportFromExcel();
            }
            if (!string.IsNullOrEmpty(ColumnText11.Text))
            {
                if (!File.Exists(ColumnText11.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1726), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportFirstWorkbook2();
            }
            if (!string.IsNullOrEmpty(ColumnText9.Text))
            {
                if (!File.Exists(ColumnText9.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1727), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSecondWorkbook2();
            }
            if (!string.IsNullOrEmpty(ColumnText13.Text))
            {
                if (!File.Exists(ColumnText13.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1728), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportExcelRows();
            }
            if (!string.IsNullOrEmpty(ColumnText12.Text))
            {
                if (!File.Exists(ColumnText12.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1729), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportFirstWorkbook3();
            }
            if (!string.IsNullOrEmpty(ColumnText15.Text))
            {
                if (!File.Exists(ColumnText15.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1730), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportSecondWorkbook3();
            }
            if (!string.IsNullOrEmpty(ColumnText26.Text))
            {
                if (!File.Exists(ColumnText26.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1874), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportUpdateFile();
            }
            if (!string.IsNullOrEmpty(ColumnText28.Text))
            {
                if (!File.Exists(ColumnText28.Text))
                {
                    MessageBox.Show(StringDecryptor.Get(-1796473054), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportWorkbookRows();
            }
            if (!string.IsNullOrEmpty(ColumnText25.Text))
            {
                if (!File.Exists(ColumnText25.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1875), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportListFile();
            }
            if (!string.IsNullOrEmpty(ColumnText24.Text))
            {
                if (!File.Exists(ColumnText24.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1876), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportOrderFile();
            }
            if (!string.IsNullOrEmpty(ColumnText14.Text))
            {
                if (!File.Exists(ColumnText14.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1731), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportInventoryFile();
            }
            if (!string.IsNullOrEmpty(ColumnText16.Text))
            {
                if (!File.Exists(ColumnText16.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1721), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // ColumnText16 is one of the fields a parent company may fill, so this import can
                // run in that mode.
                ImportSecondWorkbookRows();
            }
            if (!string.IsNullOrEmpty(ColumnText18.Text))
            {
                if (!File.Exists(ColumnText18.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1781), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ImportPrimaryWorkbook2();
            }
            if (!string.IsNullOrEmpty(ColumnText19.Text))
            {
                if (!File.Exists(ColumnText19.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(1782), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The last import in the sequence; once it finishes, control falls through to
                // finally and then to the success message.
                ImportSecondaryWorkbook2();
            }
            }
            finally
            {
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = shortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
            // Assigning the captured object back reinstates the user's original culture, including
            // all of its original format settings.
            Thread.CurrentThread.CurrentCulture = currentCulture;
            }
            // Reached only when the try completed, meaning every filled path existed and no import
            // threw an exception.
            MessageBox.Show(EZInstance.GetTextString(1732), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The form closes after a complete run; after a missing-file message it stays open so
            // the path can be corrected.
            Close();
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
            // Closes without importing and without touching the thread culture.
            Close();
        }
        private void OnBrowseClick(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so this handler must be attached to text boxes. An
            // empty result from the dialog, as after a cancel, keeps the box's existing text
            // instead of clearing it.
            string text = ShowFileDialog();
            ((TextBox)sender).Text = (string.IsNullOrEmpty(text) ? ((TextBox)sender).Text : text);
        }
        private string ShowFileDialog()
        {
            // A new dialog is created on each call, so no folder or file choice carries over
            // between browses.
            var openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = string.Empty;
            // The file type filter is a fixed string obtained from StringDecryptor.
            openFileDialog.Filter = StringDecryptor.Get(-1796262235);
            // With CheckFileExists set, the dialog only accepts existing files, which matches the
            // File.Exists checks done at install time.
            openFileDialog.CheckFileExists = true;
            // The dialog result is not checked; a cancel is detected through FileName instead.
            openFileDialog.ShowDialog();
            // FileName is an empty string when no file was chosen, which OnBrowseClick treats as
            // "keep the current text".
            return openFileDialog.FileName;
        }
        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed target through Process.Start, using the shell's default handler for
            // it.
            Process.Start(StringDecryptor.Get(-1796472955));
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer, following the standard dispose pattern.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            // The base class is always called so the form's own resources are released even when
            // Components is null.
            base.Dispose(disposing);
        }
    }
}
