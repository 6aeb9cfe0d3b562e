/*
 * Holds a replaceable list of MessageNumberInfoExt items, with lookup of an item by key.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalvotia.Ics.MessageNumber.Web.Shared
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
            // A null list or no match gives null; with duplicate keys the first item wins.
            if (Items == null) return null;
            return Items.FirstOrDefault(x => x.Key == key);
        }
    }
}
