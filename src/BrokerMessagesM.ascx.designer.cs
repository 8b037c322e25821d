// The half of the partial class that the ASP.NET compiler makes from the page's markup: the
// controls that the generated builders assign, and the session the page reads its user from.
public partial class BrokerMessages : System.Web.SessionState.IRequiresSessionState
{
    protected global::ASP.usercontrols_headermuc_ascx HUC;
    protected global::FTWebControl.FTWebButton lnkRefresh;
    protected global::FTWebControl.FTWebButton btnBack;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRefresh;
    protected global::ASP.usercontrols_ftreportgriduc_ascx FTReportGridUC1;
    protected global::ASP.usercontrols_pagemenumuc_ascx PMUC1;
    protected global::ASP.usercontrols_footermuc_ascx FUC;
    protected global::System.Web.UI.HtmlControls.HtmlForm frmMBrokerMessages;
}
