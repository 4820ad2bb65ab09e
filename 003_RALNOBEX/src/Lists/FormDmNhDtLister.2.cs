/*
 * Lists the group rows and opens FormDmNhDtEditor to add or edit them, or FormDmDtLister for the
 * rows under a group. OnRefresh loads the data set from DmNhDtDataAccess and OnFillData declares
 * the grid columns. IsContainChilds lets the user drill down only when the current row's Chuyen_CV
 * is "c".
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.Lists
{
    #region FormDmNhDtLister
    public partial class FormDmNhDtLister : FormListLister
    {   
        #region Overriden members

	    public override bool OnAdd()
	    {
            // A new editor is built for every add and edit, so no form is reused between calls.
            LocalFormEditor = new FormDmNhDtEditor();
            return base.OnAdd();
	    }
        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNhDtEditor();
            return base.OnEdit();
        }
        public override void OnFillData()
        {
            // Each entry holds a field name, a caption, a flag string ("c" or empty) and a number
            // format; the first three captions join the CAC_MUC_CHON text and the column title
            // with "|".
            ColNames = new object[][]
                {new object[] {Defined.FIELD_Ma_Nh_Dt,
                                EZInstance.GetTextString(Defined.TextVietData.CAC_MUC_CHON, false)+ "|" + EZInstance.GetTextString(Defined. TextVietData.MA_NHOM,true),
                                "c",
                                null},
                 new object[] {Defined.FIELD_Ten_Nh_Dt,
                                EZInstance.GetTextString(Defined.TextVietData.CAC_MUC_CHON, false)+ "|" + EZInstance.GetTextString(Defined. TextVietData.TEN_NHOM,true),
                                Defined.EMPTY_STRING,
                                null},
                 new object[] {Defined.FIELD_Ma_Nh_Dtc,
                                EZInstance.GetTextString(Defined.TextVietData.CAC_MUC_CHON, false)+ "|" + EZInstance.GetTextString(Defined. TextVietData.NH_CHA,true),
                                "c",
                                null},
                   new object[] {Defined.FIELD_Ten_Nh_Dt2,
                               EZInstance.GetTextString(Defined.TextVietData.DANH_MUC, true),
                                 Defined.EMPTY_STRING,
                                 EZInstance.TextNumericFormat.None},
                  new object[] {Defined.FIELD_Chuyen_CV,
                                EZInstance.GetTextString(Defined. TextVietData.PHUC_VU,true),
                                "c",
                                null}
                   };
            base.OnFillData();
        }
        
        public override void OnRefresh()
        {
            DmNhDtDataAccess p_DanhMucKhachHangAccess = new DmNhDtDataAccess();
            // LocalDataSet is replaced before base.OnRefresh, so the base works on the freshly
            // loaded data.
            LocalDataSet = p_DanhMucKhachHangAccess.GetDataSet();
            base.OnRefresh();
        }
        #endregion

        #region UI Generated
        public FormDmNhDtLister()
        {
            InitializeComponent();
        }

        protected override bool IsContainChilds
        {
            get
            {
                // True only when there is a current row and its Chuyen_CV is exactly "c"; no row,
                // or a value such as "p", gives false.
                if (LocalCurrentRow != null
                    && LocalCurrentRow[Defined.FIELD_Chuyen_CV].ToString().Equals("c"))
                    return true;
                return false;
            }
        }
        protected override void OnShowChildForm()
        {
            if (!IsContainChilds) return;
            // The child lister is owned by this form, starts at ChildItemCode and is filtered by
            // ChildFirstFilter.
            FormDmDtLister docForm = new FormDmDtLister(this);
            docForm.CurrentCode = ChildItemCode;
            ChildFormLister = docForm;
            docForm.FirstFilter = ChildFirstFilter;
            docForm.ShowDialog();
            // Once the modal child closes, this lister closes too unless the child's EscapeKeyHook
            // is set.
            if (!docForm.EscapeKeyHook)
                Close();
        }
        /// <summary>
        /// Unlike the parameterless overload, this one skips the IsContainChilds check and opens
        /// the child only if the given code selects a row there.
        /// </summary>
        protected override void OnShowChildForm(string ps_ChildItemCode)
        {

            FormDmDtLister docForm = new FormDmDtLister(this);
            docForm.CurrentCode = ps_ChildItemCode;
            if (docForm.LocalCurrentRow != null)
            {
                ChildFormLister = docForm;
                docForm.FirstFilter = ChildFirstFilter;
                docForm.ShowDialog();
            }
        }

        #endregion
    }
    #endregion
}
