/*
 * Shows the rows of a settings table in a list and opens a FormKQT05Editor to add or edit them.
 * InitializeComponent sets the table, key and sort field and a style for hidden rows. OnFillData
 * defines the grid columns, and OnRefresh loads the data. Each override sets its state first and
 * then calls the base method.
 */
using RALNOBEX.Controls;
using NorvaVel;
using static RALNOBEX.PublicClass;
using System;

namespace RALNOBEX.ReportForms
{
	public class FormKQT05Lister : FormListLister
	{
		private global::System.ComponentModel.IContainer components;

		public FormKQT05Lister()
		{
			this.InitializeComponent();
		}

		public override bool OnAdd()
		{
			// A new editor is assigned before each base add, so the base call uses a fresh
			// FormKQT05Editor rather than one left from an earlier action.
			this.LocalFormEditor = new FormKQT05Editor();
			return base.OnAdd();
		}

		public override bool OnEdit()
		{
			this.LocalFormEditor = new FormKQT05Editor();
			return base.OnEdit();
		}

		public override void OnFillData()
		{
			this.DynamicLanguageColumns.Clear();
			// Each description column is paired with the interface language it belongs to.
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "demmsiDescription"));
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "demmsiDescription_Eng"));
			// Each entry holds a field name, a header built from text-string ids joined by "|", a
			// type name and an optional numeric format. The entries must be set before
			// base.OnFillData runs.
			this.ColNames = new object[][]
			{
				new object[]
				{
					"demmsiNo",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1682, true),
					"char",
					EZInstance.TextNumericFormat.IntNumber
				},
				new object[]
				{
					"demmsiID",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1356, true),
					"char",
					null
				},
				new object[]
				{
					"demmsiDescription",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1387, false) + "|" + EZInstance.GetTextString(622, true),
					"char",
					null
				},
				new object[]
				{
					"demmsiDescription_Eng",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1387, false) + "|" + EZInstance.GetTextString(623, true),
					"char",
					null
				},
				new object[]
				{
					"EZColumnOrdinal",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(559, false) + "|" + EZInstance.GetTextString(353, true),
					"char",
					null
				},
				new object[]
				{
					"EZOldColumnOrdinal",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(559, false) + "|" + EZInstance.GetTextString(570, true),
					"char",
					null
				},
				new object[]
				{
					"demmsiDisplay",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1346, true),
					"char",
					EZInstance.TextNumericFormat.IntNumber
				},
				new object[]
				{
					"demmsiOriginalCode",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1347, true),
					"char",
					null
				},
				new object[]
				{
					"demmsiRefCode",
					EZInstance.GetTextString(1350, false) + "|" + EZInstance.GetTextString(1359, true),
					"char",
					null
				},
				new object[]
				{
					"demmsiHide",
					EZInstance.GetTextString(1348, true),
					"Boolean",
					null
				}
			};
			base.OnFillData();
		}

		public override void OnRefresh()
		{
			// The dataset is replaced before base.OnRefresh, so the base refresh works on freshly
			// loaded data.
			this.LocalDataSet = new ReportDeclarationDataAccess().KQT05GetDataSet();
			base.OnRefresh();
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so it is disposed only when it
			// has been set.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DynamicFontColorClass item = new DynamicFontColorClass();
			base.SuspendLayout();
			this.ClientSize = new global::System.Drawing.Size(786, 528);
			item.DynamicBackColor = global::System.Drawing.Color.White;
			item.DynamicFontColor = global::System.Drawing.Color.Black;
			item.DynamicFontColorCondition = "demmsiHide=true";
			item.DynamicFontStyle = new global::System.Drawing.Font("新細明體", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(item);
			this.LocalFieldCount = 0;
			this.LocalFieldName = "demmsiNo";
			this.LocalTableName = "DeclarationManageModuleSetting_Init";
			this.Name = "FormKQT05Lister";
			this.OrderFieldNames = "demmsiNo";
			this.ShowMergeButton = false;
			this.Text = "「申報管理」項目名稱設定";
			this.TextStringID = 1470;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
