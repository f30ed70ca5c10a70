/*
 * Holds one content type read from SharePoint, with its name, ID, hidden flag, description and
 * converted fields.
 */
using System;
using System.Collections.Generic;

namespace Eldelix.SharePoint.SPDataGenerator.Models
{
    public class SPDataContentType
    {

        public  string Name
        {
            get;
            set;
        }

        public  string ID
        {
            get;
            set;
        }

        public bool Hidden
        {
            get;
            set;
        }

      private  string _Summary;
      public  string Summary
      {
          get
          {
              return _Summary;
          }
          set
          {
              // Newlines become spaces and '<' is removed, so the text fits in a one-line
              // generated doc comment.
              _Summary = value == null ? null : value.Replace(Environment.NewLine, " ").Replace("<", "");
          }
      }

      public List<SPDataField> Fields
      {
          get;
          set;
      }

        public override string ToString()
        {
            // A hidden type appears in parentheses in the form's checklist.
            return Hidden == true ? string.Format("({0})", Name) : Name;
        }

    }
}
