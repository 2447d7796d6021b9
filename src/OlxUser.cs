/*
 * Wraps one OlxUserData value under the lowercase property data, with no other state or logic.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;


namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
