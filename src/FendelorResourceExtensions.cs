using System.Web.UI;
using System.Web.UI.WebControls;
using ClientDependency.Core;

namespace BrideLio.Shared
{
    /// <summary>
    /// The fendelor resource extensions.
    /// </summary>
    public static class FendelorResourceExtensions
    {
        /// <summary>
        /// The add resource to client dependency.
        /// </summary>
        /// <param name="ctl">
        /// The ctl.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <param name="type">
        /// The type.
        /// </param>
        public static void AddResourceToClientDependency(this Control ctl, string resourceName, ClientDependencyType type)
        {
            // The type picks the assembly whose WebResource attributes must declare resourceName;
            // the URL is built against that assembly.
            var link = ctl.Page.ClientScript.GetWebResourceUrl(typeof(FendelorResourceExtensions), resourceName);
            switch (type)
            {
                case ClientDependencyType.Css:
                    // Page.Header is null unless the page has a head with runat="server", so a
                    // page without one throws here. Each call adds another link.
                    ctl.Page.Header.Controls.Add(new LiteralControl("<link type='text/css' rel='stylesheet' href='" + link + "' />"));
                    break;
                case ClientDependencyType.Javascript:
                    // The script tag is rendered inside the server form rather than the head.
                    ctl.Page.ClientScript.RegisterClientScriptResource(typeof(FendelorResourceExtensions), resourceName);
                    break;
            }
        }
    }
}
