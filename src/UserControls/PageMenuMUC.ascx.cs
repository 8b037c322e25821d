/*
 * Reads App_Data/PageMenu.xml on each call and adds a single ul, holding one linked li for each
 * Link of every Section whose Name equals strSection.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

namespace ASP
{
    /// <summary>
    /// The menu of a section's pages, shown on phones and tablets.
    /// </summary>
    public class usercontrols_pagemenumuc_ascx : UserControl
    {
        /// <summary>
        /// Adds a link for each page of the section in App_Data/PageMenu.xml.
        /// </summary>
        public void CreatePageMenu(string strSection)
        {
            XmlDocument objMenu = new XmlDocument();
            objMenu.Load(Server.MapPath("~/App_Data/PageMenu.xml"));
            HtmlGenericControl ulMenu = new HtmlGenericControl("ul");
            ulMenu.Attributes["class"] = "pgMenu";
            foreach (XmlElement objSection in objMenu.DocumentElement.SelectNodes("Section"))
            {
                // The comparison is ordinal and case-sensitive.
                if (objSection.GetAttribute("Name") != strSection)
                {
                    continue;
                }
                foreach (XmlElement objLink in objSection.SelectNodes("Link"))
                {
                    HtmlGenericControl liLink = new HtmlGenericControl("li");
                    // ToAbsolute turns an app-relative "~/TORVEZA/BrokerMessagesM.aspx" into
                    // "/TORVEZA/BrokerMessagesM.aspx" when the application runs at the site root.
                    liLink.Controls.Add(new HyperLink { Text = objLink.GetAttribute("Text"), NavigateUrl = System.Web.VirtualPathUtility.ToAbsolute(objLink.GetAttribute("Url")) });
                    ulMenu.Controls.Add(liLink);
                }
            }
            // The ul is added even when no section matches, so the menu then renders as an empty
            // list.
            Controls.Add(ulMenu);
        }
    }
}
