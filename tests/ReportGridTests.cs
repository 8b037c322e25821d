/*
 * Tests the grid control directly, without a web server: e-mail to a pickup folder inside a
 * separate AppDomain, and paging through a postback event raised by hand. Results from the other
 * domain travel back through AppDomain data slots.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASP;
using Xunit;

// The report grid's e-mail and paging, which this page's markup turns off, through the control itself.
public class ReportGridTests
{
    private static DataTable Messages(int iCount)
    {
        DataTable dtbl = new DataTable();
        dtbl.Columns.Add("MessageText");
        // The trailing ";" keeps "message 1;" from matching inside "message 11;".
        for (int i = 1; i <= iCount; i++) dtbl.Rows.Add("message " + i + ";");
        return dtbl;
    }

    private static string Render(Control objControl)
    {
        StringWriter sw = new StringWriter();
        objControl.RenderControl(new HtmlTextWriter(sw));
        return sw.ToString();
    }

    /// <summary>
    /// The pickup folder is expected to be the one set in the test config's smtp section, so each
    /// sent mail shows up as a file here.
    /// </summary>
    private const string MailFolder = "/tmp/brokermessages-mail";

    // Runs in a domain of its own: once a grid binds, Mono's System.Web takes over the
    // configuration, and App.config's mail settings are no longer read.
    private static void EmailToAnEmptyAddressAndThenToATrader()
    {
        // Both controls are found by ID through the control, because the grid keeps them private.
        usercontrols_ftreportgriduc_ascx objGrid = new usercontrols_ftreportgriduc_ascx { EmailReport = true, EmailSubject = "Broker Messages" };
        TextBox txtEmail = (TextBox)objGrid.FindControl("txtEmail");
        Label lblStatus = (Label)objGrid.FindControl("lblEmailStatus");
        txtEmail.Text = " ";
        objGrid.EmailReportGrid(new StringWriter(), Messages(1));
        // Values are passed back through the domain's data slots, because this method's locals are
        // not visible to the caller's domain.
        AppDomain.CurrentDomain.SetData("EmptyStatus", lblStatus.Text);
        AppDomain.CurrentDomain.SetData("MailsAfterEmpty", Directory.GetFiles(MailFolder).Length);
        txtEmail.Text = "trader@example.com";
        StringWriter swReport = new StringWriter();
        swReport.Write("<table>report</table>");
        objGrid.EmailReportGrid(swReport, Messages(1));
        AppDomain.CurrentDomain.SetData("SentStatus", lblStatus.Text);
    }

    [Fact]
    public void EmailSendsTheReportAndRefusesAnEmptyAddress()
    {
        Directory.CreateDirectory(MailFolder);
        int iBefore = Directory.GetFiles(MailFolder).Length;
        // Reusing the setup information gives the new domain the same configuration file and mail
        // settings.
        AppDomain objDomain = AppDomain.CreateDomain("Mail", null, AppDomain.CurrentDomain.SetupInformation);
        objDomain.DoCallBack(EmailToAnEmptyAddressAndThenToATrader);

        Assert.Equal(iBefore, (int)objDomain.GetData("MailsAfterEmpty"));
        Assert.Contains("Enter an e-mail address", (string)objDomain.GetData("EmptyStatus"));
        Assert.Contains("sent to trader@example.com", (string)objDomain.GetData("SentStatus"));
        // The newest file is taken, so mail left from earlier runs is ignored.
        string strMail = File.ReadAllText(Directory.GetFiles(MailFolder).OrderBy(File.GetLastWriteTimeUtc).Last());
        Assert.Contains("To: trader@example.com", strMail);
        Assert.Contains("Subject: Broker Messages", strMail);
        Assert.Contains("text/html", strMail);
        Assert.Contains("<table>report</table>", strMail);
        AppDomain.Unload(objDomain);
    }

    [Fact]
    public void PagerRaisesThePageEventAndShowsTheAskedPage()
    {
        DataTable dtbl = Messages(12);
        usercontrols_ftreportgriduc_ascx objGrid = new usercontrols_ftreportgriduc_ascx { GridPaging = true, GridPagerCss = "grdPager" };
        // The handler rebinds, as a page has to, because the grid does not rebind itself on a page
        // change.
        objGrid.gvPageEvent += (sender, e) => objGrid.ReportGridPageChange(dtbl, e.NewPageIndex);
        objGrid.BindReportGrid(dtbl);
        // With GridView's default PageSize of 10, twelve rows need two pages, so the pager
        // renders.
        Assert.Contains("grdPager", Render(objGrid.ReportGrid));

        ((IPostBackEventHandler)objGrid.ReportGrid).RaisePostBackEvent("Page$2");
        // "Page$2" asks for page number 2, which is NewPageIndex 1, so only rows 11 and 12 are
        // bound.
        string strHtml = Render(objGrid.ReportGrid);
        Assert.Contains("message 11;", strHtml);
        Assert.DoesNotContain("message 1;", strHtml);
    }
}
