namespace FileUploadProxy
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Brettle.Web.NeatUpload.InputFile fileHandle;

        protected global::System.Web.UI.WebControls.Button uploadBtn;

        protected global::Brettle.Web.NeatUpload.ProgressBar progressBar;

        protected global::System.Web.UI.WebControls.Label errorLbl;
    }
}
