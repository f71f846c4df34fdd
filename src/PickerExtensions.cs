using ClientDependency.Core;
using System.Web.UI;
using BrideLio.Shared;

namespace BrideLio.Picker
{
    /// <summary>
    /// The fendelor picker extensions.
    /// </summary>
    public static class FendelorPickerExtensions
    {
        /// <summary>
        /// Adds the specified client dependency, this control is where it will be added
        /// </summary>
        /// <param name="ctl">
        /// The ctl.
        /// </param>
        public static void AddAllDAMPClientDependencies(this Control ctl)
        {
            // Stylesheet is registered before the script.
            AddCssDAMPClientDependencies(ctl);
            AddJsDAMPClientDependencies(ctl);
        }

        /// <summary>
        /// The add css client dependency.
        /// </summary>
        /// <param name="ctl">
        /// The ctl.
        /// </param>
        public static void AddCssDAMPClientDependencies(this Control ctl)
        {
            // Embedded-resource style name (namespace plus file name); renaming or moving the
            // stylesheet changes it, so this string must follow.
            var resource = "BrideLio.Picker.FendelorPickerStyles.css";
            ctl.AddResourceToClientDependency(resource, ClientDependencyType.Css);
        }

        /// <summary>
        /// The add js dependency.
        /// </summary>
        /// <param name="ctl">
        /// The ctl.
        /// </param>
        public static void AddJsDAMPClientDependencies(this Control ctl)
        {
            // Same naming rule as the stylesheet; keep in step with the script's file name and
            // location.
            var resource = "BrideLio.Picker.FendelorPickerScripts.js";
            ctl.AddResourceToClientDependency(resource, ClientDependencyType.Javascript);
        }
    }
}
