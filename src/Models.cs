/*
 * Declares four empty classes; the tests fill lists with Lead and Log.
 */
namespace Obsalin
{
    public class Lead { }
    public class LeadTarget { }
    public class Log { }
    public class OlxUserData { }
}
