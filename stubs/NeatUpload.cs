// Stand-in for the NeatUpload library (Brettle.Web.NeatUpload), which no registry serves: only the members this site uses.
using System.IO;
using System.Web.UI.WebControls;

namespace Brettle.Web.NeatUpload
{
    public enum MoveToOptions
    {
        None,
        Overwrite
    }

    public class InputFile : FileUpload
    {
        public void MoveTo(string path, MoveToOptions options)
        {
            if (options != MoveToOptions.Overwrite && File.Exists(path))
            {
                throw new IOException("File exists: " + path);
            }
            SaveAs(path);
        }
    }

    public class ProgressBar : WebControl
    {
    }
}
