namespace Eldelix.SharePoint.SPDataGenerator
{
    partial class frmMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cblContenttypes = new System.Windows.Forms.CheckedListBox();
            this.tbWebUrl = new System.Windows.Forms.TextBox();
            this.btnConnectSharePoint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cblLists = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbNamespace = new System.Windows.Forms.TextBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.PanelConnection = new System.Windows.Forms.GroupBox();
            this.PanelLists = new System.Windows.Forms.GroupBox();
            this.cbSelectAllLists = new System.Windows.Forms.CheckBox();
            this.cbSelectAllCT = new System.Windows.Forms.CheckBox();
            this.PanelOptions = new System.Windows.Forms.GroupBox();
            this.cbGenerateHiddenFields = new System.Windows.Forms.CheckBox();
            this.progressBarLoading = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelConnection.SuspendLayout();
            this.PanelLists.SuspendLayout();
            this.PanelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cblContenttypes
            // 
            this.cblContenttypes.FormattingEnabled = true;
            this.cblContenttypes.Location = new System.Drawing.Point(9, 40);
            this.cblContenttypes.Name = "cblContenttypes";
            this.cblContenttypes.Size = new System.Drawing.Size(230, 304);
            this.cblContenttypes.TabIndex = 0;
            // 
            // tbWebUrl
            // 
            this.tbWebUrl.Location = new System.Drawing.Point(6, 36);
            this.tbWebUrl.Name = "tbWebUrl";
            this.tbWebUrl.Size = new System.Drawing.Size(676, 20);
            this.tbWebUrl.TabIndex = 1;
            this.tbWebUrl.Text = "http://localhost";
            // 
            // btnConnectSharePoint
            // 
            this.btnConnectSharePoint.Location = new System.Drawing.Point(688, 33);
            this.btnConnectSharePoint.Name = "btnConnectSharePoint";
            this.btnConnectSharePoint.Size = new System.Drawing.Size(75, 23);
            this.btnConnectSharePoint.TabIndex = 2;
            this.btnConnectSharePoint.Text = "Connect";
            this.btnConnectSharePoint.UseVisualStyleBackColor = true;
            this.btnConnectSharePoint.Click += new System.EventHandler(this.btnConnectSharePoint_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "SPWeb URL :";
            // 
            // cblLists
            // 
            this.cblLists.FormattingEnabled = true;
            this.cblLists.Location = new System.Drawing.Point(264, 40);
            this.cblLists.Name = "cblLists";
            this.cblLists.Size = new System.Drawing.Size(230, 304);
            this.cblLists.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Content types :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(261, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Lists :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Add Namespace (none if empty) :";
            // 
            // tbNamespace
            // 
            this.tbNamespace.Location = new System.Drawing.Point(9, 40);
            this.tbNamespace.Name = "tbNamespace";
            this.tbNamespace.Size = new System.Drawing.Size(229, 20);
            this.tbNamespace.TabIndex = 8;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(9, 327);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(232, 44);
            this.btnGenerate.TabIndex = 13;
            this.btnGenerate.Text = "Generate SPData Class";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // PanelConnection
            // 
            this.PanelConnection.Controls.Add(this.tbWebUrl);
            this.PanelConnection.Controls.Add(this.label1);
            this.PanelConnection.Controls.Add(this.btnConnectSharePoint);
            this.PanelConnection.Location = new System.Drawing.Point(13, 75);
            this.PanelConnection.Name = "PanelConnection";
            this.PanelConnection.Size = new System.Drawing.Size(769, 73);
            this.PanelConnection.TabIndex = 15;
            this.PanelConnection.TabStop = false;
            this.PanelConnection.Text = "Connection";
            // 
            // PanelLists
            // 
            this.PanelLists.Controls.Add(this.cbSelectAllLists);
            this.PanelLists.Controls.Add(this.cbSelectAllCT);
            this.PanelLists.Controls.Add(this.cblContenttypes);
            this.PanelLists.Controls.Add(this.label2);
            this.PanelLists.Controls.Add(this.cblLists);
            this.PanelLists.Controls.Add(this.label3);
            this.PanelLists.Location = new System.Drawing.Point(13, 183);
            this.PanelLists.Name = "PanelLists";
            this.PanelLists.Size = new System.Drawing.Size(516, 377);
            this.PanelLists.TabIndex = 16;
            this.PanelLists.TabStop = false;
            this.PanelLists.Text = "Content to generate";
            // 
            // cbSelectAllLists
            // 
            this.cbSelectAllLists.AutoSize = true;
            this.cbSelectAllLists.Location = new System.Drawing.Point(264, 354);
            this.cbSelectAllLists.Name = "cbSelectAllLists";
            this.cbSelectAllLists.Size = new System.Drawing.Size(93, 17);
            this.cbSelectAllLists.TabIndex = 7;
            this.cbSelectAllLists.Text = "Select all Lists";
            this.cbSelectAllLists.UseVisualStyleBackColor = true;
            this.cbSelectAllLists.CheckedChanged += new System.EventHandler(this.cbSelectAllLists_CheckedChanged);
            // 
            // cbSelectAllCT
            // 
            this.cbSelectAllCT.AutoSize = true;
            this.cbSelectAllCT.Location = new System.Drawing.Point(9, 354);
            this.cbSelectAllCT.Name = "cbSelectAllCT";
            this.cbSelectAllCT.Size = new System.Drawing.Size(141, 17);
            this.cbSelectAllCT.TabIndex = 7;
            this.cbSelectAllCT.Text = "Select all Content Types";
            this.cbSelectAllCT.UseVisualStyleBackColor = true;
            this.cbSelectAllCT.CheckedChanged += new System.EventHandler(this.cbSelectAllCT_CheckedChanged);
            // 
            // PanelOptions
            // 
            this.PanelOptions.Controls.Add(this.cbGenerateHiddenFields);
            this.PanelOptions.Controls.Add(this.tbNamespace);
            this.PanelOptions.Controls.Add(this.label4);
            this.PanelOptions.Controls.Add(this.btnGenerate);
            this.PanelOptions.Location = new System.Drawing.Point(535, 183);
            this.PanelOptions.Name = "PanelOptions";
            this.PanelOptions.Size = new System.Drawing.Size(247, 377);
            this.PanelOptions.TabIndex = 17;
            this.PanelOptions.TabStop = false;
            this.PanelOptions.Text = "Options";
            // 
            // cbGenerateHiddenFields
            // 
            this.cbGenerateHiddenFields.AutoSize = true;
            this.cbGenerateHiddenFields.Location = new System.Drawing.Point(9, 79);
            this.cbGenerateHiddenFields.Name = "cbGenerateHiddenFields";
            this.cbGenerateHiddenFields.Size = new System.Drawing.Size(128, 17);
            this.cbGenerateHiddenFields.TabIndex = 14;
            this.cbGenerateHiddenFields.Text = "Include Hidden Fields";
            this.cbGenerateHiddenFields.UseVisualStyleBackColor = true;
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Location = new System.Drawing.Point(13, 154);
            this.progressBarLoading.MarqueeAnimationSpeed = 20;
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Size = new System.Drawing.Size(769, 23);
            this.progressBarLoading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarLoading.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Eldelix.SharePoint.SPDataGenerator.Properties.Resources.Bandeau_Eldelix_SPDataGenerator;
            this.pictureBox1.Location = new System.Drawing.Point(-3, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 70);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.progressBarLoading);
            this.Controls.Add(this.PanelOptions);
            this.Controls.Add(this.PanelLists);
            this.Controls.Add(this.PanelConnection);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SPData Generator";
            this.PanelConnection.ResumeLayout(false);
            this.PanelConnection.PerformLayout();
            this.PanelLists.ResumeLayout(false);
            this.PanelLists.PerformLayout();
            this.PanelOptions.ResumeLayout(false);
            this.PanelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox cblContenttypes;
        private System.Windows.Forms.TextBox tbWebUrl;
        private System.Windows.Forms.Button btnConnectSharePoint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox cblLists;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbNamespace;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox PanelConnection;
        private System.Windows.Forms.GroupBox PanelLists;
        private System.Windows.Forms.GroupBox PanelOptions;
        private System.Windows.Forms.CheckBox cbSelectAllLists;
        private System.Windows.Forms.CheckBox cbSelectAllCT;
        private System.Windows.Forms.ProgressBar progressBarLoading;
        private System.Windows.Forms.CheckBox cbGenerateHiddenFields;
    }
}
