/*
 * The constructor only runs InitializeComponent, which creates, configures and lays out every
 * control of the dialog before any property is set.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.ReportForms
{
	public partial class FormVCT01XExpress : FormControl
	{
        public FormVCT01XExpress()
		{
            InitializeComponent();
        }
	}
}
