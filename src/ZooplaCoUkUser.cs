/*
 * Wraps a single ZooplaCoUkUserData object under a property named data.
 */
namespace Obsalin
{
    public class ZooplaCoUkUser
    {
        public ZooplaCoUkUserData data { get; set; }
    }
}
