/*
 * Design-time type editor whose EditValue sends every edit of the property it is attached to
 * through the base class's ShowAboutBox with a fixed code, and returns what that call returns.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;
using App.Records;

namespace nsoftware.InEBank {
    [ComVisible(false)]
  public class AboutLoanstatementTypeEditor : TypeEditorBase {
        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value) {
            return ShowAboutBox(14, context, provider, value);
        }
  }
}
