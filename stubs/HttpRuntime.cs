// Stand-in for System.Web.HttpRuntime.WebObjectActivator, a .NET 4.7.2 member that Mono's
// System.Web lacks. The generated page reads it in every control builder; with this one-member
// class compiled beside it, every builder takes its "no activator" branch, as on a server where
// none is registered. Nothing else in the project may use System.Web.HttpRuntime.
namespace System.Web
{
    internal static class HttpRuntime
    {
        public static IServiceProvider WebObjectActivator
        {
            get { return null; }
        }
    }
}
