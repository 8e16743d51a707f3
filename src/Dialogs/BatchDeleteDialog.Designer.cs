namespace MelreFen.Dialogs
{
    partial class BatchDeleteDialog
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
            this.labelTarget = new System.Windows.Forms.Label();
            this.targetMaterial = new System.Windows.Forms.ComboBox();
            this.includeBuildings = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(12, 15);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(44, 13);
            this.labelTarget.TabIndex = 0;
            this.labelTarget.Text = "Material";
            // 
            // targetMaterial
            // 
            this.targetMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetMaterial.FormattingEnabled = true;
            this.targetMaterial.Location = new System.Drawing.Point(70, 12);
            this.targetMaterial.Name = "targetMaterial";
            this.targetMaterial.Size = new System.Drawing.Size(202, 21);
            this.targetMaterial.TabIndex = 1;
            // 
            // includeBuildings
            // 
            this.includeBuildings.AutoSize = true;
            this.includeBuildings.Location = new System.Drawing.Point(70, 39);
            this.includeBuildings.Name = "includeBuildings";
            this.includeBuildings.Size = new System.Drawing.Size(107, 17);
            this.includeBuildings.TabIndex = 2;
            this.includeBuildings.Text = "Include buildings";
            this.includeBuildings.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(116, 68);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(197, 68);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // BatchDeleteDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 103);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.includeBuildings);
            this.Controls.Add(this.targetMaterial);
            this.Controls.Add(this.labelTarget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchDeleteDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batch Delete";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTarget;
        public System.Windows.Forms.ComboBox targetMaterial;
        public System.Windows.Forms.CheckBox includeBuildings;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
