namespace BCLLog
{
    partial class PreferenceForm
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
            this.reportLanguageLabel = new System.Windows.Forms.Label();
            this.reportLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.reportFontSizeLabel = new System.Windows.Forms.Label();
            this.reportFontSizeTextBox = new System.Windows.Forms.TextBox();
            this.englishFontNameLabel = new System.Windows.Forms.Label();
            this.englishFontNameTextBox = new System.Windows.Forms.TextBox();
            this.japaneseFontNameLabel = new System.Windows.Forms.Label();
            this.japaneseFontNameTextBox = new System.Windows.Forms.TextBox();
            this.receiverNameLabel = new System.Windows.Forms.Label();
            this.receiverNameTextBox = new System.Windows.Forms.TextBox();
            this.anntenaNameLabel = new System.Windows.Forms.Label();
            this.anntenaNameTextBox = new System.Windows.Forms.TextBox();
            this.e_NameLabel = new System.Windows.Forms.Label();
            this.e_NameTextBox = new System.Windows.Forms.TextBox();
            this.e_AddressLabel = new System.Windows.Forms.Label();
            this.e_AddressTextBox = new System.Windows.Forms.TextBox();
            this.e_AgeLabel = new System.Windows.Forms.Label();
            this.e_AgeTextBox = new System.Windows.Forms.TextBox();
            this.e_BirthdayLabel = new System.Windows.Forms.Label();
            this.e_BirthdayTextBox = new System.Windows.Forms.TextBox();
            this.e_OccupationLabel = new System.Windows.Forms.Label();
            this.e_OccupationTextBox = new System.Windows.Forms.TextBox();
            this.j_NameLabel = new System.Windows.Forms.Label();
            this.j_NameTextBox = new System.Windows.Forms.TextBox();
            this.j_AddressLabel = new System.Windows.Forms.Label();
            this.j_AddressTextBox = new System.Windows.Forms.TextBox();
            this.j_AgeLabel = new System.Windows.Forms.Label();
            this.j_AgeTextBox = new System.Windows.Forms.TextBox();
            this.j_BirthdayLabel = new System.Windows.Forms.Label();
            this.j_BirthdayTextBox = new System.Windows.Forms.TextBox();
            this.j_OccupationLabel = new System.Windows.Forms.Label();
            this.j_OccupationTextBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // reportLanguageLabel
            // 
            this.reportLanguageLabel.AutoSize = true;
            this.reportLanguageLabel.Location = new System.Drawing.Point(12, 16);
            this.reportLanguageLabel.Name = "reportLanguageLabel";
            this.reportLanguageLabel.Size = new System.Drawing.Size(83, 12);
            this.reportLanguageLabel.TabIndex = 0;
            this.reportLanguageLabel.Text = "報告書の言語:";
            // 
            // reportLanguageComboBox
            // 
            this.reportLanguageComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::BCLLog.Properties.Settings.Default, "reportLanguage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.reportLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportLanguageComboBox.FormattingEnabled = true;
            this.reportLanguageComboBox.Items.AddRange(new object[] {
            "英語",
            "日本語"});
            this.reportLanguageComboBox.Location = new System.Drawing.Point(110, 13);
            this.reportLanguageComboBox.Name = "reportLanguageComboBox";
            this.reportLanguageComboBox.Size = new System.Drawing.Size(100, 20);
            this.reportLanguageComboBox.TabIndex = 1;
            // 
            // reportFontSizeLabel
            // 
            this.reportFontSizeLabel.AutoSize = true;
            this.reportFontSizeLabel.Location = new System.Drawing.Point(12, 42);
            this.reportFontSizeLabel.Name = "reportFontSizeLabel";
            this.reportFontSizeLabel.Size = new System.Drawing.Size(48, 12);
            this.reportFontSizeLabel.TabIndex = 2;
            this.reportFontSizeLabel.Text = "文字サイズ:";
            // 
            // reportFontSizeTextBox
            // 
            this.reportFontSizeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "reportFontSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.reportFontSizeTextBox.Location = new System.Drawing.Point(110, 39);
            this.reportFontSizeTextBox.Name = "reportFontSizeTextBox";
            this.reportFontSizeTextBox.Size = new System.Drawing.Size(180, 19);
            this.reportFontSizeTextBox.TabIndex = 3;
            // 
            // englishFontNameLabel
            // 
            this.englishFontNameLabel.AutoSize = true;
            this.englishFontNameLabel.Location = new System.Drawing.Point(12, 68);
            this.englishFontNameLabel.Name = "englishFontNameLabel";
            this.englishFontNameLabel.Size = new System.Drawing.Size(56, 12);
            this.englishFontNameLabel.TabIndex = 4;
            this.englishFontNameLabel.Text = "英文フォント:";
            // 
            // englishFontNameTextBox
            // 
            this.englishFontNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "englishFontName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.englishFontNameTextBox.Location = new System.Drawing.Point(110, 65);
            this.englishFontNameTextBox.Name = "englishFontNameTextBox";
            this.englishFontNameTextBox.Size = new System.Drawing.Size(180, 19);
            this.englishFontNameTextBox.TabIndex = 5;
            // 
            // japaneseFontNameLabel
            // 
            this.japaneseFontNameLabel.AutoSize = true;
            this.japaneseFontNameLabel.Location = new System.Drawing.Point(12, 94);
            this.japaneseFontNameLabel.Name = "japaneseFontNameLabel";
            this.japaneseFontNameLabel.Size = new System.Drawing.Size(56, 12);
            this.japaneseFontNameLabel.TabIndex = 6;
            this.japaneseFontNameLabel.Text = "和文フォント:";
            // 
            // japaneseFontNameTextBox
            // 
            this.japaneseFontNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "japaneseFontName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.japaneseFontNameTextBox.Location = new System.Drawing.Point(110, 91);
            this.japaneseFontNameTextBox.Name = "japaneseFontNameTextBox";
            this.japaneseFontNameTextBox.Size = new System.Drawing.Size(180, 19);
            this.japaneseFontNameTextBox.TabIndex = 7;
            // 
            // receiverNameLabel
            // 
            this.receiverNameLabel.AutoSize = true;
            this.receiverNameLabel.Location = new System.Drawing.Point(12, 120);
            this.receiverNameLabel.Name = "receiverNameLabel";
            this.receiverNameLabel.Size = new System.Drawing.Size(32, 12);
            this.receiverNameLabel.TabIndex = 8;
            this.receiverNameLabel.Text = "受信機:";
            // 
            // receiverNameTextBox
            // 
            this.receiverNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "receiverName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.receiverNameTextBox.Location = new System.Drawing.Point(110, 117);
            this.receiverNameTextBox.Name = "receiverNameTextBox";
            this.receiverNameTextBox.Size = new System.Drawing.Size(180, 19);
            this.receiverNameTextBox.TabIndex = 9;
            // 
            // anntenaNameLabel
            // 
            this.anntenaNameLabel.AutoSize = true;
            this.anntenaNameLabel.Location = new System.Drawing.Point(12, 146);
            this.anntenaNameLabel.Name = "anntenaNameLabel";
            this.anntenaNameLabel.Size = new System.Drawing.Size(40, 12);
            this.anntenaNameLabel.TabIndex = 10;
            this.anntenaNameLabel.Text = "アンテナ:";
            // 
            // anntenaNameTextBox
            // 
            this.anntenaNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "anntenaName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.anntenaNameTextBox.Location = new System.Drawing.Point(110, 143);
            this.anntenaNameTextBox.Name = "anntenaNameTextBox";
            this.anntenaNameTextBox.Size = new System.Drawing.Size(180, 19);
            this.anntenaNameTextBox.TabIndex = 11;
            // 
            // e_NameLabel
            // 
            this.e_NameLabel.AutoSize = true;
            this.e_NameLabel.Location = new System.Drawing.Point(12, 172);
            this.e_NameLabel.Name = "e_NameLabel";
            this.e_NameLabel.Size = new System.Drawing.Size(40, 12);
            this.e_NameLabel.TabIndex = 12;
            this.e_NameLabel.Text = "Name:";
            // 
            // e_NameTextBox
            // 
            this.e_NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "e_Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.e_NameTextBox.Location = new System.Drawing.Point(110, 169);
            this.e_NameTextBox.Name = "e_NameTextBox";
            this.e_NameTextBox.Size = new System.Drawing.Size(180, 19);
            this.e_NameTextBox.TabIndex = 13;
            // 
            // e_AddressLabel
            // 
            this.e_AddressLabel.AutoSize = true;
            this.e_AddressLabel.Location = new System.Drawing.Point(12, 198);
            this.e_AddressLabel.Name = "e_AddressLabel";
            this.e_AddressLabel.Size = new System.Drawing.Size(64, 12);
            this.e_AddressLabel.TabIndex = 14;
            this.e_AddressLabel.Text = "Address:";
            // 
            // e_AddressTextBox
            // 
            this.e_AddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "e_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.e_AddressTextBox.Location = new System.Drawing.Point(110, 195);
            this.e_AddressTextBox.Name = "e_AddressTextBox";
            this.e_AddressTextBox.Size = new System.Drawing.Size(180, 19);
            this.e_AddressTextBox.TabIndex = 15;
            // 
            // e_AgeLabel
            // 
            this.e_AgeLabel.AutoSize = true;
            this.e_AgeLabel.Location = new System.Drawing.Point(12, 224);
            this.e_AgeLabel.Name = "e_AgeLabel";
            this.e_AgeLabel.Size = new System.Drawing.Size(32, 12);
            this.e_AgeLabel.TabIndex = 16;
            this.e_AgeLabel.Text = "Age:";
            // 
            // e_AgeTextBox
            // 
            this.e_AgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "e_Age", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.e_AgeTextBox.Location = new System.Drawing.Point(110, 221);
            this.e_AgeTextBox.Name = "e_AgeTextBox";
            this.e_AgeTextBox.Size = new System.Drawing.Size(180, 19);
            this.e_AgeTextBox.TabIndex = 17;
            // 
            // e_BirthdayLabel
            // 
            this.e_BirthdayLabel.AutoSize = true;
            this.e_BirthdayLabel.Location = new System.Drawing.Point(12, 250);
            this.e_BirthdayLabel.Name = "e_BirthdayLabel";
            this.e_BirthdayLabel.Size = new System.Drawing.Size(112, 12);
            this.e_BirthdayLabel.TabIndex = 18;
            this.e_BirthdayLabel.Text = "Date of birth:";
            // 
            // e_BirthdayTextBox
            // 
            this.e_BirthdayTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "e_Birthday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.e_BirthdayTextBox.Location = new System.Drawing.Point(110, 247);
            this.e_BirthdayTextBox.Name = "e_BirthdayTextBox";
            this.e_BirthdayTextBox.Size = new System.Drawing.Size(180, 19);
            this.e_BirthdayTextBox.TabIndex = 19;
            // 
            // e_OccupationLabel
            // 
            this.e_OccupationLabel.AutoSize = true;
            this.e_OccupationLabel.Location = new System.Drawing.Point(12, 276);
            this.e_OccupationLabel.Name = "e_OccupationLabel";
            this.e_OccupationLabel.Size = new System.Drawing.Size(88, 12);
            this.e_OccupationLabel.TabIndex = 20;
            this.e_OccupationLabel.Text = "Occupation:";
            // 
            // e_OccupationTextBox
            // 
            this.e_OccupationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "e_Occupation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.e_OccupationTextBox.Location = new System.Drawing.Point(110, 273);
            this.e_OccupationTextBox.Name = "e_OccupationTextBox";
            this.e_OccupationTextBox.Size = new System.Drawing.Size(180, 19);
            this.e_OccupationTextBox.TabIndex = 21;
            // 
            // j_NameLabel
            // 
            this.j_NameLabel.AutoSize = true;
            this.j_NameLabel.Location = new System.Drawing.Point(312, 172);
            this.j_NameLabel.Name = "j_NameLabel";
            this.j_NameLabel.Size = new System.Drawing.Size(24, 12);
            this.j_NameLabel.TabIndex = 22;
            this.j_NameLabel.Text = "名前:";
            // 
            // j_NameTextBox
            // 
            this.j_NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "j_Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.j_NameTextBox.Location = new System.Drawing.Point(410, 169);
            this.j_NameTextBox.Name = "j_NameTextBox";
            this.j_NameTextBox.Size = new System.Drawing.Size(180, 19);
            this.j_NameTextBox.TabIndex = 23;
            // 
            // j_AddressLabel
            // 
            this.j_AddressLabel.AutoSize = true;
            this.j_AddressLabel.Location = new System.Drawing.Point(312, 198);
            this.j_AddressLabel.Name = "j_AddressLabel";
            this.j_AddressLabel.Size = new System.Drawing.Size(24, 12);
            this.j_AddressLabel.TabIndex = 24;
            this.j_AddressLabel.Text = "住所:";
            // 
            // j_AddressTextBox
            // 
            this.j_AddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "j_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.j_AddressTextBox.Location = new System.Drawing.Point(410, 195);
            this.j_AddressTextBox.Name = "j_AddressTextBox";
            this.j_AddressTextBox.Size = new System.Drawing.Size(180, 19);
            this.j_AddressTextBox.TabIndex = 25;
            // 
            // j_AgeLabel
            // 
            this.j_AgeLabel.AutoSize = true;
            this.j_AgeLabel.Location = new System.Drawing.Point(312, 224);
            this.j_AgeLabel.Name = "j_AgeLabel";
            this.j_AgeLabel.Size = new System.Drawing.Size(24, 12);
            this.j_AgeLabel.TabIndex = 26;
            this.j_AgeLabel.Text = "年齢:";
            // 
            // j_AgeTextBox
            // 
            this.j_AgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "j_Age", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.j_AgeTextBox.Location = new System.Drawing.Point(410, 221);
            this.j_AgeTextBox.Name = "j_AgeTextBox";
            this.j_AgeTextBox.Size = new System.Drawing.Size(180, 19);
            this.j_AgeTextBox.TabIndex = 27;
            // 
            // j_BirthdayLabel
            // 
            this.j_BirthdayLabel.AutoSize = true;
            this.j_BirthdayLabel.Location = new System.Drawing.Point(312, 250);
            this.j_BirthdayLabel.Name = "j_BirthdayLabel";
            this.j_BirthdayLabel.Size = new System.Drawing.Size(32, 12);
            this.j_BirthdayLabel.TabIndex = 28;
            this.j_BirthdayLabel.Text = "誕生日:";
            // 
            // j_BirthdayTextBox
            // 
            this.j_BirthdayTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "j_Birthday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.j_BirthdayTextBox.Location = new System.Drawing.Point(410, 247);
            this.j_BirthdayTextBox.Name = "j_BirthdayTextBox";
            this.j_BirthdayTextBox.Size = new System.Drawing.Size(180, 19);
            this.j_BirthdayTextBox.TabIndex = 29;
            // 
            // j_OccupationLabel
            // 
            this.j_OccupationLabel.AutoSize = true;
            this.j_OccupationLabel.Location = new System.Drawing.Point(312, 276);
            this.j_OccupationLabel.Name = "j_OccupationLabel";
            this.j_OccupationLabel.Size = new System.Drawing.Size(24, 12);
            this.j_OccupationLabel.TabIndex = 30;
            this.j_OccupationLabel.Text = "職業:";
            // 
            // j_OccupationTextBox
            // 
            this.j_OccupationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BCLLog.Properties.Settings.Default, "j_Occupation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.j_OccupationTextBox.Location = new System.Drawing.Point(410, 273);
            this.j_OccupationTextBox.Name = "j_OccupationTextBox";
            this.j_OccupationTextBox.Size = new System.Drawing.Size(180, 19);
            this.j_OccupationTextBox.TabIndex = 31;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(517, 305);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 32;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // PreferenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 340);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.j_OccupationTextBox);
            this.Controls.Add(this.j_OccupationLabel);
            this.Controls.Add(this.j_BirthdayTextBox);
            this.Controls.Add(this.j_BirthdayLabel);
            this.Controls.Add(this.j_AgeTextBox);
            this.Controls.Add(this.j_AgeLabel);
            this.Controls.Add(this.j_AddressTextBox);
            this.Controls.Add(this.j_AddressLabel);
            this.Controls.Add(this.j_NameTextBox);
            this.Controls.Add(this.j_NameLabel);
            this.Controls.Add(this.e_OccupationTextBox);
            this.Controls.Add(this.e_OccupationLabel);
            this.Controls.Add(this.e_BirthdayTextBox);
            this.Controls.Add(this.e_BirthdayLabel);
            this.Controls.Add(this.e_AgeTextBox);
            this.Controls.Add(this.e_AgeLabel);
            this.Controls.Add(this.e_AddressTextBox);
            this.Controls.Add(this.e_AddressLabel);
            this.Controls.Add(this.e_NameTextBox);
            this.Controls.Add(this.e_NameLabel);
            this.Controls.Add(this.anntenaNameTextBox);
            this.Controls.Add(this.anntenaNameLabel);
            this.Controls.Add(this.receiverNameTextBox);
            this.Controls.Add(this.receiverNameLabel);
            this.Controls.Add(this.japaneseFontNameTextBox);
            this.Controls.Add(this.japaneseFontNameLabel);
            this.Controls.Add(this.englishFontNameTextBox);
            this.Controls.Add(this.englishFontNameLabel);
            this.Controls.Add(this.reportFontSizeTextBox);
            this.Controls.Add(this.reportFontSizeLabel);
            this.Controls.Add(this.reportLanguageComboBox);
            this.Controls.Add(this.reportLanguageLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreferenceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "環境設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label reportLanguageLabel;
        private System.Windows.Forms.ComboBox reportLanguageComboBox;
        private System.Windows.Forms.Label reportFontSizeLabel;
        private System.Windows.Forms.TextBox reportFontSizeTextBox;
        private System.Windows.Forms.Label englishFontNameLabel;
        private System.Windows.Forms.TextBox englishFontNameTextBox;
        private System.Windows.Forms.Label japaneseFontNameLabel;
        private System.Windows.Forms.TextBox japaneseFontNameTextBox;
        private System.Windows.Forms.Label receiverNameLabel;
        private System.Windows.Forms.TextBox receiverNameTextBox;
        private System.Windows.Forms.Label anntenaNameLabel;
        private System.Windows.Forms.TextBox anntenaNameTextBox;
        private System.Windows.Forms.Label e_NameLabel;
        private System.Windows.Forms.TextBox e_NameTextBox;
        private System.Windows.Forms.Label e_AddressLabel;
        private System.Windows.Forms.TextBox e_AddressTextBox;
        private System.Windows.Forms.Label e_AgeLabel;
        private System.Windows.Forms.TextBox e_AgeTextBox;
        private System.Windows.Forms.Label e_BirthdayLabel;
        private System.Windows.Forms.TextBox e_BirthdayTextBox;
        private System.Windows.Forms.Label e_OccupationLabel;
        private System.Windows.Forms.TextBox e_OccupationTextBox;
        private System.Windows.Forms.Label j_NameLabel;
        private System.Windows.Forms.TextBox j_NameTextBox;
        private System.Windows.Forms.Label j_AddressLabel;
        private System.Windows.Forms.TextBox j_AddressTextBox;
        private System.Windows.Forms.Label j_AgeLabel;
        private System.Windows.Forms.TextBox j_AgeTextBox;
        private System.Windows.Forms.Label j_BirthdayLabel;
        private System.Windows.Forms.TextBox j_BirthdayTextBox;
        private System.Windows.Forms.Label j_OccupationLabel;
        private System.Windows.Forms.TextBox j_OccupationTextBox;
        private System.Windows.Forms.Button OKButton;
    }
}
