/*
 * Drives the running site over HTTP through Site, seeding messages straight into the OM database,
 * and checks the HTML, redirects and downloads that the Broker Messages page returns. Each test
 * signs in, or deliberately does not, and then opens the page or posts it back.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using Xunit;

// Each job of the page, as a signed-in user meets it on the site that ./run.sh start serves.
public class PageTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own user and group, and rows
    /// stored by other tests never match.
    /// </summary>
    private readonly string strUser = Site.NewId();
    private readonly string strGroup = Site.NewId();
    private readonly Site objSite = new Site();

    /// <summary>
    /// Signing in first gives the client the session cookie that the page reads the user from.
    /// </summary>
    private string SignInAndOpen()
    {
        objSite.SignIn(strUser, strGroup);
        return objSite.Open();
    }

    [Fact]
    public void ListShowsTheMessagesOfTheUserAndTheGroupNewestFirst()
    {
        Site.Store(strUser, null, "Margin", "for the user " + strUser);
        Site.Store(null, strGroup, "Holiday", "for the group " + strGroup);
        // The other rows carry strUser in their text, so the "for another" check proves that they
        // were filtered out by id, not merely left without matching text.
        Site.Store(Site.NewId(), null, "Other", "for another user " + strUser);
        Site.Store(null, Site.NewId(), "Other", "for another group " + strUser);
        string strHtml = SignInAndOpen();

        Assert.Contains("<div id=\"header\"", strHtml);
        Assert.Contains("<div class=\"pA2\">Broker Messages</div>", strHtml);
        Assert.Contains("value=\"Refresh\"", strHtml);
        Assert.Contains("value=\"Back\"", strHtml);
        // The group message was stored second, so newest-first ordering puts it above the user's
        // message.
        Assert.True(strHtml.IndexOf("for the group " + strGroup) < strHtml.IndexOf("for the user " + strUser));
        Assert.Contains("for the user " + strUser, strHtml);
        Assert.DoesNotContain("for another", strHtml);
        Assert.Contains("<th align=\"left\" scope=\"col\">Subject</th>", strHtml);
        Assert.Contains("<tr class=\"grdRows stTxt\">", strHtml);
        Assert.Contains("<tr class=\"grdAltRows stTxt\">", strHtml);
        Assert.Contains("width:100%", strHtml);
        Assert.Contains("<div id=\"footer\"", strHtml);
    }

    [Fact]
    public void AUserWithoutMessagesSeesTheEmptyText()
    {
        // A new user has no rows, so the grid renders its empty text.
        Assert.Contains(">No Broker Messages found</td>", SignInAndOpen());
    }

    [Fact]
    public void WithNobodySignedInThePageSaysTheMessagesCouldNotBeLoadedAndLogsTheFailure()
    {
        // The path climbs from the test output folder to the site's App_Data log.
        string strLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../web/App_Data/ErrorLog.txt");
        // Only the part of the log appended after this length is checked, so entries from earlier
        // runs cannot satisfy the asserts.
        long lBefore = File.Exists(strLog) ? new FileInfo(strLog).Length : 0;

        // Without a sign-in the session has no user, and the page shows its failure text instead
        // of rows.
        Assert.Contains(">Broker Messages could not be loaded</td>", objSite.Open());
        string strLogged = File.ReadAllText(strLog).Substring((int)lBefore);
        Assert.Contains("Page: BrokerMessages.aspx Method: BindBrokerMessages Error: Object reference", strLogged);
        Assert.Contains("at BrokerMessages.BindBrokerMessages", strLogged);
    }

    [Fact]
    public void RefreshShowsAMessageStoredAfterThePageOpened()
    {
        SignInAndOpen();
        Site.Store(strUser, null, "Later", "stored after opening");
        // The message is stored after the GET, so seeing it proves that Refresh queries the
        // database again.
        string strHtml = objSite.PostBack("lnkRefresh", "Refresh").Content.ReadAsStringAsync().Result;

        Assert.Contains("stored after opening", strHtml);
        Assert.Matches("id=\"divRefresh\" style=\"display: ?none;?\"", strHtml);
    }

    [Fact]
    public void BackRedirectsToTheGeneralMenu()
    {
        SignInAndOpen();
        HttpResponseMessage objResponse = objSite.PostBack("btnBack", "Back");

        Assert.Equal(HttpStatusCode.Found, objResponse.StatusCode);
        Assert.Equal("/TORVEZA/NetNetM.aspx?MenuId=506&Page=General", objResponse.Headers.Location.OriginalString);
    }

    [Fact]
    public void ExportDownloadsEveryMessageWithTheHeadersShown()
    {
        for (int i = 1; i <= 3; i++) Site.Store(strUser, null, "Export", "export message " + i);
        SignInAndOpen();
        // An image button posts its click point as name.x and name.y; any coordinates raise Click.
        HttpResponseMessage objResponse = objSite.PostBack("FTReportGridUC1$btnExport.x", "5", "FTReportGridUC1$btnExport.y", "5");
        string strFile = objResponse.Content.ReadAsStringAsync().Result;

        Assert.Equal("attachment; filename=BrokerMessages.xls", string.Join("", objResponse.Content.Headers.GetValues("Content-Disposition")));
        Assert.Contains("<th align=\"left\" scope=\"col\">Message</th>", strFile);
        for (int i = 1; i <= 3; i++) Assert.Contains("export message " + i, strFile);
        // No form in the file shows that the rest of the page was cut off after the export.
        Assert.DoesNotContain("<form", strFile);
    }

    [Fact]
    public void HeadersFollowTheBrowsersLanguage()
    {
        Site.Store(strUser, null, "Subject", "Message");
        objSite.SignIn(strUser, strGroup);

        // The headers come from the German resources, while the data cells keep their stored text.
        string strGerman = objSite.Open("de-DE,de;q=0.9,en;q=0.5");
        Assert.Contains("scope=\"col\">Datum</th><th align=\"left\" scope=\"col\">Betreff</th><th align=\"left\" scope=\"col\">Nachricht</th>", strGerman);
        Assert.Contains("<td align=\"left\">Subject</td><td align=\"left\">Message</td>", strGerman);
        Assert.Contains("scope=\"col\">Date</th><th align=\"left\" scope=\"col\">Subject</th><th align=\"left\" scope=\"col\">Message</th>", objSite.Open("en-US"));
    }

    [Fact]
    public void PhonesAndTabletsGetThePageMenuAndNarrowColumnsButDesktopsDoNot()
    {
        Site.Store(strUser, null, "Layout", "layout");
        objSite.SignIn(strUser, strGroup);
        // The iPhone agent counts as a phone, and the Android agent without "Mobile" counts as a
        // tablet, under Utility's checks.
        foreach (string strAgent in new[] {
            "Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) AppleWebKit/605.1.15 Mobile/15E148",
            "Mozilla/5.0 (Linux; Android 14; SM-X710) AppleWebKit/537.36 Chrome/120.0 Safari/537.36" })
        {
            string strHtml = objSite.Open(strUserAgent: strAgent);
            Assert.Contains("<a href=\"/TORVEZA/BrokerMessagesM.aspx\">Broker Messages</a>", strHtml);
            Assert.Contains("scope=\"col\" style=\"width:10%;\"", strHtml);
        }
        // The default agent holds none of the phone or tablet words.
        string strDesktop = objSite.Open();
        Assert.DoesNotContain("pgMenu", strDesktop);
        Assert.DoesNotContain("width:10%", strDesktop);
    }
}
