/*
 * Wraps one OlxUserData value under the lowercase property data, with no other state or logic.
 */

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
