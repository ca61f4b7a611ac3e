/// <summary>
/// Lists the hotels owned by the signed-in owner so that one can be picked for reports; for access
/// levels "3" and "4" it instead looks up a single hotel and redirects straight to
/// OwnerViewReports.aspx. Page_Load gates everything on Session["UserName"] and, on the first
/// request, calls PopulateDGHotelList. That method either binds the paged DataGrid and numbers its
/// rows through the shared slno counter, or does the lookup and redirect. Paging and row clicks
/// come back as postbacks: the paging handler recomputes slno from the new page index before
/// rebinding, and the row command stores the chosen HotelID in session before redirecting. The ASP
/// subclass builds the page's control tree, including the grid's column order that both handlers
/// depend on by position.
/// </summary>
public class OwnerHotelDetailsForReports : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected global::ASP.usercontrol_hotelbanner_owner_ascx HotelBanner_owner1;
    
    protected global::ASP.usercontrol_ownercontrolpanel_ascx OwnerControlPanel1;
    
    /// <summary>
    /// Message label. PopulateDGHotelList shows it with an explanation when no hotel is found, and
    /// on the list path it toggles it opposite to the grid.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    
    /// <summary>
    /// Grid whose column order is fixed by the page's control tree: index 0 holds the serial number
    /// and index 4 the hidden HotelID, both used by position in this class.
    /// </summary>
    protected global::System.Web.UI.WebControls.DataGrid DGHotelList;
    
    protected global::ASP.usercontrol_hotelfooter_ascx HotelFooter1;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Running serial-number counter. It belongs to the page instance, so it starts at 0 on each
    /// request. Before DGHotelList_SerialNo runs it must hold the number of rows on earlier pages,
    /// e.g. 20 for page index 2 with PageSize 10.
    /// </summary>
    private int slno;
    
    /// <summary>
    /// Typed view of the request's profile; the explicit cast throws InvalidCastException if the
    /// configured profile is of another type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Exposes the HttpApplication instance that is serving the current request.
    /// </summary>
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
    
    /// <summary>
    /// Desc: To Populate Details of Hotel->
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        // Marks the response no-cache and keeps it out of browser history, so going Back makes the
        // browser request the page again instead of redisplaying a stored copy.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        Response.Cache.SetAllowResponseInBrowserHistory(false);
        // Only a session carrying UserName gets any data; without it nothing is bound and only the
        // login script is sent.
        if ((Session["UserName"] != null)) {
            this.Page.MaintainScrollPositionOnPostBack = true;
            // Binds only on the first GET. On postbacks the grid restores its rows from view
            // state, and the paging handler does its own rebind.
            if (!IsPostBack) {
                slno = 0;
                this.PopulateDGHotelList();
            }
        }
        else {
            // Emits a startup script that calls OpenModal with the login page and a 600px by 320px
            // size; the key "open" keeps it from being registered twice in one response.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "open", "<script>OpenModal(\'OwnerLogin.aspx?value=1\',\'600px\',\'320px\');</script>");
        }
    }
    
    /// <summary>
    /// Desc:procedure to populate Serial No in Datagrid -->
    /// </summary>
    public void DGHotelList_SerialNo() {
        // Items holds only the rows of the current page, at most PageSize (10), so each row gets
        // slno+1 in cell 0 (the Sl No column) and slno advances. With slno 20 on entry, the rows
        // read 21, 22 and so on. It must run after DataBind, because binding rebuilds Items and
        // the Sl No column has no DataField of its own.
        for (int i = 0; (i < DGHotelList.Items.Count); i = (i + 1)) {
            DGHotelList.Items[i].Cells[0].Text = (slno + 1).ToString();
            slno = (slno + 1);
        }
    }
    
    /// <summary>
    /// Desc: Function populates hotel details based on the username of owner-->
    /// </summary>
    public void PopulateDGHotelList() {
        // Requires Session["AccessStatus"] to be set, since ToString is called on it directly. Any
        // status other than "3" or "4" takes the list path; those two take the direct
        // lookup-and-redirect path.
        if (((Session["AccessStatus"].ToString() != "4") 
                    && (Session["AccessStatus"].ToString() != "3"))) {
            // Fetches the owner's hotels through AddHotelRoom, keyed on the session's UserName;
            // the grid reads the first table of the returned DataSet.
            AddHotelRoom objAddHotelRoom = new AddHotelRoom();
            objAddHotelRoom.UserName = Session["UserName"].ToString();
            System.Data.DataSet dsHotelList = objAddHotelRoom.GetHotelList();
            // An empty result hides the grid and shows the message instead, so rows from an
            // earlier bind are not left visible.
            if ((dsHotelList.Tables[0].Rows.Count != 0)) {
                lblMsg.Visible = false;
                DGHotelList.Visible = true;
                // Binds the full result. With AllowPaging the grid itself selects the rows of
                // CurrentPageIndex, which is why the paging handler sets that index before calling
                // here.
                DGHotelList.DataSource = dsHotelList;
                DGHotelList.DataBind();
                // Numbering follows binding because DataBind recreates the items whose cell 0 is
                // written.
                this.DGHotelList_SerialNo();
            }
            else {
                lblMsg.Visible = true;
                DGHotelList.Visible = false;
                lblMsg.Text = "You don\'t have a hotel to your name at the specified location";
            }
        }
        else {
            // Access levels "3" and "4": looks up the owner's hotel through stored procedure
            // Hot_GetHotelIDForUser, passing the user name as a VarChar(50) parameter.
            string strConnection = CommonConnection.Connection();
            System.Data.SqlClient.SqlConnection myconnection = new System.Data.SqlClient.SqlConnection(strConnection);
            myconnection.Open();
            System.Data.SqlClient.SqlCommand mycommand = new System.Data.SqlClient.SqlCommand("Hot_GetHotelIDForUser", myconnection);
            mycommand.CommandType = System.Data.CommandType.StoredProcedure;
            mycommand.Connection = myconnection;
            System.Data.SqlClient.SqlParameter param = mycommand.Parameters.Add("@UserName", System.Data.SqlDbType.VarChar, 50);
            param.Value = Session["UserName"].ToString();
            System.Data.SqlClient.SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataSet myds = new System.Data.DataSet();
            myda.SelectCommand = mycommand;
            // Fill runs the procedure and loads its first result set into myds.Tables[0].
            myda.Fill(myds);
            // Only the first row's HotelID is used, even if several rows come back. The flag is
            // captured before myds is disposed, so the branch below does not touch the disposed
            // set.
            bool hotelFound = (myds.Tables[0].Rows.Count != 0);
            if (hotelFound) {
                // Kept in session; the redirect URL below reads it back from there.
                Session["HotelId"] = myds.Tables[0].Rows[0]["HotelID"].ToString();
            }
            // The database objects are released before redirecting because
            // Response.Redirect(string) ends the response by aborting the thread, so code after
            // the redirect would not run.
            myconnection.Close();
            myconnection.Dispose();
            mycommand.Dispose();
            myda.Dispose();
            myds.Dispose();
            // The target carries the bare HotelID as its query string, e.g. HotelId "17" gives
            // OwnerViewReports.aspx?17.
            if (hotelFound) {
                Response.Redirect(("OwnerViewReports.aspx?" 
                                + Session["HotelId"].ToString()));
            }
            else {
                // On no match only the label changes; the grid's visibility is left as it was.
                lblMsg.Visible = true;
                lblMsg.Text = "You don\'t have a hotel to your name at the specified location";
            }
        }
    }
    
    /// <summary>
    /// Desc: Callback to populate Hotel Details-->
    /// </summary>
    protected void btnGo_Click(object sender, System.EventArgs e) {
        // Reruns the same list-or-redirect logic used on the first request, with whatever slno
        // holds on this request.
        this.PopulateDGHotelList();
    }
    
    /// <summary>
    /// Desc: Redirects to the hotel list for room updates-->
    /// </summary>
    protected void btnClear_Click(object sender, System.EventArgs e) {
        // Leaves this page for the room-update hotel list.
        Response.Redirect("OwnerHotelDetailsForRoomUpdate.aspx");
    }
    
    /// <summary>
    /// Desc:Page Change Callback for the datagrid -->
    /// </summary>
    protected void DGHotelList_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e) {
        // An expired session gets no rebind; the grid keeps whatever it restored from view state.
        if ((Session["UserName"] == null)) {
            return;
        }
        // Setting the index before rebinding makes the grid show the requested page of the full
        // result set.
        DGHotelList.CurrentPageIndex = e.NewPageIndex;
        int i = DGHotelList.CurrentPageIndex;
        // slno becomes the number of rows on earlier pages: page index 3 with PageSize 10 gives
        // 30, so numbering resumes at 31. Index 0 starts from 0.
        if ((i > 0)) {
            slno = (i * DGHotelList.PageSize);
        }
        else {
            slno = 0;
        }
        this.PopulateDGHotelList();
    }
    
    /// <summary>
    /// DGCELLCLICK to navigate->
    /// </summary>
    protected void DGHotelList_Click(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
        // ItemCommand fires for every command bubbled up from a row, including the pager's Page
        // command. Only the command name shared by the hotel image button and the View Report
        // button leads on.
        if ((e.CommandName == "DGHotelList_Click")) {
            // Cell 4 is the hidden HotelID BoundColumn. The index depends on the column order set
            // in the control tree, so adding or moving a column before it changes what is read.
            Session["HotelId"] = e.Item.Cells[4].Text;
            // Same URL form as the single-hotel path in PopulateDGHotelList, e.g.
            // OwnerViewReports.aspx?17.
            Response.Redirect(("OwnerViewReports.aspx?" 
                            + Session["HotelId"].ToString()));
        }
    }
}

