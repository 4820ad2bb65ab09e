/*
 * Shows the list of DM_TK records keyed by Ma_Tk, as set in the designer code. It plugs into the
 * FormListLister base class by overriding its hooks. Add and edit hand a new FormDmTkEditor to the
 * base class. OnFillData defines the grid columns and OnRefresh reloads the data, and each hook
 * then calls the base implementation.
 */
using System.Windows.Forms;
using RALNOBEX;
using NorvaVel;
using System.Data.SqlClient;
using RALNOBEX.Controls;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
namespace RALNOBEX.Lists
{
    public partial class FormDmTkLister : FormListLister
    {
        public FormDmTkLister()
        {
            // Sets the table DM_TK, the key field Ma_Tk, title text 1211, and one bold
            // black-on-white dynamic font rule.
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is assigned before every add, so the base class never reuses an editor
            // left over from an earlier add or edit.
            LocalFormEditor = new FormDmTkEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {

            // As in OnAdd, each edit gets its own editor instance.
            LocalFormEditor = new FormDmTkEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // The list is cleared first, so repeated OnFillData calls do not pile up duplicate
            // language entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DM_CODE_REFER"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TK_CODE_REFER"));

            // Each row holds a field name, a header text, a type string and an optional format.
            // Only COLLECTORS_PAID sets the format, to TextNumericFormat.None. Most headers join
            // text 416 and a second text with ">".
            ColNames = new object[][]
            {
                new object[] {"MA_TK_HTHI",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(313, true),   "STRING", null },
                new object[] {"DM_CODE_REFER",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(1184, true),   "DM_CODE_REFER", null },
                new object[] {"MA_NGUOI_TAO",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(1905, true),   "STRING", null },
                new object[] {"MA_NGUOI_CAPNHAT",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(320, true),   "STRING", null },
                new object[] {"NGAY_TBAO_KHOA_SJP",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(1906, true),   "STRING", null },
                new object[] {"NV_KOA_SJP",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(323, true),   "STRING", null },
                new object[] {"NGAY_GIAO_BAN_KBANG",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(324, true),   "STRING", null },
                new object[] {"NV_TIEP_NHAN_BAN_KBANG",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(325, true),   "STRING", null },
                new object[] {"NGAY_BAO_CAO_NQUY",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(1907, true),   "STRING", null },
                new object[] {"NV_TIEP_NHAN_NQUY",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(553, true),   "STRING", null },
                new object[] {"NV_GIAO_NKOA",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(266, true),   "STRING", null },
                new object[] {"NV_NHAN_NKOA",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(363, true),   "STRING", null },
                new object[] {"GHI_CHU",  EZInstance.GetTextString(416) + ">" + EZInstance.GetTextString(283, true),   "STRING", null },
                new object[] {"COLLECTORS_PAID",  EZInstance.GetTextString(1004, true),   "STRING",EZInstance.TextNumericFormat.None },
                new object[] {"TK_CODE_REFER",  EZInstance.GetTextString(1222, true),   "DM_CODE_REFER", null }
            };
            // The base call comes after ColNames and the language columns are assigned.
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmTkDataAccess objDataAccess = new DmTkDataAccess();
   
            // The dataset is replaced before base.OnRefresh runs.
            LocalDataSet = objDataAccess.GetDataSet();

            base.OnRefresh();
        }
    }
}
