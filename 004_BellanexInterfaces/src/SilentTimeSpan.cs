/*
 * Holds a span as start and end values in milliseconds.
 */
namespace Bellanex.Interfaces
{
    public class SilentTimeSpan
    {
        public int FromMillisecond;
        public int ToMillisecond;
    }

}
