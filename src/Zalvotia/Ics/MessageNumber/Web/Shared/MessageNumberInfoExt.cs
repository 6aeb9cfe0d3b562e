/*
 * Adds a settable ModalUrl string to MessageNumberInfo.
 */
using Zalvotia.Ics.MessageNumber.Toolbars;

namespace Zalvotia.Ics.MessageNumber.Web.Shared
{
    public class MessageNumberInfoExt : MessageNumberInfo
    {
        public string ModalUrl { get; set; }
    }
}
