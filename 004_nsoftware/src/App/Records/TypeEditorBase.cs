using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace App.Records
{
	/// <summary>
	/// Base of the components' About editors: the property grid shows a button that opens the
	/// About box of the product whose code the editor passes.
	/// </summary>
	public class TypeEditorBase : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		internal object ShowAboutBox(int productCode, ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using (AboutForm frmAbout = new AboutForm())
			{
				frmAbout.ComponentName = "E-Banking Integrator V4";
				frmAbout.Version = "Build 5259";
				frmAbout.ComponentWebPage = "www.ebanking-vendor.example";
				frmAbout.ShowDialog();
			}
			return value;
		}
	}

	/// <summary>
	/// The About box: the component's name, its version and its web page.
	/// </summary>
	internal sealed class AboutForm : Form
	{
		private Label lblName = new Label();

		private Label lblVersion = new Label();

		private LinkLabel lnkWebPage = new LinkLabel();

		private Button bOK = new Button();

		public AboutForm()
		{
			this.Text = "About";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(320, 130);
			lblName.SetBounds(12, 12, 296, 20);
			lblVersion.SetBounds(12, 36, 296, 20);
			lnkWebPage.SetBounds(12, 60, 296, 20);
			bOK.SetBounds(233, 95, 75, 23);
			bOK.Text = "OK";
			bOK.DialogResult = DialogResult.OK;
			this.AcceptButton = bOK;
			this.Controls.AddRange(new Control[] { lblName, lblVersion, lnkWebPage, bOK });
		}

		public string ComponentName
		{
			get { return lblName.Text; }
			set { lblName.Text = value; }
		}

		public string Version
		{
			get { return lblVersion.Text; }
			set { lblVersion.Text = value; }
		}

		public string ComponentWebPage
		{
			get { return lnkWebPage.Text; }
			set { lnkWebPage.Text = value; }
		}
	}
}
