/*
 * Wraps a settable list of message-number items, each with an added modal URL, so that callers can
 * find entries by key and change them.
 */
using System.Collections.Generic;
using System.Linq;
using Zalvotia.Ics.MessageNumber.Toolbars;

namespace Zalvotia.Ics.MessageNumber.Web
{
    public class MessageNumberContext
    {
        public MessageNumberContext(List<MessageNumberInfoExt> items)
        {
            Items = items;
        }

        public List<MessageNumberInfoExt> Items { get; set; }

        public MessageNumberInfoExt FindItem(string key)
        {
            // A null list returns null instead of throwing; if keys repeat, the first match wins,
            // and a key that is not found also gives null.
            if (Items == null) return null;
            return Items.FirstOrDefault(x => x.Key == key);
        }
    }

    public class MessageNumberInfoExt : MessageNumberInfo
    {
        public string ModalUrl { get; set; }
    }
}
