/*
 * Lists DmKm rows ordered by Ma_DDP. OnRefresh loads the data set from DmKmDataAccess, OnFillData
 * defines the grid columns, and add or edit opens a FormDmKmEditor.
 */
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmKmLister : FormListLister
    {
        public FormDmKmLister()
            : base()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // Each action gets a new editor, so no state from an earlier add or edit carries over.
            LocalFormEditor = new FormDmKmEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmKmEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Defines two columns, code and name, each titled by joining two text-table strings
            // with a space.
            ColNames = new object[][]
            {
                new object[] { DmKmFields.MaKV, EZInstance.GetTextString(363, false) + " " + EZInstance.GetTextString(644, true), "string", null }, 
                new object[] { DmKmFields.TenKV, EZInstance.GetTextString(363, false) + " " + EZInstance.GetTextString(1184, true), "string", null }, 
            };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmKmDataAccess m_DmKmDataAccess = new DmKmDataAccess();
            LocalDataSet = m_DmKmDataAccess.GetDataSet();

            base.OnRefresh();
        }   
    }
}
