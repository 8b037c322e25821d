using System.Globalization;

namespace FT.GenericBL
{
    /// <summary>
    /// Display names in the request's UI culture, from Resources/ColumnNames.
    /// </summary>
    public static class ResourceManager
    {
        private static readonly System.Resources.ResourceManager objNames =
            new System.Resources.ResourceManager("BrokerMessages.Resources.ColumnNames", typeof(ResourceManager).Assembly);

        /// <summary>
        /// The name in the current UI culture; a name with no entry comes back unchanged.
        /// </summary>
        public static string GetCultureSpecificNames(string strName)
        {
            return objNames.GetString(strName, CultureInfo.CurrentUICulture) ?? strName;
        }
    }
}
