/*
 * A 9×9 bullet picture at (0,10) followed by a text label at x=15, with the label font chosen from
 * the UI culture when the control is built.
 */
namespace TELSAFEN.Component.FunctionPage.item
{
    public class ListLabel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Fixed bullet picture; nothing changes it after construction.
        /// </summary>
        private System.Windows.Forms.Label ListDot;
        /// <summary>
        /// Public so the owner sets Text. This control attaches no mouse handlers to it.
        /// </summary>
        public System.Windows.Forms.Label ItemLabel;

        public ListLabel()
        {
            // Must come first: its Arial 14 font is created here and then replaced by
            // InitializeSet.
            InitializeComponent();
            //非英語系統調整
            InitializeSet();
        }

        /// <summary>
        /// 非英語系統調整
        /// </summary>
        private void InitializeSet()
        {
            string MultiCountry = System.Globalization.CultureInfo.CurrentUICulture.Name;
            // Each listed culture returns from inside the switch, so the fallback font after it
            // applies only to cultures not named here. That fallback uses 12 × DPIOffset points,
            // not the 16 that CheckLabelNormal uses.
            switch (MultiCountry)
            {
                //繁體中文版本
                case "zh-HK":
				case "zh-TW":
                    // With DPIOffset 1.5 this gives 12 × 1.5 = 18 points.
                    this.ItemLabel.Font = new System.Drawing.Font("微軟正黑體", 12 * Library.Common.DPIOffset,
                                            System.Drawing.FontStyle.Regular);
                    return;

                //簡體中文版本
                case "zh-CN":
                    this.ItemLabel.Font = new System.Drawing.Font("微软雅黑", 12 * Library.Common.DPIOffset,
                        System.Drawing.FontStyle.Regular);
                    return;

                case "ko-KR":
                case "ja-JP":
                    this.ItemLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12 * Library.Common.DPIOffset,
                     System.Drawing.FontStyle.Regular);
                    return;
            }

            //其他語系使用Default字體
            this.ItemLabel.Font = new System.Drawing.Font("Default", 12 * Library.Common.DPIOffset, System.Drawing.FontStyle.Regular);
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListDot = new System.Windows.Forms.Label();
            this.ItemLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.ListDot.BackgroundImage = global::TELSAFEN.Properties.Resources.listdot;
            this.ListDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ListDot.Location = new System.Drawing.Point(0, 10);
            this.ListDot.Name = "ListDot";
            this.ListDot.Size = new System.Drawing.Size(9, 9);
            this.ListDot.TabIndex = 0;
            this.ListDot.TabStop = false;
            this.ItemLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.ItemLabel.Location = new System.Drawing.Point(15, 0);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(0, 40);
            this.ItemLabel.TabIndex = 1;
            this.ItemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ItemLabel);
            this.Controls.Add(this.ListDot);
            this.Name = "ListLabel";
            this.Size = new System.Drawing.Size(18, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
