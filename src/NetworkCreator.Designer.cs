namespace MT4Trainer
{
    partial class NetworkCreator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.NetworkInfoGroup = new System.Windows.Forms.GroupBox();
            this.ValidateNetworkButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.OutputActivationFunction = new System.Windows.Forms.ComboBox();
            this.ActivationFunctionLabel = new System.Windows.Forms.Label();
            this.ActivationFunctionComboBox = new System.Windows.Forms.ComboBox();
            this.OutputCountTxtBox = new System.Windows.Forms.TextBox();
            this.HiddenCount2TxtBox = new System.Windows.Forms.TextBox();
            this.HiddenCountTxtBox = new System.Windows.Forms.TextBox();
            this.InputCountTxtBox = new System.Windows.Forms.TextBox();
            this.OutputCountLabel = new System.Windows.Forms.Label();
            this.Hidden2Label = new System.Windows.Forms.Label();
            this.Hidden1Label = new System.Windows.Forms.Label();
            this.InputCountLabel = new System.Windows.Forms.Label();
            this.NetworkTypeLabel = new System.Windows.Forms.Label();
            this.NetworkTypeComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LoadNetworkButton = new System.Windows.Forms.ToolStripButton();
            this.SaveNetworkButton = new System.Windows.Forms.ToolStripButton();
            this.SendToMainButton = new System.Windows.Forms.ToolStripButton();
            this.ExitPassButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.NetworkInfoGroup.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.NetworkInfoGroup);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(790, 426);
            this.splitContainer1.SplitterDistance = 310;
            this.splitContainer1.TabIndex = 0;
            // 
            // NetworkInfoGroup
            // 
            this.NetworkInfoGroup.Controls.Add(this.ExitPassButton);
            this.NetworkInfoGroup.Controls.Add(this.ValidateNetworkButton);
            this.NetworkInfoGroup.Controls.Add(this.label1);
            this.NetworkInfoGroup.Controls.Add(this.OutputActivationFunction);
            this.NetworkInfoGroup.Controls.Add(this.ActivationFunctionLabel);
            this.NetworkInfoGroup.Controls.Add(this.ActivationFunctionComboBox);
            this.NetworkInfoGroup.Controls.Add(this.OutputCountTxtBox);
            this.NetworkInfoGroup.Controls.Add(this.HiddenCount2TxtBox);
            this.NetworkInfoGroup.Controls.Add(this.HiddenCountTxtBox);
            this.NetworkInfoGroup.Controls.Add(this.InputCountTxtBox);
            this.NetworkInfoGroup.Controls.Add(this.OutputCountLabel);
            this.NetworkInfoGroup.Controls.Add(this.Hidden2Label);
            this.NetworkInfoGroup.Controls.Add(this.Hidden1Label);
            this.NetworkInfoGroup.Controls.Add(this.InputCountLabel);
            this.NetworkInfoGroup.Controls.Add(this.NetworkTypeLabel);
            this.NetworkInfoGroup.Controls.Add(this.NetworkTypeComboBox);
            this.NetworkInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NetworkInfoGroup.Location = new System.Drawing.Point(0, 0);
            this.NetworkInfoGroup.Name = "NetworkInfoGroup";
            this.NetworkInfoGroup.Size = new System.Drawing.Size(310, 426);
            this.NetworkInfoGroup.TabIndex = 1;
            this.NetworkInfoGroup.TabStop = false;
            this.NetworkInfoGroup.Text = "Network infos";
            // 
            // ValidateNetworkButton
            // 
            this.ValidateNetworkButton.Location = new System.Drawing.Point(123, 378);
            this.ValidateNetworkButton.Name = "ValidateNetworkButton";
            this.ValidateNetworkButton.Size = new System.Drawing.Size(181, 36);
            this.ValidateNetworkButton.TabIndex = 14;
            this.ValidateNetworkButton.Text = "Validate";
            this.ValidateNetworkButton.UseVisualStyleBackColor = true;
            this.ValidateNetworkButton.Click += new System.EventHandler(this.ValidateNetworkButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "ActivationFunction 2";
            // 
            // OutputActivationFunction
            // 
            this.OutputActivationFunction.FormattingEnabled = true;
            this.OutputActivationFunction.Items.AddRange(new object[] {
            "ActivationBiPolar",
            "ActivationCompetitve",
            "ActivationElliot",
            "ActivationElliotSymmetric",
            "ActivationGaussion",
            "ActivationLinear",
            "ActivationLOG",
            "ActivationRamp",
            "ActivationSigmoid",
            "ActivationSIN",
            "ActivationSoftMax",
            "ActivationStep",
            "ActivationTANH",
            "ActivationOpenCL"});
            this.OutputActivationFunction.Location = new System.Drawing.Point(123, 331);
            this.OutputActivationFunction.Name = "OutputActivationFunction";
            this.OutputActivationFunction.Size = new System.Drawing.Size(181, 21);
            this.OutputActivationFunction.TabIndex = 12;
            // 
            // ActivationFunctionLabel
            // 
            this.ActivationFunctionLabel.AutoSize = true;
            this.ActivationFunctionLabel.Location = new System.Drawing.Point(12, 283);
            this.ActivationFunctionLabel.Name = "ActivationFunctionLabel";
            this.ActivationFunctionLabel.Size = new System.Drawing.Size(95, 13);
            this.ActivationFunctionLabel.TabIndex = 11;
            this.ActivationFunctionLabel.Text = "ActivationFunction";
            // 
            // ActivationFunctionComboBox
            // 
            this.ActivationFunctionComboBox.FormattingEnabled = true;
            this.ActivationFunctionComboBox.Items.AddRange(new object[] {
            "ActivationBiPolar",
            "ActivationCompetitve",
            "ActivationElliot",
            "ActivationElliotSymmetric",
            "ActivationGaussion",
            "ActivationLinear",
            "ActivationLOG",
            "ActivationRamp",
            "ActivationSigmoid",
            "ActivationSIN",
            "ActivationSoftMax",
            "ActivationStep",
            "ActivationTANH",
            "ActivationOpenCL"});
            this.ActivationFunctionComboBox.Location = new System.Drawing.Point(123, 280);
            this.ActivationFunctionComboBox.Name = "ActivationFunctionComboBox";
            this.ActivationFunctionComboBox.Size = new System.Drawing.Size(181, 21);
            this.ActivationFunctionComboBox.TabIndex = 10;
            // 
            // OutputCountTxtBox
            // 
            this.OutputCountTxtBox.Location = new System.Drawing.Point(123, 229);
            this.OutputCountTxtBox.Name = "OutputCountTxtBox";
            this.OutputCountTxtBox.Size = new System.Drawing.Size(181, 20);
            this.OutputCountTxtBox.TabIndex = 9;
            this.OutputCountTxtBox.Text = "1";
            // 
            // HiddenCount2TxtBox
            // 
            this.HiddenCount2TxtBox.Location = new System.Drawing.Point(123, 181);
            this.HiddenCount2TxtBox.Name = "HiddenCount2TxtBox";
            this.HiddenCount2TxtBox.Size = new System.Drawing.Size(181, 20);
            this.HiddenCount2TxtBox.TabIndex = 8;
            this.HiddenCount2TxtBox.Text = "1";
            // 
            // HiddenCountTxtBox
            // 
            this.HiddenCountTxtBox.Location = new System.Drawing.Point(123, 133);
            this.HiddenCountTxtBox.Name = "HiddenCountTxtBox";
            this.HiddenCountTxtBox.Size = new System.Drawing.Size(181, 20);
            this.HiddenCountTxtBox.TabIndex = 7;
            // 
            // InputCountTxtBox
            // 
            this.InputCountTxtBox.Location = new System.Drawing.Point(123, 80);
            this.InputCountTxtBox.Name = "InputCountTxtBox";
            this.InputCountTxtBox.Size = new System.Drawing.Size(181, 20);
            this.InputCountTxtBox.TabIndex = 6;
            // 
            // OutputCountLabel
            // 
            this.OutputCountLabel.AutoSize = true;
            this.OutputCountLabel.Location = new System.Drawing.Point(12, 232);
            this.OutputCountLabel.Name = "OutputCountLabel";
            this.OutputCountLabel.Size = new System.Drawing.Size(70, 13);
            this.OutputCountLabel.TabIndex = 5;
            this.OutputCountLabel.Text = "Output Count";
            // 
            // Hidden2Label
            // 
            this.Hidden2Label.AutoSize = true;
            this.Hidden2Label.Location = new System.Drawing.Point(12, 184);
            this.Hidden2Label.Name = "Hidden2Label";
            this.Hidden2Label.Size = new System.Drawing.Size(80, 13);
            this.Hidden2Label.TabIndex = 4;
            this.Hidden2Label.Text = "Hidden 2 count";
            // 
            // Hidden1Label
            // 
            this.Hidden1Label.AutoSize = true;
            this.Hidden1Label.Location = new System.Drawing.Point(12, 136);
            this.Hidden1Label.Name = "Hidden1Label";
            this.Hidden1Label.Size = new System.Drawing.Size(50, 13);
            this.Hidden1Label.TabIndex = 3;
            this.Hidden1Label.Text = "Hidden 1";
            // 
            // InputCountLabel
            // 
            this.InputCountLabel.AutoSize = true;
            this.InputCountLabel.Location = new System.Drawing.Point(12, 88);
            this.InputCountLabel.Name = "InputCountLabel";
            this.InputCountLabel.Size = new System.Drawing.Size(61, 13);
            this.InputCountLabel.TabIndex = 2;
            this.InputCountLabel.Text = "Input count";
            // 
            // NetworkTypeLabel
            // 
            this.NetworkTypeLabel.AutoSize = true;
            this.NetworkTypeLabel.Location = new System.Drawing.Point(12, 40);
            this.NetworkTypeLabel.Name = "NetworkTypeLabel";
            this.NetworkTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.NetworkTypeLabel.TabIndex = 1;
            this.NetworkTypeLabel.Text = "Network Type";
            // 
            // NetworkTypeComboBox
            // 
            this.NetworkTypeComboBox.FormattingEnabled = true;
            this.NetworkTypeComboBox.Location = new System.Drawing.Point(123, 37);
            this.NetworkTypeComboBox.Name = "NetworkTypeComboBox";
            this.NetworkTypeComboBox.Size = new System.Drawing.Size(181, 21);
            this.NetworkTypeComboBox.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.richTextBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(476, 368);
            this.panel2.TabIndex = 1;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(476, 368);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 58);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadNetworkButton,
            this.SaveNetworkButton,
            this.SendToMainButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(476, 58);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LoadNetworkButton
            // 
            this.LoadNetworkButton.CheckOnClick = true;
            this.LoadNetworkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LoadNetworkButton.Image = global::MT4Trainer.Properties.Resources.Load;
            this.LoadNetworkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LoadNetworkButton.Name = "LoadNetworkButton";
            this.LoadNetworkButton.Size = new System.Drawing.Size(23, 55);
            this.LoadNetworkButton.Text = "Load network";
            this.LoadNetworkButton.ToolTipText = "Load network from file";
            this.LoadNetworkButton.Click += new System.EventHandler(this.LoadNetworkButton_Click);
            // 
            // SaveNetworkButton
            // 
            this.SaveNetworkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveNetworkButton.Image = global::MT4Trainer.Properties.Resources.Save;
            this.SaveNetworkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveNetworkButton.Name = "SaveNetworkButton";
            this.SaveNetworkButton.Size = new System.Drawing.Size(23, 55);
            this.SaveNetworkButton.Text = "Save network";
            this.SaveNetworkButton.ToolTipText = "Save network to file";
            this.SaveNetworkButton.Click += new System.EventHandler(this.SaveNetworkButton_Click);
            // 
            // SendToMainButton
            // 
            this.SendToMainButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SendToMainButton.Image = global::MT4Trainer.Properties.Resources._45_small;
            this.SendToMainButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SendToMainButton.Name = "SendToMainButton";
            this.SendToMainButton.Size = new System.Drawing.Size(23, 55);
            this.SendToMainButton.Text = "Send to main";
            this.SendToMainButton.ToolTipText = "Send to main, place this network on the memory for further use";
            this.SendToMainButton.Click += new System.EventHandler(this.SendToMainButton_Click);
            // 
            // ExitPassButton
            // 
            this.ExitPassButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ExitPassButton.Location = new System.Drawing.Point(4, 378);
            this.ExitPassButton.Name = "ExitPassButton";
            this.ExitPassButton.Size = new System.Drawing.Size(88, 36);
            this.ExitPassButton.TabIndex = 15;
            this.ExitPassButton.Text = "Exit Pass";
            this.ExitPassButton.UseVisualStyleBackColor = true;
            this.ExitPassButton.Click += new System.EventHandler(this.ExitPassButton_Click);
            // 
            // NetworkCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 426);
            this.Controls.Add(this.splitContainer1);
            this.Name = "NetworkCreator";
            this.Text = "NetworkCreator";
            this.Load += new System.EventHandler(this.NetworkCreator_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.NetworkInfoGroup.ResumeLayout(false);
            this.NetworkInfoGroup.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox NetworkInfoGroup;
        private System.Windows.Forms.Label NetworkTypeLabel;
        private System.Windows.Forms.ComboBox NetworkTypeComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox OutputActivationFunction;
        private System.Windows.Forms.Label ActivationFunctionLabel;
        private System.Windows.Forms.ComboBox ActivationFunctionComboBox;
        private System.Windows.Forms.TextBox OutputCountTxtBox;
        private System.Windows.Forms.TextBox HiddenCount2TxtBox;
        private System.Windows.Forms.TextBox HiddenCountTxtBox;
        private System.Windows.Forms.TextBox InputCountTxtBox;
        private System.Windows.Forms.Label OutputCountLabel;
        private System.Windows.Forms.Label Hidden2Label;
        private System.Windows.Forms.Label Hidden1Label;
        private System.Windows.Forms.Label InputCountLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton LoadNetworkButton;
        private System.Windows.Forms.ToolStripButton SaveNetworkButton;
        private System.Windows.Forms.Button ValidateNetworkButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripButton SendToMainButton;
        private System.Windows.Forms.Button ExitPassButton;
    }
}
