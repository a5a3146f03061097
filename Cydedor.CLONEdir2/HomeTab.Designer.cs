namespace Cydedor.CLONEdir2
{
    partial class HomeTab
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeTab));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelHolder = new System.Windows.Forms.Panel();
            this.panelRestore = new System.Windows.Forms.Panel();
            this.panelTree = new System.Windows.Forms.Panel();
            this.treeDirectories = new System.Windows.Forms.TreeView();
            this.imageListHome = new System.Windows.Forms.ImageList(this.components);
            this.panelFileDetails = new System.Windows.Forms.Panel();
            this.btRestore = new System.Windows.Forms.Button();
            this.grpOrigDetail = new System.Windows.Forms.GroupBox();
            this.lbMissing = new System.Windows.Forms.Label();
            this.lbOrigSizeValue = new System.Windows.Forms.Label();
            this.lbOrigSavedValue = new System.Windows.Forms.Label();
            this.lbOrigSize = new System.Windows.Forms.Label();
            this.lbOrigSaved = new System.Windows.Forms.Label();
            this.grpCopyDetail = new System.Windows.Forms.GroupBox();
            this.lbCopySizeValue = new System.Windows.Forms.Label();
            this.lbCopySavedValue = new System.Windows.Forms.Label();
            this.lbCopySize = new System.Windows.Forms.Label();
            this.lbCopySaved = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelDirectoryRestore = new System.Windows.Forms.Panel();
            this.lblDirectoryRestore = new System.Windows.Forms.Label();
            this.pictureProgress = new System.Windows.Forms.PictureBox();
            this.panelFileRestore = new System.Windows.Forms.Panel();
            this.progressBarRestore = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lbArchiveBrowserHeader = new System.Windows.Forms.Label();
            this.panelStatistik = new System.Windows.Forms.Panel();
            this.lbSinceStart = new System.Windows.Forms.Label();
            this.lbCheckedFiles = new System.Windows.Forms.Label();
            this.lbFilesChecked = new System.Windows.Forms.Label();
            this.lbSavedFiles = new System.Windows.Forms.Label();
            this.lbFilesCopied = new System.Windows.Forms.Label();
            this.lbDeletedFiles = new System.Windows.Forms.Label();
            this.lbFilesDeleted = new System.Windows.Forms.Label();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.panelLatestVersion = new System.Windows.Forms.Panel();
            this.linkClonedir = new System.Windows.Forms.LinkLabel();
            this.lblVisit = new System.Windows.Forms.Label();
            this.lbProcessPriorityValue = new System.Windows.Forms.Label();
            this.lbProcessPriority = new System.Windows.Forms.Label();
            this.trackProcessPriority = new System.Windows.Forms.TrackBar();
            this.lblAutostart = new System.Windows.Forms.Label();
            this.cmbLanguage = new ImageCombo();
            this.imageFlags = new System.Windows.Forms.ImageList(this.components);
            this.chkAutostart = new System.Windows.Forms.CheckBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.panelLog = new System.Windows.Forms.Panel();
            this.lstDeleteLog = new System.Windows.Forms.ListView();
            this.colDeleteDate = new System.Windows.Forms.ColumnHeader();
            this.colDeleteFile = new System.Windows.Forms.ColumnHeader();
            this.colDeleteSize = new System.Windows.Forms.ColumnHeader();
            this.lstCopyLog = new System.Windows.Forms.ListView();
            this.colCopyDate = new System.Windows.Forms.ColumnHeader();
            this.colCopyFile = new System.Windows.Forms.ColumnHeader();
            this.colCopySize = new System.Windows.Forms.ColumnHeader();
            this.lstExceptionLog = new System.Windows.Forms.ListView();
            this.colExceptionDate = new System.Windows.Forms.ColumnHeader();
            this.colException = new System.Windows.Forms.ColumnHeader();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelTool = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolBtnArchive = new System.Windows.Forms.ToolStripButton();
            this.toolBtnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolBtnException = new System.Windows.Forms.ToolStripButton();
            this.toolStatistik = new System.Windows.Forms.ToolStripButton();
            this.toolSettings = new System.Windows.Forms.ToolStripButton();
            this.lbHome = new Cydedor.VerticalLabel.VerticalLabel();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.panelHolder.SuspendLayout();
            this.panelRestore.SuspendLayout();
            this.panelTree.SuspendLayout();
            this.panelFileDetails.SuspendLayout();
            this.grpOrigDetail.SuspendLayout();
            this.grpCopyDetail.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelDirectoryRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).BeginInit();
            this.panelFileRestore.SuspendLayout();
            this.panelStatistik.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelLatestVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackProcessPriority)).BeginInit();
            this.panelLog.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelTool.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHolder
            // 
            resources.ApplyResources(this.panelHolder, "panelHolder");
            this.panelHolder.BackColor = System.Drawing.Color.Transparent;
            this.panelHolder.BackgroundImage = null;
            this.panelHolder.Controls.Add(this.panelRestore);
            this.panelHolder.Controls.Add(this.panelStatistik);
            this.panelHolder.Controls.Add(this.panelSettings);
            this.panelHolder.Controls.Add(this.panelLog);
            this.panelHolder.Font = null;
            this.panelHolder.Name = "panelHolder";
            this.toolTip1.SetToolTip(this.panelHolder, resources.GetString("panelHolder.ToolTip"));
            // 
            // panelRestore
            // 
            resources.ApplyResources(this.panelRestore, "panelRestore");
            this.panelRestore.BackColor = System.Drawing.Color.Linen;
            this.panelRestore.BackgroundImage = null;
            this.panelRestore.Controls.Add(this.panelTree);
            this.panelRestore.Controls.Add(this.panelFileDetails);
            this.panelRestore.Controls.Add(this.lbArchiveBrowserHeader);
            this.panelRestore.Font = null;
            this.panelRestore.Name = "panelRestore";
            this.toolTip1.SetToolTip(this.panelRestore, resources.GetString("panelRestore.ToolTip"));
            // 
            // panelTree
            // 
            resources.ApplyResources(this.panelTree, "panelTree");
            this.panelTree.BackgroundImage = null;
            this.panelTree.Controls.Add(this.treeDirectories);
            this.panelTree.Font = null;
            this.panelTree.Name = "panelTree";
            this.toolTip1.SetToolTip(this.panelTree, resources.GetString("panelTree.ToolTip"));
            // 
            // treeDirectories
            // 
            resources.ApplyResources(this.treeDirectories, "treeDirectories");
            this.treeDirectories.BackColor = System.Drawing.Color.White;
            this.treeDirectories.BackgroundImage = null;
            this.treeDirectories.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeDirectories.Font = null;
            this.treeDirectories.ImageList = this.imageListHome;
            this.treeDirectories.Name = "treeDirectories";
            this.toolTip1.SetToolTip(this.treeDirectories, resources.GetString("treeDirectories.ToolTip"));
            this.treeDirectories.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeDirectories_NodeMouseDoubleClick);
            this.treeDirectories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDirectories_AfterSelect);
            this.treeDirectories.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeDirectories_NodeMouseClick);
            // 
            // imageListHome
            // 
            this.imageListHome.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListHome.ImageStream")));
            this.imageListHome.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListHome.Images.SetKeyName(0, "drive.ico");
            this.imageListHome.Images.SetKeyName(1, "driveOpen.ico");
            this.imageListHome.Images.SetKeyName(2, "Folder.ico");
            this.imageListHome.Images.SetKeyName(3, "FolderOpen.ico");
            this.imageListHome.Images.SetKeyName(4, "file.png");
            this.imageListHome.Images.SetKeyName(5, "fileOpen.png");
            // 
            // panelFileDetails
            // 
            resources.ApplyResources(this.panelFileDetails, "panelFileDetails");
            this.panelFileDetails.BackColor = System.Drawing.Color.LightGray;
            this.panelFileDetails.BackgroundImage = null;
            this.panelFileDetails.Controls.Add(this.btRestore);
            this.panelFileDetails.Controls.Add(this.grpOrigDetail);
            this.panelFileDetails.Controls.Add(this.grpCopyDetail);
            this.panelFileDetails.Controls.Add(this.panelBottom);
            this.panelFileDetails.Font = null;
            this.panelFileDetails.Name = "panelFileDetails";
            this.toolTip1.SetToolTip(this.panelFileDetails, resources.GetString("panelFileDetails.ToolTip"));
            // 
            // btRestore
            // 
            resources.ApplyResources(this.btRestore, "btRestore");
            this.btRestore.BackgroundImage = null;
            this.btRestore.Font = null;
            this.btRestore.Name = "btRestore";
            this.toolTip1.SetToolTip(this.btRestore, resources.GetString("btRestore.ToolTip"));
            this.btRestore.UseVisualStyleBackColor = true;
            this.btRestore.Click += new System.EventHandler(this.btRestore_Click);
            // 
            // grpOrigDetail
            // 
            resources.ApplyResources(this.grpOrigDetail, "grpOrigDetail");
            this.grpOrigDetail.BackgroundImage = null;
            this.grpOrigDetail.Controls.Add(this.lbMissing);
            this.grpOrigDetail.Controls.Add(this.lbOrigSizeValue);
            this.grpOrigDetail.Controls.Add(this.lbOrigSavedValue);
            this.grpOrigDetail.Controls.Add(this.lbOrigSize);
            this.grpOrigDetail.Controls.Add(this.lbOrigSaved);
            this.grpOrigDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpOrigDetail.Font = null;
            this.grpOrigDetail.Name = "grpOrigDetail";
            this.grpOrigDetail.TabStop = false;
            this.toolTip1.SetToolTip(this.grpOrigDetail, resources.GetString("grpOrigDetail.ToolTip"));
            // 
            // lbMissing
            // 
            resources.ApplyResources(this.lbMissing, "lbMissing");
            this.lbMissing.Font = null;
            this.lbMissing.Name = "lbMissing";
            this.toolTip1.SetToolTip(this.lbMissing, resources.GetString("lbMissing.ToolTip"));
            // 
            // lbOrigSizeValue
            // 
            resources.ApplyResources(this.lbOrigSizeValue, "lbOrigSizeValue");
            this.lbOrigSizeValue.Font = null;
            this.lbOrigSizeValue.Name = "lbOrigSizeValue";
            this.toolTip1.SetToolTip(this.lbOrigSizeValue, resources.GetString("lbOrigSizeValue.ToolTip"));
            // 
            // lbOrigSavedValue
            // 
            resources.ApplyResources(this.lbOrigSavedValue, "lbOrigSavedValue");
            this.lbOrigSavedValue.Font = null;
            this.lbOrigSavedValue.Name = "lbOrigSavedValue";
            this.toolTip1.SetToolTip(this.lbOrigSavedValue, resources.GetString("lbOrigSavedValue.ToolTip"));
            // 
            // lbOrigSize
            // 
            resources.ApplyResources(this.lbOrigSize, "lbOrigSize");
            this.lbOrigSize.Font = null;
            this.lbOrigSize.Name = "lbOrigSize";
            this.toolTip1.SetToolTip(this.lbOrigSize, resources.GetString("lbOrigSize.ToolTip"));
            // 
            // lbOrigSaved
            // 
            resources.ApplyResources(this.lbOrigSaved, "lbOrigSaved");
            this.lbOrigSaved.Font = null;
            this.lbOrigSaved.Name = "lbOrigSaved";
            this.toolTip1.SetToolTip(this.lbOrigSaved, resources.GetString("lbOrigSaved.ToolTip"));
            // 
            // grpCopyDetail
            // 
            resources.ApplyResources(this.grpCopyDetail, "grpCopyDetail");
            this.grpCopyDetail.BackgroundImage = null;
            this.grpCopyDetail.Controls.Add(this.lbCopySizeValue);
            this.grpCopyDetail.Controls.Add(this.lbCopySavedValue);
            this.grpCopyDetail.Controls.Add(this.lbCopySize);
            this.grpCopyDetail.Controls.Add(this.lbCopySaved);
            this.grpCopyDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpCopyDetail.Font = null;
            this.grpCopyDetail.Name = "grpCopyDetail";
            this.grpCopyDetail.TabStop = false;
            this.toolTip1.SetToolTip(this.grpCopyDetail, resources.GetString("grpCopyDetail.ToolTip"));
            // 
            // lbCopySizeValue
            // 
            resources.ApplyResources(this.lbCopySizeValue, "lbCopySizeValue");
            this.lbCopySizeValue.Font = null;
            this.lbCopySizeValue.Name = "lbCopySizeValue";
            this.toolTip1.SetToolTip(this.lbCopySizeValue, resources.GetString("lbCopySizeValue.ToolTip"));
            // 
            // lbCopySavedValue
            // 
            resources.ApplyResources(this.lbCopySavedValue, "lbCopySavedValue");
            this.lbCopySavedValue.Font = null;
            this.lbCopySavedValue.Name = "lbCopySavedValue";
            this.toolTip1.SetToolTip(this.lbCopySavedValue, resources.GetString("lbCopySavedValue.ToolTip"));
            // 
            // lbCopySize
            // 
            resources.ApplyResources(this.lbCopySize, "lbCopySize");
            this.lbCopySize.Font = null;
            this.lbCopySize.Name = "lbCopySize";
            this.toolTip1.SetToolTip(this.lbCopySize, resources.GetString("lbCopySize.ToolTip"));
            // 
            // lbCopySaved
            // 
            resources.ApplyResources(this.lbCopySaved, "lbCopySaved");
            this.lbCopySaved.Font = null;
            this.lbCopySaved.Name = "lbCopySaved";
            this.toolTip1.SetToolTip(this.lbCopySaved, resources.GetString("lbCopySaved.ToolTip"));
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.BackgroundImage = null;
            this.panelBottom.Controls.Add(this.panelDirectoryRestore);
            this.panelBottom.Controls.Add(this.panelFileRestore);
            this.panelBottom.Font = null;
            this.panelBottom.Name = "panelBottom";
            this.toolTip1.SetToolTip(this.panelBottom, resources.GetString("panelBottom.ToolTip"));
            // 
            // panelDirectoryRestore
            // 
            resources.ApplyResources(this.panelDirectoryRestore, "panelDirectoryRestore");
            this.panelDirectoryRestore.BackColor = System.Drawing.Color.LightGray;
            this.panelDirectoryRestore.BackgroundImage = null;
            this.panelDirectoryRestore.Controls.Add(this.lblDirectoryRestore);
            this.panelDirectoryRestore.Controls.Add(this.pictureProgress);
            this.panelDirectoryRestore.Font = null;
            this.panelDirectoryRestore.Name = "panelDirectoryRestore";
            this.toolTip1.SetToolTip(this.panelDirectoryRestore, resources.GetString("panelDirectoryRestore.ToolTip"));
            // 
            // lblDirectoryRestore
            // 
            resources.ApplyResources(this.lblDirectoryRestore, "lblDirectoryRestore");
            this.lblDirectoryRestore.Font = null;
            this.lblDirectoryRestore.Name = "lblDirectoryRestore";
            this.toolTip1.SetToolTip(this.lblDirectoryRestore, resources.GetString("lblDirectoryRestore.ToolTip"));
            // 
            // pictureProgress
            // 
            resources.ApplyResources(this.pictureProgress, "pictureProgress");
            this.pictureProgress.BackgroundImage = null;
            this.pictureProgress.Font = null;
            this.pictureProgress.ImageLocation = null;
            this.pictureProgress.Name = "pictureProgress";
            this.pictureProgress.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureProgress, resources.GetString("pictureProgress.ToolTip"));
            // 
            // panelFileRestore
            // 
            resources.ApplyResources(this.panelFileRestore, "panelFileRestore");
            this.panelFileRestore.BackgroundImage = null;
            this.panelFileRestore.Controls.Add(this.progressBarRestore);
            this.panelFileRestore.Controls.Add(this.lblProgress);
            this.panelFileRestore.Font = null;
            this.panelFileRestore.Name = "panelFileRestore";
            this.toolTip1.SetToolTip(this.panelFileRestore, resources.GetString("panelFileRestore.ToolTip"));
            // 
            // progressBarRestore
            // 
            resources.ApplyResources(this.progressBarRestore, "progressBarRestore");
            this.progressBarRestore.BackgroundImage = null;
            this.progressBarRestore.Font = null;
            this.progressBarRestore.Name = "progressBarRestore";
            this.progressBarRestore.Step = 1;
            this.toolTip1.SetToolTip(this.progressBarRestore, resources.GetString("progressBarRestore.ToolTip"));
            // 
            // lblProgress
            // 
            resources.ApplyResources(this.lblProgress, "lblProgress");
            this.lblProgress.Font = null;
            this.lblProgress.Name = "lblProgress";
            this.toolTip1.SetToolTip(this.lblProgress, resources.GetString("lblProgress.ToolTip"));
            // 
            // lbArchiveBrowserHeader
            // 
            resources.ApplyResources(this.lbArchiveBrowserHeader, "lbArchiveBrowserHeader");
            this.lbArchiveBrowserHeader.BackColor = System.Drawing.Color.LightGray;
            this.lbArchiveBrowserHeader.Name = "lbArchiveBrowserHeader";
            this.toolTip1.SetToolTip(this.lbArchiveBrowserHeader, resources.GetString("lbArchiveBrowserHeader.ToolTip"));
            // 
            // panelStatistik
            // 
            resources.ApplyResources(this.panelStatistik, "panelStatistik");
            this.panelStatistik.BackColor = System.Drawing.Color.White;
            this.panelStatistik.BackgroundImage = null;
            this.panelStatistik.Controls.Add(this.lbSinceStart);
            this.panelStatistik.Controls.Add(this.lbCheckedFiles);
            this.panelStatistik.Controls.Add(this.lbFilesChecked);
            this.panelStatistik.Controls.Add(this.lbSavedFiles);
            this.panelStatistik.Controls.Add(this.lbFilesCopied);
            this.panelStatistik.Controls.Add(this.lbDeletedFiles);
            this.panelStatistik.Controls.Add(this.lbFilesDeleted);
            this.panelStatistik.Font = null;
            this.panelStatistik.Name = "panelStatistik";
            this.toolTip1.SetToolTip(this.panelStatistik, resources.GetString("panelStatistik.ToolTip"));
            // 
            // lbSinceStart
            // 
            resources.ApplyResources(this.lbSinceStart, "lbSinceStart");
            this.lbSinceStart.Name = "lbSinceStart";
            this.toolTip1.SetToolTip(this.lbSinceStart, resources.GetString("lbSinceStart.ToolTip"));
            // 
            // lbCheckedFiles
            // 
            resources.ApplyResources(this.lbCheckedFiles, "lbCheckedFiles");
            this.lbCheckedFiles.Name = "lbCheckedFiles";
            this.toolTip1.SetToolTip(this.lbCheckedFiles, resources.GetString("lbCheckedFiles.ToolTip"));
            // 
            // lbFilesChecked
            // 
            resources.ApplyResources(this.lbFilesChecked, "lbFilesChecked");
            this.lbFilesChecked.Name = "lbFilesChecked";
            this.toolTip1.SetToolTip(this.lbFilesChecked, resources.GetString("lbFilesChecked.ToolTip"));
            // 
            // lbSavedFiles
            // 
            resources.ApplyResources(this.lbSavedFiles, "lbSavedFiles");
            this.lbSavedFiles.Name = "lbSavedFiles";
            this.toolTip1.SetToolTip(this.lbSavedFiles, resources.GetString("lbSavedFiles.ToolTip"));
            // 
            // lbFilesCopied
            // 
            resources.ApplyResources(this.lbFilesCopied, "lbFilesCopied");
            this.lbFilesCopied.Name = "lbFilesCopied";
            this.toolTip1.SetToolTip(this.lbFilesCopied, resources.GetString("lbFilesCopied.ToolTip"));
            // 
            // lbDeletedFiles
            // 
            resources.ApplyResources(this.lbDeletedFiles, "lbDeletedFiles");
            this.lbDeletedFiles.Name = "lbDeletedFiles";
            this.toolTip1.SetToolTip(this.lbDeletedFiles, resources.GetString("lbDeletedFiles.ToolTip"));
            // 
            // lbFilesDeleted
            // 
            resources.ApplyResources(this.lbFilesDeleted, "lbFilesDeleted");
            this.lbFilesDeleted.Name = "lbFilesDeleted";
            this.toolTip1.SetToolTip(this.lbFilesDeleted, resources.GetString("lbFilesDeleted.ToolTip"));
            // 
            // panelSettings
            // 
            resources.ApplyResources(this.panelSettings, "panelSettings");
            this.panelSettings.BackColor = System.Drawing.Color.White;
            this.panelSettings.BackgroundImage = null;
            this.panelSettings.Controls.Add(this.panelLatestVersion);
            this.panelSettings.Controls.Add(this.lbProcessPriorityValue);
            this.panelSettings.Controls.Add(this.lbProcessPriority);
            this.panelSettings.Controls.Add(this.trackProcessPriority);
            this.panelSettings.Controls.Add(this.lblAutostart);
            this.panelSettings.Controls.Add(this.cmbLanguage);
            this.panelSettings.Controls.Add(this.chkAutostart);
            this.panelSettings.Controls.Add(this.lblLanguage);
            this.panelSettings.Font = null;
            this.panelSettings.Name = "panelSettings";
            this.toolTip1.SetToolTip(this.panelSettings, resources.GetString("panelSettings.ToolTip"));
            // 
            // panelLatestVersion
            // 
            resources.ApplyResources(this.panelLatestVersion, "panelLatestVersion");
            this.panelLatestVersion.BackColor = System.Drawing.Color.LightGray;
            this.panelLatestVersion.BackgroundImage = null;
            this.panelLatestVersion.Controls.Add(this.linkClonedir);
            this.panelLatestVersion.Controls.Add(this.lblVisit);
            this.panelLatestVersion.Font = null;
            this.panelLatestVersion.Name = "panelLatestVersion";
            this.toolTip1.SetToolTip(this.panelLatestVersion, resources.GetString("panelLatestVersion.ToolTip"));
            // 
            // linkClonedir
            // 
            resources.ApplyResources(this.linkClonedir, "linkClonedir");
            this.linkClonedir.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkClonedir.LinkColor = System.Drawing.Color.Black;
            this.linkClonedir.Name = "linkClonedir";
            this.linkClonedir.TabStop = true;
            this.toolTip1.SetToolTip(this.linkClonedir, resources.GetString("linkClonedir.ToolTip"));
            this.linkClonedir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClonedir_LinkClicked);
            // 
            // lblVisit
            // 
            resources.ApplyResources(this.lblVisit, "lblVisit");
            this.lblVisit.Name = "lblVisit";
            this.toolTip1.SetToolTip(this.lblVisit, resources.GetString("lblVisit.ToolTip"));
            // 
            // lbProcessPriorityValue
            // 
            resources.ApplyResources(this.lbProcessPriorityValue, "lbProcessPriorityValue");
            this.lbProcessPriorityValue.Font = null;
            this.lbProcessPriorityValue.Name = "lbProcessPriorityValue";
            this.toolTip1.SetToolTip(this.lbProcessPriorityValue, resources.GetString("lbProcessPriorityValue.ToolTip"));
            // 
            // lbProcessPriority
            // 
            resources.ApplyResources(this.lbProcessPriority, "lbProcessPriority");
            this.lbProcessPriority.Name = "lbProcessPriority";
            this.toolTip1.SetToolTip(this.lbProcessPriority, resources.GetString("lbProcessPriority.ToolTip"));
            // 
            // trackProcessPriority
            // 
            resources.ApplyResources(this.trackProcessPriority, "trackProcessPriority");
            this.trackProcessPriority.BackgroundImage = null;
            this.trackProcessPriority.Font = null;
            this.trackProcessPriority.LargeChange = 4;
            this.trackProcessPriority.Maximum = 4;
            this.trackProcessPriority.Minimum = 1;
            this.trackProcessPriority.Name = "trackProcessPriority";
            this.trackProcessPriority.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackProcessPriority, resources.GetString("trackProcessPriority.ToolTip"));
            this.trackProcessPriority.Value = 1;
            this.trackProcessPriority.ValueChanged += new System.EventHandler(this.trackProcessPriority_ValueChanged);
            // 
            // lblAutostart
            // 
            resources.ApplyResources(this.lblAutostart, "lblAutostart");
            this.lblAutostart.Name = "lblAutostart";
            this.toolTip1.SetToolTip(this.lblAutostart, resources.GetString("lblAutostart.ToolTip"));
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.BackgroundImage = null;
            this.cmbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.ImageList = this.imageFlags;
            this.cmbLanguage.Name = "cmbLanguage";
            this.toolTip1.SetToolTip(this.cmbLanguage, resources.GetString("cmbLanguage.ToolTip"));
            // 
            // imageFlags
            // 
            this.imageFlags.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageFlags.ImageStream")));
            this.imageFlags.TransparentColor = System.Drawing.Color.Transparent;
            this.imageFlags.Images.SetKeyName(0, "uk.gif");
            this.imageFlags.Images.SetKeyName(1, "de.png");
            this.imageFlags.Images.SetKeyName(2, "hr.png");
            // 
            // chkAutostart
            // 
            resources.ApplyResources(this.chkAutostart, "chkAutostart");
            this.chkAutostart.BackgroundImage = null;
            this.chkAutostart.Name = "chkAutostart";
            this.toolTip1.SetToolTip(this.chkAutostart, resources.GetString("chkAutostart.ToolTip"));
            this.chkAutostart.UseVisualStyleBackColor = true;
            this.chkAutostart.CheckedChanged += new System.EventHandler(this.chkAutostart_CheckedChanged);
            // 
            // lblLanguage
            // 
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Name = "lblLanguage";
            this.toolTip1.SetToolTip(this.lblLanguage, resources.GetString("lblLanguage.ToolTip"));
            // 
            // panelLog
            // 
            resources.ApplyResources(this.panelLog, "panelLog");
            this.panelLog.BackgroundImage = null;
            this.panelLog.Controls.Add(this.lstDeleteLog);
            this.panelLog.Controls.Add(this.lstCopyLog);
            this.panelLog.Controls.Add(this.lstExceptionLog);
            this.panelLog.Controls.Add(this.panelFooter);
            this.panelLog.Font = null;
            this.panelLog.Name = "panelLog";
            this.toolTip1.SetToolTip(this.panelLog, resources.GetString("panelLog.ToolTip"));
            this.panelLog.Resize += new System.EventHandler(this.panelLog_Resize);
            // 
            // lstDeleteLog
            // 
            resources.ApplyResources(this.lstDeleteLog, "lstDeleteLog");
            this.lstDeleteLog.BackgroundImage = null;
            this.lstDeleteLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstDeleteLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeleteDate,
            this.colDeleteFile,
            this.colDeleteSize});
            this.lstDeleteLog.Font = null;
            this.lstDeleteLog.FullRowSelect = true;
            this.lstDeleteLog.Name = "lstDeleteLog";
            this.toolTip1.SetToolTip(this.lstDeleteLog, resources.GetString("lstDeleteLog.ToolTip"));
            this.lstDeleteLog.UseCompatibleStateImageBehavior = false;
            this.lstDeleteLog.View = System.Windows.Forms.View.Details;
            this.lstDeleteLog.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.log_ItemMouseHover);
            // 
            // colDeleteDate
            // 
            resources.ApplyResources(this.colDeleteDate, "colDeleteDate");
            // 
            // colDeleteFile
            // 
            resources.ApplyResources(this.colDeleteFile, "colDeleteFile");
            // 
            // colDeleteSize
            // 
            resources.ApplyResources(this.colDeleteSize, "colDeleteSize");
            // 
            // lstCopyLog
            // 
            resources.ApplyResources(this.lstCopyLog, "lstCopyLog");
            this.lstCopyLog.AllowColumnReorder = true;
            this.lstCopyLog.BackgroundImage = null;
            this.lstCopyLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstCopyLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCopyDate,
            this.colCopyFile,
            this.colCopySize});
            this.lstCopyLog.Font = null;
            this.lstCopyLog.FullRowSelect = true;
            this.lstCopyLog.Name = "lstCopyLog";
            this.toolTip1.SetToolTip(this.lstCopyLog, resources.GetString("lstCopyLog.ToolTip"));
            this.lstCopyLog.UseCompatibleStateImageBehavior = false;
            this.lstCopyLog.View = System.Windows.Forms.View.Details;
            this.lstCopyLog.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.log_ItemMouseHover);
            // 
            // colCopyDate
            // 
            resources.ApplyResources(this.colCopyDate, "colCopyDate");
            // 
            // colCopyFile
            // 
            resources.ApplyResources(this.colCopyFile, "colCopyFile");
            // 
            // colCopySize
            // 
            resources.ApplyResources(this.colCopySize, "colCopySize");
            // 
            // lstExceptionLog
            // 
            resources.ApplyResources(this.lstExceptionLog, "lstExceptionLog");
            this.lstExceptionLog.BackgroundImage = null;
            this.lstExceptionLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstExceptionLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colExceptionDate,
            this.colException});
            this.lstExceptionLog.Font = null;
            this.lstExceptionLog.FullRowSelect = true;
            this.lstExceptionLog.Name = "lstExceptionLog";
            this.toolTip1.SetToolTip(this.lstExceptionLog, resources.GetString("lstExceptionLog.ToolTip"));
            this.lstExceptionLog.UseCompatibleStateImageBehavior = false;
            this.lstExceptionLog.View = System.Windows.Forms.View.Details;
            this.lstExceptionLog.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.log_ItemMouseHover);
            // 
            // colExceptionDate
            // 
            resources.ApplyResources(this.colExceptionDate, "colExceptionDate");
            // 
            // colException
            // 
            resources.ApplyResources(this.colException, "colException");
            // 
            // panelFooter
            // 
            resources.ApplyResources(this.panelFooter, "panelFooter");
            this.panelFooter.BackColor = System.Drawing.Color.LightGray;
            this.panelFooter.BackgroundImage = null;
            this.panelFooter.Controls.Add(this.btnClearLog);
            this.panelFooter.Font = null;
            this.panelFooter.Name = "panelFooter";
            this.toolTip1.SetToolTip(this.panelFooter, resources.GetString("panelFooter.ToolTip"));
            // 
            // btnClearLog
            // 
            resources.ApplyResources(this.btnClearLog, "btnClearLog");
            this.btnClearLog.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClearLog.BackgroundImage = null;
            this.btnClearLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClearLog.Name = "btnClearLog";
            this.toolTip1.SetToolTip(this.btnClearLog, resources.GetString("btnClearLog.ToolTip"));
            this.btnClearLog.UseVisualStyleBackColor = false;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // panelLeft
            // 
            resources.ApplyResources(this.panelLeft, "panelLeft");
            this.panelLeft.BackColor = System.Drawing.Color.RosyBrown;
            this.panelLeft.BackgroundImage = global::Cydedor.CLONEdir2.Properties.Resources.fader;
            this.panelLeft.Controls.Add(this.panelTool);
            this.panelLeft.Controls.Add(this.lbHome);
            this.panelLeft.Font = null;
            this.panelLeft.Name = "panelLeft";
            this.toolTip1.SetToolTip(this.panelLeft, resources.GetString("panelLeft.ToolTip"));
            // 
            // panelTool
            // 
            resources.ApplyResources(this.panelTool, "panelTool");
            this.panelTool.BackColor = System.Drawing.Color.Transparent;
            this.panelTool.BackgroundImage = null;
            this.panelTool.Controls.Add(this.toolStrip);
            this.panelTool.Font = null;
            this.panelTool.Name = "panelTool";
            this.toolTip1.SetToolTip(this.panelTool, resources.GetString("panelTool.ToolTip"));
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.BackgroundImage = null;
            this.toolStrip.Font = null;
            this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolBtnArchive,
            this.toolBtnCopy,
            this.toolBtnDelete,
            this.toolBtnException,
            this.toolStatistik,
            this.toolSettings});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolTip1.SetToolTip(this.toolStrip, resources.GetString("toolStrip.ToolTip"));
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.BackgroundImage = null;
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // toolBtnArchive
            // 
            resources.ApplyResources(this.toolBtnArchive, "toolBtnArchive");
            this.toolBtnArchive.BackgroundImage = null;
            this.toolBtnArchive.Checked = true;
            this.toolBtnArchive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBtnArchive.ForeColor = System.Drawing.Color.Black;
            this.toolBtnArchive.Image = global::Cydedor.CLONEdir2.Properties.Resources.browser;
            this.toolBtnArchive.Name = "toolBtnArchive";
            this.toolBtnArchive.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolBtnArchive.MouseLeave += new System.EventHandler(this.toolBtn_MouseLeave);
            this.toolBtnArchive.MouseEnter += new System.EventHandler(this.toolBtn_MouseEnter);
            this.toolBtnArchive.Click += new System.EventHandler(this.toolBtnArchive_Click);
            // 
            // toolBtnCopy
            // 
            resources.ApplyResources(this.toolBtnCopy, "toolBtnCopy");
            this.toolBtnCopy.BackgroundImage = null;
            this.toolBtnCopy.ForeColor = System.Drawing.Color.Black;
            this.toolBtnCopy.Image = global::Cydedor.CLONEdir2.Properties.Resources.copy;
            this.toolBtnCopy.Name = "toolBtnCopy";
            this.toolBtnCopy.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolBtnCopy.MouseLeave += new System.EventHandler(this.toolBtn_MouseLeave);
            this.toolBtnCopy.MouseEnter += new System.EventHandler(this.toolBtn_MouseEnter);
            this.toolBtnCopy.Click += new System.EventHandler(this.toolBtnCopy_Click);
            // 
            // toolBtnDelete
            // 
            resources.ApplyResources(this.toolBtnDelete, "toolBtnDelete");
            this.toolBtnDelete.BackgroundImage = null;
            this.toolBtnDelete.ForeColor = System.Drawing.Color.Black;
            this.toolBtnDelete.Image = global::Cydedor.CLONEdir2.Properties.Resources.delete;
            this.toolBtnDelete.Name = "toolBtnDelete";
            this.toolBtnDelete.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolBtnDelete.MouseLeave += new System.EventHandler(this.toolBtn_MouseLeave);
            this.toolBtnDelete.MouseEnter += new System.EventHandler(this.toolBtn_MouseEnter);
            this.toolBtnDelete.Click += new System.EventHandler(this.toolBtnDelete_Click);
            // 
            // toolBtnException
            // 
            resources.ApplyResources(this.toolBtnException, "toolBtnException");
            this.toolBtnException.BackgroundImage = null;
            this.toolBtnException.ForeColor = System.Drawing.Color.Black;
            this.toolBtnException.Image = global::Cydedor.CLONEdir2.Properties.Resources.error;
            this.toolBtnException.Name = "toolBtnException";
            this.toolBtnException.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolBtnException.MouseLeave += new System.EventHandler(this.toolBtn_MouseLeave);
            this.toolBtnException.MouseEnter += new System.EventHandler(this.toolBtn_MouseEnter);
            this.toolBtnException.Click += new System.EventHandler(this.toolBtnException_Click);
            // 
            // toolStatistik
            // 
            resources.ApplyResources(this.toolStatistik, "toolStatistik");
            this.toolStatistik.BackgroundImage = null;
            this.toolStatistik.ForeColor = System.Drawing.Color.Black;
            this.toolStatistik.Image = global::Cydedor.CLONEdir2.Properties.Resources.statistik;
            this.toolStatistik.Name = "toolStatistik";
            this.toolStatistik.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolStatistik.MouseLeave += new System.EventHandler(this.toolBtn_MouseLeave);
            this.toolStatistik.MouseEnter += new System.EventHandler(this.toolBtn_MouseEnter);
            this.toolStatistik.Click += new System.EventHandler(this.toolStatistik_Click);
            // 
            // toolSettings
            // 
            resources.ApplyResources(this.toolSettings, "toolSettings");
            this.toolSettings.BackgroundImage = null;
            this.toolSettings.ForeColor = System.Drawing.Color.Black;
            this.toolSettings.Image = global::Cydedor.CLONEdir2.Properties.Resources.settings;
            this.toolSettings.Name = "toolSettings";
            this.toolSettings.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolSettings.MouseLeave += new System.EventHandler(this.toolBtn_MouseLeave);
            this.toolSettings.MouseEnter += new System.EventHandler(this.toolBtn_MouseEnter);
            this.toolSettings.Click += new System.EventHandler(this.toolSettings_Click);
            // 
            // lbHome
            // 
            resources.ApplyResources(this.lbHome, "lbHome");
            this.lbHome.BackColor = System.Drawing.Color.LightSlateGray;
            this.lbHome.BackgroundImage = null;
            this.lbHome.ForeColor = System.Drawing.Color.White;
            this.lbHome.Name = "lbHome";
            this.lbHome.RenderingMode = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbHome.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lbHome.TextDrawMode = Cydedor.VerticalLabel.DrawMode.Rotate270;
            this.toolTip1.SetToolTip(this.lbHome, resources.GetString("lbHome.ToolTip"));
            this.lbHome.TransparentBackground = false;
            // 
            // folderBrowser
            // 
            resources.ApplyResources(this.folderBrowser, "folderBrowser");
            // 
            // HomeTab
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.panelHolder);
            this.Controls.Add(this.panelLeft);
            this.Font = null;
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "HomeTab";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.panelHolder.ResumeLayout(false);
            this.panelHolder.PerformLayout();
            this.panelRestore.ResumeLayout(false);
            this.panelTree.ResumeLayout(false);
            this.panelFileDetails.ResumeLayout(false);
            this.grpOrigDetail.ResumeLayout(false);
            this.grpOrigDetail.PerformLayout();
            this.grpCopyDetail.ResumeLayout(false);
            this.grpCopyDetail.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelDirectoryRestore.ResumeLayout(false);
            this.panelDirectoryRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).EndInit();
            this.panelFileRestore.ResumeLayout(false);
            this.panelFileRestore.PerformLayout();
            this.panelStatistik.ResumeLayout(false);
            this.panelStatistik.PerformLayout();
            this.panelSettings.ResumeLayout(false);
            this.panelSettings.PerformLayout();
            this.panelLatestVersion.ResumeLayout(false);
            this.panelLatestVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackProcessPriority)).EndInit();
            this.panelLog.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelTool.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelHolder;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelTool;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolBtnArchive;
        private System.Windows.Forms.ToolStripButton toolBtnCopy;
        private System.Windows.Forms.ToolStripButton toolBtnDelete;
        private System.Windows.Forms.ToolStripButton toolBtnException;
        private System.Windows.Forms.ToolStripButton toolStatistik;
        private System.Windows.Forms.ToolStripButton toolSettings;
        private System.Windows.Forms.Panel panelLog;
        private System.Windows.Forms.ListView lstCopyLog;
        private System.Windows.Forms.ColumnHeader colCopyDate;
        private System.Windows.Forms.ColumnHeader colCopyFile;
        private System.Windows.Forms.ColumnHeader colCopySize;
        private System.Windows.Forms.ListView lstDeleteLog;
        private System.Windows.Forms.ColumnHeader colDeleteDate;
        private System.Windows.Forms.ColumnHeader colDeleteFile;
        private System.Windows.Forms.ColumnHeader colDeleteSize;
        private System.Windows.Forms.ListView lstExceptionLog;
        private System.Windows.Forms.ColumnHeader colExceptionDate;
        private System.Windows.Forms.ColumnHeader colException;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.CheckBox chkAutostart;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ImageList imageFlags;
        private ImageCombo cmbLanguage;
        private System.Windows.Forms.Label lblAutostart;
        private System.Windows.Forms.LinkLabel linkClonedir;
        private System.Windows.Forms.Panel panelStatistik;
        public System.Windows.Forms.Label lbCheckedFiles;
        public System.Windows.Forms.Label lbFilesChecked;
        public System.Windows.Forms.Label lbSavedFiles;
        public System.Windows.Forms.Label lbFilesCopied;
        public System.Windows.Forms.Label lbDeletedFiles;
        public System.Windows.Forms.Label lbFilesDeleted;
        private System.Windows.Forms.Label lbSinceStart;
        private System.Windows.Forms.TrackBar trackProcessPriority;
        private System.Windows.Forms.Label lbProcessPriority;
        private System.Windows.Forms.Label lbProcessPriorityValue;
        private System.Windows.Forms.Label lblVisit;
        private System.Windows.Forms.Panel panelLatestVersion;
        private System.Windows.Forms.Panel panelRestore;
        private System.Windows.Forms.ImageList imageListHome;
        private System.Windows.Forms.Label lbArchiveBrowserHeader;
        private System.Windows.Forms.GroupBox grpCopyDetail;
        private System.Windows.Forms.Label lbCopySizeValue;
        private System.Windows.Forms.Label lbCopySavedValue;
        private System.Windows.Forms.Label lbCopySize;
        private System.Windows.Forms.Label lbCopySaved;
        private System.Windows.Forms.Panel panelFileDetails;
        private System.Windows.Forms.Button btRestore;
        private System.Windows.Forms.GroupBox grpOrigDetail;
        private System.Windows.Forms.Label lbOrigSizeValue;
        private System.Windows.Forms.Label lbOrigSavedValue;
        private System.Windows.Forms.Label lbOrigSize;
        private System.Windows.Forms.Label lbOrigSaved;
        private System.Windows.Forms.TreeView treeDirectories;
        private System.Windows.Forms.Label lbMissing;
        private System.Windows.Forms.Panel panelTree;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelFileRestore;
        private System.Windows.Forms.ProgressBar progressBarRestore;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Panel panelDirectoryRestore;
        private System.Windows.Forms.PictureBox pictureProgress;
        private System.Windows.Forms.Label lblDirectoryRestore;
        private Cydedor.VerticalLabel.VerticalLabel lbHome;
    }
}
