using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
namespace Jalrirel.VIZDesign
{
	/// <summary>
	/// Splash form that shows only a resource image.
	/// </summary>
	public class SplashScreen2 : SplashScreen
	{
		// Declarations

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		// Methods
		public SplashScreen2()
		{
			// The settings below run after the designer code, so they take precedence over it.
			InitializeComponent();
			// 
			// Auto fit image true
			// 
			base.AutoFitImage = true;
			// 
			// show as image
			// 
			base.ShowMode = ShowMode.Image;

			// 
			// image
			// 
			base.SplashImage = global::Jalrirel.VIZDesign.Properties.Resources.splashwindow2;
		}

		public override void ProcessCommand(Enum cmd, object arg)
		{
			// Adds nothing to the base handling.
			base.ProcessCommand(cmd, arg);
		}

		/// <remarks>
		/// Clean up any resources being used.
		/// </remarks>
		protected override void Dispose(bool disposing)
		{
			// The designer may leave components null when no components were added.
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen2));
			this.SuspendLayout();
			// 
			// SplashScreen2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(525, 295);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SplashScreen2";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "SplashScreen2";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
