/*
 * Web Forms page whose load handler copies the id query-string value into the public pram field,
 * which stays null when the request carries no id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public class _Default : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    public string pram;
    /// <summary>
    /// A direct cast, so it throws InvalidCastException if the context profile is not a
    /// DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e) {
        pram = Request.QueryString["id"];
    }
}
