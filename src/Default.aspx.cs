using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace FileUploadProxy
{
    public partial class Default : System.Web.UI.Page
    {
        string uploadLoc = null;
        private int count = 0;
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void uploadBtn_Click(object sender, EventArgs e)
        {
            errorLbl.Text = "Run: " + count;
            count++;
            if (IsValid && fileHandle.HasFile)
            {
                try
                {
                    
                    if (System.IO.File.Exists(uploadLoc))
                    {
                        return;
                    }
                    string baseDir = System.IO.Path.GetFullPath(Request.PhysicalApplicationPath)
                        .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
                    string fileName = System.IO.Path.GetFileName(fileHandle.FileName);
                    if (string.IsNullOrEmpty(fileName))
                    {
                        return;
                    }
                    uploadLoc = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, fileName));
                    if (!string.Equals(System.IO.Path.GetDirectoryName(uploadLoc), baseDir, StringComparison.OrdinalIgnoreCase)
                        || System.Text.RegularExpressions.Regex.IsMatch(uploadLoc, @"(?i)\.(as.x|config|master|svc)$"))
                    {
                        return;
                    }
                    fileHandle.MoveTo(uploadLoc, Brettle.Web.NeatUpload.MoveToOptions.Overwrite);
                }
                catch (Exception ex)
                {
                    errorLbl.Text = ex.ToString();
                }
            }
        }
    }
}
