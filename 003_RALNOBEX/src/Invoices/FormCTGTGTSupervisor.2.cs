/*
 * Fills the form's paired name and date display boxes with sixteen caller-supplied values, one
 * name-and-date pair per approval or cancellation step.
 */
namespace RALNOBEX.Invoices
{
	public partial class FormCTGTGTSupervisor
	{
		public FormCTGTGTSupervisor(object createBy, object createAt, object completeBy, object completeAt, object signBy, object signAt, object verifyBy, object verifyAt, object postToGLBy, object postToGLAt, object deletedCompleteBy, object deletedCompleteAt, object deletedSignBy, object deletedSignAt, object deletedVerifyBy, object deletedVerifyAt)
		{
			// InitializeComponent must run first: it creates the controls and loads their designer
			// resource values, which the assignments below then overwrite.
			InitializeComponent();
			this.txtCreBy.Value = createBy;
			this.dtpCreAt.Value = createAt;
			this.txtComplete.Value = completeBy;
			this.dtpComplete.Value = completeAt;
			// The sign values go into txtCreate and dtpCreate, whatever those names suggest.
			this.txtCreate.Value = signBy;
			this.dtpCreate.Value = signAt;
			this.txtVerifyBy.Value = verifyBy;
			this.dtpVerifyAt.Value = verifyAt;
			this.txtPostToGLBy.Value = postToGLBy;
			this.dtpPostToGLAt.Value = postToGLAt;
			// The deleted values fill the second group box, in the same top-to-bottom row order as
			// their counterparts above.
			this.txtDeleteComplete.Value = deletedCompleteBy;
			this.dtpDeleteComplete.Value = deletedCompleteAt;
			this.txtDeleteSign.Value = deletedSignBy;
			this.dtpDeleteSign.Value = deletedSignAt;
			this.txtDeleteVerify.Value = deletedVerifyBy;
			this.dtpDeleteVerify.Value = deletedVerifyAt;
		}
	}
}
