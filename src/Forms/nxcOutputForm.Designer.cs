namespace Visual_NXC.Forms
{
    partial class nxcOutputForm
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
            this.syntaxHighlightingTextBox1 = new Visual_NXC.Controls.highlighterBox();
            this.SuspendLayout();
            // 
            // syntaxHighlightingTextBox1
            // 
            this.syntaxHighlightingTextBox1.AcceptsTab = true;
            this.syntaxHighlightingTextBox1.CaseSensitive = false;
            this.syntaxHighlightingTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syntaxHighlightingTextBox1.FilterAutoComplete = false;
            this.syntaxHighlightingTextBox1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.syntaxHighlightingTextBox1.Location = new System.Drawing.Point(0, 0);
            this.syntaxHighlightingTextBox1.MaxUndoRedoSteps = 50;
            this.syntaxHighlightingTextBox1.Name = "syntaxHighlightingTextBox1";
            this.syntaxHighlightingTextBox1.Size = new System.Drawing.Size(576, 370);
            this.syntaxHighlightingTextBox1.TabIndex = 0;
            this.syntaxHighlightingTextBox1.Text = "";
            // 
            // nxcOutputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 370);
            this.Controls.Add(this.syntaxHighlightingTextBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nxcOutputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        private Visual_NXC.Controls.highlighterBox syntaxHighlightingTextBox1;
    }
}
