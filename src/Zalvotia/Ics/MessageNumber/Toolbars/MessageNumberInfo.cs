/*
 * Holds only a settable string key, with no behaviour of its own.
 */
namespace Zalvotia.Ics.MessageNumber.Toolbars
{
    public class MessageNumberInfo
    {
        public string Key { get; set; }
    }
}
