/*
 * Lists the DM_UT table in a lister form. The constructor sets the table, key and order fields.
 * OnFillData defines the displayed columns, OnRefresh loads the data set, and OnAdd and OnEdit
 * each attach a new editor form before the base handler runs.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.ComponentModel;

namespace RALNOBEX.Lists
{
    public class FormDmUtLister : FormListLister
    {       
        private IContainer components;

        public FormDmUtLister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmUtEditor();

            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmUtEditor();

            return base.OnEdit();
        }
        
        public override void OnFillData()
        {
            // Each row gives a field name, a caption text looked up by number, a column type and a
            // format; only the decimal percentage column has a format.
            object[][] id = new object[][] { 
				new object[]{ "DM_UT_ID", EZInstance.GetTextString(1266, true), typeof(Int32), null },
				new object[]{ "DM_UT_ID_PEQ", EZInstance.GetTextString(1267, true), typeof(Int32), null },
				new object[]{ "PERC_ESFOR_DIStLO", EZInstance.GetTextString(1075, true), typeof(Decimal), EZInstance.TextNumericFormat.Percent }
			};

            this.ColNames = id;

            base.OnFillData();
        }        

        public override void OnRefresh()
        {
            DmUtDataAccess dmUtDataAccess = new DmUtDataAccess();            
            // The data set is replaced before the base refresh runs, so each refresh uses rows
            // newly returned by GetDataSet.
            this.LocalDataSet = dmUtDataAccess.GetDataSet();

            base.OnRefresh();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(786, 528);

            this.LocalFieldCount = 0;
            this.LocalFieldName = "DM_UT_ID";
            this.LocalTableName = "DM_UT";            
            this.Name = "FormDmUtLister";
            this.OrderFieldNames = "DM_UT_ID";
            this.Text = "DM_UT";
            this.TextStringID = 1269;            

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
