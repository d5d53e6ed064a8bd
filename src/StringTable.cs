/*
 * Keeps a string-to-string map that can be merged with another table and copied entry by entry.
 */
using System;
using System.Collections.Generic;
using ParamObj;
using NorleriaDefines;


namespace DataContainers
{
    public class StringTable : ParamObj.ParamObject
    {
        Dictionary<string, string> m_valList;  //  key = {<NAME>}, value = ANT5,BT_5MX,0

        public StringTable()
        {
            m_valList = new Dictionary<string, string>();
        }

        /// <summary>
        /// Adds each entry of src through Dictionary.Add, so a key already present throws
        /// ArgumentException, and the entries added before it stay in place.
        /// </summary>
        public void Append(StringTable src)
        {
            foreach (KeyValuePair<string, string> kvp in src.Table)
            {
                m_valList.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Builds a new dictionary and copies each pair, so adding or removing keys in the clone
        /// leaves this table unchanged.
        /// </summary>
        public override Object Clone()
        {
            StringTable clone = new StringTable();
            foreach (KeyValuePair<string, string> kvp in m_valList)
            {
                clone.Table.Add(kvp.Key, kvp.Value);
            }
            return clone;
        }

        /// <summary>
        /// The getter hands out the live dictionary and the setter stores the given reference, so
        /// changes made outside affect this table.
        /// </summary>
        [ParamAttribute]
        public Dictionary<string, string> Table
        {
            get { return m_valList; }
            set { m_valList = value; }
        }

    }
}
