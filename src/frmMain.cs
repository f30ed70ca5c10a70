/*
 * Main window and view of the generator. Its buttons forward to a presenter created with this
 * form. Its public members let that presenter read the URL, namespace, hidden-field option and
 * checked items, and push back the loaded lists and content types, errors, the loading state and
 * the generated text. IsSiteDataLoaded enables the list and option panels, and IsSiteDataLoading
 * shows the marquee bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Eldelix.SharePoint.SPDataGenerator.Presenters;
using Eldelix.SharePoint.SPDataGenerator.Models;
using Eldelix.SharePoint.SPDataGenerator.Views;

namespace Eldelix.SharePoint.SPDataGenerator
{
    public partial class frmMain : Form, ISPDataGeneratorView
    {
        SPDataGeneratorPresenter presenter;

        public frmMain()
        {
            InitializeComponent();
            // InitializeComponent runs first, so every control exists before the presenter
            // receives this form.
            this.presenter = new SPDataGeneratorPresenter(this);
        }

        private void btnConnectSharePoint_Click(object sender, EventArgs e)
        {

            presenter.LoadSiteDataAsync();
        }

        public string DestinationNamespace
        {
            get
            {
                // An empty result makes GenerateSPDataClass leave out the namespace block.
                return string.IsNullOrEmpty(tbNamespace.Text) ? string.Empty : tbNamespace.Text;
            }
        }

        public List<SPDataContentType> GetContentTypesToInclude()
        {
            if (cblContenttypes.SelectedItems == null) return null;

            List<SPDataContentType> selectedContentTypes = new List<SPDataContentType>();
            // Checked items are returned, not the highlighted selection. Items only enter this box
            // through BindWebContentTypes, so each cast gives back the bound model object.
            foreach (object item in cblContenttypes.CheckedItems)
            {
                selectedContentTypes.Add(item as SPDataContentType);
            }
            return selectedContentTypes;
        }

        public List<SPDataList> GetListsToInclude()
        {
            if (cblLists.SelectedItems == null) return null;

            List<SPDataList> selectedLists = new List<SPDataList>();
            foreach (object item in cblLists.CheckedItems)
            {
                selectedLists.Add(item as SPDataList);
            }
            return selectedLists;
        }

        public void WriteOutputSPData(string SPDataContent)
        {
            // The generated source goes to the clipboard, not to a file.
            Clipboard.SetText(SPDataContent);
            MessageBox.Show("SPData set in clipboard !", "SPData Generated", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowError(Exception exp)
        {
            MessageBox.Show(exp.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void BindWebContentTypes(List<SPDataContentType> cts)
        {
            // Clearing first makes a second connect replace the earlier items and their check
            // marks instead of adding to them.
            cblContenttypes.Items.Clear();
            cts.ForEach(item => cblContenttypes.Items.Add(item));
            
        }

        public void BindWebLists(List<SPDataList> lists)
        {
            cblLists.Items.Clear();
            lists.ForEach(item => cblLists.Items.Add(item));
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            presenter.GenerateSPDataClass();
        }

        public string WebUrl
        {
            get { return tbWebUrl.Text; }
        }

        private void cbSelectAllLists_CheckedChanged(object sender, EventArgs e)
        {
            // Every item is set to this box's state, so unchecking it also clears items that were
            // ticked by hand.
            for (int i = 0; i < cblLists.Items.Count; i++)
                cblLists.SetItemChecked(i, cbSelectAllLists.Checked);
        }

        private void cbSelectAllCT_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < cblContenttypes.Items.Count; i++)
                cblContenttypes.SetItemChecked(i, cbSelectAllCT.Checked);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // A failure to open the link is swallowed, so a click on the banner never shows an
            // error.
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "http://www.vendor.example";
                p.Start();
            }
            catch (Exception)
            {
            }
        }

        public bool IsSiteDataLoaded
        {
            set
            {
                // The Generate button sits inside PanelOptions, so it is disabled along with the
                // panel while the value is false.
                this.PanelLists.Enabled = value;
                this.PanelOptions.Enabled = value;
            }
        }

        public bool IsSiteDataLoading
        {
            set
            {
                this.progressBarLoading.Visible = value;
            }
        }

        public bool IsHiddenFieldInclude
        {
            get
            {
                return this.cbGenerateHiddenFields.Checked;
            }
        }
    }
}
