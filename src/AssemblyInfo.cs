using System.Web.UI;

[assembly: WebResource("BrideLio.Picker.FendelorPickerStyles.css", "text/css")]
[assembly: WebResource("BrideLio.Picker.FendelorPickerScripts.js", "text/javascript")]
