/*
 * Plugs DmNx data into the FormListLister base. Add and edit each install a new FormDmNxEditor
 * before delegating to the base. OnFillData supplies column definitions, and OnRefresh loads a
 * fresh dataset from DmNxDataAccess before the base refresh runs.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmNxLister : FormListLister
    {
        public FormDmNxLister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is assigned on every call, so no editor instance carries over between
            // adds.
            base.LocalFormEditor = new FormDmNxEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            base.LocalFormEditor = new FormDmNxEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each row holds a field name, a caption looked up by text ID, a type name and null;
            // the first two captions join two lookups with an underscore.
            object[][] ColNames = new object[][]
            {
    new object[] { "HangDoanh", EZInstance.GetTextString(1978) + "_" + EZInstance.GetTextString(644, true), "System.String", null},
    new object[] { "XiNghiep", EZInstance.GetTextString(1978) + "_" + EZInstance.GetTextString(1184, true), "System.String", null},
    new object[] { "Name", EZInstance.GetTextString(495, true), "System.String", null},
    new object[] { "Note", EZInstance.GetTextString(1136, true), "System.String", null},
    new object[] { "RecID", EZInstance.GetTextString(416, true), "System.String", null},
            };
            base.ColNames = ColNames;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // LocalDataSet is replaced before base.OnRefresh runs.
            DmNxDataAccess localDA = new DmNxDataAccess();
            base.LocalDataSet = localDA.GetDataSet();
            base.OnRefresh();
        }
    }
}
