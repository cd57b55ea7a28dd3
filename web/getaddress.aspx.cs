/*
 * Serves a stored WAV recording as the raw response body, chosen by the "id" request value.
 * Page_Load starts with a default file beside the page. It then reads archive folders from an XML
 * settings file in the parent folder. In each folder it looks for the id's WAV directly, then
 * under a subfolder named by the id's prefix. IsWithinDir gates each candidate, so only paths
 * resolving inside that archive folder are used, and the first match ends the search.
 */
using System;
using System.Data;
using System.IO;

public partial class GetAddress : System.Web.UI.Page
{ 
    public String VoiceDir = "";

    protected void Page_Load(object sender, EventArgs e)
    {
       
            String id = Convert.ToString(Request["id"]);
            // Default result: without an id, or when no archive holds the recording, this file is
            // returned.
            VoiceDir = Server.MapPath("")+"\\voice\\age.wav";

            if (!String.IsNullOrEmpty(id))
            {
             
                    ///Program Setting Loading
                    DataSet dsProgram=new DataSet();
                    
                    String prgdir=Server.MapPath("");
                    // Cuts the last path segment so the settings file is read from the page
                    // folder's parent, e.g. C:\site\web becomes C:\site\ before VoiceDS.Xml is
                    // appended.
                    prgdir = prgdir.Substring(0, prgdir.LastIndexOf("\\") + 1);
                    prgdir += "VoiceDS.Xml";
                    dsProgram.ReadXml(prgdir);
                 
                    // Each row's fldDir is an archive root, and roots that do not exist are
                    // skipped.
                    foreach (DataRow dr in dsProgram.Tables["esVoice_HistoryDir"].Rows)
                    {
                        if (Directory.Exists(dr["fldDir"].ToString()))
                        {
                            if (IsWithinDir(dr["fldDir"].ToString(), dr["fldDir"].ToString() + Path.DirectorySeparatorChar + id + ".WAV")
                                && File.Exists(dr["fldDir"].ToString() + Path.DirectorySeparatorChar + id + ".WAV"))
                            {
                                VoiceDir = dr["fldDir"].ToString() + "\\" + id + ".WAV";
                                break;
                            }
                            else if (id.IndexOf('\\') >= 0 && id.Length >= 36)
                            {
                                // The subfolder search expects the id as "subfolder\...", with its
                                // last 36 characters naming the file; other ids are only looked up
                                // directly.
                                String subDir = id.Substring(0, id.IndexOf('\\'));
                                // Example: for id "sub\...", subDir is "sub" and fileName is the
                                // last 36 characters, looked up as fileName.WAV in every direct
                                // child folder of root\sub.
                                String fileName = id.Substring(id.Length - 36);
                                if (!Directory.Exists(dr["fldDir"].ToString() + Path.DirectorySeparatorChar + subDir))
                                {
                                    // Moves on to the next archive row rather than stopping the
                                    // search.
                                    continue;
                                }
                                bool found = false;
                                foreach (String dir in Directory.GetDirectories(dr["fldDir"].ToString() + Path.DirectorySeparatorChar + subDir))
                                {
                                    if (IsWithinDir(dr["fldDir"].ToString(), dir + Path.DirectorySeparatorChar + fileName + ".WAV")
                                        && File.Exists(dir + Path.DirectorySeparatorChar + fileName + ".WAV"))
                                    {
                                        VoiceDir = dir + "\\" + fileName + ".WAV";
                                        found = true;
                                        break;
                                    }
                                }
                                // The first archive folder that holds the recording wins.
                                if (found)
                                {
                                    break;
                                }
                            }

                        }
                    }
                  
            
            }

            if (!VoiceDir.Equals(""))
            {
                // Reads the chosen file fully into memory and writes its bytes as the response.
                Response.BinaryWrite(File.ReadAllBytes(VoiceDir));
            }
            
    }

    /// <summary>
    /// Resolves both paths with GetFullPath so ".." segments collapse, then requires the candidate
    /// to start with the root plus a separator. For example, C:\rec\..\x.WAV becomes C:\x.WAV and
    /// is rejected, and the added separator stops C:\rec2 from matching C:\rec. Any exception
    /// counts as outside.
    /// </summary>
    private static bool IsWithinDir(String baseDir, String path)
    {
        try
        {
            String root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }
}
