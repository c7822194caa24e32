using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using AquaMaker.Properties;

namespace AquaMaker
{
	/// <summary>
	/// バージョン情報フォーム
	/// </summary>
	public class AboutForm : Form
	{
		System.ComponentModel.IContainer components;
		PictureBox pictureBox;
		Label titleLabel;
		Label versionLabel;
		Label copyrightLabel;
		/// <summary>
		/// Set as both AcceptButton and CancelButton in InitializeComponent, so Enter and Esc each
		/// close the dialog with DialogResult.OK.
		/// </summary>
		Button OK;
		LinkLabel linkLabel;

		public AboutForm()
		{
			InitializeComponent();
		}

		private void AboutForm_Load(object sender, EventArgs e)
		{
			titleLabel.Text = Application.ProductName;
			versionLabel.Text = string.Format("Version {0}", Application.ProductVersion);

			var assembly = Assembly.GetEntryAssembly();
			string copyright = "-";
			// Falls back to "-" when the entry assembly carries no AssemblyCopyrightAttribute;
			// only the first attribute found is used.
			var attrs = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			if (attrs != null && attrs.Length > 0)
				copyright = ((AssemblyCopyrightAttribute)attrs[0]).Copyright;
			copyrightLabel.Text = copyright;
		}

		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			linkLabel.LinkVisited = true;
			Process.Start(linkLabel.Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.copyrightLabel = new System.Windows.Forms.Label();
			this.OK = new System.Windows.Forms.Button();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Image = global::AquaMaker.Properties.Resources.icon;
			this.pictureBox.Location = new System.Drawing.Point(14, 18);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(48, 48);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Location = new System.Drawing.Point(81, 15);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(35, 12);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = "label1";
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.Location = new System.Drawing.Point(81, 38);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(35, 12);
			this.versionLabel.TabIndex = 2;
			this.versionLabel.Text = "label2";
			// 
			// copyrightLabel
			// 
			this.copyrightLabel.AutoSize = true;
			this.copyrightLabel.Location = new System.Drawing.Point(81, 61);
			this.copyrightLabel.Name = "copyrightLabel";
			this.copyrightLabel.Size = new System.Drawing.Size(35, 12);
			this.copyrightLabel.TabIndex = 3;
			this.copyrightLabel.Text = "label3";
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(293, 15);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 4;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// linkLabel
			// 
			this.linkLabel.AutoSize = true;
			this.linkLabel.Location = new System.Drawing.Point(81, 84);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(122, 12);
			this.linkLabel.TabIndex = 5;
			this.linkLabel.TabStop = true;
			this.linkLabel.Text = "http://vendor.example/";
			this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
			// 
			// AboutForm
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.OK;
			this.ClientSize = new System.Drawing.Size(380, 112);
			this.Controls.Add(this.linkLabel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.copyrightLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.pictureBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.Load += new System.EventHandler(this.AboutForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
