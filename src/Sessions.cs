/*
 * Holds the sessions array deserialized from a lookup response.
 */
namespace CowinSlotFinder
{
    public class Sessions
    {
        public Session[] sessions = new Session[100];
    }
}
