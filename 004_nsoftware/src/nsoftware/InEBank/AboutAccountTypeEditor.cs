namespace nsoftware.InEBank {
	#if !NETWINMENU
	using System;
	using System.ComponentModel;

	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using App.Records;

	/// <summary>
	/// An editor for Account's About property.
	/// </summary>
	[ComVisible(false)]
	public class AboutAccountTypeEditor : TypeEditorBase {

		public override Object EditValue( ITypeDescriptorContext context, IServiceProvider provider, Object value) {
			return base.ShowAboutBox(25, context, provider, value);
		}
	}
	#endif
}
