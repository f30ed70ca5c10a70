// Stand-in for the SharePoint server object model (Microsoft.SharePoint), which no registry serves:
// only the members the tool calls, with each site's webs read from a farm file. The file is named
// by the environment variable SHAREPOINT_FARM, else farm.xml beside this assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPSite : IDisposable
    {
        private readonly XElement web;

        public SPSite(string requestUrl)
        {
            string farm = Environment.GetEnvironmentVariable("SHAREPOINT_FARM");
            if (string.IsNullOrEmpty(farm))
                farm = Path.Combine(Path.GetDirectoryName(typeof(SPSite).Assembly.Location), "farm.xml");

            web = XDocument.Load(farm).Root.Elements("Web")
                .FirstOrDefault(w => string.Equals(((string)w.Attribute("Url") ?? "").TrimEnd('/'), (requestUrl ?? "").TrimEnd('/'), StringComparison.OrdinalIgnoreCase));
            if (web == null)
                throw new FileNotFoundException(string.Format("The Web application at {0} could not be found.", requestUrl));
        }

        public SPWeb OpenWeb()
        {
            return new SPWeb(web);
        }

        /// <summary>
        /// Empty in this stub, unlike SharePoint, where disposing a site releases the resources the
        /// object holds.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class SPWeb : IDisposable
    {
        internal SPWeb(XElement e)
        {
            ContentTypes = e.Elements("ContentType").Select(c => new SPContentType(c)).ToList();
            Lists = e.Elements("List").Select(l => new SPList(l)).ToList();
        }

        /// <summary>
        /// Plain lists in this stub, unlike SharePoint, which exposes these as
        /// SPContentTypeCollection and SPListCollection.
        /// </summary>
        public List<SPContentType> ContentTypes { get; }
        public List<SPList> Lists { get; }

        public void Dispose()
        {
        }
    }

    public class SPContentType
    {
        internal SPContentType(XElement e)
        {
            Name = (string)e.Attribute("Name");
            Id = (string)e.Attribute("Id");
            Hidden = (bool?)e.Attribute("Hidden") ?? false;
            Description = (string)e.Attribute("Description");
            Fields = e.Elements("Field").Select(SPField.FromXml).ToList();
        }

        public string Name { get; }
        public string Id { get; }
        public bool Hidden { get; }
        public string Description { get; }
        public List<SPField> Fields { get; }
    }

    public class SPList
    {
        internal SPList(XElement e)
        {
            DefaultViewUrl = (string)e.Attribute("DefaultViewUrl") ?? "";
            ID = (Guid?)e.Attribute("ID") ?? Guid.Empty;
            Title = (string)e.Attribute("Title");
            Hidden = (bool?)e.Attribute("Hidden") ?? false;
            Description = (string)e.Attribute("Description");
            Fields = e.Elements("Field").Select(SPField.FromXml).ToList();
            ContentTypes = e.Elements("ContentType").Select(c => new SPContentType(c)).ToList();
        }

        public string DefaultViewUrl { get; }
        public Guid ID { get; }
        public string Title { get; }
        public bool Hidden { get; }
        public string Description { get; }
        public List<SPField> Fields { get; }
        public List<SPContentType> ContentTypes { get; }
    }

    /// <summary>
    /// Fewer members than SharePoint's SPFieldType, which also has Integer and Currency among
    /// others.
    /// </summary>
    public enum SPFieldType
    {
        Invalid, Text, Note, Number, Boolean, DateTime, Choice, Lookup, User, Counter, Computed, File, URL
    }

    public class SPField
    {
        internal SPField(XElement e)
        {
            InternalName = (string)e.Attribute("InternalName");
            Title = (string)e.Attribute("Title");
            Hidden = (bool?)e.Attribute("Hidden") ?? false;
            Description = (string)e.Attribute("Description");
            SPFieldType type;
            Enum.TryParse((string)e.Attribute("Type"), out type);
            Type = type;
        }

        internal static SPField FromXml(XElement e)
        {
            // Only Choice gets a subclass in this stub, while SharePoint also returns typed
            // subclasses such as SPFieldLookup or SPFieldUser.
            return (string)e.Attribute("Type") == "Choice" ? new SPFieldChoice(e) : new SPField(e);
        }

        public string InternalName { get; }
        public string Title { get; }
        public bool Hidden { get; }
        public string Description { get; }
        public SPFieldType Type { get; }
    }

    public class SPFieldMultiChoice : SPField
    {
        internal SPFieldMultiChoice(XElement e) : base(e)
        {
            Choices = e.Elements("Choice").Select(c => c.Value).ToList();
        }

        public List<string> Choices { get; }
    }

    public class SPFieldChoice : SPFieldMultiChoice
    {
        internal SPFieldChoice(XElement e) : base(e)
        {
        }
    }
}
