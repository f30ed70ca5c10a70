/*
 * Contract the presenter uses to read the user's choices and push results back.
 */
using Eldelix.SharePoint.SPDataGenerator.Models;
using System;
using System.Collections.Generic;

namespace Eldelix.SharePoint.SPDataGenerator.Views
{
    public interface ISPDataGeneratorView
    {
        string DestinationNamespace { get; }
        string WebUrl { get; }
        /// <summary>
        /// Write-only. The presenter sets it to true only after a successful load and to false when
        /// a load starts.
        /// </summary>
        Boolean IsSiteDataLoaded { set; }
        bool IsSiteDataLoading { set; }
        bool IsHiddenFieldInclude { get; }
        List<SPDataContentType> GetContentTypesToInclude();
        List<SPDataList> GetListsToInclude();
        void WriteOutputSPData(string SPDataContent);
        void ShowError(Exception exp);
        void BindWebContentTypes(List<SPDataContentType> cts);
        void BindWebLists(List<SPDataList> lists);
    }
}
