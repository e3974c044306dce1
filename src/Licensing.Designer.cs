namespace TimeRecorder
{
    partial class Licensing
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
            this.labelStub = new System.Windows.Forms.Label();
            this.textBoxStub = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.buttonActivate = new System.Windows.Forms.Button();
            this.buttonTrial = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelStub
            // 
            this.labelStub.AutoSize = true;
            this.labelStub.Location = new System.Drawing.Point(12, 9);
            this.labelStub.Name = "labelStub";
            this.labelStub.Text = "Licence stub, send it to Fabrikam Systems for a licence code:";
            // 
            // textBoxStub
            // 
            this.textBoxStub.Location = new System.Drawing.Point(12, 25);
            this.textBoxStub.Name = "textBoxStub";
            this.textBoxStub.ReadOnly = true;
            this.textBoxStub.Size = new System.Drawing.Size(360, 20);
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(12, 55);
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = "Licence code:";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(12, 71);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(360, 20);
            // 
            // buttonActivate
            // 
            this.buttonActivate.Location = new System.Drawing.Point(135, 100);
            this.buttonActivate.Name = "buttonActivate";
            this.buttonActivate.Size = new System.Drawing.Size(75, 23);
            this.buttonActivate.Text = "Activate";
            this.buttonActivate.Click += new System.EventHandler(this.buttonActivate_Click);
            // 
            // buttonTrial
            // 
            this.buttonTrial.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.buttonTrial.Location = new System.Drawing.Point(216, 100);
            this.buttonTrial.Name = "buttonTrial";
            this.buttonTrial.Size = new System.Drawing.Size(75, 23);
            this.buttonTrial.Text = "Trial";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // Licensing
            // 
            this.AcceptButton = this.buttonActivate;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 135);
            this.Controls.Add(this.labelStub);
            this.Controls.Add(this.textBoxStub);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.buttonActivate);
            this.Controls.Add(this.buttonTrial);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Licensing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mivovia Time Recorder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelStub;
        private System.Windows.Forms.TextBox textBoxStub;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Button buttonActivate;
        private System.Windows.Forms.Button buttonTrial;
        private System.Windows.Forms.Button buttonCancel;
    }
}
