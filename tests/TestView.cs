/*
 * Loads the site in its constructor and blocks on an event that the presenter drives through
 * IsSiteDataLoading: true resets it, and false sets it, so the wait returns once the presenter
 * reports the load finished. Every bind, output and error call just stores its argument in a
 * property the tests read afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Eldelix.SharePoint.SPDataGenerator.Models;
using Eldelix.SharePoint.SPDataGenerator.Presenters;
using Eldelix.SharePoint.SPDataGenerator.Views;

namespace Eldelix.SharePoint.SPDataGenerator.Tests
{
    /// <summary>
    /// A view without message boxes: it keeps what the presenter binds and hands all of it back as
    /// ticked, and points the SharePoint stand-in at the tests' own farm file.
    /// </summary>
    class TestView : ISPDataGeneratorView
    {
        public const string Url = "http://TEST/site";
        readonly ManualResetEventSlim loadEnded = new ManualResetEventSlim();

        static TestView()
        {
            // Runs before the first TestView is constructed, so the presenter loads those views
            // from TestFarm.xml in the test output folder.
            Environment.SetEnvironmentVariable("SHAREPOINT_FARM", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestFarm.xml"));
        }

        public TestView(string webUrl)
        {
            WebUrl = webUrl;
            Presenter = new SPDataGeneratorPresenter(this);
            Presenter.LoadSiteDataAsync();
            // Waits at most 30 seconds; if the presenter never clears IsSiteDataLoading, the
            // constructor throws TimeoutException rather than returning a half-loaded view.
            if (!loadEnded.Wait(TimeSpan.FromSeconds(30))) throw new TimeoutException();
        }

        public SPDataGeneratorPresenter Presenter { get; }
        public string DestinationNamespace { get; set; }
        public string WebUrl { get; }
        public bool IsSiteDataLoaded { get; set; }
        public bool IsSiteDataLoading { set { if (value) loadEnded.Reset(); else loadEnded.Set(); } }
        public bool IsHiddenFieldInclude { get; set; }
        public List<SPDataContentType> ContentTypes { get; private set; }
        public List<SPDataList> Lists { get; private set; }
        public string Output { get; private set; }
        public Exception Error { get; private set; }

        public List<SPDataContentType> GetContentTypesToInclude() { return ContentTypes; }
        public List<SPDataList> GetListsToInclude() { return Lists; }
        public void WriteOutputSPData(string SPDataContent) { Output = SPDataContent; }
        public void ShowError(Exception exp) { Error = exp; }
        public void BindWebContentTypes(List<SPDataContentType> cts) { ContentTypes = cts; }
        public void BindWebLists(List<SPDataList> lists) { Lists = lists; }
    }
}
