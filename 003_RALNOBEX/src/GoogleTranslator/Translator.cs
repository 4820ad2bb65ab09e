/*
 * Translates text by downloading a Google Translate page for a language pair, cutting the
 * translation out of the returned HTML and building a text-to-speech URL for it. A static table of
 * display names and language codes is built on first use by LoadLanguages and shared by Languages
 * and GetLanguageCode. Translate does not throw: each call resets Error, TranslationSpeechUrl and
 * TranslationTime, then stores any exception in Error, so callers check those properties
 * afterwards. IsConnectedToInternet reports wininet's connection state.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;

namespace GoogleTranslator
{
    public class Translator
    {
        /// <summary>
        /// Outputs of the latest Translate call, reset at its start.
        /// </summary>
        private TimeSpan _TranslationTime;
        private string _TranslationSpeechUrl;
        private Exception _Error;

        /// <summary>
        /// Display name to language code, e.g. "Dutch" to "nl"; null until LoadLanguages first
        /// runs.
        /// </summary>
        private static Dictionary<string, string> _Languages;

        /// <summary>
        /// Win32 wininet import; the reserved argument must be 0.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description,
                                                             int ReservedValue);

        /// <summary>
        /// Each get returns a new array of the names, so a caller can change it without touching
        /// the table.
        /// </summary>
        public static string[] Languages
        {
            get
            {
                LoadLanguages();
                string[] languages = new string[_Languages.Count];
                _Languages.Keys.CopyTo(languages, 0);
                return languages;
            }
        }

        public TimeSpan TranslationTime
        {
            get { return _TranslationTime; }
            private set { _TranslationTime = value; }
        }

        public string TranslationSpeechUrl
        {
            get { return _TranslationSpeechUrl; }
            private set { _TranslationSpeechUrl = value; }
        }
        
        public Exception Error
        {
            get { return _Error; }
            private set { _Error = value; }
        }

        public string Translate(string sourceText, string sourceLanguage, string targetLanguage)
        {
            this.Error = null;
            this.TranslationSpeechUrl = null;
            this.TranslationTime = TimeSpan.Zero;
            DateTime startTime = DateTime.Now;
            string targetText = string.Empty;
            try
            {
                // The text is URL-encoded into the query and the pair is sent as source|target
                // codes; an unknown name yields a null code, which string.Format writes as empty.
                string url = string.Format(
                    "http://www.google.com/translate_t?ie=UTF8&text={2}&langpair={0}|{1}&hl=en",
                    GetLanguageCode(sourceLanguage),
                    GetLanguageCode(targetLanguage),
                    HttpUtility.UrlEncode(sourceText));
                byte[] data = null;
                using (WebClient webClient = new WebClient())
                {
                    webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.0; Trident/4.0; Maxthon 3.0)");
                    data = webClient.DownloadData(url);
                }

                if (data != null)
                {
                    string HTML = System.Text.Encoding.UTF8.GetString(data);
                    // Drops the first two characters and everything from the last "<div" on, then
                    // cuts again at the new last "<div"; with no "<div" at all the Substring
                    // length is negative, it throws, and the exception lands in Error.
                    HTML = HTML.Substring(2, HTML.LastIndexOf("<div", HTML.Length) - 2);
                    HTML = HTML.Substring(0, HTML.LastIndexOf("<div", HTML.Length));
                    while (HTML.Contains("<div") && HTML.Contains("</div"))
                    {
                        // Walks index from one "<div" to the next until the prefix ending at the
                        // following "<div" loses as many characters when every "</div" is removed
                        // as when every "<div" is removed, e.g. 4 closings and 5 openings lose 20
                        // each; when no later "<div" exists IndexOf gives -1, the prefix is empty
                        // and the walk stops.
                        int index = 0;
                        while (true)
                        {
                            string next = HTML.Substring(0, HTML.IndexOf("<div", index + 1) + 1);
                            if (next.Replace("</div", string.Empty).Length == next.Replace("<div", string.Empty).Length) break;
                            index = HTML.IndexOf("<div", index + 1);
                        }

                        // Appends the text between the first metadata=" in the remaining HTML and
                        // the next ">; this search starts at the front, not at index.
                        targetText += HTML.Substring(HTML.IndexOf("metadata=\"") + "metadata=\"".Length, HTML.IndexOf("\">", HTML.IndexOf("metadata=\"")) - HTML.IndexOf("metadata=\"") - "metadata=\"".Length);
                        // Keeps the HTML from one character past the "<div" after index, so that
                        // tag no longer matches "<div" on the next pass.
                        HTML = HTML.Substring(HTML.IndexOf("<div", index + 1) + 1);
                    }
                    // The replacements run top to bottom on each other's output; for example,
                    // "&amp;lt;" ends up as "<".
                    targetText = targetText.Trim();
                    targetText = targetText.Replace("&quot;", "\"");
                    targetText = targetText.Replace("&#39;", "'");
                    targetText = targetText.Replace("&amp;", "&");
                    targetText = targetText.Replace("&gt;", ">");
                    targetText = targetText.Replace("&lt;", "<");
                    // This runs after the &lt; and &gt; replacements, so an escaped "&lt;br&gt;"
                    // also becomes a line break.
                    targetText = targetText.Replace("<br>", Environment.NewLine);

                    // Set only when the download and parsing finished without an exception; tk
                    // carries the translation's length in characters.
                    this.TranslationSpeechUrl = string.Format(
                        "http://translate.google.com/translate_tts?tl={1}&q={0}&tk={2}",
                        HttpUtility.UrlEncode(targetText),
                        GetLanguageCode(targetLanguage), targetText.Length);
                }
            }
            catch (Exception e)
            {
                // targetText keeps whatever was appended before the failure and is still returned.
                this.Error = e;
            }
            // Taken after the catch, so failed calls also report their elapsed time.
            this.TranslationTime = DateTime.Now - startTime;
            return targetText;
        }

        public static bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// TryGetValue writes null to code for an absent name, replacing the empty default; a null
        /// name throws ArgumentNullException, which Translate stores in Error.
        /// </summary>
        private static string GetLanguageCode(string language)
        {
            string code = string.Empty;
            LoadLanguages();
            _Languages.TryGetValue(language, out code);
            return code;
        }
        private static void LoadLanguages()
        {
            // Builds the table once; keys are the names shown in the form's combos and saved in
            // EZInstance, values go into URLs, and a duplicate key would make Add throw on first
            // use.
            if (_Languages == null)
            {
                _Languages = new Dictionary<string, string>();
                _Languages.Add("Afrikaans", "af");
                _Languages.Add("Albanian", "sq");
                _Languages.Add("Arabic", "ar");
                _Languages.Add("Armenian", "hy");
                _Languages.Add("Azerbaijani", "az");
                _Languages.Add("Basque", "eu");
                _Languages.Add("Belarusian", "be");
                _Languages.Add("Bengali", "bn");
                _Languages.Add("Bulgarian", "bg");
                _Languages.Add("Catalan", "ca");
                _Languages.Add("Chinese_simplified", "zh-CN");
                _Languages.Add("Chinese_traditional", "zh-TW");
                _Languages.Add("Croatian", "hr");
                _Languages.Add("Czech", "cs");
                _Languages.Add("Danish", "da");
                _Languages.Add("Dutch", "nl");
                _Languages.Add("English", "en");
                _Languages.Add("Esperanto", "eo");
                _Languages.Add("Estonian", "et");
                _Languages.Add("Filipino", "tl");
                _Languages.Add("Finnish", "fi");
                _Languages.Add("French", "fr");
                _Languages.Add("Galician", "gl");
                _Languages.Add("Georgian", "ka");
                _Languages.Add("German", "de");
                _Languages.Add("Greek", "el");
                _Languages.Add("Gujarati", "gu");
                _Languages.Add("Hebrew", "iw");
                _Languages.Add("Hindi", "hi");
                _Languages.Add("Hungarian", "hu");
                _Languages.Add("Icelandic", "is");
                _Languages.Add("Indonesian", "id");
                _Languages.Add("Italian", "it");
                _Languages.Add("Japanese", "ja");
                _Languages.Add("Kannada", "kn");
                _Languages.Add("Khmer", "km");
                _Languages.Add("Korean", "ko");
                _Languages.Add("Lao", "lo");
                _Languages.Add("Latvian", "lv");
                _Languages.Add("Lithuanian", "lt");
                _Languages.Add("Macedonian", "mk");
                _Languages.Add("Malay", "ms");
                _Languages.Add("Maltese", "mt");
                _Languages.Add("Marathi", "mr");
                _Languages.Add("Norwegian", "no");
                _Languages.Add("Persian", "fa");
                _Languages.Add("Polish", "pl");
                _Languages.Add("Portuguese", "pt");
                _Languages.Add("Romanian", "ro");
                _Languages.Add("Russian", "ru");
                _Languages.Add("Serbian", "sr");
                _Languages.Add("Slovak", "sk");
                _Languages.Add("Slovenian", "sl");
                _Languages.Add("Spanish", "es");
                _Languages.Add("Swahili", "sw");
                _Languages.Add("Swedish", "sv");
                _Languages.Add("Tamil", "ta");
                _Languages.Add("Telugu", "te");
                _Languages.Add("Thai", "th");
                _Languages.Add("Turkish", "tr");
                _Languages.Add("Ukrainian", "uk");
                _Languages.Add("Urdu", "ur");
                _Languages.Add("Vietnamese", "vi");
            }
        }
    }
}
