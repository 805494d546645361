// Stand-in for SunnyUI (Sunny.UI), which no registry serves: bare subclasses of the
// Windows Forms controls, so that the plug-in's windows lay out with the plain ones.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UILabel : Label { }
    public class UITextBox : TextBox { }
    public class UICheckBox : CheckBox { }
    public class UISymbolButton : Button { }
    public class UIComboBox : ComboBox { }
}
