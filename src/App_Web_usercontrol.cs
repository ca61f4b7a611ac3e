/*
 * Three user controls each emit a fixed block of HTML (a banner, an owner menu and a footer) by
 * adding one literal control while the control tree is built; none has properties or data binding.
 */
namespace ASP {
    
    public class usercontrol_hotelbanner_owner_ascx : global::System.Web.UI.UserControl {
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<div class=\"banner\"><h1>|| ONLINE HOTEL ||</h1>Hotel owners</div>\n"));
        }
    }
    
    public class usercontrol_ownercontrolpanel_ascx : global::System.Web.UI.UserControl {
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The relative link resolves against the URL of whichever page hosts this menu.
            this.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<div class=\"menu\"><a href=\"OwnerHotelDetailsForReports.aspx\">Hotel Reports</a></div>\n"));
        }
    }
    
    public class usercontrol_hotelfooter_ascx : global::System.Web.UI.UserControl {
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<div class=\"footer\">Online Hotel</div>\n"));
        }
    }
}
