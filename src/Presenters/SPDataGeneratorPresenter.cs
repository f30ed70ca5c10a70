/*
 * Mediates between a view and SharePoint. LoadSiteDataAsync fetches the web's content types and
 * lists on a BackgroundWorker and packs them, or the thrown exception, into a LoadDataResult. The
 * completion handler then either binds the data to the view or shows the error, and the view's
 * loading flags bracket the whole operation. GenerateSPDataClass runs synchronously: it hands the
 * view's selections, namespace and hidden-field option to the class writer and writes the returned
 * text back to the view.
 */
using Eldelix.SharePoint.SPDataGenerator.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Eldelix.SharePoint.SPDataGenerator.Presenters
{
    public class SPDataGeneratorPresenter
    {
        private Views.ISPDataGeneratorView currentView;

        public SPDataGeneratorPresenter(Views.ISPDataGeneratorView view)
        {
            currentView = view;
            // The constructor starts the view in the not-loaded, not-loading state.
            currentView.IsSiteDataLoaded = false;
            currentView.IsSiteDataLoading = false;
        }

        public void LoadSiteDataAsync()
        {
            currentView.IsSiteDataLoaded = false;
            currentView.IsSiteDataLoading = true;
            BackgroundWorker loadDataBGW = new BackgroundWorker();
            loadDataBGW.DoWork += new DoWorkEventHandler(LoadDataBGW_DoWork);
            loadDataBGW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadDataBGW_RunWorkerCompleted);
            // When started from a thread with a synchronization context, such as a UI thread,
            // BackgroundWorker raises RunWorkerCompleted back on that thread, so the view updates
            // happen there.
            loadDataBGW.RunWorkerAsync();
        }

        private void LoadDataBGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadDataResult ldr = e.Result as LoadDataResult;
            // DoWork catches every exception into the result, so e.Result is always a
            // LoadDataResult here. On error, IsSiteDataLoaded stays false.
            if (ldr.ex != null) //erreur
                currentView.ShowError(ldr.ex);
            else
            {
                currentView.BindWebContentTypes(ldr.CTs);
                currentView.BindWebLists(ldr.Lists);
                currentView.IsSiteDataLoaded = true;
            }
            // This runs on both branches, so the loading state is cleared whether or not the load
            // failed.
            currentView.IsSiteDataLoading = false;
        }

        private void LoadDataBGW_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadDataResult ldr = new LoadDataResult();
            try
            {
                // WebUrl is read from the worker thread. If this call throws, GetLists is never
                // reached and Lists stays null.
                ldr.CTs = SharePointService.GetContentTypes(currentView.WebUrl);
                ldr.Lists = SharePointService.GetLists(currentView.WebUrl);
            }
            catch (System.Exception ex)
            {
                ldr.ex = ex;
            }
            e.Result = ldr;
        }

        public void GenerateSPDataClass()
        {
            string result = Helper.SPDataClassWriter.GenerateSPDataClass(currentView.GetListsToInclude(), currentView.GetContentTypesToInclude(), currentView.DestinationNamespace, currentView.IsHiddenFieldInclude);
            currentView.WriteOutputSPData(result);
        }

        public class LoadDataResult
        {
            public List<SPDataContentType> CTs;
            public List<SPDataList> Lists;
            /// <summary>
            /// A null exception means both collections were loaded.
            /// </summary>
            public Exception ex = null;
        }
    }
}
