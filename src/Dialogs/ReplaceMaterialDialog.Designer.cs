namespace MelreFen.Dialogs
{
    partial class ReplaceMaterialDialog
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
            this.labelSource = new System.Windows.Forms.Label();
            this.sourceMaterial = new System.Windows.Forms.ComboBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.targetMaterial = new System.Windows.Forms.ComboBox();
            this.includeBuildings = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(12, 15);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(47, 13);
            this.labelSource.TabIndex = 0;
            this.labelSource.Text = "Replace";
            // 
            // sourceMaterial
            // 
            this.sourceMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sourceMaterial.FormattingEnabled = true;
            this.sourceMaterial.Location = new System.Drawing.Point(70, 12);
            this.sourceMaterial.Name = "sourceMaterial";
            this.sourceMaterial.Size = new System.Drawing.Size(202, 21);
            this.sourceMaterial.TabIndex = 1;
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(12, 42);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(29, 13);
            this.labelTarget.TabIndex = 2;
            this.labelTarget.Text = "With";
            // 
            // targetMaterial
            // 
            this.targetMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetMaterial.FormattingEnabled = true;
            this.targetMaterial.Location = new System.Drawing.Point(70, 39);
            this.targetMaterial.Name = "targetMaterial";
            this.targetMaterial.Size = new System.Drawing.Size(202, 21);
            this.targetMaterial.TabIndex = 3;
            // 
            // includeBuildings
            // 
            this.includeBuildings.AutoSize = true;
            this.includeBuildings.Location = new System.Drawing.Point(70, 66);
            this.includeBuildings.Name = "includeBuildings";
            this.includeBuildings.Size = new System.Drawing.Size(107, 17);
            this.includeBuildings.TabIndex = 4;
            this.includeBuildings.Text = "Include buildings";
            this.includeBuildings.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(116, 95);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(197, 95);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ReplaceMaterialDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.includeBuildings);
            this.Controls.Add(this.targetMaterial);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.sourceMaterial);
            this.Controls.Add(this.labelSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplaceMaterialDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Replace Material";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSource;
        public System.Windows.Forms.ComboBox sourceMaterial;
        private System.Windows.Forms.Label labelTarget;
        public System.Windows.Forms.ComboBox targetMaterial;
        public System.Windows.Forms.CheckBox includeBuildings;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
