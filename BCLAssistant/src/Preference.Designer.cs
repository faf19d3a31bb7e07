namespace BCLAssistant
{
    partial class Preference
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.xmlURLTextBox = new System.Windows.Forms.TextBox();
            this.openFileButton = new System.Windows.Forms.Button();
            this.convertUTCToJSTCheckBox = new System.Windows.Forms.CheckBox();
            this.soundOnCheckBox = new System.Windows.Forms.CheckBox();
            this.autoNearTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.selectOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.OKButton = new System.Windows.Forms.Button();
            this.soundTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.soundFileButton = new System.Windows.Forms.Button();
            this.nearTimeTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.soundOnTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // xmlURLTextBox
            // 
            this.xmlURLTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLAssistant.Properties.Settings.Default, "XMLURLName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xmlURLTextBox.Location = new System.Drawing.Point(86, 13);
            this.xmlURLTextBox.Name = "xmlURLTextBox";
            this.xmlURLTextBox.Size = new System.Drawing.Size(252, 19);
            this.xmlURLTextBox.TabIndex = 0;
            this.xmlURLTextBox.Text = global::BCLAssistant.Properties.Settings.Default.XMLURLName;
            // 
            // openFileButton
            // 
            this.openFileButton.Location = new System.Drawing.Point(347, 11);
            this.openFileButton.Name = "openFileButton";
            this.openFileButton.Size = new System.Drawing.Size(75, 23);
            this.openFileButton.TabIndex = 1;
            this.openFileButton.Text = "ファイル選択";
            this.openFileButton.UseVisualStyleBackColor = true;
            this.openFileButton.Click += new System.EventHandler(this.openFileButton_Click);
            // 
            // convertUTCToJSTCheckBox
            // 
            this.convertUTCToJSTCheckBox.AutoSize = true;
            this.convertUTCToJSTCheckBox.Checked = global::BCLAssistant.Properties.Settings.Default.convertUTCToJST;
            this.convertUTCToJSTCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.convertUTCToJSTCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BCLAssistant.Properties.Settings.Default, "convertUTCToJST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.convertUTCToJSTCheckBox.Location = new System.Drawing.Point(13, 39);
            this.convertUTCToJSTCheckBox.Name = "convertUTCToJSTCheckBox";
            this.convertUTCToJSTCheckBox.Size = new System.Drawing.Size(110, 16);
            this.convertUTCToJSTCheckBox.TabIndex = 2;
            this.convertUTCToJSTCheckBox.Text = "UTCをJSTに変換";
            this.convertUTCToJSTCheckBox.UseVisualStyleBackColor = true;
            // 
            // soundOnCheckBox
            // 
            this.soundOnCheckBox.AutoSize = true;
            this.soundOnCheckBox.Checked = global::BCLAssistant.Properties.Settings.Default.soundOn;
            this.soundOnCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BCLAssistant.Properties.Settings.Default, "soundOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.soundOnCheckBox.Location = new System.Drawing.Point(13, 86);
            this.soundOnCheckBox.Name = "soundOnCheckBox";
            this.soundOnCheckBox.Size = new System.Drawing.Size(72, 16);
            this.soundOnCheckBox.TabIndex = 3;
            this.soundOnCheckBox.Text = "放送開始";
            this.soundOnCheckBox.UseVisualStyleBackColor = true;
            this.soundOnCheckBox.CheckedChanged += new System.EventHandler(this.soundOnCheckBox_CheckedChanged);
            // 
            // autoNearTimeCheckBox
            // 
            this.autoNearTimeCheckBox.AutoSize = true;
            this.autoNearTimeCheckBox.Checked = global::BCLAssistant.Properties.Settings.Default.autoNearTime;
            this.autoNearTimeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BCLAssistant.Properties.Settings.Default, "autoNearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoNearTimeCheckBox.Location = new System.Drawing.Point(13, 61);
            this.autoNearTimeCheckBox.Name = "autoNearTimeCheckBox";
            this.autoNearTimeCheckBox.Size = new System.Drawing.Size(150, 16);
            this.autoNearTimeCheckBox.TabIndex = 4;
            this.autoNearTimeCheckBox.Text = "Near Timeを自動的に行う";
            this.autoNearTimeCheckBox.UseVisualStyleBackColor = true;
            this.autoNearTimeCheckBox.CheckedChanged += new System.EventHandler(this.autoNearTimeCheckBox_CheckedChanged);
            // 
            // selectOpenFileDialog
            // 
            this.selectOpenFileDialog.FileName = "openFileDialog1";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(347, 145);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // soundTextBox
            // 
            this.soundTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLAssistant.Properties.Settings.Default, "soundFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.soundTextBox.Location = new System.Drawing.Point(86, 110);
            this.soundTextBox.Name = "soundTextBox";
            this.soundTextBox.Size = new System.Drawing.Size(252, 19);
            this.soundTextBox.TabIndex = 6;
            this.soundTextBox.Text = global::BCLAssistant.Properties.Settings.Default.soundFile;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "サウンド:";
            // 
            // soundFileButton
            // 
            this.soundFileButton.Location = new System.Drawing.Point(347, 108);
            this.soundFileButton.Name = "soundFileButton";
            this.soundFileButton.Size = new System.Drawing.Size(75, 23);
            this.soundFileButton.TabIndex = 8;
            this.soundFileButton.Text = "サウンド選択";
            this.soundFileButton.UseVisualStyleBackColor = true;
            this.soundFileButton.Click += new System.EventHandler(this.soundFileButton_Click);
            // 
            // nearTimeTextBox
            // 
            this.nearTimeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLAssistant.Properties.Settings.Default, "nearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nearTimeTextBox.Location = new System.Drawing.Point(253, 59);
            this.nearTimeTextBox.MaxLength = 2;
            this.nearTimeTextBox.Name = "nearTimeTextBox";
            this.nearTimeTextBox.Size = new System.Drawing.Size(48, 19);
            this.nearTimeTextBox.TabIndex = 9;
            this.nearTimeTextBox.Text = global::BCLAssistant.Properties.Settings.Default.nearTime;
            this.nearTimeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "分後";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "データベース:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(179, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "放送開始から";
            // 
            // soundOnTextBox
            // 
            this.soundOnTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLAssistant.Properties.Settings.Default, "soundOnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.soundOnTextBox.Location = new System.Drawing.Point(86, 83);
            this.soundOnTextBox.Name = "soundOnTextBox";
            this.soundOnTextBox.Size = new System.Drawing.Size(49, 19);
            this.soundOnTextBox.TabIndex = 13;
            this.soundOnTextBox.Text = global::BCLAssistant.Properties.Settings.Default.soundOnTime;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(142, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "分間にサウンドを鳴らす";
            // 
            // Preference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 182);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.soundOnTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nearTimeTextBox);
            this.Controls.Add(this.soundFileButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.soundTextBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.autoNearTimeCheckBox);
            this.Controls.Add(this.soundOnCheckBox);
            this.Controls.Add(this.convertUTCToJSTCheckBox);
            this.Controls.Add(this.openFileButton);
            this.Controls.Add(this.xmlURLTextBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "環境設定";
            this.Load += new System.EventHandler(this.Preference_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox xmlURLTextBox;
        private System.Windows.Forms.Button openFileButton;
        private System.Windows.Forms.CheckBox convertUTCToJSTCheckBox;
        private System.Windows.Forms.CheckBox soundOnCheckBox;
        private System.Windows.Forms.CheckBox autoNearTimeCheckBox;
        private System.Windows.Forms.OpenFileDialog selectOpenFileDialog;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TextBox soundTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button soundFileButton;
        private System.Windows.Forms.TextBox nearTimeTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox soundOnTextBox;
        private System.Windows.Forms.Label label5;
    }
}
