using System;
using System.Windows.Forms;

namespace BCLLog
{
    public class BCLLogForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCLLogForm));
            this.logSheetListView = new System.Windows.Forms.ListView();
            this.receiveDateHeader = new System.Windows.Forms.ColumnHeader();
            this.radioStationHeader = new System.Windows.Forms.ColumnHeader();
            this.sheetAddButton = new System.Windows.Forms.Button();
            this.sheetRemoveButton = new System.Windows.Forms.Button();
            this.registDateTextBox = new System.Windows.Forms.TextBox();
            this.receiveDateTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioStationTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.frequencyTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.receiveContentsListView = new System.Windows.Forms.ListView();
            this.timeHeader = new System.Windows.Forms.ColumnHeader();
            this.contentsHeader = new System.Windows.Forms.ColumnHeader();
            this.codeHeader = new System.Windows.Forms.ColumnHeader();
            this.contentsAddButton = new System.Windows.Forms.Button();
            this.contentsRemoveButton = new System.Windows.Forms.Button();
            this.timeTextBox = new System.Windows.Forms.TextBox();
            this.contentTextBox = new System.Windows.Forms.TextBox();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.codeSComboBox = new System.Windows.Forms.ComboBox();
            this.codeIComboBox = new System.Windows.Forms.ComboBox();
            this.codeNComboBox = new System.Windows.Forms.ComboBox();
            this.codePComboBox = new System.Windows.Forms.ComboBox();
            this.codeOComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.setCodeButton = new System.Windows.Forms.Button();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveWithNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PreferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receptionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.fileSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.languageTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // logSheetListView
            // 
            this.logSheetListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.receiveDateHeader,
            this.radioStationHeader});
            this.logSheetListView.FullRowSelect = true;
            this.logSheetListView.Location = new System.Drawing.Point(13, 39);
            this.logSheetListView.MultiSelect = false;
            this.logSheetListView.Name = "logSheetListView";
            this.logSheetListView.Size = new System.Drawing.Size(333, 181);
            this.logSheetListView.TabIndex = 0;
            this.logSheetListView.UseCompatibleStateImageBehavior = false;
            this.logSheetListView.View = System.Windows.Forms.View.Details;
            this.logSheetListView.SelectedIndexChanged += new System.EventHandler(this.logSheetListView_SelectedIndexChanged);
            // 
            // receiveDateHeader
            // 
            this.receiveDateHeader.Text = "受信日";
            this.receiveDateHeader.Width = 113;
            // 
            // radioStationHeader
            // 
            this.radioStationHeader.Text = "放送局名";
            this.radioStationHeader.Width = 201;
            // 
            // sheetAddButton
            // 
            this.sheetAddButton.Location = new System.Drawing.Point(190, 226);
            this.sheetAddButton.Name = "sheetAddButton";
            this.sheetAddButton.Size = new System.Drawing.Size(75, 23);
            this.sheetAddButton.TabIndex = 1;
            this.sheetAddButton.Text = "追加";
            this.sheetAddButton.UseVisualStyleBackColor = true;
            this.sheetAddButton.Click += new System.EventHandler(this.sheetAddButton_Click);
            // 
            // sheetRemoveButton
            // 
            this.sheetRemoveButton.Location = new System.Drawing.Point(271, 226);
            this.sheetRemoveButton.Name = "sheetRemoveButton";
            this.sheetRemoveButton.Size = new System.Drawing.Size(75, 23);
            this.sheetRemoveButton.TabIndex = 2;
            this.sheetRemoveButton.Text = "削除";
            this.sheetRemoveButton.UseVisualStyleBackColor = true;
            this.sheetRemoveButton.Click += new System.EventHandler(this.sheetRemoveButton_Click);
            // 
            // registDateTextBox
            // 
            this.registDateTextBox.Location = new System.Drawing.Point(119, 257);
            this.registDateTextBox.Name = "registDateTextBox";
            this.registDateTextBox.ReadOnly = true;
            this.registDateTextBox.Size = new System.Drawing.Size(227, 19);
            this.registDateTextBox.TabIndex = 3;
            // 
            // receiveDateTextBox
            // 
            this.receiveDateTextBox.Location = new System.Drawing.Point(119, 283);
            this.receiveDateTextBox.Name = "receiveDateTextBox";
            this.receiveDateTextBox.Size = new System.Drawing.Size(106, 19);
            this.receiveDateTextBox.TabIndex = 3;
            this.receiveDateTextBox.TextChanged += new System.EventHandler(this.receiveDateTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "登録日時:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 286);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "受信日:";
            // 
            // radioStationTextBox
            // 
            this.radioStationTextBox.Location = new System.Drawing.Point(119, 309);
            this.radioStationTextBox.Name = "radioStationTextBox";
            this.radioStationTextBox.Size = new System.Drawing.Size(227, 19);
            this.radioStationTextBox.TabIndex = 4;
            this.radioStationTextBox.TextChanged += new System.EventHandler(this.radioStationTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 312);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "放送局名:";
            // 
            // frequencyTextBox
            // 
            this.frequencyTextBox.Location = new System.Drawing.Point(119, 335);
            this.frequencyTextBox.Name = "frequencyTextBox";
            this.frequencyTextBox.Size = new System.Drawing.Size(106, 19);
            this.frequencyTextBox.TabIndex = 5;
            this.frequencyTextBox.TextChanged += new System.EventHandler(this.frequencyTextBox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(70, 338);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "周波数:";
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(119, 392);
            this.commentTextBox.Multiline = true;
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(227, 64);
            this.commentTextBox.TabIndex = 7;
            this.commentTextBox.TextChanged += new System.EventHandler(this.commentTextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 395);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "意見・感想等:";
            // 
            // receiveContentsListView
            // 
            this.receiveContentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.timeHeader,
            this.contentsHeader,
            this.codeHeader});
            this.receiveContentsListView.FullRowSelect = true;
            this.receiveContentsListView.Location = new System.Drawing.Point(367, 39);
            this.receiveContentsListView.MultiSelect = false;
            this.receiveContentsListView.Name = "receiveContentsListView";
            this.receiveContentsListView.Size = new System.Drawing.Size(358, 181);
            this.receiveContentsListView.TabIndex = 8;
            this.receiveContentsListView.UseCompatibleStateImageBehavior = false;
            this.receiveContentsListView.View = System.Windows.Forms.View.Details;
            this.receiveContentsListView.SelectedIndexChanged += new System.EventHandler(this.receiveContentsListView_SelectedIndexChanged);
            // 
            // timeHeader
            // 
            this.timeHeader.Text = "時刻";
            this.timeHeader.Width = 49;
            // 
            // contentsHeader
            // 
            this.contentsHeader.Text = "受信内容";
            this.contentsHeader.Width = 236;
            // 
            // codeHeader
            // 
            this.codeHeader.Text = "SINPO";
            this.codeHeader.Width = 52;
            // 
            // contentsAddButton
            // 
            this.contentsAddButton.Location = new System.Drawing.Point(569, 226);
            this.contentsAddButton.Name = "contentsAddButton";
            this.contentsAddButton.Size = new System.Drawing.Size(75, 23);
            this.contentsAddButton.TabIndex = 9;
            this.contentsAddButton.Text = "追加";
            this.contentsAddButton.UseVisualStyleBackColor = true;
            this.contentsAddButton.Click += new System.EventHandler(this.contentsAddButton_Click);
            // 
            // contentsRemoveButton
            // 
            this.contentsRemoveButton.Location = new System.Drawing.Point(650, 226);
            this.contentsRemoveButton.Name = "contentsRemoveButton";
            this.contentsRemoveButton.Size = new System.Drawing.Size(75, 23);
            this.contentsRemoveButton.TabIndex = 10;
            this.contentsRemoveButton.Text = "削除";
            this.contentsRemoveButton.UseVisualStyleBackColor = true;
            this.contentsRemoveButton.Click += new System.EventHandler(this.contentsRemoveButton_Click);
            // 
            // timeTextBox
            // 
            this.timeTextBox.Location = new System.Drawing.Point(496, 256);
            this.timeTextBox.Name = "timeTextBox";
            this.timeTextBox.Size = new System.Drawing.Size(111, 19);
            this.timeTextBox.TabIndex = 11;
            this.timeTextBox.TextChanged += new System.EventHandler(this.timeTextBox_TextChanged);
            // 
            // contentTextBox
            // 
            this.contentTextBox.Location = new System.Drawing.Point(496, 282);
            this.contentTextBox.Name = "contentTextBox";
            this.contentTextBox.Size = new System.Drawing.Size(229, 19);
            this.contentTextBox.TabIndex = 12;
            this.contentTextBox.TextChanged += new System.EventHandler(this.contentTextBox_TextChanged);
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new System.Drawing.Point(496, 309);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(111, 19);
            this.codeTextBox.TabIndex = 13;
            this.codeTextBox.TextChanged += new System.EventHandler(this.codeTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(459, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "時刻:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(435, 286);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "受信内容:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(450, 312);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "SINPO:";
            // 
            // codeSComboBox
            // 
            this.codeSComboBox.FormattingEnabled = true;
            this.codeSComboBox.Items.AddRange(new object[] {
            "極めて強い",
            "強い",
            "普通",
            "弱い",
            "かろうじて聞ける"});
            this.codeSComboBox.Location = new System.Drawing.Point(496, 338);
            this.codeSComboBox.Name = "codeSComboBox";
            this.codeSComboBox.Size = new System.Drawing.Size(111, 20);
            this.codeSComboBox.TabIndex = 14;
            this.codeSComboBox.Text = "信号強度";
            // 
            // codeIComboBox
            // 
            this.codeIComboBox.FormattingEnabled = true;
            this.codeIComboBox.Items.AddRange(new object[] {
            "全くない",
            "少しある",
            "少々気になる",
            "かなり強い",
            "極めて強い"});
            this.codeIComboBox.Location = new System.Drawing.Point(496, 365);
            this.codeIComboBox.Name = "codeIComboBox";
            this.codeIComboBox.Size = new System.Drawing.Size(111, 20);
            this.codeIComboBox.TabIndex = 15;
            this.codeIComboBox.Text = "混信";
            // 
            // codeNComboBox
            // 
            this.codeNComboBox.FormattingEnabled = true;
            this.codeNComboBox.Items.AddRange(new object[] {
            "全くない",
            "少しある",
            "やや気になる",
            "かなりある",
            "極めて強い"});
            this.codeNComboBox.Location = new System.Drawing.Point(496, 392);
            this.codeNComboBox.Name = "codeNComboBox";
            this.codeNComboBox.Size = new System.Drawing.Size(111, 20);
            this.codeNComboBox.TabIndex = 16;
            this.codeNComboBox.Text = "雑音";
            // 
            // codePComboBox
            // 
            this.codePComboBox.FormattingEnabled = true;
            this.codePComboBox.Items.AddRange(new object[] {
            "全くない",
            "少しある",
            "比較的ある",
            "かなりある",
            "極めて強い"});
            this.codePComboBox.Location = new System.Drawing.Point(496, 419);
            this.codePComboBox.Name = "codePComboBox";
            this.codePComboBox.Size = new System.Drawing.Size(111, 20);
            this.codePComboBox.TabIndex = 17;
            this.codePComboBox.Text = "伝搬障害";
            // 
            // codeOComboBox
            // 
            this.codeOComboBox.FormattingEnabled = true;
            this.codeOComboBox.Items.AddRange(new object[] {
            "極めて良い",
            "良い",
            "普通",
            "悪い",
            "聴取不能"});
            this.codeOComboBox.Location = new System.Drawing.Point(496, 445);
            this.codeOComboBox.Name = "codeOComboBox";
            this.codeOComboBox.Size = new System.Drawing.Size(111, 20);
            this.codeOComboBox.TabIndex = 18;
            this.codeOComboBox.Text = "総合評価";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 341);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "信号強度(S):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(448, 368);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "混信(I):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(443, 395);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "雑音(N):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(420, 422);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 12);
            this.label12.TabIndex = 30;
            this.label12.Text = "伝搬障害(P):";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(419, 448);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 12);
            this.label13.TabIndex = 31;
            this.label13.Text = "総合評価(O):";
            // 
            // setCodeButton
            // 
            this.setCodeButton.Location = new System.Drawing.Point(628, 443);
            this.setCodeButton.Name = "setCodeButton";
            this.setCodeButton.Size = new System.Drawing.Size(97, 23);
            this.setCodeButton.TabIndex = 19;
            this.setCodeButton.Text = "SINPOに設定";
            this.setCodeButton.UseVisualStyleBackColor = true;
            this.setCodeButton.Click += new System.EventHandler(this.setCodeButton_Click);
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(737, 26);
            this.mainMenuStrip.TabIndex = 35;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenToolStripMenuItem,
            this.fileSaveToolStripMenuItem,
            this.fileSaveWithNameToolStripMenuItem,
            this.autoToolStripMenuItem,
            this.toolStripSeparator1,
            this.PreferenceToolStripMenuItem,
            this.toolStripSeparator3,
            this.printSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.receptionReportToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // fileOpenToolStripMenuItem
            // 
            this.fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
            this.fileOpenToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.fileOpenToolStripMenuItem.Text = "開く(&O)";
            this.fileOpenToolStripMenuItem.Click += new System.EventHandler(this.fileOpenToolStripMenuItem_Click);
            // 
            // fileSaveToolStripMenuItem
            // 
            this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
            this.fileSaveToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.fileSaveToolStripMenuItem.Text = "保存(&S)";
            this.fileSaveToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // fileSaveWithNameToolStripMenuItem
            // 
            this.fileSaveWithNameToolStripMenuItem.Name = "fileSaveWithNameToolStripMenuItem";
            this.fileSaveWithNameToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.fileSaveWithNameToolStripMenuItem.Text = "名前をつけて保存(&A)";
            this.fileSaveWithNameToolStripMenuItem.Click += new System.EventHandler(this.fileSaveWithNameToolStripMenuItem_Click);
            // 
            // autoToolStripMenuItem
            // 
            this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
            this.autoToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.autoToolStripMenuItem.Text = "自動読み込み・保存";
            this.autoToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // PreferenceToolStripMenuItem
            // 
            this.PreferenceToolStripMenuItem.Name = "PreferenceToolStripMenuItem";
            this.PreferenceToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.PreferenceToolStripMenuItem.Text = "環境設定(&E)";
            this.PreferenceToolStripMenuItem.Click += new System.EventHandler(this.PreferenceToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.printSetupToolStripMenuItem.Text = "ページ設定(&U)";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.printPreviewToolStripMenuItem.Text = "印刷プレビュー(&R)";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.printToolStripMenuItem.Text = "印刷(&P)";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // receptionReportToolStripMenuItem
            // 
            this.receptionReportToolStripMenuItem.Name = "receptionReportToolStripMenuItem";
            this.receptionReportToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.receptionReportToolStripMenuItem.Text = "受信報告書の表示(&V)";
            this.receptionReportToolStripMenuItem.Click += new System.EventHandler(this.receptionReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.closeToolStripMenuItem.Text = "終了(&X)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionInfoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // versionInfoToolStripMenuItem
            // 
            this.versionInfoToolStripMenuItem.Name = "versionInfoToolStripMenuItem";
            this.versionInfoToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.versionInfoToolStripMenuItem.Text = "BCLLogのバージョン情報(&A)";
            this.versionInfoToolStripMenuItem.Click += new System.EventHandler(this.versionInfoToolStripMenuItem_Click);
            // 
            // fileOpenFileDialog
            // 
            this.fileOpenFileDialog.FileName = "openFileDialog1";
            // 
            // languageTextBox
            // 
            this.languageTextBox.Location = new System.Drawing.Point(119, 361);
            this.languageTextBox.Name = "languageTextBox";
            this.languageTextBox.Size = new System.Drawing.Size(106, 19);
            this.languageTextBox.TabIndex = 6;
            this.languageTextBox.TextChanged += new System.EventHandler(this.languageTextBox_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(82, 364);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 12);
            this.label14.TabIndex = 37;
            this.label14.Text = "言語:";
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "RECEPTION REPORT";
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // BCLLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 481);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.languageTextBox);
            this.Controls.Add(this.setCodeButton);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.codeOComboBox);
            this.Controls.Add(this.codePComboBox);
            this.Controls.Add(this.codeNComboBox);
            this.Controls.Add(this.codeIComboBox);
            this.Controls.Add(this.codeSComboBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.codeTextBox);
            this.Controls.Add(this.contentTextBox);
            this.Controls.Add(this.timeTextBox);
            this.Controls.Add(this.contentsRemoveButton);
            this.Controls.Add(this.contentsAddButton);
            this.Controls.Add(this.receiveContentsListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.frequencyTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radioStationTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.receiveDateTextBox);
            this.Controls.Add(this.registDateTextBox);
            this.Controls.Add(this.sheetRemoveButton);
            this.Controls.Add(this.sheetAddButton);
            this.Controls.Add(this.logSheetListView);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "BCLLogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BCLLog";
            this.Load += new System.EventHandler(this.BCLLogForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView logSheetListView;
        private System.Windows.Forms.ColumnHeader receiveDateHeader;
        private System.Windows.Forms.ColumnHeader radioStationHeader;
        private System.Windows.Forms.Button sheetAddButton;
        private System.Windows.Forms.Button sheetRemoveButton;
        private System.Windows.Forms.TextBox registDateTextBox;
        private System.Windows.Forms.TextBox receiveDateTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox radioStationTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox frequencyTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView receiveContentsListView;
        private System.Windows.Forms.ColumnHeader timeHeader;
        private System.Windows.Forms.ColumnHeader contentsHeader;
        private System.Windows.Forms.ColumnHeader codeHeader;
        private System.Windows.Forms.Button contentsAddButton;
        private System.Windows.Forms.Button contentsRemoveButton;
        private System.Windows.Forms.TextBox timeTextBox;
        private System.Windows.Forms.TextBox contentTextBox;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox codeSComboBox;
        private System.Windows.Forms.ComboBox codeIComboBox;
        private System.Windows.Forms.ComboBox codeNComboBox;
        private System.Windows.Forms.ComboBox codePComboBox;
        private System.Windows.Forms.ComboBox codeOComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button setCodeButton;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveWithNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem PreferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionInfoToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog fileOpenFileDialog;
        private System.Windows.Forms.SaveFileDialog fileSaveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem autoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receptionReportToolStripMenuItem;
        private System.Windows.Forms.TextBox languageTextBox;
        private System.Windows.Forms.Label label14;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem printSetupToolStripMenuItem;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;

        private LogSheetArrayController logSheets = new LogSheetArrayController();
        private string currentFileName = "";
        private bool updated = false;
        private bool noTextChange = false;

        public BCLLogForm()
        {
            InitializeComponent();
            printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
        }

        private void BCLLogForm_Load(object sender, EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;

            autoToolStripMenuItem.Checked = settings.autoReadSave;

            logSheetControlsStatus(false);
            receiveContentControlsStatus(false);

            if (settings.autoReadSave && settings.autoFileName != "")
            {
                XMLDatabase database = new XMLDatabase();
                logSheets = database.read(settings.autoFileName);
                reload();
                currentFileName = settings.autoFileName;
                updated = false;
            }
        }

        private void logSheetControlsStatus(bool flag)
        {
            receiveDateTextBox.Enabled = flag;
            radioStationTextBox.Enabled = flag;
            frequencyTextBox.Enabled = flag;
            languageTextBox.Enabled = flag;
            commentTextBox.Enabled = flag;
        }

        private void receiveContentControlsStatus(bool flag)
        {
            timeTextBox.Enabled = flag;
            contentTextBox.Enabled = flag;
            codeTextBox.Enabled = flag;
        }

        private void sheetAddButton_Click(object sender, EventArgs e)
        {
            LogSheet sheet = new LogSheet();

            logSheets.Add(sheet);
            updated = true;

            ListViewItem item = new ListViewItem();

            item.SubItems.Add("");
            item.SubItems.Add("");
            logSheetListView.Items.Add(item);
            logSheetListView.Focus();
            logSheetListView.Items[logSheetListView.Items.Count - 1].Selected = true;
            receiveContentsListView.Items.Clear();
            logSheetControlsStatus(true);
            clearContentsButton_Click(this, null);
        }

        private void sheetRemoveButton_Click(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            logSheets.RemoveAt(index);
            updated = true;
            logSheetListView.Items.RemoveAt(index);
            receiveContentsListView.Items.Clear();
            clearContentsButton_Click(this, null);

            if (logSheets.Count <= 0)
            {
                clearSheetButton_Click(this, null);
                logSheetControlsStatus(false);
                clearContentsButton_Click(this, null);
                receiveContentControlsStatus(false);
                return;
            }

            if (index >= logSheets.Count)
                index--;

            LogSheet sheet = (LogSheet)logSheets[index];

            showLogSheet(sheet);
        }

        private void logSheetListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
            {
                clearSheetButton_Click(this, null);
                logSheetControlsStatus(false);
                receiveContentsListView.Items.Clear();
                clearContentsButton_Click(this, null);
                receiveContentControlsStatus(false);
                return;
            }

            LogSheet sheet = (LogSheet)logSheets[index];

            showLogSheet(sheet);
        }

        private void showLogSheet(LogSheet sheet)
        {
            noTextChange = true;
            logSheetControlsStatus(true);
            registDateTextBox.ReadOnly = false;
            registDateTextBox.Text = sheet.RegistDate;
            registDateTextBox.ReadOnly = true;
            receiveDateTextBox.Text = sheet.ReceiveDate;
            radioStationTextBox.Text = sheet.RadioStation;
            frequencyTextBox.Text = sheet.Frequency;
            languageTextBox.Text = sheet.Language;
            commentTextBox.Text = sheet.Comment;
            noTextChange = false;

            if (sheet.ReceiveContents.Count <= 0)
            {
                clearContentsButton_Click(this, null);
                receiveContentControlsStatus(false);
                return;
            }

            receiveContentsListView.Items.Clear();

            for (int i = 0; i < sheet.ReceiveContents.Count; i++)
            {
                ReceiveContent content = (ReceiveContent)sheet.ReceiveContents[i];
                ListViewItem item = new ListViewItem();

                item.SubItems[0] = new ListViewItem.ListViewSubItem(item, content.Time);
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, content.Content));
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, content.Code));

                receiveContentsListView.Items.Add(item);
            }

            ReceiveContent firstContent = (ReceiveContent)sheet.ReceiveContents[0];

            receiveContentControlsStatus(true);

            noTextChange = true;
            timeTextBox.Text = firstContent.Time;
            contentTextBox.Text = firstContent.Content;
            codeTextBox.Text = firstContent.Code;
            noTextChange = false;

            receiveContentsListView.Focus();
            receiveContentsListView.Items[0].Selected = true;
        }

        private void clearSheetButton_Click(object sender, EventArgs e)
        {
            noTextChange = true;
            registDateTextBox.ReadOnly = false;
            registDateTextBox.Clear();
            registDateTextBox.ReadOnly = true;
            receiveDateTextBox.Clear();
            radioStationTextBox.Clear();
            frequencyTextBox.Clear();
            languageTextBox.Clear();
            commentTextBox.Clear();
            noTextChange = false;
        }

        private void contentsAddButton_Click(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];

            ReceiveContent content = new ReceiveContent();

            sheet.ReceiveContents.Add(content);
            updated = true;

            ListViewItem item = new ListViewItem();

            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            receiveContentsListView.Items.Add(item);
            receiveContentsListView.Focus();
            receiveContentsListView.Items[receiveContentsListView.Items.Count - 1].Selected = true;
            receiveContentControlsStatus(true);
        }

        private void contentsRemoveButton_Click(object sender, EventArgs e)
        {
            int index = getReceiveContentsListViewIndex();

            if (index < 0)
                return;

            int sheetIndex = getLogSheetListViewIndex();
            LogSheet sheet = (LogSheet)logSheets[sheetIndex];

            sheet.ReceiveContents.RemoveAt(index);
            updated = true;
            receiveContentsListView.Items.RemoveAt(index);

            if (receiveContentsListView.Items.Count <= 0)
            {
                clearContentsButton_Click(this, null);
                receiveContentControlsStatus(false);
                return;
            }

            if (index >= sheet.ReceiveContents.Count)
                index--;

            receiveContentsListView.Items[index].Selected = true;
        }

        private void receiveContentsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = getReceiveContentsListViewIndex();

            if (index < 0)
                return;

            int sheetIndex = getLogSheetListViewIndex();
            
            if (sheetIndex < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[sheetIndex];
            ReceiveContent content = (ReceiveContent)sheet.ReceiveContents[index];

            showReceiveContent(content);
        }

        private void showReceiveContent(ReceiveContent content)
        {
            noTextChange = true;
            timeTextBox.Text = content.Time;
            contentTextBox.Text = content.Content;
            codeTextBox.Text = content.Code;
            noTextChange = false;
        }

        private void clearContentsButton_Click(object sender, EventArgs e)
        {
            noTextChange = true;
            timeTextBox.Clear();
            contentTextBox.Clear();
            codeTextBox.Clear();
            noTextChange = false;
        }

        private int convertCode(int code)
        {
            switch (code)
            {
                case 0:
                    return 5;
                case 1:
                    return 4;
                case 2:
                    return 3;
                case 3:
                    return 2;
                case 4:
                    return 1;
                default:
                    return 0;
            }
        }

        private void setCodeButton_Click(object sender, EventArgs e)
        {
            int s = convertCode(codeSComboBox.SelectedIndex);
            int i = convertCode(codeIComboBox.SelectedIndex);
            int n = convertCode(codeNComboBox.SelectedIndex);
            int p = convertCode(codePComboBox.SelectedIndex);
            int o = convertCode(codeOComboBox.SelectedIndex);

            if (s < 1 || i < 1 || n < 1 || p < 1 || o < 1)
                return;

            codeTextBox.Text = String.Format("{0:D}{1:D}{2:D}{3:D}{4:D}", s, i, n, p, o);
        }

        private void reload()
        {
            if (logSheets.Count <= 0)
                return;

            for (int i = 0; i < logSheets.Count; i++)
            {
                LogSheet sheet = (LogSheet)logSheets[i];
                ListViewItem item = new ListViewItem();

                item.SubItems[0] = new ListViewItem.ListViewSubItem(item, sheet.ReceiveDate);
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, sheet.RadioStation));

                logSheetListView.Items.Add(item);
            }

            logSheetListView.Items[0].Selected = true;
        }

        private void fileOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (updated)
            {
                SaveConfirmationForm confirmation = new SaveConfirmationForm();

                confirmation.ShowDialog();

                if (confirmation.DialogResult == DialogResult.OK)
                    fileSaveToolStripMenuItem_Click(this, null);
                else if (confirmation.DialogResult == DialogResult.Cancel)
                    return;
            }

            fileOpenFileDialog.Filter = "All files (*.*)|*.*|XML files (*.xml)|*.xml";
            fileOpenFileDialog.FilterIndex = 2;
            fileOpenFileDialog.FileName = currentFileName;

            DialogResult result = fileOpenFileDialog.ShowDialog();

            if (result != DialogResult.OK)
                return;

            logSheetListView.Items.Clear();
            receiveContentsListView.Items.Clear();
            currentFileName = fileOpenFileDialog.FileName;

            XMLDatabase database = new XMLDatabase();

            logSheets = database.read(currentFileName);
            reload();
            updated = false;
        }

        private void fileSaveWithNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (logSheets.Count <= 0)
                return;

            fileSaveFileDialog.Filter = "All files (*.*)|*.*|XML files (*.xml)|*.xml";
            fileSaveFileDialog.FilterIndex = 2;
            fileSaveFileDialog.RestoreDirectory = true;

            DialogResult result = fileSaveFileDialog.ShowDialog();

            if (result != DialogResult.OK)
                return;

            currentFileName = fileSaveFileDialog.FileName;

            XMLDatabase database = new XMLDatabase();

            database.write(currentFileName, logSheets);
            updated = false;
        }

        private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (logSheets.Count <= 0)
                return;

            if (currentFileName == "")
            {
                fileSaveFileDialog.Filter = "All files (*.*)|*.*|XML files (*.xml)|*.xml";
                fileSaveFileDialog.FilterIndex = 2;
                fileSaveFileDialog.RestoreDirectory = true;

                DialogResult result = fileSaveFileDialog.ShowDialog();

                if (result != DialogResult.OK)
                    return;

                currentFileName = fileSaveFileDialog.FileName;
            }

            XMLDatabase database = new XMLDatabase();

            database.write(currentFileName, logSheets);
            updated = false;
        }

        private void PreferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PreferenceForm pref = new PreferenceForm();

            pref.ShowDialog();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;

            settings.Save();

            if (settings.autoReadSave && settings.autoFileName != "" && updated)
            {
                XMLDatabase database = new XMLDatabase();

                database.write(settings.autoFileName, logSheets);
                updated = false;
                Close();
                return;
            }

            if (updated)
            {
                SaveConfirmationForm confirmation = new SaveConfirmationForm();

                confirmation.ShowDialog();

                if (confirmation.DialogResult == DialogResult.OK)
                    fileSaveToolStripMenuItem_Click(this, null);
                else if (confirmation.DialogResult == DialogResult.Cancel)
                    return;

            }

            Close();
        }

        private int getLogSheetListViewIndex()
        {
            ListView.SelectedIndexCollection indices = logSheetListView.SelectedIndices;

            if (indices.Count <= 0)
                return -1;

            return indices[0];
        }

        private void receiveDateTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];

            sheet.ReceiveDate = receiveDateTextBox.Text;

            ListViewItem item = logSheetListView.Items[index];
            ListViewItem.ListViewSubItem subItem = item.SubItems[0];

            subItem.Text = receiveDateTextBox.Text;
            if (!noTextChange)
                updated = true;
        }

        private void radioStationTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];

            sheet.RadioStation = radioStationTextBox.Text;

            ListViewItem item = logSheetListView.Items[index];
            ListViewItem.ListViewSubItem subItem = item.SubItems[1];

            subItem.Text = radioStationTextBox.Text;
            if (!noTextChange)
                updated = true;
        }

        private void frequencyTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];

            sheet.Frequency = frequencyTextBox.Text;

            if (!noTextChange)
                updated = true;
        }

        private void languageTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];

            sheet.Language = languageTextBox.Text;

            if (!noTextChange)
                updated = true;
        }

        private void commentTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];

            sheet.Comment = commentTextBox.Text;

            if (!noTextChange)
                updated = true;
        }

        private int getReceiveContentsListViewIndex()
        {
            ListView.SelectedIndexCollection indices = receiveContentsListView.SelectedIndices;

            if (indices.Count <= 0)
                return -1;

            return indices[0];
        }

        private void timeTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getReceiveContentsListViewIndex();

            if (index < 0)
                return;

            int sheetIndex = getLogSheetListViewIndex();

            if (sheetIndex < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[sheetIndex];
            ReceiveContent content = (ReceiveContent)sheet.ReceiveContents[index];

            content.Time = timeTextBox.Text;

            ListViewItem item = receiveContentsListView.Items[index];
            ListViewItem.ListViewSubItem subItem = item.SubItems[0];

            subItem.Text = timeTextBox.Text;

            if (!noTextChange)
                updated = true;
        }

        private void contentTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getReceiveContentsListViewIndex();

            if (index < 0)
                return;

            int sheetIndex = getLogSheetListViewIndex();

            if (sheetIndex < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[sheetIndex];
            ReceiveContent content = (ReceiveContent)sheet.ReceiveContents[index];

            content.Content = contentTextBox.Text;

            ListViewItem item = receiveContentsListView.Items[index];
            ListViewItem.ListViewSubItem subItem = item.SubItems[1];

            subItem.Text = contentTextBox.Text;

            if (!noTextChange)
                updated = true;
        }

        private void codeTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = getReceiveContentsListViewIndex();

            if (index < 0)
                return;

            int sheetIndex = getLogSheetListViewIndex();

            if (sheetIndex < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[sheetIndex];
            ReceiveContent content = (ReceiveContent)sheet.ReceiveContents[index];

            content.Code = codeTextBox.Text;

            ListViewItem item = receiveContentsListView.Items[index];
            ListViewItem.ListViewSubItem subItem = item.SubItems[2];

            subItem.Text = codeTextBox.Text;

            if (!noTextChange)
                updated = true;
        }

        private void autoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;

            if (settings.autoReadSave)
            {
                settings.autoReadSave = false;
                settings.autoFileName = "";
                autoToolStripMenuItem.Checked = false;
            }
            else
            {
                settings.autoReadSave = true;
                settings.autoFileName = currentFileName;
                autoToolStripMenuItem.Checked = true;
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();

            dialog.Document = printDocument;

            DialogResult result = dialog.ShowDialog();

            if (result != DialogResult.OK)
                return;

            printDocument.Print();
        }

        private void receptionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];
            ReceptionReportForm form = new ReceptionReportForm();

            form.Sheet = sheet;
            form.Show();
        }

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int index = getLogSheetListViewIndex();

            if (index < 0)
                return;

            LogSheet sheet = (LogSheet)logSheets[index];
            ReceptionReport report = new ReceptionReport(sheet);

            report.draw(e);
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.ShowDialog();
        }

        private void printSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pageSetupDialog.Document = printDocument;
            pageSetupDialog.ShowDialog();
        }

        private void versionInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox dialog = new AboutBox();

            dialog.ShowDialog();
        }
    }
}
