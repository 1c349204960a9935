namespace fenrozo.dll
{
    partial class fMenu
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
            this.btClose = new System.Windows.Forms.Button();
            this.btLabor = new System.Windows.Forms.Button();
            this.btItems = new System.Windows.Forms.Button();
            this.btVehLabor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Location = new System.Drawing.Point(32, 236);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(220, 70);
            this.btClose.TabIndex = 3;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            // 
            // btLabor
            // 
            this.btLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLabor.Location = new System.Drawing.Point(32, 5);
            this.btLabor.Name = "btLabor";
            this.btLabor.Size = new System.Drawing.Size(220, 70);
            this.btLabor.TabIndex = 4;
            this.btLabor.Text = "Labors";
            this.btLabor.UseVisualStyleBackColor = true;
            this.btLabor.Click += new System.EventHandler(this.btLabor_Click);
            // 
            // btItems
            // 
            this.btItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btItems.Location = new System.Drawing.Point(32, 81);
            this.btItems.Name = "btItems";
            this.btItems.Size = new System.Drawing.Size(220, 70);
            this.btItems.TabIndex = 5;
            this.btItems.Text = "Items";
            this.btItems.UseVisualStyleBackColor = true;
            this.btItems.Click += new System.EventHandler(this.btItems_Click);
            // 
            // btVehLabor
            // 
            this.btVehLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVehLabor.Location = new System.Drawing.Point(32, 160);
            this.btVehLabor.Name = "btVehLabor";
            this.btVehLabor.Size = new System.Drawing.Size(220, 70);
            this.btVehLabor.TabIndex = 6;
            this.btVehLabor.Text = "Sel Veh Labor";
            this.btVehLabor.UseVisualStyleBackColor = true;
            this.btVehLabor.Click += new System.EventHandler(this.btVehLabor_Click);
            // 
            // fMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 318);
            this.Controls.Add(this.btVehLabor);
            this.Controls.Add(this.btItems);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btLabor);
            this.Name = "fMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fMenu";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btLabor;
        private System.Windows.Forms.Button btItems;
        private System.Windows.Forms.Button btVehLabor;
    }
}
