/*
 * Supplies the property-grid editor for the OFX batch component's About property, showing the
 * shared about box with code 32.
 */
namespace nsoftware.InEBank {
	using System;
	using System.Drawing.Design;
	using Interfaces = App.Records;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AboutOfxbatchTypeEditor : Interfaces.TypeEditorBase
	{
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			return ShowAboutBox(32, context, provider, value);
		}
	}
}
