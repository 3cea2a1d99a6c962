namespace emotify {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btn_openFile = new System.Windows.Forms.Button();
            this.textBox_openFile = new System.Windows.Forms.TextBox();
            this.btn_emotify = new System.Windows.Forms.Button();
            this.pictureBox_openFile = new System.Windows.Forms.PictureBox();
            this.pictureBox_28 = new System.Windows.Forms.PictureBox();
            this.pictureBox_56 = new System.Windows.Forms.PictureBox();
            this.pictureBox_112 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_openFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_112)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_openFile
            // 
            this.btn_openFile.Location = new System.Drawing.Point(366, 14);
            this.btn_openFile.Name = "btn_openFile";
            this.btn_openFile.Size = new System.Drawing.Size(75, 23);
            this.btn_openFile.TabIndex = 0;
            this.btn_openFile.Text = "Open";
            this.btn_openFile.UseVisualStyleBackColor = true;
            this.btn_openFile.Click += new System.EventHandler(this.btn_openFile_Click);
            // 
            // textBox_openFile
            // 
            this.textBox_openFile.Location = new System.Drawing.Point(12, 14);
            this.textBox_openFile.Name = "textBox_openFile";
            this.textBox_openFile.Size = new System.Drawing.Size(348, 20);
            this.textBox_openFile.TabIndex = 1;
            // 
            // btn_emotify
            // 
            this.btn_emotify.Location = new System.Drawing.Point(366, 43);
            this.btn_emotify.Name = "btn_emotify";
            this.btn_emotify.Size = new System.Drawing.Size(75, 23);
            this.btn_emotify.TabIndex = 2;
            this.btn_emotify.Text = "Emotify";
            this.btn_emotify.UseVisualStyleBackColor = true;
            this.btn_emotify.Click += new System.EventHandler(this.btn_emotify_Click);
            // 
            // pictureBox_openFile
            // 
            this.pictureBox_openFile.Location = new System.Drawing.Point(12, 41);
            this.pictureBox_openFile.Name = "pictureBox_openFile";
            this.pictureBox_openFile.Size = new System.Drawing.Size(215, 215);
            this.pictureBox_openFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_openFile.TabIndex = 3;
            this.pictureBox_openFile.TabStop = false;
            // 
            // pictureBox_28
            // 
            this.pictureBox_28.Location = new System.Drawing.Point(233, 228);
            this.pictureBox_28.Name = "pictureBox_28";
            this.pictureBox_28.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_28.TabIndex = 4;
            this.pictureBox_28.TabStop = false;
            // 
            // pictureBox_56
            // 
            this.pictureBox_56.Location = new System.Drawing.Point(267, 200);
            this.pictureBox_56.Name = "pictureBox_56";
            this.pictureBox_56.Size = new System.Drawing.Size(56, 56);
            this.pictureBox_56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_56.TabIndex = 5;
            this.pictureBox_56.TabStop = false;
            // 
            // pictureBox_112
            // 
            this.pictureBox_112.Location = new System.Drawing.Point(329, 144);
            this.pictureBox_112.Name = "pictureBox_112";
            this.pictureBox_112.Size = new System.Drawing.Size(112, 112);
            this.pictureBox_112.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_112.TabIndex = 6;
            this.pictureBox_112.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 268);
            this.Controls.Add(this.pictureBox_112);
            this.Controls.Add(this.pictureBox_56);
            this.Controls.Add(this.pictureBox_28);
            this.Controls.Add(this.pictureBox_openFile);
            this.Controls.Add(this.btn_emotify);
            this.Controls.Add(this.textBox_openFile);
            this.Controls.Add(this.btn_openFile);
            this.Name = "Form1";
            this.Text = "emotify by: Sam Sample";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_openFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_112)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_openFile;
        private System.Windows.Forms.TextBox textBox_openFile;
        private System.Windows.Forms.Button btn_emotify;
        private System.Windows.Forms.PictureBox pictureBox_openFile;
        private System.Windows.Forms.PictureBox pictureBox_28;
        private System.Windows.Forms.PictureBox pictureBox_56;
        private System.Windows.Forms.PictureBox pictureBox_112;
    }
}
