namespace BCLAssistant {
    partial class AssistForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistForm));
            this.bclListView = new System.Windows.Forms.ListView();
            this.countryHeader = new System.Windows.Forms.ColumnHeader();
            this.RadioHeader = new System.Windows.Forms.ColumnHeader();
            this.languageHeader = new System.Windows.Forms.ColumnHeader();
            this.timeRangeHeader = new System.Windows.Forms.ColumnHeader();
            this.daysHeader = new System.Windows.Forms.ColumnHeader();
            this.FrequencyHeader = new System.Windows.Forms.ColumnHeader();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startWebBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bclLogBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userRegistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.scheduleDataUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.versionInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchTimeTextBox = new System.Windows.Forms.TextBox();
            this.nearTimeButton = new System.Windows.Forms.Button();
            this.nowOnAirButton = new System.Windows.Forms.Button();
            this.StationListButton = new System.Windows.Forms.Button();
            this.allDataButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.curTimeLabel = new System.Windows.Forms.Label();
            this.helpFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // bclListView
            // 
            this.bclListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.countryHeader,
            this.RadioHeader,
            this.languageHeader,
            this.timeRangeHeader,
            this.daysHeader,
            this.FrequencyHeader});
            this.bclListView.FullRowSelect = true;
            this.bclListView.GridLines = true;
            this.bclListView.Location = new System.Drawing.Point(12, 58);
            this.bclListView.MultiSelect = false;
            this.bclListView.Name = "bclListView";
            this.bclListView.Size = new System.Drawing.Size(681, 391);
            this.bclListView.TabIndex = 0;
            this.bclListView.UseCompatibleStateImageBehavior = false;
            this.bclListView.View = System.Windows.Forms.View.Details;
            // 
            // countryHeader
            // 
            this.countryHeader.Text = "国名";
            this.countryHeader.Width = 87;
            // 
            // RadioHeader
            // 
            this.RadioHeader.Text = "放送局名";
            this.RadioHeader.Width = 146;
            // 
            // languageHeader
            // 
            this.languageHeader.Text = "言語";
            this.languageHeader.Width = 64;
            // 
            // timeRangeHeader
            // 
            this.timeRangeHeader.Text = "時間";
            this.timeRangeHeader.Width = 78;
            // 
            // daysHeader
            // 
            this.daysHeader.Text = "曜日";
            this.daysHeader.Width = 58;
            // 
            // FrequencyHeader
            // 
            this.FrequencyHeader.Text = "周波数/URL";
            this.FrequencyHeader.Width = 226;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(705, 26);
            this.mainMenuStrip.TabIndex = 1;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferenceToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // preferenceToolStripMenuItem
            // 
            this.preferenceToolStripMenuItem.Name = "preferenceToolStripMenuItem";
            this.preferenceToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.preferenceToolStripMenuItem.Text = "環境設定(&E)";
            this.preferenceToolStripMenuItem.Click += new System.EventHandler(this.preferenceToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.closeToolStripMenuItem.Text = "終了(&X)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startWebBrowserToolStripMenuItem,
            this.bclLogBToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(74, 22);
            this.viewToolStripMenuItem.Text = "ツール(&T)";
            // 
            // startWebBrowserToolStripMenuItem
            // 
            this.startWebBrowserToolStripMenuItem.Name = "startWebBrowserToolStripMenuItem";
            this.startWebBrowserToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.startWebBrowserToolStripMenuItem.Text = "Webブラウザ起動(&W)";
            this.startWebBrowserToolStripMenuItem.Click += new System.EventHandler(this.startWebBrowserToolStripMenuItem_Click);
            // 
            // bclLogBToolStripMenuItem
            // 
            this.bclLogBToolStripMenuItem.Name = "bclLogBToolStripMenuItem";
            this.bclLogBToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.bclLogBToolStripMenuItem.Text = "BCLログ起動(&B)";
            this.bclLogBToolStripMenuItem.Click += new System.EventHandler(this.bclLogBToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpFileToolStripMenuItem,
            this.userRegistToolStripMenuItem,
            this.toolStripSeparator2,
            this.scheduleDataUpdateToolStripMenuItem,
            this.toolStripSeparator1,
            this.versionInfoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // userRegistToolStripMenuItem
            // 
            this.userRegistToolStripMenuItem.Name = "userRegistToolStripMenuItem";
            this.userRegistToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.userRegistToolStripMenuItem.Text = "ユーザ登録(&R)";
            this.userRegistToolStripMenuItem.Click += new System.EventHandler(this.userRegistToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(284, 6);
            // 
            // scheduleDataUpdateToolStripMenuItem
            // 
            this.scheduleDataUpdateToolStripMenuItem.Name = "scheduleDataUpdateToolStripMenuItem";
            this.scheduleDataUpdateToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.scheduleDataUpdateToolStripMenuItem.Text = "スケジュールデータの更新を確認(&O)...";
            this.scheduleDataUpdateToolStripMenuItem.Click += new System.EventHandler(this.scheduleDataUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(284, 6);
            // 
            // versionInfoToolStripMenuItem
            // 
            this.versionInfoToolStripMenuItem.Name = "versionInfoToolStripMenuItem";
            this.versionInfoToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.versionInfoToolStripMenuItem.Text = "BCLAssistantのバージョン情報(&A)";
            this.versionInfoToolStripMenuItem.Click += new System.EventHandler(this.versionInfoToolStripMenuItem_Click);
            // 
            // searchTimeTextBox
            // 
            this.searchTimeTextBox.Location = new System.Drawing.Point(12, 31);
            this.searchTimeTextBox.Name = "searchTimeTextBox";
            this.searchTimeTextBox.Size = new System.Drawing.Size(82, 19);
            this.searchTimeTextBox.TabIndex = 2;
            this.searchTimeTextBox.TextChanged += new System.EventHandler(this.searchTimeTextBox_TextChanged);
            // 
            // nearTimeButton
            // 
            this.nearTimeButton.Location = new System.Drawing.Point(100, 29);
            this.nearTimeButton.Name = "nearTimeButton";
            this.nearTimeButton.Size = new System.Drawing.Size(75, 23);
            this.nearTimeButton.TabIndex = 3;
            this.nearTimeButton.Text = "Near Time";
            this.nearTimeButton.UseVisualStyleBackColor = true;
            this.nearTimeButton.Click += new System.EventHandler(this.nearTimeButton_Click);
            // 
            // nowOnAirButton
            // 
            this.nowOnAirButton.Location = new System.Drawing.Point(181, 29);
            this.nowOnAirButton.Name = "nowOnAirButton";
            this.nowOnAirButton.Size = new System.Drawing.Size(85, 23);
            this.nowOnAirButton.TabIndex = 4;
            this.nowOnAirButton.Text = "Now On Air";
            this.nowOnAirButton.UseVisualStyleBackColor = true;
            this.nowOnAirButton.Click += new System.EventHandler(this.nowOnAirButton_Click);
            // 
            // StationListButton
            // 
            this.StationListButton.Location = new System.Drawing.Point(272, 29);
            this.StationListButton.Name = "StationListButton";
            this.StationListButton.Size = new System.Drawing.Size(89, 23);
            this.StationListButton.TabIndex = 5;
            this.StationListButton.Text = "Station List";
            this.StationListButton.UseVisualStyleBackColor = true;
            this.StationListButton.Click += new System.EventHandler(this.StationListButton_Click);
            // 
            // allDataButton
            // 
            this.allDataButton.Location = new System.Drawing.Point(367, 29);
            this.allDataButton.Name = "allDataButton";
            this.allDataButton.Size = new System.Drawing.Size(75, 23);
            this.allDataButton.TabIndex = 6;
            this.allDataButton.Text = "All Data";
            this.allDataButton.UseVisualStyleBackColor = true;
            this.allDataButton.Click += new System.EventHandler(this.allDataButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // curTimeLabel
            // 
            this.curTimeLabel.AutoSize = true;
            this.curTimeLabel.Location = new System.Drawing.Point(485, 35);
            this.curTimeLabel.Name = "curTimeLabel";
            this.curTimeLabel.Size = new System.Drawing.Size(48, 12);
            this.curTimeLabel.TabIndex = 7;
            this.curTimeLabel.Text = "Waiting...";
            // 
            // helpFileToolStripMenuItem
            // 
            this.helpFileToolStripMenuItem.Name = "helpFileToolStripMenuItem";
            this.helpFileToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.helpFileToolStripMenuItem.Text = "ヘルプ";
            this.helpFileToolStripMenuItem.Click += new System.EventHandler(this.helpFileToolStripMenuItem_Click);
            // 
            // AssistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 461);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.curTimeLabel);
            this.Controls.Add(this.allDataButton);
            this.Controls.Add(this.StationListButton);
            this.Controls.Add(this.nowOnAirButton);
            this.Controls.Add(this.nearTimeButton);
            this.Controls.Add(this.searchTimeTextBox);
            this.Controls.Add(this.bclListView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "AssistForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BCLAssistant";
            this.Load += new System.EventHandler(this.AssistForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView bclListView;
        private System.Windows.Forms.ColumnHeader countryHeader;
        private System.Windows.Forms.ColumnHeader RadioHeader;
        private System.Windows.Forms.ColumnHeader languageHeader;
        private System.Windows.Forms.ColumnHeader timeRangeHeader;
        private System.Windows.Forms.ColumnHeader daysHeader;
        private System.Windows.Forms.ColumnHeader FrequencyHeader;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.TextBox searchTimeTextBox;
        private System.Windows.Forms.Button nearTimeButton;
        private System.Windows.Forms.Button nowOnAirButton;
        private System.Windows.Forms.Button StationListButton;
        private System.Windows.Forms.Button allDataButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label curTimeLabel;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userRegistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startWebBrowserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bclLogBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleDataUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem helpFileToolStripMenuItem;
    }
}
