/*
 * Opens the site at the given URL through the server object model and converts each content type
 * or list of that web into a model object. Each method opens and disposes its own SPSite and
 * SPWeb, so the two calls are independent and each pays the cost of opening the site.
 */
using Eldelix.SharePoint.SPDataGenerator.Models;
using Microsoft.SharePoint;
using System.Collections.Generic;

namespace Eldelix.SharePoint.SPDataGenerator.Presenters
{
    public static class SharePointService
    {
        public static List<SPDataContentType> GetContentTypes(string WebUrl)
        {
            List<SPDataContentType> lCTs = new List<SPDataContentType>();
            using (SPSite site = new SPSite(WebUrl))
            {
                // OpenWeb with no arguments opens the web addressed by the URL given to SPSite.
                using (SPWeb web = site.OpenWeb())
                {
                    foreach (SPContentType ct in web.ContentTypes)
                    {
                        // Each item is converted while the web is still open, before the using
                        // blocks dispose it.
                        lCTs.Add(Converters.SPContentTypeToSPDataContentType(ct));
                    }
                }
            }

            return lCTs;
        }

        public static List<SPDataList> GetLists(string WebUrl)
        {
            List<SPDataList> lLists = new List<SPDataList>();

            using (SPSite site = new SPSite(WebUrl))
            {
                using (SPWeb web = site.OpenWeb())
                {
                    foreach (SPList list in web.Lists)
                    {
                        lLists.Add(Converters.SPListToSPDataList(list));
                    }
                }
            }

            return lLists;
        }
    }
}
