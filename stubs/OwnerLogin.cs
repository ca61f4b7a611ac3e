/// <summary>
/// Stand-in for the site's owner sign-in (OwnerLogin.aspx), which is another part of the site and is not rebuilt here.
/// It asks for no password: it sets Session["UserName"] and Session["AccessStatus"] as the real sign-in would,
/// then brings the browser back to the owner's page (the top page, when it runs inside the sign-in box).
/// </summary>
public class OwnerLogin : System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
    
    public bool IsReusable {
        get {
            return true;
        }
    }
    
    public void ProcessRequest(System.Web.HttpContext context) {
        if ((context.Request.HttpMethod == "POST")) {
            context.Session["UserName"] = context.Request.Form["UserName"];
            context.Session["AccessStatus"] = context.Request.Form["AccessStatus"];
            context.Response.Write("<script>top.location.href = \'OwnerHotelDetailsForReports.aspx\';</script>");
        }
        else {
            context.Response.Write("<html><body><h3>Owner sign-in (stand-in)</h3><form method=\"post\">User name <input name=\"UserName\" /><br />" +
                "Access status <input name=\"AccessStatus\" value=\"1\" /><br /><input type=\"submit\" value=\"Sign in\" /></form></body></html>");
        }
    }
}
