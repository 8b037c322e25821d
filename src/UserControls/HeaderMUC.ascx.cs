using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// The phone pages' header: plain markup.
    /// </summary>
    public class usercontrols_headermuc_ascx : UserControl
    {
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"header\" class=\"hdr\"><div class=\"logo\">Trading</div></div>");
        }
    }
}
