/*
 * Reads a DataSet from VoiceDS.Xml one folder above the page's directory, and sets ServerStart
 * when any running process name contains "AppVoiceServer".
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Diagnostics;
public class ViewOnLineCustomer : System.Web.UI.Page
{
    protected HtmlInputButton Button1;
    protected HtmlForm form1;
    public DataSet ds = new DataSet();
    /// <summary>
    /// Stays 0 unless Page_Load finds a matching process.
    /// </summary>
    public int ServerStart;
    protected void Page_Load(object sender, EventArgs e)
    {
        ds = new DataSet();
        String MapPath = Server.MapPath("");
        // Keeps everything up to the last backslash, dropping the page's own folder: C:\site\web
        // becomes C:\site\, giving C:\site\VoiceDS.Xml.
        MapPath = MapPath.Substring(0, MapPath.LastIndexOf(@"\") + 1);
        MapPath += "VoiceDS.Xml";
        ds.ReadXml(MapPath);

        Process[] AllProcess = Process.GetProcesses();

        foreach (Process VarProcess in AllProcess)
        {
            if (VarProcess.ProcessName.Contains("AppVoiceServer"))
            {
                ServerStart = 1;
                break;
            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Redirecting to the same page reruns Page_Load, so the XML and the process check are
        // refreshed.
        Response.Redirect("ViewOnLineCustomer.aspx");
    }
}
