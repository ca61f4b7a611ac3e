/// <summary>
/// Desc: The connection string of the site's database, from Web.config-->
/// </summary>
public class CommonConnection {
    
    public static string Connection() {
        // Throws NullReferenceException if Web.config has no "OnlineHotel" connection string
        // entry.
        return System.Configuration.ConfigurationManager.ConnectionStrings["OnlineHotel"].ConnectionString;
    }
}
