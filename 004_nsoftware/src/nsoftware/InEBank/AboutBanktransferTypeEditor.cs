using System; 
using System.Runtime.InteropServices;
using System.Windows.Forms; 
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>
  /// Design-time editor that opens the About box.
  /// </summary>
  [ComVisible(false)]
  public class AboutBanktransferTypeEditor : TypeEditorBase {
    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
      // The number 24 is passed through to ShowAboutBox as it stands; it is the same number the
      // licence provider passes to GetRuntimeKey.
      return ShowAboutBox(24, context, provider, value);
    }
  } // AboutBanktransferTypeEditor
}
