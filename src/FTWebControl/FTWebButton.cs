namespace FTWebControl
{
    /// <summary>
    /// The button the site's pages use: a server button that posts back and raises Click.
    /// </summary>
    public class FTWebButton : System.Web.UI.WebControls.Button
    {
    }
}
