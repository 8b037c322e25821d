/*
 * Builds a report grid and its toolbar in code, with no markup of its own, and passes each grid,
 * pager, export and e-mail event on to the page through its gv*Event events, with this control as
 * sender. The page binds data through BindReportGrid, and through ReportGridPageChange when the
 * pager is used. It captures the rendered grid into a StringWriter and hands it to
 * ExportReportGrid or EmailReportGrid. ViewControls travels in control state between postbacks.
 * The toolbar's visibility is settled in OnPreRender, after all event handlers have run.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// The reports' grid: a GridView with a toolbar for export and e-mail, and an optional pager.
    /// </summary>
    public class usercontrols_ftreportgriduc_ascx : UserControl
    {
        /// <summary>
        /// The IDs fix the posted field names under this control's ID, such as
        /// FTReportGridUC1$btnExport.
        /// </summary>
        private readonly GridView gvReport = new GridView { ID = "ReportGrid" };
        private readonly HtmlGenericControl divToolbar = new HtmlGenericControl("div") { ID = "divToolbar" };
        private readonly ImageButton btnExport = new ImageButton { ID = "btnExport", AlternateText = "Export", ToolTip = "Export to Excel" };
        private readonly Panel pnlEmail = new Panel { ID = "pnlEmail" };
        private readonly TextBox txtEmail = new TextBox { ID = "txtEmail" };
        private readonly Button btnEmail = new Button { ID = "btnEmail", Text = "E-mail" };
        private readonly Label lblEmailStatus = new Label { ID = "lblEmailStatus" };

        /// <summary>
        /// Each event is raised only when it has a subscriber, so a page can leave out any of them.
        /// </summary>
        public event EventHandler<GridViewRowEventArgs> gvRowEvent;
        public event EventHandler<GridViewPageEventArgs> gvPageEvent;
        public event EventHandler<ImageClickEventArgs> gvExportEvent;
        public event EventHandler<EventArgs> gvEmailEvent;

        /// <summary>Each column's alignment, a comma list such as "left,right".</summary>
        public string ColumnAlignment { get; set; }
        /// <summary>Each column's width, a comma list such as "10%,20%".</summary>
        public string ColumnSize { get; set; }
        public string EmailSubject { get; set; }
        /// <summary>Kept as a setting: Mono's GridView has no custom paging.</summary>
        public bool CustomPaging { get; set; }
        public bool CSVReport { get; set; }
        public bool PrintReport { get; set; }
        public bool EmailReport { get; set; }

        /// <summary>
        /// Controls are added here rather than in OnInit so that the grid properties below can be
        /// set before the control joins the page.
        /// </summary>
        public usercontrols_ftreportgriduc_ascx()
        {
            gvReport.RowDataBound += ReportGrid_RowDataBound;
            // The grid does not change page by itself; the handler has to call
            // ReportGridPageChange with the data again.
            gvReport.PageIndexChanging += (sender, e) => { if (gvPageEvent != null) gvPageEvent(this, e); };
            btnExport.Click += (sender, e) => { if (gvExportEvent != null) gvExportEvent(this, e); };
            btnEmail.Click += (sender, e) => { if (gvEmailEvent != null) gvEmailEvent(this, e); };
            pnlEmail.Controls.Add(txtEmail);
            pnlEmail.Controls.Add(btnEmail);
            divToolbar.Controls.Add(btnExport);
            divToolbar.Controls.Add(pnlEmail);
            divToolbar.Controls.Add(lblEmailStatus);
            // The toolbar is added before the grid, so it renders above it.
            Controls.Add(divToolbar);
            Controls.Add(gvReport);
        }

        public GridView ReportGrid
        {
            get { return gvReport; }
        }

        /// <summary>
        /// Shows the toolbar. It is kept in control state, which stays on with view state off, so
        /// that the toolbar and its buttons are there on every postback of the page.
        /// </summary>
        public bool ViewControls { get; set; }

        public string GridHeaderCss { get { return gvReport.HeaderStyle.CssClass; } set { gvReport.HeaderStyle.CssClass = value; } }
        public string GridRowCss { get { return gvReport.RowStyle.CssClass; } set { gvReport.RowStyle.CssClass = value; } }
        public string GridAltRowCss { get { return gvReport.AlternatingRowStyle.CssClass; } set { gvReport.AlternatingRowStyle.CssClass = value; } }
        public string GridPagerCss { get { return gvReport.PagerStyle.CssClass; } set { gvReport.PagerStyle.CssClass = value; } }
        public string EmptyGridCss { get { return gvReport.EmptyDataRowStyle.CssClass; } set { gvReport.EmptyDataRowStyle.CssClass = value; } }
        public string EmptyDataText { get { return gvReport.EmptyDataText; } set { gvReport.EmptyDataText = value; } }
        public bool GridPaging { get { return gvReport.AllowPaging; } set { gvReport.AllowPaging = value; } }
        public Unit Width { get { return gvReport.Width; } set { gvReport.Width = value; } }
        public Unit BorderWidth { get { return gvReport.BorderWidth; } set { gvReport.BorderWidth = value; } }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Without this registration SaveControlState and LoadControlState are never called,
            // and ViewControls would fall back to false on each postback.
            Page.RegisterRequiresControlState(this);
            btnExport.ImageUrl = FT.BasePage.IMAGESFolder + "Excel.gif";
        }

        protected override object SaveControlState()
        {
            return ViewControls;
        }

        protected override void LoadControlState(object savedState)
        {
            // The state is the bool that SaveControlState boxed.
            ViewControls = (bool)savedState;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Both visibilities are set here so that values changed during postback event handling
            // still take effect for this render.
            divToolbar.Visible = ViewControls;
            pnlEmail.Visible = EmailReport;
        }

        /// <summary>
        /// Binds the grid; null, as a failed lookup returns, binds no rows so that the empty text
        /// shows (Mono's GridView renders nothing at all for a null source).
        /// </summary>
        public void BindReportGrid(DataTable dtbl)
        {
            gvReport.DataSource = dtbl ?? new DataTable();
            gvReport.DataBind();
        }

        public void ReportGridPageChange(DataTable dtbl, int iPageIndex)
        {
            // The index is set before binding so that the bind takes the rows of the new page.
            gvReport.PageIndex = iPageIndex;
            BindReportGrid(dtbl);
        }

        private void ReportGrid_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Only header and data rows are sized; pager, footer and empty-data rows keep their
            // own layout. For example, ColumnAlignment "left,,right" sets cell 0 to Left and cell
            // 2 to Right, leaves cell 1 as it is, and leaves any cell past the list untouched.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                string[] strAligns = (ColumnAlignment ?? string.Empty).Split(',');
                string[] strSizes = (ColumnSize ?? string.Empty).Split(',');
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (i < strAligns.Length && strAligns[i].Length > 0)
                    {
                        // The name is matched ignoring case, so "left" gives HorizontalAlign.Left;
                        // a name that is not an enum member throws.
                        e.Row.Cells[i].HorizontalAlign = (HorizontalAlign)Enum.Parse(typeof(HorizontalAlign), strAligns[i], true);
                    }
                    if (i < strSizes.Length && strSizes[i].Length > 0)
                    {
                        // Unit.Parse reads "10%" as a percentage and "120px" as pixels.
                        e.Row.Cells[i].Width = Unit.Parse(strSizes[i]);
                    }
                }
            }
            // The subscriber runs after the sizing, so it can override a cell's alignment or
            // width.
            if (gvRowEvent != null)
            {
                gvRowEvent(this, e);
            }
        }

        /// <summary>
        /// Answers the request with the captured grid HTML as an Excel download named strFileName.xls.
        /// </summary>
        public void ExportReportGrid(StringWriter swReport, DataTable dtbl, string strFileName)
        {
            // Clear drops the page output buffered so far, so the file holds only the wrapped grid
            // HTML.
            Response.Clear();
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition", "attachment; filename=" + strFileName + ".xls");
            Response.Write("<html><head><meta charset=\"utf-8\" /></head><body>" + swReport + "</body></html>");
            Response.Flush();
            // SuppressContent and CompleteRequest stop the rest of the page, including its form,
            // from being rendered into the download.
            Response.SuppressContent = true;
            Context.ApplicationInstance.CompleteRequest();
        }

        /// <summary>
        /// Mails the captured grid HTML to the address in the toolbar, through the SMTP settings.
        /// </summary>
        public void EmailReportGrid(StringWriter swReport, DataTable dtbl)
        {
            // Trim makes an address of only spaces count as empty, so no mail is sent for it.
            string strAddress = txtEmail.Text.Trim();
            if (strAddress.Length == 0)
            {
                lblEmailStatus.Text = "Enter an e-mail address to send the report to.";
                return;
            }
            using (MailMessage objMail = new MailMessage())
            using (SmtpClient objSmtp = new SmtpClient())
            {
                // Mono's SmtpClient takes only the network settings from the configuration.
                SmtpSection objSettings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                // Only the delivery method and pickup folder are copied over; with
                // SpecifiedPickupDirectory, each mail is written as a file into that folder.
                objSmtp.DeliveryMethod = objSettings.DeliveryMethod;
                objSmtp.PickupDirectoryLocation = objSettings.SpecifiedPickupDirectory.PickupDirectoryLocation;
                objMail.To.Add(strAddress);
                objMail.Subject = EmailSubject;
                objMail.Body = swReport.ToString();
                objMail.IsBodyHtml = true;
                objSmtp.Send(objMail);
            }
            // The address is HTML-encoded because a Label writes its Text as raw markup.
            lblEmailStatus.Text = "The report was sent to " + System.Web.HttpUtility.HtmlEncode(strAddress) + ".";
        }
    }
}
