/*
 * Configures a FormListLister subclass for one table: its column layout, how its data set is
 * loaded, and which editor opens for adding and editing. The flag EZInstance.UsedTwoSalePrice
 * drives two choices. It picks the editor class in OnAdd and OnEdit, and it picks a 16-row or
 * 17-row column table in OnFillData. OnFillData fills ColNames and DynamicLanguageColumns before
 * handing control to the base. OnRefresh replaces LocalDataSet from DmVtDataAccess before calling
 * the base. InitializeComponent, run by both constructors, sets the size, table and field names,
 * caption and text ID that the inherited members use.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Editors;
using EZAPP.PublicClass;
using NorvaVel;

namespace RALNOBEX.Lists
{
  /// <summary>
  /// Overrides only the hooks it needs and leaves the listing behaviour itself to FormListLister.
  /// </summary>
  public class FormDmVtLister : FormListLister
  {
    /// <summary>
    /// Component container that Dispose releases. Dispose checks it for null before use.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// The base default constructor runs first, so the values InitializeComponent assigns replace
    /// any the base set.
    /// </summary>
    public FormDmVtLister()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Hands the parent lister to the base before InitializeComponent runs. OnRefresh reads
    /// IsChildForm, ParentCurrentRow and ParentFieldName, which this class never assigns itself.
    /// </summary>
    public FormDmVtLister(
      FormListLister po_ParentForm) : base(po_ParentForm)
    {
      InitializeComponent();
    }

    /// <summary>
    /// The editor choice here must stay in step with OnEdit, or adding and editing would open
    /// different editor classes for the same flag value.
    /// </summary>
    public override bool OnAdd()
    {
      // A new editor is built on every call, so no editor state carries over between calls. The
      // flag is read each time, so a change to it takes effect on the next add.
      if (!EZInstance.UsedTwoSalePrice)
        LocalFormEditor = new FormDmVtEditor();
      else
        LocalFormEditor = new FormDmVtEditor2();
      // LocalFormEditor is assigned before delegating, so the base call starts with the editor
      // already set.
      return base.OnAdd();
    }

    public override bool OnEdit()
    {
      // Same selection as OnAdd, again with a fresh instance per call.
      if (!EZInstance.UsedTwoSalePrice)
        LocalFormEditor = new FormDmVtEditor();
      else
        LocalFormEditor = new FormDmVtEditor2();
      return base.OnEdit();
    }

    public override void OnFillData()
    {
      // Cleared first so repeated calls leave exactly these two entries instead of appending
      // another pair each time.
      this.DynamicLanguageColumns.Clear();
      // Each language field reuses the key string of a ColNames row. This entry matches the second
      // row in both branches and the next entry matches the third, so those keys must be changed
      // together.
      this.DynamicLanguageColumns.Add(
        new PublicClass.InterfaceLanguageField(
          EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796292499)));
      this.DynamicLanguageColumns.Add(
        new PublicClass.InterfaceLanguageField(
          EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796220081)));
      // With the flag off the table has 16 rows. With it on it has 17, and the extra row is a
      // ForeignPrice row built from texts 336 and 1557.
      if (!EZInstance.UsedTwoSalePrice)
      {
        // Each row holds six values in a fixed order: a key string, a caption, one of two type
        // strings, a numeric format or null, false, and an integer from 40 to 250. Captions are
        // joined from numbered texts with one shared separator string; for example, the first row
        // joins texts 340 and 644. Exactly the rows using the second type string carry a
        // TextNumericFormat (ForeignPrice or Percent). All other rows pass null.
        this.ColNames = new object[16][]
        {
          new object[6]
          {
            StringDecryptor.Get(-1796292487),
            EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796292499),
            string.Concat(new string[5]
            {
              EZInstance.GetTextString(340, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(1184, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(622, true)
            }),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            250
          },
          new object[6]
          {
            StringDecryptor.Get(-1796220081),
            string.Concat(new string[5]
            {
              EZInstance.GetTextString(340, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(1184, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(623, true)
            }),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            250
          },
          new object[6]
          {
            StringDecryptor.Get(-1796292607),
            EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            40
          },
          new object[6]
          {
            StringDecryptor.Get(-1796273834),
            EZInstance.GetTextString(673, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327087),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(340, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327075),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(403, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327099),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1371, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327047),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(354, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796224100),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1913, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796216060),
            EZInstance.GetTextString(463, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796239322),
            EZInstance.GetTextString(980, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796213454),
            EZInstance.GetTextString(336, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1914, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.ForeignPrice,
            false,
            90
          },
          new object[6]
          {
            StringDecryptor.Get(-1796215594),
            EZInstance.GetTextString(336, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1915, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.ForeignPrice,
            false,
            90
          },
          new object[6]
          {
            StringDecryptor.Get(-1796224114),
            EZInstance.GetTextString(569, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.Percent,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796292454),
            EZInstance.GetTextString(354, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.Percent,
            false,
            70
          }
        };
      }
      else
      {
        // Must match the 16-row table row for row except for the fifteenth row, which sits after
        // the two ForeignPrice rows and before the two Percent rows. An edit to a shared row has
        // to be made in both branches.
        this.ColNames = new object[17][]
        {
          new object[6]
          {
            StringDecryptor.Get(-1796292487),
            EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796292499),
            string.Concat(new string[5]
            {
              EZInstance.GetTextString(340, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(1184, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(622, true)
            }),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            250
          },
          new object[6]
          {
            StringDecryptor.Get(-1796220081),
            string.Concat(new string[5]
            {
              EZInstance.GetTextString(340, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(1184, false),
              StringDecryptor.Get(-1796290763),
              EZInstance.GetTextString(623, true)
            }),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            250
          },
          new object[6]
          {
            StringDecryptor.Get(-1796292607),
            EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            40
          },
          new object[6]
          {
            StringDecryptor.Get(-1796273834),
            EZInstance.GetTextString(673, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327087),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(340, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327075),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(403, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327099),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1371, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796327047),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(354, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796224100),
            EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1913, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796216060),
            EZInstance.GetTextString(463, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796239322),
            EZInstance.GetTextString(980, true),
            StringDecryptor.Get(-1796289685),
            null,
            false,
            80
          },
          new object[6]
          {
            StringDecryptor.Get(-1796213454),
            EZInstance.GetTextString(336, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1914, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.ForeignPrice,
            false,
            90
          },
          new object[6]
          {
            StringDecryptor.Get(-1796215594),
            EZInstance.GetTextString(336, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1915, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.ForeignPrice,
            false,
            90
          },
          new object[6]
          {
            StringDecryptor.Get(-1796412766),
            EZInstance.GetTextString(336, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1557, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.ForeignPrice,
            false,
            90
          },
          new object[6]
          {
            StringDecryptor.Get(-1796224114),
            EZInstance.GetTextString(569, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.Percent,
            false,
            70
          },
          new object[6]
          {
            StringDecryptor.Get(-1796292454),
            EZInstance.GetTextString(354, true),
            StringDecryptor.Get(-1796284839),
            EZInstance.TextNumericFormat.Percent,
            false,
            70
          }
        };
      }
      // Runs only after both ColNames and DynamicLanguageColumns are filled, so the base gets the
      // finished layout for the current flag value.
      base.OnFillData();
    }

    /// <summary>
    /// Chooses between a parent-bound load and a full load, then lets the base refresh with the new
    /// data set.
    /// </summary>
    public override void OnRefresh()
    {
      // A new data-access object is created for each refresh.
      var vtDataAccess = new DmVtDataAccess();
      // A child form loads only the data tied to the parent's current row, passing that row's
      // ParentFieldName value converted to a string. A top-level form loads the whole set through
      // GetDataSet.
      if (this.IsChildForm)
        this.LocalDataSet = vtDataAccess.GetDataSetByParent(
          this.ParentCurrentRow[this.ParentFieldName].ToString());
      else
        this.LocalDataSet = vtDataAccess.GetDataSet();
      // LocalDataSet is replaced before the base refresh, so the base works with the newly loaded
      // data.
      base.OnRefresh();
    }

    /// <summary>
    /// Follows the standard dispose pattern used by forms.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The container is released only when disposing is true, that is, on explicit disposal and
      // not on the finalizer path. base.Dispose runs in both cases.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while the properties are set, then resumed without an immediate pass,
    /// and PerformLayout applies it once at the end. LocalFieldName and OrderFieldNames receive the
    /// same string. LocalFieldCount starts at 0 and TextStringID is 1283. The client area is 786 by
    /// 528 pixels.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.ClientSize = new Size(786, 528);
      this.LocalFieldCount = 0;
      this.LocalFieldName = StringDecryptor.Get(-1796412379);
      this.LocalTableName = StringDecryptor.Get(-1796298431);
      this.Name = StringDecryptor.Get(-1796413211);
      this.OrderFieldNames = StringDecryptor.Get(-1796412379);
      this.Text = StringDecryptor.Get(-1796413298);
      this.TextStringID = 1283;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
