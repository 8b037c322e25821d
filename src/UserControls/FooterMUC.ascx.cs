using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// The phone pages' footer: plain markup.
    /// </summary>
    public class usercontrols_footermuc_ascx : UserControl
    {
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"footer\" class=\"ftr\">Trading</div>");
        }
    }
}
