/*
 * Shows a report filtered by item category, date range and a single-letter cancelled option. The
 * two constructors set those inputs: one from the shared EZInstance working dates and a "*"
 * category, the other from its caller's arguments, after which it builds the report at once.
 * OnMakeReport writes the chosen dates back into EZInstance, builds the title string and loads
 * LocalTable through ReportDataAccess.KCT03_Get. OnSendParameters then passes the title and a
 * condition line to the Stimulsoft report. OnGenerateColumns supplies separate column layouts for
 * local-currency, foreign-currency and both-currency output before handing over to the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormKCT03TMViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parameterless constructor: the form opens with defaults and builds no report until
        /// OnMakeReport is called.
        /// </summary>
        public FormKCT03TMViewer()
        {
            // InitializeComponent creates every control used below, so it has to run before any of
            // them is touched.
            InitializeComponent();
            
            TxtStartDate.Value = EZInstance.StartWorkingDate;
            TxtStopDate.Value = EZInstance.EndWorkingDate;

            TxtItemCtg.Value = "*";
            // TxtItemCode is the TextDisplay of TxtItemCtg. It is read only after the category
            // value is set, so the displayed THONG_TIN text belongs to that value.
            TxtItemCode.Value = TxtItemCtg.GetFieldData("THONG_TIN");
        }

        /// <summary>
        /// Used when the viewer is opened with preset inputs. OnMakeReport casts the date controls'
        /// values to DateTime, so pd_Ngay_Ct1 and pd_Ngay_Ct2 must yield DateTime values there.
        /// </summary>
        public FormKCT03TMViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Loại tiền tệ báo cáo
            CurrencyIndex = pi_Loai_Tte;
            TxtStartDate.Value = pd_Ngay_Ct1;
            TxtStopDate.Value = pd_Ngay_Ct2;
            TxtItemCtg.Value = ps_Tk;
            // As in the parameterless constructor, the display text is fetched after the category
            // is assigned.
            TxtItemCode.Value = TxtItemCtg.GetFieldData("THONG_TIN");

            // The report is built during construction, so every input, including CurrencyIndex,
            // has to be set first. This call also overwrites the shared EZInstance working dates.
            OnMakeReport();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no container was ever created. base.Dispose is
            // called whether disposing is true or false.
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each row gives a field name, a header text and an alignment, and numeric rows add a
        /// numeric format. In BothCurrColNames the three amount fields appear twice: first headed
        /// with EZInstance.DefaultCurrency in LocalAmount format, then headed with text 320 in
        /// ForeignAmount format.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared before adding so that repeated column generation does not stack duplicate
            // entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MA_HANG"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_HANG"));

            //tên cột bảng nội tệ
            LocalColNames = new object[][] {
                new object[] {"MA", EZInstance.GetTextString(496), EZInstance.Align.Left},
                new object[] {"TK", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284), EZInstance.Align.Left},
                new object[] {"TEN", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270), EZInstance.Align.Center},
                new object[] {"MA_KHO", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), EZInstance.Align.Center},
                new object[] {"TEN_KHO", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, true), EZInstance.Align.Center},
                new object[] {"MA_HANG", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), EZInstance.Align.Center},
                new object[] {"TEN_HANG", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), EZInstance.Align.Center},
                new object[] {"DVT", EZInstance.GetTextString(417, true), EZInstance.Align.Center},
                new object[] {"SO_LUONG_TON", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"SO_TIEN_TON", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"GIA_VON", EZInstance.GetTextString(1415, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.LocalAmount}
            };

            //tên cột bảng ngoại tệ
            ForeignColNames = new object[][] {
                new object[] {"MA", EZInstance.GetTextString(496), EZInstance.Align.Left},
                new object[] {"TK", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284), EZInstance.Align.Left},
                new object[] {"TEN", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270), EZInstance.Align.Center},
                new object[] {"MA_KHO", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), EZInstance.Align.Center},
                new object[] {"TEN_KHO", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, true), EZInstance.Align.Center},
                new object[] {"MA_HANG", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), EZInstance.Align.Center},
                new object[] {"TEN_HANG", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), EZInstance.Align.Center},
                new object[] {"DVT", EZInstance.GetTextString(417, true), EZInstance.Align.Center},
                new object[] {"SO_LUONG_TON", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"SO_TIEN_TON", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"GIA_VON", EZInstance.GetTextString(1415, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.ForeignAmount}
            };

            //tên cột bảng cả 2
            BothCurrColNames = new object[][] {
                new object[] {"MA", EZInstance.GetTextString(496), EZInstance.Align.Left},
                new object[] {"TK", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284), EZInstance.Align.Left},
                new object[] {"TEN", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270), EZInstance.Align.Center},
                new object[] {"MA_KHO", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), EZInstance.Align.Center},
                new object[] {"TEN_KHO", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, true), EZInstance.Align.Center},
                new object[] {"MA_HANG", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), EZInstance.Align.Center},
                new object[] {"TEN_HANG", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), EZInstance.Align.Center},
                new object[] {"DVT", EZInstance.GetTextString(417, true), EZInstance.Align.Center},
                new object[] {"SO_LUONG_TON", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"SO_TIEN_TON", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"GIA_VON", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1415, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"SO_LUONG_TON", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"SO_TIEN_TON", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"GIA_VON", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1415, true), EZInstance.Align.Right, EZInstance.TextNumericFormat.ForeignAmount}
            };

            //Gọi hàm tạo cột cha
            base.OnGenerateColumns();
        }

        // Kết nối dữ liệu 
        protected override void OnMakeReport()
        {
            // Unboxing to DateTime throws if a date control's value is null or of another type.
            // Storing the dates in EZInstance makes the next viewer built with the parameterless
            // constructor start from this range.
            EZInstance.StartWorkingDate = (DateTime)TxtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TxtStopDate.Value;

            // Tiêu đề báo cáo
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", TxtStartDate.Value) + ": " +
                EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", TxtStopDate.Value);

            // A new data-access object is created on each build. Its KCT03_Get call receives the
            // subsidiaries, the date range, the category, the cancelled option, the language and
            // CurrencyIndex.
            NorvaVel.ReportDataAccess Report = new NorvaVel.ReportDataAccess();
            // Lấy dưới dạng bảng
            LocalTable = Report.KCT03_Get(EZInstance.Subsidiaries, TxtStartDate.Value, TxtStopDate.Value, TxtItemCtg.Value, TxtCancelled.Value,
                                          EZInstance.DefLanguage, CurrencyIndex);

            // The base build runs only after LocalTable has been replaced with the new result.
            base.OnMakeReport();
        }

        // Gửi các tham số từ form sang mẫu biểu Stimulsoft
        protected override void OnSendParameters()
        {
            // Uses the title string from the most recent OnMakeReport, so parameters must be sent
            // after a build.
            StimulReport["TXT_DATE_TIME"] = DateTimeString;
            // An empty category sends an empty condition line. ToString is called on the value, so
            // TxtItemCtg.Value has to be non-null here.
            if (string.IsNullOrEmpty(TxtItemCtg.Value.ToString()))
                StimulReport["TXT_DK"] = string.Empty;
            else
            {
                // The line takes the form "label: merged text (category)". The merged text is
                // built from the displayed THONG_TIN text and the CODE_CONDITION field.
                // Concatenating + "" turns a null field result into an empty string before it
                // reaches MergeReportString.
                StimulReport["TXT_DK"] = EZInstance.GetReportString(416) + ": " +
                      EZInstance.MergeReportString(TxtItemCode.Value, TxtItemCtg.GetFieldData(EZInstance.FieldNames.CODE_CONDITION) + "") + " (" +
                      TxtItemCtg.Value + ")";
            }
        }
    }
}
