/*
 * Imports a set of list files whose paths are entered in text boxes on a form. ButtonUpdate_Click
 * first checks that at least one box holds a path, and refuses some boxes when
 * EZInstance.ParentCompany is set. It then swaps the thread culture for fixed formatting and calls
 * one private import method for each non-empty box, in a fixed order, after checking that the file
 * exists. The culture is restored in a finally block on every path, and only a complete pass shows
 * the success message and closes the form. Clicking a path box opens a file dialog to fill it, and
 * a link label starts an external target.
 */
namespace RALNOBEX.SystemForms
{
    using RALNOBEX.Controls;
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// The update button runs these steps in order: empty check, ParentCompany gate, culture
        /// swap, the imports one after another, culture restore, then success. Most import methods
        /// take no arguments and read their own box's Text, so the boxes must hold their final
        /// paths when the button is clicked.
        /// </summary>
        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // At least one box must hold a path. When all are empty, message 0xeb is shown and
            // nothing else happens. This check sits outside the try, so the thread culture is
            // never touched here.
            if (string.IsNullOrEmpty(this.vtj.Text) && string.IsNullOrEmpty(this.vtl.Text) && string.IsNullOrEmpty(this.vtv.Text) && string.IsNullOrEmpty(this.vtz.Text) && string.IsNullOrEmpty(this.vtx.Text) && string.IsNullOrEmpty(this.vtm.Text) && string.IsNullOrEmpty(this.vto.Text) && string.IsNullOrEmpty(this.vtq.Text) && string.IsNullOrEmpty(this.vtt.Text) && string.IsNullOrEmpty(this.vug.Text) && string.IsNullOrEmpty(this.vuh.Text) && string.IsNullOrEmpty(this.vuf.Text) && string.IsNullOrEmpty(this.vul.Text) && string.IsNullOrEmpty(this.vuk.Text) && string.IsNullOrEmpty(this.vup.Text) && string.IsNullOrEmpty(this.vuo.Text) && string.IsNullOrEmpty(this.vur.Text) && string.IsNullOrEmpty(this.vut.Text) && string.IsNullOrEmpty(this.vuv.Text) && string.IsNullOrEmpty(this.vux.Text) && string.IsNullOrEmpty(this.vuy.Text) && string.IsNullOrEmpty(this.vva.Text) && string.IsNullOrEmpty(this.vvg.Text) && string.IsNullOrEmpty(this.vvi.Text) && string.IsNullOrEmpty(this.vvn.Text) && string.IsNullOrEmpty(this.vvm.Text) && string.IsNullOrEmpty(this.vvp.Text) && string.IsNullOrEmpty(this.vvr.Text) && string.IsNullOrEmpty(this.vuq.Text))
            {
                // Hand icon here and at the ParentCompany refusal. The missing-file messages below
                // use the Asterisk icon.
                MessageBox.Show(EZInstance.GetTextString(0xeb), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // This gate runs before any culture change or import, so a refusal reads no file
                // at all. Boxes absent from this list, such as vtj, vtl and vtv, stay allowed.
                // Example: with ParentCompany true and only vtj and vtm filled, message 0xec
                // appears and vtj is not imported either.
                if (EZInstance.ParentCompany && (!string.IsNullOrEmpty(this.vtm.Text) || !string.IsNullOrEmpty(this.vto.Text) || !string.IsNullOrEmpty(this.vtq.Text) || !string.IsNullOrEmpty(this.vtt.Text) || !string.IsNullOrEmpty(this.vtz.Text) || !string.IsNullOrEmpty(this.vtx.Text) || !string.IsNullOrEmpty(this.vug.Text) || !string.IsNullOrEmpty(this.vuh.Text) || !string.IsNullOrEmpty(this.vuf.Text) || !string.IsNullOrEmpty(this.vul.Text) || !string.IsNullOrEmpty(this.vuk.Text) || !string.IsNullOrEmpty(this.vup.Text) || !string.IsNullOrEmpty(this.vuo.Text) || !string.IsNullOrEmpty(this.vut.Text) || !string.IsNullOrEmpty(this.vuv.Text) || !string.IsNullOrEmpty(this.vux.Text) || !string.IsNullOrEmpty(this.vvg.Text) || !string.IsNullOrEmpty(this.vvi.Text) || !string.IsNullOrEmpty(this.vvn.Text) || !string.IsNullOrEmpty(this.vvm.Text) || !string.IsNullOrEmpty(this.vvp.Text) || !string.IsNullOrEmpty(this.vuq.Text)))
                {
                    MessageBox.Show(EZInstance.GetTextString(0xec), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Saves seven formatting values and, at the end, the culture object itself, so the
                // finally block can put them back.
                string str = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                string numberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                string numberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                string negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
                int numberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
                string currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                string currencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                // Installs a new culture built from a fixed name and overrides its date pattern
                // and separators. Every import method below runs under this culture, so any
                // culture-sensitive parsing or formatting it does sees these settings instead of
                // the user's regional ones.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(StringDecryptor.Get(-2038289355));
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = StringDecryptor.Get(-2038287134);
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringDecryptor.Get(-2038289375);
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = StringDecryptor.Get(-2038291563);
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = StringDecryptor.Get(-2038287112);
                // In NumberFormatInfo, negative pattern 1 is the negative sign placed directly
                // before the number with no space. For example, minus 1234 formats as the sign
                // followed by 1234.
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
                // The currency separators get the same two strings as the number separators above,
                // so number and currency values share one format.
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = StringDecryptor.Get(-2038289375);
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = StringDecryptor.Get(-2038291563);
                // Every early return and every import call sits inside this try. The finally block
                // therefore restores the culture on all three paths: a missing-file return, an
                // exception thrown by an import method, or normal completion.
                try
                {
                // Every block below follows one pattern. An empty box is skipped. If the path does
                // not exist, for example because it was typed by hand or the file was removed
                // after picking, the run stops with that box's own message. Otherwise that box's
                // import runs. Imports that already ran stay done when a later box stops the run.
                if (!string.IsNullOrEmpty(this.vtj.Text))
                {
                    if (!File.Exists(this.vtj.Text))
                    {
                        // Example: vtj and vtl filled, with vtl missing. vtj is imported, message
                        // 0xee appears, and the method returns. The success message never shows
                        // and the form stays open.
                        MessageBox.Show(EZInstance.GetTextString(0xed), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.wvy();
                }
                if (!string.IsNullOrEmpty(this.vtl.Text))
                {
                    if (!File.Exists(this.vtl.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0xee), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vvx();
                }
                if (!string.IsNullOrEmpty(this.vtv.Text))
                {
                    if (!File.Exists(this.vtv.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6ba), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vvy();
                }
                if (!string.IsNullOrEmpty(this.vtz.Text))
                {
                    if (!File.Exists(this.vtz.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6bb), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // vtz and vtx both go through vvw. They differ only in the key string passed
                    // first, and the path is passed as the second argument instead of being read
                    // inside the method.
                    this.vvw(StringDecryptor.Get(-2038289322), this.vtz.Text);
                }
                if (!string.IsNullOrEmpty(this.vtx.Text))
                {
                    if (!File.Exists(this.vtx.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6bc), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vvw(StringDecryptor.Get(-2038291498), this.vtx.Text);
                }
                if (!string.IsNullOrEmpty(this.vva.Text))
                {
                    if (!File.Exists(this.vva.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x73d), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // vva and vuy run before vtm even though they come later in the checks above.
                    // Block position alone decides when each import runs.
                    this.vvz();
                }
                if (!string.IsNullOrEmpty(this.vuy.Text))
                {
                    if (!File.Exists(this.vuy.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6fa), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwa();
                }
                if (!string.IsNullOrEmpty(this.vtm.Text))
                {
                    if (!File.Exists(this.vtm.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0xef), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwb();
                }
                if (!string.IsNullOrEmpty(this.vut.Text))
                {
                    if (!File.Exists(this.vut.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6f2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwc();
                }
                if (!string.IsNullOrEmpty(this.vto.Text))
                {
                    if (!File.Exists(this.vto.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0xf0), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwd();
                }
                if (!string.IsNullOrEmpty(this.vtq.Text))
                {
                    if (!File.Exists(this.vtq.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0xf1), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwe();
                }
                if (!string.IsNullOrEmpty(this.vvg.Text))
                {
                    if (!File.Exists(this.vvg.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x750), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwf();
                }
                // The "file not found" message for vvr is a hidden string, not from
                // EZInstance.GetTextString as in most other branches.
                if (!string.IsNullOrEmpty(this.vvr.Text))
                {
                    if (!File.Exists(this.vvr.Text))
                    {
                        MessageBox.Show(StringDecryptor.Get(-2037962118), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwg();
                }
                if (!string.IsNullOrEmpty(this.vtt.Text))
                {
                    if (!File.Exists(this.vtt.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0xf2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwh();
                }
                if (!string.IsNullOrEmpty(this.vvi.Text))
                {
                    if (!File.Exists(this.vvi.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwi();
                }
                if (!string.IsNullOrEmpty(this.vug.Text))
                {
                    if (!File.Exists(this.vug.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6bd), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwj();
                }
                if (!string.IsNullOrEmpty(this.vuh.Text))
                {
                    if (!File.Exists(this.vuh.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6be), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwk();
                }
                if (!string.IsNullOrEmpty(this.vuf.Text))
                {
                    if (!File.Exists(this.vuf.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6bf), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwl();
                }
                if (!string.IsNullOrEmpty(this.vul.Text))
                {
                    if (!File.Exists(this.vul.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6c0), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwm();
                }
                if (!string.IsNullOrEmpty(this.vuk.Text))
                {
                    if (!File.Exists(this.vuk.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6c1), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwn();
                }
                if (!string.IsNullOrEmpty(this.vup.Text))
                {
                    if (!File.Exists(this.vup.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6c2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwo();
                }
                if (!string.IsNullOrEmpty(this.vvp.Text))
                {
                    if (!File.Exists(this.vvp.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x752), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwp();
                }
                // Run order follows block position, not method names: vwt runs here, before vwq
                // and vwr.
                if (!string.IsNullOrEmpty(this.vvu.Text))
                {
                    if (!File.Exists(this.vvu.Text))
                    {
                        MessageBox.Show(StringDecryptor.Get(-2037962067), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwt();
                }
                if (!string.IsNullOrEmpty(this.vvn.Text))
                {
                    if (!File.Exists(this.vvn.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x753), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwq();
                }
                if (!string.IsNullOrEmpty(this.vvm.Text))
                {
                    if (!File.Exists(this.vvm.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x754), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwr();
                }
                if (!string.IsNullOrEmpty(this.vuo.Text))
                {
                    if (!File.Exists(this.vuo.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6c3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vws();
                }
                if (!string.IsNullOrEmpty(this.vur.Text))
                {
                    if (!File.Exists(this.vur.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6b9), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwu();
                }
                if (!string.IsNullOrEmpty(this.vuv.Text))
                {
                    if (!File.Exists(this.vuv.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6f5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    this.vwv();
                }
                if (!string.IsNullOrEmpty(this.vux.Text))
                {
                    if (!File.Exists(this.vux.Text))
                    {
                        MessageBox.Show(EZInstance.GetTextString(0x6f6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Last import in the sequence. Reaching the end of the try means every
                    // non-empty box passed its existence check and its import returned.
                    this.vww();
                }
                }
                finally
                {
                // Until the last assignment, CurrentCulture still refers to the temporary culture.
                // These seven assignments therefore write the saved values onto that temporary
                // object.
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = str;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
                // Hands the thread back the CultureInfo object saved before the swap, so code
                // running after this handler sees the user's original culture.
                Thread.CurrentThread.CurrentCulture = currentCulture;
                }
                // Reached only when no early return or exception happened. Confirms with message
                // 0x6c4 and closes the form.
                MessageBox.Show(EZInstance.GetTextString(0x6c4), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
            }
        }

        /// <summary>
        /// Closes the form without importing anything. The thread culture is left as it was.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Shared click handler for the path boxes. The sender must be a TextBox or the cast
        /// throws. When the dialog gives back an empty name, for example after a cancel, the box
        /// keeps its previous text instead of being cleared.
        /// </summary>
        private void FileTextBox_Click(object sender, EventArgs e)
        {
            string str = this.SelectFile();
            ((TextBox)sender).Text = string.IsNullOrEmpty(str) ? ((TextBox)sender).Text : str;
        }

        /// <summary>
        /// Creates a new dialog on each call and returns its FileName. The ShowDialog result is not
        /// checked, so an empty FileName is the only sign that no file was picked.
        /// </summary>
        private string SelectFile()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // An empty InitialDirectory leaves the starting folder to the dialog's own default.
            dialog.InitialDirectory = string.Empty;
            dialog.Filter = StringDecryptor.Get(-2038183598);
            // The dialog will not accept a name that does not exist. The update handler still
            // checks every path again, since boxes can also be edited by hand.
            dialog.CheckFileExists = true;
            dialog.ShowDialog();
            return dialog.FileName;
        }

        /// <summary>
        /// Passes a fixed target string to Process.Start and ignores the returned process. A
        /// failure to start surfaces as an exception from this handler.
        /// </summary>
        private void LinkLabelTemplates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(StringDecryptor.Get(-2037962036));
        }
    }
}
