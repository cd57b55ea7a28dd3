<%@ WebService Language="C#" Class="WebService" %>
// Stand-in for the update web service that AppVoiceServer's DownUpdate asks at voice.updates.example;
// the project does not hold it. GetUpdateFileList(ver) lists the files of this site's folder
// ver/VER, which nginx serves as /ver/VER/FILE for the downloads.
using System.Data;
using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class WebService : System.Web.Services.WebService
{
    [WebMethod]
    public DataTable GetUpdateFileList(string ver)
    {
        DataTable files = new DataTable("UpdateFiles");
        files.Columns.Add("fldName", typeof(string));
        string dir = Server.MapPath("~/ver/" + ver);
        if (Directory.Exists(dir))
        {
            foreach (string file in Directory.GetFiles(dir))
            {
                files.Rows.Add(Path.GetFileName(file));
            }
        }
        return files;
    }
}
