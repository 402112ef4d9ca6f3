using System;
using System.Windows.Forms;
namespace Nails {
	partial class MainForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.txtInputFiles = new System.Windows.Forms.TextBox();
			this.txtOutputDir = new System.Windows.Forms.TextBox();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.progress = new System.Windows.Forms.ProgressBar();
			this.txtNaming = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Label lblInputFiles = new System.Windows.Forms.Label();
			System.Windows.Forms.Button btnInputBrowse = new System.Windows.Forms.Button();
			System.Windows.Forms.Label lblOutputDir = new System.Windows.Forms.Label();
			System.Windows.Forms.Button btnSelectOutputDir = new System.Windows.Forms.Button();
			System.Windows.Forms.Label lblWidth = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblThumnailSize = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblHeight = new System.Windows.Forms.Label();
			System.Windows.Forms.Button btnGo = new System.Windows.Forms.Button();
			System.Windows.Forms.Button btnHelp = new System.Windows.Forms.Button();
			System.Windows.Forms.Label lblNaming = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblInputFiles
			// 
			lblInputFiles.AutoSize = true;
			lblInputFiles.Location = new System.Drawing.Point(4, 5);
			lblInputFiles.Name = "lblInputFiles";
			lblInputFiles.Size = new System.Drawing.Size(182, 13);
			lblInputFiles.TabIndex = 0;
			lblInputFiles.Text = "&Input files: (separate with semicolons)";
			lblInputFiles.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// txtInputFiles
			// 
			this.txtInputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtInputFiles.Location = new System.Drawing.Point(4, 21);
			this.txtInputFiles.Name = "txtInputFiles";
			this.txtInputFiles.Size = new System.Drawing.Size(273, 20);
			this.txtInputFiles.TabIndex = 0;
			// 
			// btnInputBrowse
			// 
			btnInputBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnInputBrowse.Location = new System.Drawing.Point(284, 20);
			btnInputBrowse.Name = "btnInputBrowse";
			btnInputBrowse.Size = new System.Drawing.Size(25, 20);
			btnInputBrowse.TabIndex = 1;
			btnInputBrowse.Text = "...";
			btnInputBrowse.UseVisualStyleBackColor = true;
			btnInputBrowse.Click += new System.EventHandler(this.btnInputBrowse_Click);
			// 
			// lblOutputDir
			// 
			lblOutputDir.AutoSize = true;
			lblOutputDir.Location = new System.Drawing.Point(4, 48);
			lblOutputDir.Name = "lblOutputDir";
			lblOutputDir.Size = new System.Drawing.Size(85, 13);
			lblOutputDir.TabIndex = 2;
			lblOutputDir.Text = "&Output directory:";
			lblOutputDir.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// txtOutputDir
			// 
			this.txtOutputDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOutputDir.Location = new System.Drawing.Point(4, 64);
			this.txtOutputDir.Name = "txtOutputDir";
			this.txtOutputDir.Size = new System.Drawing.Size(273, 20);
			this.txtOutputDir.TabIndex = 2;
			// 
			// btnSelectOutputDir
			// 
			btnSelectOutputDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnSelectOutputDir.Location = new System.Drawing.Point(284, 63);
			btnSelectOutputDir.Name = "btnSelectOutputDir";
			btnSelectOutputDir.Size = new System.Drawing.Size(25, 20);
			btnSelectOutputDir.TabIndex = 3;
			btnSelectOutputDir.Text = "...";
			btnSelectOutputDir.UseVisualStyleBackColor = true;
			btnSelectOutputDir.Click += new System.EventHandler(this.btnSelectOutputDir_Click);
			// 
			// lblWidth
			// 
			lblWidth.AutoSize = true;
			lblWidth.Location = new System.Drawing.Point(4, 114);
			lblWidth.Name = "lblWidth";
			lblWidth.Size = new System.Drawing.Size(58, 13);
			lblWidth.TabIndex = 4;
			lblWidth.Text = "&Width (px):";
			lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblThumnailSize
			// 
			lblThumnailSize.AutoSize = true;
			lblThumnailSize.Location = new System.Drawing.Point(4, 95);
			lblThumnailSize.Name = "lblThumnailSize";
			lblThumnailSize.Size = new System.Drawing.Size(102, 13);
			lblThumnailSize.TabIndex = 4;
			lblThumnailSize.Text = "Ideal thumbnail size:";
			lblThumnailSize.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// txtWidth
			// 
			this.txtWidth.Location = new System.Drawing.Point(65, 110);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(54, 20);
			this.txtWidth.TabIndex = 4;
			// 
			// lblHeight
			// 
			lblHeight.AutoSize = true;
			lblHeight.Location = new System.Drawing.Point(131, 114);
			lblHeight.Name = "lblHeight";
			lblHeight.Size = new System.Drawing.Size(61, 13);
			lblHeight.TabIndex = 5;
			lblHeight.Text = "&Height (px):";
			lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtHeight
			// 
			this.txtHeight.Location = new System.Drawing.Point(192, 110);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(54, 20);
			this.txtHeight.TabIndex = 5;
			this.txtHeight.Text = "120";
			// 
			// btnGo
			// 
			btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			btnGo.Location = new System.Drawing.Point(4, 181);
			btnGo.Name = "btnGo";
			btnGo.Size = new System.Drawing.Size(60, 23);
			btnGo.TabIndex = 7;
			btnGo.Text = "&Go!";
			btnGo.UseVisualStyleBackColor = true;
			btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// btnHelp
			// 
			btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			btnHelp.Location = new System.Drawing.Point(69, 181);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new System.Drawing.Size(60, 23);
			btnHelp.TabIndex = 8;
			btnHelp.Text = "Help";
			btnHelp.UseVisualStyleBackColor = true;
			btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// progress
			// 
			this.progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.progress.Location = new System.Drawing.Point(3, 211);
			this.progress.Name = "progress";
			this.progress.Size = new System.Drawing.Size(307, 23);
			this.progress.TabIndex = 11;
			// 
			// lblNaming
			// 
			lblNaming.AutoSize = true;
			lblNaming.Location = new System.Drawing.Point(4, 139);
			lblNaming.Name = "lblNaming";
			lblNaming.Size = new System.Drawing.Size(270, 13);
			lblNaming.TabIndex = 6;
			lblNaming.Text = "&Naming scheme: %f = filename, %e = extension, %% = %";
			lblNaming.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// txtNaming
			// 
			this.txtNaming.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNaming.Location = new System.Drawing.Point(4, 155);
			this.txtNaming.Name = "txtNaming";
			this.txtNaming.Size = new System.Drawing.Size(273, 20);
			this.txtNaming.TabIndex = 6;
			this.txtNaming.Text = "%f_t.%e";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(313, 237);
			this.Controls.Add(lblNaming);
			this.Controls.Add(this.txtNaming);
			this.Controls.Add(btnHelp);
			this.Controls.Add(btnGo);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(lblHeight);
			this.Controls.Add(lblThumnailSize);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(lblWidth);
			this.Controls.Add(btnSelectOutputDir);
			this.Controls.Add(this.txtOutputDir);
			this.Controls.Add(lblOutputDir);
			this.Controls.Add(btnInputBrowse);
			this.Controls.Add(lblInputFiles);
			this.Controls.Add(this.txtInputFiles);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "Nails by Jordan Sample";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region UI controls
		private TextBox txtInputFiles;
		private TextBox txtOutputDir;
		private TextBox txtWidth;
		private TextBox txtHeight;
		private ProgressBar progress;
		private TextBox txtNaming;
		#endregion
	}
}
