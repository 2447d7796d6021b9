/*
 * Wraps one OlxUserData value under the lowercase property data, with no other state or logic.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using WebView2.DevTools.Dom;
using Microsoft.Web.WebView2.Core.DevToolsProtocolExtension;


namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
