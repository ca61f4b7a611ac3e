/// <summary>
/// Fetches one owner's hotels through the Hot_GetHotelList stored procedure and returns them as a
/// DataSet, so UserName must be set before GetHotelList is called.
/// </summary>
public class AddHotelRoom {
    
    public string UserName { get; set; }
    
    /// <summary>
    /// Desc: The hotels of the owner UserName-->
    /// </summary>
    public System.Data.DataSet GetHotelList() {
        System.Data.SqlClient.SqlConnection myconnection = new System.Data.SqlClient.SqlConnection(CommonConnection.Connection());
        System.Data.SqlClient.SqlCommand mycommand = new System.Data.SqlClient.SqlCommand("Hot_GetHotelList", myconnection);
        mycommand.CommandType = System.Data.CommandType.StoredProcedure;
        mycommand.Parameters.Add("@UserName", System.Data.SqlDbType.VarChar, 50).Value = UserName;
        System.Data.SqlClient.SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter(mycommand);
        System.Data.DataSet myds = new System.Data.DataSet();
        // Fill opens the closed connection itself and closes it again, so no Open call is needed,
        // and the filled DataSet stays usable after the disposal below.
        myda.Fill(myds);
        myconnection.Dispose();
        return myds;
    }
}