namespace ASP {
    
    /// <summary>
    /// Concrete page class that ASP.NET instantiates for ~/OwnerHotelDetailsForReports.aspx. It
    /// builds the markup's control tree, assigns the protected control fields of the base class,
    /// wires the grid events to the base handlers and serves the request as an IHttpHandler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ownerhoteldetailsforreports_aspx : global::OwnerHotelDetailsForReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the shared string resource and dependency list are loaded, so later instances
        /// skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Static text of the page's larger literal blocks. FrameworkInitialize points each
        /// instance at it before CreateResourceBasedLiteralControl reads slices from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the eight source paths listed in the constructor, added to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ownerhoteldetailsforreports_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/OwnerHotelDetailsForReports.aspx";
            // One-time static setup shared by every instance of this page type.
            if ((ownerhoteldetailsforreports_aspx.__initialized == false)) {
                ownerhoteldetailsforreports_aspx.__stringResource = this.ReadStringResource();
                // The page, its code file, and the banner, control-panel and footer user controls
                // with their code files, registered as file dependencies of the page.
                dependencies = new string[8];
                dependencies[0] = "~/OwnerHotelDetailsForReports.aspx";
                dependencies[1] = "~/OwnerHotelDetailsForReports.aspx.cs";
                dependencies[2] = "~/UserControl/HotelBanner_owner.ascx";
                dependencies[3] = "~/UserControl/HotelBanner_owner.ascx.cs";
                dependencies[4] = "~/UserControl/OwnerControlPanel.ascx";
                dependencies[5] = "~/UserControl/OwnerControlPanel.ascx.cs";
                dependencies[6] = "~/UserControl/HotelFooter.ascx";
                dependencies[7] = "~/UserControl/HotelFooter.ascx.cs";
                ownerhoteldetailsforreports_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ownerhoteldetailsforreports_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            // Head title element holding its fixed literal text as a parsed child.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("|| ONLINE HOTEL ||"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            // Stylesheet link to style/mainstyle.css, with type and rel set as raw attributes.
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "style/mainstyle.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // Head control containing the title and then the stylesheet link, in that render
            // order.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_hotelbanner_owner_ascx __BuildControlHotelBanner_owner1() {
            // Banner user control. InitializeAsUserControl ties it to this page before its ID is
            // set, and the base-class field is assigned so the code-behind can reach it.
            global::ASP.usercontrol_hotelbanner_owner_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_hotelbanner_owner_ascx();
            this.HotelBanner_owner1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "HotelBanner_owner1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_ownercontrolpanel_ascx __BuildControlOwnerControlPanel1() {
            // Owner control panel, set up the same way as the banner and stored in its base-class
            // field.
            global::ASP.usercontrol_ownercontrolpanel_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_ownercontrolpanel_ascx();
            this.OwnerControlPanel1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "OwnerControlPanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            // Message label in blue 9pt Verdana with the fieldname CSS class; its text and
            // visibility come from PopulateDGHotelList.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = false;
            string[] fontNames;
            fontNames = new string[1];
            fontNames[0] = "Verdana";
            @__ctrl.Font.Names = fontNames;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlHyperLink1() {
            // Red link to ~/QuickPayment.aspx, hidden when built; its visible text is the literal
            // child "Click Here".
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.CssClass = "font";
            @__ctrl.Font.Bold = false;
            string[] fontNames1;
            fontNames1 = new string[1];
            fontNames1[0] = "Verdana";
            @__ctrl.Font.Names = fontNames1;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.NavigateUrl = "~/QuickPayment.aspx";
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Click Here"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Grid footer style: white bold text on an RGB background colour.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Style for a selected grid row: bold, with RGB background and text colours.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            // Numeric pager shown above and below the grid with five page links at a time; when
            // there are more pages, ellipsis links move to the next or previous group.
            @__ctrl.ForeColor = System.Drawing.Color.Navy;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
            @__ctrl.PageButtonCount = 5;
            @__ctrl.Position = System.Web.UI.WebControls.PagerPosition.TopAndBottom;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Normal row style. Every other row takes the alternating style applied later.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header row style, with the same colours as the footer.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn __BuildControl__control11() {
            // Column 0, Sl No. It has no DataField, so binding leaves its cells without data and
            // DGHotelList_SerialNo writes the numbers by position.
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Sl No";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control15() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings around one bound slot: it renders "[<b>", then the HotelID, then
            // "</b>]".
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "[<b>");
            @__ctrl.SetStaticString(1, "</b>]");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control15);
            return @__ctrl;
        }
        
        public void __DataBind__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataGridItem Container;
            Container = ((global::System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            // Runs for each row during binding. Eval reads HotelID from the row currently being
            // bound, and CurrentCulture formats it as text.
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("HotelID"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control14() {
            // Label lbl_hid in 8pt Verdana that wraps the bracketed HotelID literal.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hid";
            string[] fontNames;
            fontNames = new string[1];
            fontNames[0] = "Verdana";
            @__ctrl.Font.Names = fontNames;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control16() {
            // Hotel image button. Its CommandName matches the check in DGHotelList_Click, so
            // clicking the image opens that hotel's reports. The mouse handlers swap CSS classes
            // for hover and pressed looks.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "effect1");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmousedown", "this.className=\'effect3\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'effect\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.className=\'effect1\'");
            @__ctrl.CommandName = "DGHotelList_Click";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(49, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(52, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Outset;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control16);
            return @__ctrl;
        }
        
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.WebControls.DataGridItem Container;
            Container = ((global::System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            // The button's image URL comes from the row's ImageURL2 field.
            @__ctrl.ImageUrl = global::System.Convert.ToString(this.Eval("ImageURL2"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            // Item template for the image column: a 70px-high div holding the HotelID label, a
            // line break and the image button.
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                <div style=\"height:70px;\">\r\n                                                                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />   \r\n                                                                    "));
            global::System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateColumn __BuildControl__control12() {
            // Column 1, Hotel Image. CompiledTemplateBuilder calls __BuildControl__control13 once
            // per row to instantiate the template.
            global::System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            @__ctrl.HeaderText = "Hotel Image";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control19() {
            // Hotel name label, 370px wide, filled during binding.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(370, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control19);
            return @__ctrl;
        }
        
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.DataGridItem Container;
            Container = ((global::System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            // DataBinder.Eval on the row container with the path DataItem.HotelName reaches the
            // same row that Eval reaches in the other binding handlers.
            @__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.HotelName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            // Item template for the name column, holding just the name label between whitespace
            // literals.
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header style for the name column: bold, left aligned, 300px wide.
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Item style for the name column: plain weight, left aligned.
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateColumn __BuildControl__control17() {
            global::System.Web.UI.WebControls.TemplateColumn @__ctrl;
            // Column 2, Hotel Name, with the header and item styles above applied to it.
            @__ctrl = new global::System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.HeaderText = "Hotel Name";
            this.__BuildControl__control20(@__ctrl.HeaderStyle);
            this.__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control24() {
            // View Report button. It shares the image button's command name, so both reach the
            // same redirect in DGHotelList_Click.
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lkb_go";
            @__ctrl.CommandName = "DGHotelList_Click";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "font";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "View Report";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.Control @__ctrl) {
            // Item template holding only the View Report button.
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    \r\n                                                                    "));
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateColumn __BuildControl__control22() {
            // Column 3, the View Report button, with no header text.
            global::System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn __BuildControl__control25() {
            // Column 4, hidden and bound to HotelID; DGHotelList_Click reads its text from
            // Cells[4].
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "HotelID";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn __BuildControl__control26() {
            // Column 5, bound to Active and hidden from view.
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "Active";
            @__ctrl.HeaderText = "Active";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            // Adds the six columns in index order. DGHotelList_SerialNo writes index 0 and
            // DGHotelList_Click reads index 4, so this order is part of their contract.
            global::System.Web.UI.WebControls.BoundColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.TemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.TemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.TemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.BoundColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.BoundColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Background colour for a row in edit mode.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Alternating row style: white background with an RGB text colour.
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataGrid __BuildControlDGHotelList() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            this.DGHotelList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGHotelList";
            // Built-in paging over the full bound result with PageSize 10; that size also sets the
            // serial-number offset in DGHotelList_PageIndexChanged.
            @__ctrl.AllowPaging = true;
            // Only the six declared columns appear; fields of the data source are not turned into
            // columns automatically.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 4;
            @__ctrl.Font.Bold = false;
            string[] fontNames;
            fontNames = new string[1];
            fontNames[0] = "Verdana";
            @__ctrl.Font.Names = fontNames;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.PageSize = 10;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            // Applies the footer, selected, pager, item and header styles, then the columns, then
            // the edit and alternating styles.
            this.__BuildControl__control5(@__ctrl.FooterStyle);
            this.__BuildControl__control6(@__ctrl.SelectedItemStyle);
            this.__BuildControl__control7(@__ctrl.PagerStyle);
            this.__BuildControl__control8(@__ctrl.ItemStyle);
            this.__BuildControl__control9(@__ctrl.HeaderStyle);
            this.__BuildControl__control10(@__ctrl.Columns);
            this.__BuildControl__control27(@__ctrl.EditItemStyle);
            this.__BuildControl__control28(@__ctrl.AlternatingItemStyle);
            // Wires paging and row commands to the base-class handlers. A pager click raises
            // ItemCommand too, before PageIndexChanged, which is why the command handler checks
            // the name.
            @__ctrl.PageIndexChanged += new global::System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DGHotelList_PageIndexChanged);
            @__ctrl.ItemCommand += new global::System.Web.UI.WebControls.DataGridCommandEventHandler(this.DGHotelList_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_hotelfooter_ascx __BuildControlHotelFooter1() {
            // Footer user control, set up like the banner and stored in its base-class field.
            global::ASP.usercontrol_hotelfooter_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_hotelfooter_ascx();
            this.HotelFooter1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "HotelFooter1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            // The form's children render in the order they are added: banner, a resource literal,
            // control panel, a second resource literal, message label, link, grid, a third
            // resource literal, then the footer.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div align=\"center\" style=\"padding-right:10px; padding-left:10px;\">\r\n        "));
            global::ASP.usercontrol_hotelbanner_owner_ascx __ctrl1;
            __ctrl1 = this.__BuildControlHotelBanner_owner1();
            @__parser.AddParsedSubObject(__ctrl1);
            // Resource-based literals take offset-and-length slices of the shared string resource;
            // the slices follow one another, 0+295=295 and 295+1276=1571.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 295, true));
            global::ASP.usercontrol_ownercontrolpanel_ascx __ctrl2;
            __ctrl2 = this.__BuildControlOwnerControlPanel1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(295, 1276, true));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                     "));
            global::System.Web.UI.WebControls.DataGrid __ctrl5;
            __ctrl5 = this.__BuildControlDGHotelList();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1571, 789, true));
            global::ASP.usercontrol_hotelfooter_ascx __ctrl6;
            __ctrl6 = this.__BuildControlHotelFooter1();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        \r\n "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ownerhoteldetailsforreports_aspx @__ctrl) {
            // Enables the view-state MAC, so altered view state is rejected on postback. Culture
            // is initialized before any control is built.
            @__ctrl.EnableViewStateMac = true;
            InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            // The body's oncontextmenu handler returns false, which suppresses the browser's
            // context menu on this page.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body oncontextmenu=\"return false;\">\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The string resource pointer must be set before the tree is built, because the form's
            // resource-based literals read from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ownerhoteldetailsforreports_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ownerhoteldetailsforreports_aspx.__fileDependencies);
            // Enables request validation for this request, so markup-like input in form, query
            // string or cookie values raises an error when first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value for this page type, used by the framework when validating view state.
            return 1153371823;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the standard page lifecycle, which calls FrameworkInitialize
            // and then raises the events handled in the base class.
            base.ProcessRequest(context);
        }
    }
}
