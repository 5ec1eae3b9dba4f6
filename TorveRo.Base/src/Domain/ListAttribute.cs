/*
 * Adds one key/value item to a property's list; the attribute can repeat, and FieldAttributes
 * collects every instance.
 */
using System;
using System.Collections.Generic;

namespace TorveRo.Base.Domain
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ListAttribute : Attribute
    {
        public KeyValuePair<string, string> ListItem;

        public ListAttribute(string key, string value)
        {
            ListItem = new KeyValuePair<string, string>(key, value);
        }
    }
}
