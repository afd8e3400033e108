namespace nsoftware.InEBank
{
	/// <summary>
	/// Property-grid editor of the components' certificate properties: it opens the certificate
	/// selector and returns the certificate chosen there (the old value when it is cancelled).
	/// </summary>
	public class CertificateUITypeEditor : System.Drawing.Design.UITypeEditor
	{
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			using (EditorForm form = new EditorForm())
			{
				if (value is Certificate) form.Entry = ((Certificate)value).Unwrap();
				if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return value;
				return form.Entry == null ? null : new Certificate(form.Entry);
			}
		}

		private sealed class EditorForm : App.Records.CertificateSelectorForm
		{
			public App.Records.CertificateData Entry
			{
				get { return GetSelectedEntry(); }
				set { SetSelectedEntry(value as App.Records.CertificateEntry ?? new App.Records.CertificateEntry(value)); }
			}
		}
	}
}
