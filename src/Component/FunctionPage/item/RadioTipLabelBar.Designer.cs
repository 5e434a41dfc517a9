namespace TELSAFEN.Component.FunctionPage.item
{
    partial class RadioTipLabelBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RadioItem = new System.Windows.Forms.Label();
            this.ItemLabel = new System.Windows.Forms.Label();
            this.HighlineLabel = new System.Windows.Forms.Label();
            this.HelpLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // RadioItem
            // 
            this.RadioItem.BackgroundImage = global::TELSAFEN.Properties.Resources.radiobt1_normal;
            this.RadioItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.RadioItem.Location = new System.Drawing.Point(0, 0);
            this.RadioItem.Name = "RadioItem";
            this.RadioItem.Size = new System.Drawing.Size(25, 25);
            this.RadioItem.TabIndex = 0;
            this.RadioItem.TabStop = false;
            this.RadioItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RadioItem_MouseDown);
            this.RadioItem.MouseEnter += new System.EventHandler(this.RadioItem_MouseEnter);
            this.RadioItem.MouseLeave += new System.EventHandler(this.RadioItem_MouseLeave);
            this.RadioItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RadioItem_MouseUp);
            // 
            // ItemLabel
            // 
            this.ItemLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ItemLabel.Location = new System.Drawing.Point(0, 0);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(355, 25);
            this.ItemLabel.TabIndex = 1;
            this.ItemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.ItemLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemLabel_MouseDown);
            this.ItemLabel.MouseEnter += new System.EventHandler(this.ItemLabel_MouseEnter);
            this.ItemLabel.MouseLeave += new System.EventHandler(this.ItemLabel_MouseLeave);
            this.ItemLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ItemLabel_MouseUp);
            // 
            // HighlineLabel
            // 
            this.HighlineLabel.BackColor = System.Drawing.Color.Transparent;
            this.HighlineLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HighlineLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.HighlineLabel.Location = new System.Drawing.Point(31, 0);
            this.HighlineLabel.Name = "HighlineLabel";
            this.HighlineLabel.Size = new System.Drawing.Size(355, 55);
            this.HighlineLabel.TabIndex = 2;
            this.HighlineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HelpLabel
            // 
            this.HelpLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.HelpLabel.Location = new System.Drawing.Point(0, 30);
            this.HelpLabel.Name = "HelpLabel";
            this.HelpLabel.Size = new System.Drawing.Size(355, 25);
            this.HelpLabel.TabIndex = 3;
            // 
            // RadioTipLabelBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.HelpLabel);
            this.Controls.Add(this.HighlineLabel);
            this.Controls.Add(this.ItemLabel);
            this.Controls.Add(this.RadioItem);
            this.Name = "RadioTipLabelBar";
            this.Size = new System.Drawing.Size(389, 55);
            this.Load += new System.EventHandler(this.RadioLabel_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RadioLabel_MouseDown);
            this.MouseEnter += new System.EventHandler(this.RadioLabel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.RadioLabel_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RadioLabel_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label RadioItem;
        public System.Windows.Forms.Label ItemLabel;
        public System.Windows.Forms.Label HighlineLabel;
        public System.Windows.Forms.Label HelpLabel;
    }
}
