using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;

// A browser's session with the site that ./run.sh start serves, and the OM database behind it.
public class Site
{
    public const string PagePath = "/TORVEZA/BrokerMessagesM.aspx";
    /// <summary>
    /// The cookie container keeps the ASP.NET session across requests. Redirects are not followed,
    /// so the 302 responses of sign-in and Back can be checked.
    /// </summary>
    private readonly HttpClient objClient = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
    {
        BaseAddress = new Uri("http://127.0.0.1:8086")
    };
    private string strLastPage = string.Empty;

    public static string NewId()
    {
        // Ten hex digits of a new GUID.
        return Guid.NewGuid().ToString("N").Substring(0, 10);
    }

    public static void Store(string strUserId, string strGroupId, string strSubject, string strMessage)
    {
        using (NpgsqlConnection objCon = new NpgsqlConnection("Host=127.0.0.1;Port=55432;Username=postgres;Database=om"))
        using (NpgsqlCommand objCmd = new NpgsqlCommand("INSERT INTO broker_messages (user_id, group_id, subject, message) VALUES (@u, @g, @s, @m)", objCon))
        {
            // A null id is stored as SQL NULL, so a row matches only by the other id.
            objCmd.Parameters.AddWithValue("u", (object)strUserId ?? DBNull.Value);
            objCmd.Parameters.AddWithValue("g", (object)strGroupId ?? DBNull.Value);
            objCmd.Parameters.AddWithValue("s", strSubject);
            objCmd.Parameters.AddWithValue("m", strMessage);
            objCon.Open();
            objCmd.ExecuteNonQuery();
        }
    }

    public void SignIn(string strUserId, string strGroupId)
    {
        HttpResponseMessage objResponse = objClient.GetAsync("/SignIn.ashx?user=" + strUserId + "&group=" + strGroupId).Result;
        // The sign-in must redirect to the page; anything else means the session was not set.
        if (objResponse.Headers.Location.OriginalString != PagePath) throw new Exception("sign-in did not redirect to the page");
    }

    public string Open(string strLanguage = "en", string strUserAgent = "Mozilla/5.0 (X11; Linux x86_64) Chrome/120.0")
    {
        HttpRequestMessage objRequest = new HttpRequestMessage(HttpMethod.Get, PagePath);
        objRequest.Headers.Add("Accept-Language", strLanguage);
        objRequest.Headers.Add("User-Agent", strUserAgent);
        HttpResponseMessage objResponse = objClient.SendAsync(objRequest).Result;
        objResponse.EnsureSuccessStatusCode();
        // The HTML is kept so that PostBack can reuse its hidden fields.
        return strLastPage = objResponse.Content.ReadAsStringAsync().Result;
    }

    // Posts the last page's form back, as a click on the named button does.
    public HttpResponseMessage PostBack(params string[] strFields)
    {
        Dictionary<string, string> objForm = new Dictionary<string, string>();
        // Picks up the hidden __ fields, such as __VIEWSTATE, that ASP.NET needs to accept a
        // postback.
        foreach (Match objHidden in Regex.Matches(strLastPage, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            objForm[objHidden.Groups[1].Value] = objHidden.Groups[2].Value;
        // The arguments are name and value pairs; for example ("btnBack", "Back") posts
        // btnBack=Back.
        for (int i = 0; i < strFields.Length; i += 2) objForm[strFields[i]] = strFields[i + 1];
        return objClient.PostAsync(PagePath, new FormUrlEncodedContent(objForm)).Result;
    }
}
