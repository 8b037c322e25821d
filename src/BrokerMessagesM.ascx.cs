/*
 * Loads the logged-in user's broker messages into a report grid user control and handles that
 * grid's header, paging, export and email events. Page_Load works out the device type, reads the
 * iFlag query value, attaches the grid's handlers and binds data only on the first request.
 * Paging, export, email and refresh each fetch the table again through BindBrokerMessages, because
 * the page keeps no copy of it. Export and email switch paging off, rebind, render the grid to an
 * HTML string, switch paging back on and pass the markup and the table to the grid's own export or
 * email routine. Each handler except the header and refresh ones logs and swallows its exceptions.
 */
using System;
using System.Web;
using System.Data;
using System.Web.UI.WebControls;

using FT;
using FT.GenericBL;
using FT.TradingBL;

public partial class BrokerMessages : FT.BasePage
{
    private User objUser;
    protected bool IsMobileRequest;
    protected bool IsTabletRequest;
    /// <summary>
    /// Holds the HTML-decoded iFlag query value, or stays empty when the query string lacks that
    /// key.
    /// </summary>
    protected string strMsgFlag=string.Empty;
    protected string strCSS = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            IsMobileRequest = Utility.IsMobileDevice();
            IsTabletRequest = Utility.IsTabletDevice();
            strCSS = Utility.IncludeCSS("Grid");
            
            if (Request.QueryString.Count > 0)
            {
                if (Request.QueryString["iFlag"] != null)
                {
                    strMsgFlag = HttpUtility.HtmlDecode(Request.QueryString["iFlag"].ToString());
                }
            }

            // On a phone or tablet the page menu is built and the grid gets three column widths.
            if (IsMobileRequest || IsTabletRequest)
            {
                PMUC1.CreatePageMenu("Reports");
                FTReportGridUC1.ColumnSize = "10%,20%,40%";
            }

            // Handlers must be attached on every request, postbacks included, because event
            // subscriptions are not kept between requests; without them the grid's paging, export
            // and email postbacks would reach no handler here.
            FTReportGridUC1.gvRowEvent += new EventHandler<System.Web.UI.WebControls.GridViewRowEventArgs>(FTReportGridUC1_gvRowEvent);
            FTReportGridUC1.gvPageEvent += new EventHandler<System.Web.UI.WebControls.GridViewPageEventArgs>(FTReportGridUC1_gvPageEvent);
            FTReportGridUC1.gvExportEvent += new EventHandler<System.Web.UI.ImageClickEventArgs>(FTReportGridUC1_gvExportEvent);
            FTReportGridUC1.gvEmailEvent += new EventHandler<EventArgs>(FTReportGridUC1_gvEmailEvent);

            // Postbacks skip this bind; the handler for the raised grid event rebinds instead.
            if (!Page.IsPostBack)
            {
                FTReportGridUC1.ViewControls = true;
                FTReportGridUC1.BindReportGrid(BindBrokerMessages());
            }
        }
        catch (Exception objExp)
        {
            ErrorLog.WriteLog("BrokerMessages.aspx",
                            "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objExp);
        }
    }

    /// <summary>
    /// This method returns broker messages
    /// </summary>
    /// <returns>Broker messages</returns>
    DataTable BindBrokerMessages()
    {
        DataTable dtbl=null;
        try
        {
            // Any failure here, including no user in the session, ends in the catch below.
            objUser = (User)SessionManager.GetLoggedinUser;

            dtbl = FT.TradingBL.Reports.GetBrokerMessages(objUser.UserInfo.OMConString, objUser.UserId,objUser.GroupId);
        }
        catch (Exception objExp)
        {
            ErrorLog.WriteLog("BrokerMessages.aspx",
           "BindBrokerMessages", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objExp);
            FTReportGridUC1.EmptyDataText = "Broker Messages could not be loaded";
        }
        // Returns null when the lookup fails: the exception is logged, and the grid bound with it
        // shows that the messages could not be loaded rather than that there are none.
        return dtbl;
    }

    void FTReportGridUC1_gvRowEvent(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Only header cells are rewritten, each through the culture lookup, so column titles
            // are localized.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].Text = ResourceManager.GetCultureSpecificNames(e.Row.Cells[i].Text);
            }
        }
    }

    void FTReportGridUC1_gvPageEvent(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        try
        {
            // The whole table is fetched again, and the grid shows page e.NewPageIndex of it.
            FTReportGridUC1.ReportGridPageChange(BindBrokerMessages(), e.NewPageIndex);
        }
        catch (Exception objExp)
        {
            ErrorLog.WriteLog("BrokerMessages.aspx",
                           "FTReportGridUC1_gvPageEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objExp);
        }
    }

    void FTReportGridUC1_gvExportEvent(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        try
        {
            // This ensures that the paging is removed and the whole data set is displayed
            // when the user goes for export.
            FTReportGridUC1.GridPaging = false;
            // The border applies to the markup rendered for the exported file.
            FTReportGridUC1.BorderWidth = 1;

            DataTable dtbl = BindBrokerMessages();
            FTReportGridUC1.BindReportGrid(dtbl);

            System.IO.StringWriter stringWrite = new System.IO.StringWriter();
            System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);

            // Rendering outside the form is allowed only because VerifyRenderingInServerForm is
            // overridden below.
            FTReportGridUC1.ReportGrid.RenderControl(htmlWrite);

            // Paging is switched back on before the export call, so later displays of the grid are
            // paged again.
            FTReportGridUC1.GridPaging = true;

            this.FTReportGridUC1.ExportReportGrid(stringWrite, dtbl, "BrokerMessages");
        }
        catch (Exception objExp)
        {
            ErrorLog.WriteLog("BrokerMessages.aspx",
                           "FTReportGridUC1_gvExportEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objExp);
        }
    }

    /// <summary>
    /// Left empty so ASP.NET does not throw when the export and email handlers render the grid
    /// outside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(System.Web.UI.Control control)
    {

    }

    void FTReportGridUC1_gvEmailEvent(object sender, EventArgs e)
    {
        try
        {
            FTReportGridUC1.GridPaging = false;

            DataTable dtbl = BindBrokerMessages();
            FTReportGridUC1.BindReportGrid(dtbl);

            System.IO.StringWriter stringWrite = new System.IO.StringWriter();
            System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);

            FTReportGridUC1.ReportGrid.RenderControl(htmlWrite);

            FTReportGridUC1.GridPaging = true;
            // The subject has to be set before EmailReportGrid is called.
            FTReportGridUC1.EmailSubject = "Broker Messages";

            FTReportGridUC1.EmailReportGrid(stringWrite,dtbl);
        }
        catch (Exception objExp)
        {
            ErrorLog.WriteLog("BrokerMessages.aspx",
                           "FTReportGridUC1_gvEmailEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objExp);
        }
    }

    protected void lnkRefresh_Click(object sender, System.EventArgs e)
    {
        FTReportGridUC1.BindReportGrid(BindBrokerMessages());
        // The refresh panel is hidden once fresh data has been bound.
        divRefresh.Style.Add("display", "none");
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/TORVEZA/NetNetM.aspx?MenuId=506&Page=General");
    }
}
