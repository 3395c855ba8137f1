namespace Licensor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.evaluateButton = new System.Windows.Forms.Button();
            this.activateButton = new System.Windows.Forms.Button();
            this.eMailLabel = new System.Windows.Forms.Label();
            this.eMailTextBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.buyButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // evaluateButton
            // 
            this.evaluateButton.BackColor = System.Drawing.Color.Transparent;
            this.evaluateButton.FlatAppearance.BorderSize = 0;
            this.evaluateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.evaluateButton.Image = global::Licensor.Properties.Resources.activationbox_radiobutton_selected;
            this.evaluateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.evaluateButton.Location = new System.Drawing.Point(30, 30);
            this.evaluateButton.Name = "evaluateButton";
            this.evaluateButton.Size = new System.Drawing.Size(300, 24);
            this.evaluateButton.Text = "Evaluate";
            this.evaluateButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.evaluateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.evaluateButton.Click += new System.EventHandler(this.choice_Click);
            // 
            // activateButton
            // 
            this.activateButton.BackColor = System.Drawing.Color.Transparent;
            this.activateButton.FlatAppearance.BorderSize = 0;
            this.activateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activateButton.Image = global::Licensor.Properties.Resources.activationbox_radiobutton_unselected;
            this.activateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activateButton.Location = new System.Drawing.Point(30, 60);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new System.Drawing.Size(300, 24);
            this.activateButton.Text = "Activate with a license key";
            this.activateButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.activateButton.Click += new System.EventHandler(this.choice_Click);
            // 
            // eMailLabel
            // 
            this.eMailLabel.BackColor = System.Drawing.Color.Transparent;
            this.eMailLabel.Location = new System.Drawing.Point(30, 105);
            this.eMailLabel.Name = "eMailLabel";
            this.eMailLabel.Size = new System.Drawing.Size(90, 20);
            this.eMailLabel.Text = "E-mail";
            // 
            // eMailTextBox
            // 
            this.eMailTextBox.Location = new System.Drawing.Point(130, 102);
            this.eMailTextBox.Name = "eMailTextBox";
            this.eMailTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // keyLabel
            // 
            this.keyLabel.BackColor = System.Drawing.Color.Transparent;
            this.keyLabel.Location = new System.Drawing.Point(30, 140);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(90, 20);
            this.keyLabel.Text = "License key";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(130, 137);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // okButton
            // 
            this.okButton.BackgroundImage = global::Licensor.Properties.Resources.okbutton_normal;
            this.okButton.FlatAppearance.BorderSize = 0;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Location = new System.Drawing.Point(220, 250);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 26);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.okButton.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.okButton.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // cancelButton
            // 
            this.cancelButton.BackgroundImage = global::Licensor.Properties.Resources.cancelbutton_normal;
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Location = new System.Drawing.Point(310, 250);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 26);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            this.cancelButton.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.cancelButton.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // buyButton
            // 
            this.buyButton.BackgroundImage = global::Licensor.Properties.Resources.buybutton_normal;
            this.buyButton.FlatAppearance.BorderSize = 0;
            this.buyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buyButton.Location = new System.Drawing.Point(30, 250);
            this.buyButton.Name = "buyButton";
            this.buyButton.Size = new System.Drawing.Size(80, 26);
            this.buyButton.Text = "Buy";
            this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
            this.buyButton.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.buyButton.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // MainForm
            // 
            this.BackgroundImage = global::Licensor.Properties.Resources.activationbox_Background;
            this.ClientSize = this.BackgroundImage.Size;
            this.Controls.Add(this.evaluateButton);
            this.Controls.Add(this.activateButton);
            this.Controls.Add(this.eMailLabel);
            this.Controls.Add(this.eMailTextBox);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.buyButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Activation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button evaluateButton;
        private System.Windows.Forms.Button activateButton;
        private System.Windows.Forms.Label eMailLabel;
        private System.Windows.Forms.TextBox eMailTextBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button buyButton;
    }
}
