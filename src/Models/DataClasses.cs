/*
 * Plain data holders describing SharePoint fields and lists for the generator. Their Summary
 * setters flatten the text to one line and strip angle brackets, and ToString puts a hidden item's
 * name in parentheses.
 */
using System;
using System.Collections.Generic;

namespace Eldelix.SharePoint.SPDataGenerator.Models
{
    public class SPDataField
    {
        private String _Summary;

        public String InternalName { get; set; }
        public String PascalLabel { get; set; }
        public String DisplayName { get; set; }
        public String Summary
        {
            get { return _Summary; }
            set
            {
                // Null stays null. Otherwise every Environment.NewLine sequence becomes a space
                // and every "<" is removed, so "a<b" plus a newline plus "c" gives "ab c".
                _Summary = value == null ? null : value.Replace(Environment.NewLine, " ").Replace("<", "");
            }
        }
        public Boolean Hidden { get; set; }
        public List<KeyValuePair<string, string>> FieldValues { get; set; }

        public SPDataField()
        {
            // FieldValues starts as an empty list, so a new field never has it null.
            FieldValues = new List<KeyValuePair<string, string>>();
        }

        public override string ToString()
        {
            // A hidden field with DisplayName "Title" displays as "(Title)".
            if (Hidden) return string.Format("({0})", DisplayName); else return DisplayName;
        }
    }

    public class SPDataList
    {
        private String _Summary;

        public String ListUrl { get; set; }
        public String ListID { get; set; }
        public String ListName { get; set; }
        public Boolean Hidden { get; set; }
        public string Summary
        {
            get { return _Summary; }
            set
            {
                _Summary = value == null ? null : value.Replace(Environment.NewLine, " ").Replace("<", "");
            }
        }
        public List<SPDataField> Fields { get; set; }
        public List<SPDataContentType> ContentTypes { get; set; }

        /// <summary>
        /// Unlike SPDataField, this constructor leaves Fields and ContentTypes null, so whoever
        /// builds the list must assign them.
        /// </summary>
        public SPDataList()
        {
        }

        public override string ToString()
        {
            if (Hidden) return string.Format("({0})", ListName); else return ListName;
        }
    }
}
